namespace BackupOnline.WSBackupOnline {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="WSBackupOnline.Service1Soap")]
    public interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FinalizarBackup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.FinalizarBackupResponse FinalizarBackup(BackupOnline.WSBackupOnline.FinalizarBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FinalizarArquivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.FinalizarArquivoResponse FinalizarArquivo(BackupOnline.WSBackupOnline.FinalizarArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IniciarArquivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.IniciarArquivoResponse IniciarArquivo(BackupOnline.WSBackupOnline.IniciarArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IniciarBackup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.IniciarBackupResponse IniciarBackup(BackupOnline.WSBackupOnline.IniciarBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarArquivosBackup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarArquivosBackupResponse CarregarArquivosBackup(BackupOnline.WSBackupOnline.CarregarArquivosBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarArquivosBackupLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarArquivosBackupLogResponse CarregarArquivosBackupLog(BackupOnline.WSBackupOnline.CarregarArquivosBackupLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupsResponse CarregarBackups(BackupOnline.WSBackupOnline.CarregarBackupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackupsLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupsLogResponse CarregarBackupsLog(BackupOnline.WSBackupOnline.CarregarBackupsLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarExclusaoLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarExclusaoLogResponse CarregarExclusaoLog(BackupOnline.WSBackupOnline.CarregarExclusaoLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarDownloadsLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarDownloadsLogResponse CarregarDownloadsLog(BackupOnline.WSBackupOnline.CarregarDownloadsLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackupsCompleto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupsCompletoResponse CarregarBackupsCompleto(BackupOnline.WSBackupOnline.CarregarBackupsCompletoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarEscritorioAtivacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoResponse CarregarEscritorioAtivacao(BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarEscritorio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarEscritorioResponse CarregarEscritorio(BackupOnline.WSBackupOnline.CarregarEscritorioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarSistema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarSistemaResponse CarregarSistema(BackupOnline.WSBackupOnline.CarregarSistemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarSistemas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarSistemasResponse CarregarSistemas(BackupOnline.WSBackupOnline.CarregarSistemasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarSistemasLinha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarSistemasLinhaResponse CarregarSistemasLinha(BackupOnline.WSBackupOnline.CarregarSistemasLinhaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApagarBackup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.ApagarBackupResponse ApagarBackup(BackupOnline.WSBackupOnline.ApagarBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FinalizarDownArquivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.FinalizarDownArquivoResponse FinalizarDownArquivo(BackupOnline.WSBackupOnline.FinalizarDownArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IniciarDownArquivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.IniciarDownArquivoResponse IniciarDownArquivo(BackupOnline.WSBackupOnline.IniciarDownArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackupsOld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupsOldResponse CarregarBackupsOld(BackupOnline.WSBackupOnline.CarregarBackupsOldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackupOld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupOldResponse CarregarBackupOld(BackupOnline.WSBackupOnline.CarregarBackupOldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarItens", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarItensResponse CarregarItens(BackupOnline.WSBackupOnline.CarregarItensRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApagarBackupOld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.ApagarBackupOldResponse ApagarBackupOld(BackupOnline.WSBackupOnline.ApagarBackupOldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarLinha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarLinhaResponse CarregarLinha(BackupOnline.WSBackupOnline.CarregarLinhaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarLinhas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarLinhasResponse CarregarLinhas(BackupOnline.WSBackupOnline.CarregarLinhasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GravarErro", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.GravarErroResponse GravarErro(BackupOnline.WSBackupOnline.GravarErroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarErros", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarErrosResponse CarregarErros(BackupOnline.WSBackupOnline.CarregarErrosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarBackupsIntegracaoECRM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMResponse CarregarBackupsIntegracaoECRM(BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/teste", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string teste();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarregarS3SessionToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BackupOnline.WSBackupOnline.CarregarS3SessionTokenResponse CarregarS3SessionToken(BackupOnline.WSBackupOnline.CarregarS3SessionTokenRequest request);
    }
}

namespace BackupOnline.FTPWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http:\\BackupOnline", ConfigurationName="FTPWebService.FTPService1Soap")]
    public interface FTPService1Soap
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/isOpen", ReplyAction="*")]
        bool isOpen();
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/verifyHash", ReplyAction="*")]
        verifyHashResponse verifyHash(verifyHashRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getSistemas", ReplyAction="*")]
        getSistemasResponse getSistemas(getSistemasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getLogDownload", ReplyAction="*")]
        getLogDownloadResponse getLogDownload(getLogDownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getEscritorio", ReplyAction="*")]
        getEscritorioResponse getEscritorio(getEscritorioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getUsuario", ReplyAction="*")]
        getUsuarioResponse getUsuario(getUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getLogUpload", ReplyAction="*")]
        getLogUploadResponse getLogUpload(getLogUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getBackup", ReplyAction="*")]
        getBackupResponse getBackup(getBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getBackupCliente", ReplyAction="*")]
        getBackupClienteResponse getBackupCliente(getBackupClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/GetLimiteBackups", ReplyAction="*")]
        GetLimiteBackupsResponse GetLimiteBackups(GetLimiteBackupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/gravarBackup", ReplyAction="*")]
        gravarBackupResponse gravarBackup(gravarBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/completarChunk", ReplyAction="*")]
        completarChunkResponse completarChunk(completarChunkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/iniciarArquivo", ReplyAction="*")]
        iniciarArquivoResponse iniciarArquivo(iniciarArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/completarArquivo", ReplyAction="*")]
        completarArquivoResponse completarArquivo(completarArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/completarBackup", ReplyAction="*")]
        completarBackupResponse completarBackup(completarBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/excluirBackup", ReplyAction="*")]
        excluirBackupResponse excluirBackup(excluirBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/gravarLogDownload", ReplyAction="*")]
        gravarLogDownloadResponse gravarLogDownload(gravarLogDownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http:\\BackupOnline/getPastaEnviar", ReplyAction="*")]
        getPastaEnviarResponse getPastaEnviar(getPastaEnviarRequest request);
    }
}

namespace BackupOnline.WSBackupOnline {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1SoapClient : System.ServiceModel.ClientBase<BackupOnline.WSBackupOnline.Service1Soap>, BackupOnline.WSBackupOnline.Service1Soap {
        
        public Service1SoapClient() {
        }
        
        public Service1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.FinalizarBackupResponse BackupOnline.WSBackupOnline.Service1Soap.FinalizarBackup(BackupOnline.WSBackupOnline.FinalizarBackupRequest request) {
            return base.Channel.FinalizarBackup(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup FinalizarBackup(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackup dtobackup) {
            BackupOnline.WSBackupOnline.FinalizarBackupRequest inValue = new BackupOnline.WSBackupOnline.FinalizarBackupRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackup = dtobackup;
            BackupOnline.WSBackupOnline.FinalizarBackupResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).FinalizarBackup(inValue);
            return retVal.FinalizarBackupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.FinalizarArquivoResponse BackupOnline.WSBackupOnline.Service1Soap.FinalizarArquivo(BackupOnline.WSBackupOnline.FinalizarArquivoRequest request) {
            return base.Channel.FinalizarArquivo(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarArquivo(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            BackupOnline.WSBackupOnline.FinalizarArquivoRequest inValue = new BackupOnline.WSBackupOnline.FinalizarArquivoRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackuparquivo = dtobackuparquivo;
            BackupOnline.WSBackupOnline.FinalizarArquivoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).FinalizarArquivo(inValue);
            return retVal.FinalizarArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.IniciarArquivoResponse BackupOnline.WSBackupOnline.Service1Soap.IniciarArquivo(BackupOnline.WSBackupOnline.IniciarArquivoRequest request) {
            return base.Channel.IniciarArquivo(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarArquivo(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            BackupOnline.WSBackupOnline.IniciarArquivoRequest inValue = new BackupOnline.WSBackupOnline.IniciarArquivoRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackuparquivo = dtobackuparquivo;
            BackupOnline.WSBackupOnline.IniciarArquivoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).IniciarArquivo(inValue);
            return retVal.IniciarArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.IniciarBackupResponse BackupOnline.WSBackupOnline.Service1Soap.IniciarBackup(BackupOnline.WSBackupOnline.IniciarBackupRequest request) {
            return base.Channel.IniciarBackup(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup IniciarBackup(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio, BackupOnline.WSBackupOnline.dtoBackup dtobackup) {
            BackupOnline.WSBackupOnline.IniciarBackupRequest inValue = new BackupOnline.WSBackupOnline.IniciarBackupRequest();
            inValue.Credenciais = Credenciais;
            inValue.codescritorio = codescritorio;
            inValue.dtobackup = dtobackup;
            BackupOnline.WSBackupOnline.IniciarBackupResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).IniciarBackup(inValue);
            return retVal.IniciarBackupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarArquivosBackupResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarArquivosBackup(BackupOnline.WSBackupOnline.CarregarArquivosBackupRequest request) {
            return base.Channel.CarregarArquivosBackup(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackup(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup) {
            BackupOnline.WSBackupOnline.CarregarArquivosBackupRequest inValue = new BackupOnline.WSBackupOnline.CarregarArquivosBackupRequest();
            inValue.Credenciais = Credenciais;
            inValue.idbackup = idbackup;
            BackupOnline.WSBackupOnline.CarregarArquivosBackupResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarArquivosBackup(inValue);
            return retVal.CarregarArquivosBackupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarArquivosBackupLogResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarArquivosBackupLog(BackupOnline.WSBackupOnline.CarregarArquivosBackupLogRequest request) {
            return base.Channel.CarregarArquivosBackupLog(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackupLog(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup) {
            BackupOnline.WSBackupOnline.CarregarArquivosBackupLogRequest inValue = new BackupOnline.WSBackupOnline.CarregarArquivosBackupLogRequest();
            inValue.Credenciais = Credenciais;
            inValue.idbackup = idbackup;
            BackupOnline.WSBackupOnline.CarregarArquivosBackupLogResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarArquivosBackupLog(inValue);
            return retVal.CarregarArquivosBackupLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupsResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackups(BackupOnline.WSBackupOnline.CarregarBackupsRequest request) {
            return base.Channel.CarregarBackups(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackups(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente) {
            BackupOnline.WSBackupOnline.CarregarBackupsRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupsRequest();
            inValue.Credenciais = Credenciais;
            inValue.idcliente = idcliente;
            BackupOnline.WSBackupOnline.CarregarBackupsResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackups(inValue);
            return retVal.CarregarBackupsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupsLogResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackupsLog(BackupOnline.WSBackupOnline.CarregarBackupsLogRequest request) {
            return base.Channel.CarregarBackupsLog(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsLog(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente, int codcliente, System.DateTime dtInicial, System.DateTime dtFinal) {
            BackupOnline.WSBackupOnline.CarregarBackupsLogRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupsLogRequest();
            inValue.Credenciais = Credenciais;
            inValue.idcliente = idcliente;
            inValue.codcliente = codcliente;
            inValue.dtInicial = dtInicial;
            inValue.dtFinal = dtFinal;
            BackupOnline.WSBackupOnline.CarregarBackupsLogResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackupsLog(inValue);
            return retVal.CarregarBackupsLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarExclusaoLogResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarExclusaoLog(BackupOnline.WSBackupOnline.CarregarExclusaoLogRequest request) {
            return base.Channel.CarregarExclusaoLog(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarExclusaoLog(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente, int codcliente, System.DateTime dtInicial, System.DateTime dtFinal) {
            BackupOnline.WSBackupOnline.CarregarExclusaoLogRequest inValue = new BackupOnline.WSBackupOnline.CarregarExclusaoLogRequest();
            inValue.Credenciais = Credenciais;
            inValue.idcliente = idcliente;
            inValue.codcliente = codcliente;
            inValue.dtInicial = dtInicial;
            inValue.dtFinal = dtFinal;
            BackupOnline.WSBackupOnline.CarregarExclusaoLogResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarExclusaoLog(inValue);
            return retVal.CarregarExclusaoLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarDownloadsLogResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarDownloadsLog(BackupOnline.WSBackupOnline.CarregarDownloadsLogRequest request) {
            return base.Channel.CarregarDownloadsLog(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarDownloadsLog(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idescritorio, int codescritorio, System.DateTime dtInicio, System.DateTime dtFim) {
            BackupOnline.WSBackupOnline.CarregarDownloadsLogRequest inValue = new BackupOnline.WSBackupOnline.CarregarDownloadsLogRequest();
            inValue.Credenciais = Credenciais;
            inValue.idescritorio = idescritorio;
            inValue.codescritorio = codescritorio;
            inValue.dtInicio = dtInicio;
            inValue.dtFim = dtFim;
            BackupOnline.WSBackupOnline.CarregarDownloadsLogResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarDownloadsLog(inValue);
            return retVal.CarregarDownloadsLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupsCompletoResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackupsCompleto(BackupOnline.WSBackupOnline.CarregarBackupsCompletoRequest request) {
            return base.Channel.CarregarBackupsCompleto(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsCompleto(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente) {
            BackupOnline.WSBackupOnline.CarregarBackupsCompletoRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupsCompletoRequest();
            inValue.Credenciais = Credenciais;
            inValue.idcliente = idcliente;
            BackupOnline.WSBackupOnline.CarregarBackupsCompletoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackupsCompleto(inValue);
            return retVal.CarregarBackupsCompletoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarEscritorioAtivacao(BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoRequest request) {
            return base.Channel.CarregarEscritorioAtivacao(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorioAtivacao(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio) {
            BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoRequest inValue = new BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtoescritorio = dtoescritorio;
            BackupOnline.WSBackupOnline.CarregarEscritorioAtivacaoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarEscritorioAtivacao(inValue);
            return retVal.CarregarEscritorioAtivacaoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarEscritorioResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarEscritorio(BackupOnline.WSBackupOnline.CarregarEscritorioRequest request) {
            return base.Channel.CarregarEscritorio(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorio(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio) {
            BackupOnline.WSBackupOnline.CarregarEscritorioRequest inValue = new BackupOnline.WSBackupOnline.CarregarEscritorioRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtoescritorio = dtoescritorio;
            BackupOnline.WSBackupOnline.CarregarEscritorioResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarEscritorio(inValue);
            return retVal.CarregarEscritorioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarSistemaResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarSistema(BackupOnline.WSBackupOnline.CarregarSistemaRequest request) {
            return base.Channel.CarregarSistema(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoSistemas CarregarSistema(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idsistemabackup) {
            BackupOnline.WSBackupOnline.CarregarSistemaRequest inValue = new BackupOnline.WSBackupOnline.CarregarSistemaRequest();
            inValue.Credenciais = Credenciais;
            inValue.idsistemabackup = idsistemabackup;
            BackupOnline.WSBackupOnline.CarregarSistemaResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarSistema(inValue);
            return retVal.CarregarSistemaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarSistemasResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarSistemas(BackupOnline.WSBackupOnline.CarregarSistemasRequest request) {
            return base.Channel.CarregarSistemas(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemas(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            BackupOnline.WSBackupOnline.CarregarSistemasRequest inValue = new BackupOnline.WSBackupOnline.CarregarSistemasRequest();
            inValue.Credenciais = Credenciais;
            BackupOnline.WSBackupOnline.CarregarSistemasResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarSistemas(inValue);
            return retVal.CarregarSistemasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarSistemasLinhaResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarSistemasLinha(BackupOnline.WSBackupOnline.CarregarSistemasLinhaRequest request) {
            return base.Channel.CarregarSistemasLinha(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemasLinha(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idlinha) {
            BackupOnline.WSBackupOnline.CarregarSistemasLinhaRequest inValue = new BackupOnline.WSBackupOnline.CarregarSistemasLinhaRequest();
            inValue.Credenciais = Credenciais;
            inValue.idlinha = idlinha;
            BackupOnline.WSBackupOnline.CarregarSistemasLinhaResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarSistemasLinha(inValue);
            return retVal.CarregarSistemasLinhaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.ApagarBackupResponse BackupOnline.WSBackupOnline.Service1Soap.ApagarBackup(BackupOnline.WSBackupOnline.ApagarBackupRequest request) {
            return base.Channel.ApagarBackup(request);
        }
        
        public string ApagarBackup(BackupOnline.WSBackupOnline.Credenciais Credenciais, int id, string hostname, string username, System.DateTime dtExclusao) {
            BackupOnline.WSBackupOnline.ApagarBackupRequest inValue = new BackupOnline.WSBackupOnline.ApagarBackupRequest();
            inValue.Credenciais = Credenciais;
            inValue.id = id;
            inValue.hostname = hostname;
            inValue.username = username;
            inValue.dtExclusao = dtExclusao;
            BackupOnline.WSBackupOnline.ApagarBackupResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).ApagarBackup(inValue);
            return retVal.erro;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.FinalizarDownArquivoResponse BackupOnline.WSBackupOnline.Service1Soap.FinalizarDownArquivo(BackupOnline.WSBackupOnline.FinalizarDownArquivoRequest request) {
            return base.Channel.FinalizarDownArquivo(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarDownArquivo(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            BackupOnline.WSBackupOnline.FinalizarDownArquivoRequest inValue = new BackupOnline.WSBackupOnline.FinalizarDownArquivoRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackuparquivo = dtobackuparquivo;
            BackupOnline.WSBackupOnline.FinalizarDownArquivoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).FinalizarDownArquivo(inValue);
            return retVal.FinalizarDownArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.IniciarDownArquivoResponse BackupOnline.WSBackupOnline.Service1Soap.IniciarDownArquivo(BackupOnline.WSBackupOnline.IniciarDownArquivoRequest request) {
            return base.Channel.IniciarDownArquivo(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarDownArquivo(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo, int idescritorio) {
            BackupOnline.WSBackupOnline.IniciarDownArquivoRequest inValue = new BackupOnline.WSBackupOnline.IniciarDownArquivoRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackuparquivo = dtobackuparquivo;
            inValue.idescritorio = idescritorio;
            BackupOnline.WSBackupOnline.IniciarDownArquivoResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).IniciarDownArquivo(inValue);
            return retVal.IniciarDownArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupsOldResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackupsOld(BackupOnline.WSBackupOnline.CarregarBackupsOldRequest request) {
            return base.Channel.CarregarBackupsOld(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupOld[] CarregarBackupsOld(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio) {
            BackupOnline.WSBackupOnline.CarregarBackupsOldRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupsOldRequest();
            inValue.Credenciais = Credenciais;
            inValue.codescritorio = codescritorio;
            BackupOnline.WSBackupOnline.CarregarBackupsOldResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackupsOld(inValue);
            return retVal.CarregarBackupsOldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupOldResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackupOld(BackupOnline.WSBackupOnline.CarregarBackupOldRequest request) {
            return base.Channel.CarregarBackupOld(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupOld CarregarBackupOld(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupOld dtobackupold) {
            BackupOnline.WSBackupOnline.CarregarBackupOldRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupOldRequest();
            inValue.Credenciais = Credenciais;
            inValue.dtobackupold = dtobackupold;
            BackupOnline.WSBackupOnline.CarregarBackupOldResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackupOld(inValue);
            return retVal.CarregarBackupOldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarItensResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarItens(BackupOnline.WSBackupOnline.CarregarItensRequest request) {
            return base.Channel.CarregarItens(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoBackupItemOld[] CarregarItens(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idarquivo) {
            BackupOnline.WSBackupOnline.CarregarItensRequest inValue = new BackupOnline.WSBackupOnline.CarregarItensRequest();
            inValue.Credenciais = Credenciais;
            inValue.idarquivo = idarquivo;
            BackupOnline.WSBackupOnline.CarregarItensResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarItens(inValue);
            return retVal.CarregarItensResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.ApagarBackupOldResponse BackupOnline.WSBackupOnline.Service1Soap.ApagarBackupOld(BackupOnline.WSBackupOnline.ApagarBackupOldRequest request) {
            return base.Channel.ApagarBackupOld(request);
        }
        
        public string ApagarBackupOld(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup, string hostname, string username, System.DateTime dtExclusao) {
            BackupOnline.WSBackupOnline.ApagarBackupOldRequest inValue = new BackupOnline.WSBackupOnline.ApagarBackupOldRequest();
            inValue.Credenciais = Credenciais;
            inValue.idbackup = idbackup;
            inValue.hostname = hostname;
            inValue.username = username;
            inValue.dtExclusao = dtExclusao;
            BackupOnline.WSBackupOnline.ApagarBackupOldResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).ApagarBackupOld(inValue);
            return retVal.ApagarBackupOldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarLinhaResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarLinha(BackupOnline.WSBackupOnline.CarregarLinhaRequest request) {
            return base.Channel.CarregarLinha(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoLinha CarregarLinha(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idlinha) {
            BackupOnline.WSBackupOnline.CarregarLinhaRequest inValue = new BackupOnline.WSBackupOnline.CarregarLinhaRequest();
            inValue.Credenciais = Credenciais;
            inValue.idlinha = idlinha;
            BackupOnline.WSBackupOnline.CarregarLinhaResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarLinha(inValue);
            return retVal.CarregarLinhaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarLinhasResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarLinhas(BackupOnline.WSBackupOnline.CarregarLinhasRequest request) {
            return base.Channel.CarregarLinhas(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoLinha[] CarregarLinhas(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            BackupOnline.WSBackupOnline.CarregarLinhasRequest inValue = new BackupOnline.WSBackupOnline.CarregarLinhasRequest();
            inValue.Credenciais = Credenciais;
            BackupOnline.WSBackupOnline.CarregarLinhasResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarLinhas(inValue);
            return retVal.CarregarLinhasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.GravarErroResponse BackupOnline.WSBackupOnline.Service1Soap.GravarErro(BackupOnline.WSBackupOnline.GravarErroRequest request) {
            return base.Channel.GravarErro(request);
        }
        
        public void GravarErro(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idescritorio, int idbackup, int idarquivo, string descricao, string versaobo) {
            BackupOnline.WSBackupOnline.GravarErroRequest inValue = new BackupOnline.WSBackupOnline.GravarErroRequest();
            inValue.Credenciais = Credenciais;
            inValue.idescritorio = idescritorio;
            inValue.idbackup = idbackup;
            inValue.idarquivo = idarquivo;
            inValue.descricao = descricao;
            inValue.versaobo = versaobo;
            ((BackupOnline.WSBackupOnline.Service1Soap)(this)).GravarErro(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarErrosResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarErros(BackupOnline.WSBackupOnline.CarregarErrosRequest request) {
            return base.Channel.CarregarErros(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoErro[] CarregarErros(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            BackupOnline.WSBackupOnline.CarregarErrosRequest inValue = new BackupOnline.WSBackupOnline.CarregarErrosRequest();
            inValue.Credenciais = Credenciais;
            BackupOnline.WSBackupOnline.CarregarErrosResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarErros(inValue);
            return retVal.CarregarErrosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarBackupsIntegracaoECRM(BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMRequest request) {
            return base.Channel.CarregarBackupsIntegracaoECRM(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoIntegECRM CarregarBackupsIntegracaoECRM(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio, int idsistema, System.DateTime dtInicio, System.DateTime dtFim) {
            BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMRequest inValue = new BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMRequest();
            inValue.Credenciais = Credenciais;
            inValue.codescritorio = codescritorio;
            inValue.idsistema = idsistema;
            inValue.dtInicio = dtInicio;
            inValue.dtFim = dtFim;
            BackupOnline.WSBackupOnline.CarregarBackupsIntegracaoECRMResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarBackupsIntegracaoECRM(inValue);
            return retVal.CarregarBackupsIntegracaoECRMResult;
        }
        
        public string teste() {
            return base.Channel.teste();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.WSBackupOnline.CarregarS3SessionTokenResponse BackupOnline.WSBackupOnline.Service1Soap.CarregarS3SessionToken(BackupOnline.WSBackupOnline.CarregarS3SessionTokenRequest request) {
            return base.Channel.CarregarS3SessionToken(request);
        }
        
        public BackupOnline.WSBackupOnline.dtoS3 CarregarS3SessionToken(BackupOnline.WSBackupOnline.Credenciais Credenciais, int ids3cliente, bool RetornarDadosS3, bool PastaEspecifica, string PathBackup) {
            BackupOnline.WSBackupOnline.CarregarS3SessionTokenRequest inValue = new BackupOnline.WSBackupOnline.CarregarS3SessionTokenRequest();
            inValue.Credenciais = Credenciais;
            inValue.ids3cliente = ids3cliente;
            inValue.RetornarDadosS3 = RetornarDadosS3;
            inValue.PastaEspecifica = PastaEspecifica;
            inValue.PathBackup = PathBackup;
            BackupOnline.WSBackupOnline.CarregarS3SessionTokenResponse retVal = ((BackupOnline.WSBackupOnline.Service1Soap)(this)).CarregarS3SessionToken(inValue);
            return retVal.CarregarS3SessionTokenResult;
        }
    }

}

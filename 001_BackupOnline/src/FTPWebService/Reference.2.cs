#pragma warning disable 1591

namespace BackupOnline.FTPWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class gravarLogDownloadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long idEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long idSistema;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string cpf;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string nomeArquivo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public long tamanhoArquivo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dtInicial;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dtFinal;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string tempoTotal;
        
        public gravarLogDownloadRequestBody() {
        }
        
        public gravarLogDownloadRequestBody(long idEscritorio, long idSistema, string cpf, string nomeArquivo, long tamanhoArquivo, string dtInicial, string dtFinal, string tempoTotal) {
            this.idEscritorio = idEscritorio;
            this.idSistema = idSistema;
            this.cpf = cpf;
            this.nomeArquivo = nomeArquivo;
            this.tamanhoArquivo = tamanhoArquivo;
            this.dtInicial = dtInicial;
            this.dtFinal = dtFinal;
            this.tempoTotal = tempoTotal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FTPService1SoapClient : System.ServiceModel.ClientBase<BackupOnline.FTPWebService.FTPService1Soap>, BackupOnline.FTPWebService.FTPService1Soap {
        
        public FTPService1SoapClient() {
        }
        
        public FTPService1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FTPService1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FTPService1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FTPService1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool isOpen() {
            return base.Channel.isOpen();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.verifyHashResponse BackupOnline.FTPWebService.FTPService1Soap.verifyHash(BackupOnline.FTPWebService.verifyHashRequest request) {
            return base.Channel.verifyHash(request);
        }
        
        public bool verifyHash(string fileName, string fileDir, string fileHash, string unidade) {
            BackupOnline.FTPWebService.verifyHashRequest inValue = new BackupOnline.FTPWebService.verifyHashRequest();
            inValue.Body = new BackupOnline.FTPWebService.verifyHashRequestBody();
            inValue.Body.fileName = fileName;
            inValue.Body.fileDir = fileDir;
            inValue.Body.fileHash = fileHash;
            inValue.Body.unidade = unidade;
            BackupOnline.FTPWebService.verifyHashResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).verifyHash(inValue);
            return retVal.Body.verifyHashResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getSistemasResponse BackupOnline.FTPWebService.FTPService1Soap.getSistemas(BackupOnline.FTPWebService.getSistemasRequest request) {
            return base.Channel.getSistemas(request);
        }
        
        public BackupOnline.FTPWebService.DTOSistema[] getSistemas() {
            BackupOnline.FTPWebService.getSistemasRequest inValue = new BackupOnline.FTPWebService.getSistemasRequest();
            inValue.Body = new BackupOnline.FTPWebService.getSistemasRequestBody();
            BackupOnline.FTPWebService.getSistemasResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getSistemas(inValue);
            return retVal.Body.getSistemasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getLogDownloadResponse BackupOnline.FTPWebService.FTPService1Soap.getLogDownload(BackupOnline.FTPWebService.getLogDownloadRequest request) {
            return base.Channel.getLogDownload(request);
        }
        
        public BackupOnline.FTPWebService.DTOLogDownload[] getLogDownload(string codEscritorio, string dtIni, string dtFim) {
            BackupOnline.FTPWebService.getLogDownloadRequest inValue = new BackupOnline.FTPWebService.getLogDownloadRequest();
            inValue.Body = new BackupOnline.FTPWebService.getLogDownloadRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            inValue.Body.dtIni = dtIni;
            inValue.Body.dtFim = dtFim;
            BackupOnline.FTPWebService.getLogDownloadResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getLogDownload(inValue);
            return retVal.Body.getLogDownloadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getEscritorioResponse BackupOnline.FTPWebService.FTPService1Soap.getEscritorio(BackupOnline.FTPWebService.getEscritorioRequest request) {
            return base.Channel.getEscritorio(request);
        }
        
        public BackupOnline.FTPWebService.DTOEscritorio getEscritorio(string codEscritorio, string descEscritorio) {
            BackupOnline.FTPWebService.getEscritorioRequest inValue = new BackupOnline.FTPWebService.getEscritorioRequest();
            inValue.Body = new BackupOnline.FTPWebService.getEscritorioRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            inValue.Body.descEscritorio = descEscritorio;
            BackupOnline.FTPWebService.getEscritorioResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getEscritorio(inValue);
            return retVal.Body.getEscritorioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getUsuarioResponse BackupOnline.FTPWebService.FTPService1Soap.getUsuario(BackupOnline.FTPWebService.getUsuarioRequest request) {
            return base.Channel.getUsuario(request);
        }
        
        public BackupOnline.FTPWebService.DTOUsuario getUsuario(string idEscritorio, string cpf) {
            BackupOnline.FTPWebService.getUsuarioRequest inValue = new BackupOnline.FTPWebService.getUsuarioRequest();
            inValue.Body = new BackupOnline.FTPWebService.getUsuarioRequestBody();
            inValue.Body.idEscritorio = idEscritorio;
            inValue.Body.cpf = cpf;
            BackupOnline.FTPWebService.getUsuarioResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getUsuario(inValue);
            return retVal.Body.getUsuarioResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getLogUploadResponse BackupOnline.FTPWebService.FTPService1Soap.getLogUpload(BackupOnline.FTPWebService.getLogUploadRequest request) {
            return base.Channel.getLogUpload(request);
        }
        
        public BackupOnline.FTPWebService.DTOBackupCliente[] getLogUpload(string codEscritorio, string dtIni, string dtFim) {
            BackupOnline.FTPWebService.getLogUploadRequest inValue = new BackupOnline.FTPWebService.getLogUploadRequest();
            inValue.Body = new BackupOnline.FTPWebService.getLogUploadRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            inValue.Body.dtIni = dtIni;
            inValue.Body.dtFim = dtFim;
            BackupOnline.FTPWebService.getLogUploadResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getLogUpload(inValue);
            return retVal.Body.getLogUploadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getBackupResponse BackupOnline.FTPWebService.FTPService1Soap.getBackup(BackupOnline.FTPWebService.getBackupRequest request) {
            return base.Channel.getBackup(request);
        }
        
        public BackupOnline.FTPWebService.DTOBackupCliente[] getBackup(string codEscritorio) {
            BackupOnline.FTPWebService.getBackupRequest inValue = new BackupOnline.FTPWebService.getBackupRequest();
            inValue.Body = new BackupOnline.FTPWebService.getBackupRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            BackupOnline.FTPWebService.getBackupResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getBackup(inValue);
            return retVal.Body.getBackupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getBackupClienteResponse BackupOnline.FTPWebService.FTPService1Soap.getBackupCliente(BackupOnline.FTPWebService.getBackupClienteRequest request) {
            return base.Channel.getBackupCliente(request);
        }
        
        public BackupOnline.FTPWebService.DTOBackupCliente getBackupCliente(string idBackupCliente) {
            BackupOnline.FTPWebService.getBackupClienteRequest inValue = new BackupOnline.FTPWebService.getBackupClienteRequest();
            inValue.Body = new BackupOnline.FTPWebService.getBackupClienteRequestBody();
            inValue.Body.idBackupCliente = idBackupCliente;
            BackupOnline.FTPWebService.getBackupClienteResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getBackupCliente(inValue);
            return retVal.Body.getBackupClienteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.GetLimiteBackupsResponse BackupOnline.FTPWebService.FTPService1Soap.GetLimiteBackups(BackupOnline.FTPWebService.GetLimiteBackupsRequest request) {
            return base.Channel.GetLimiteBackups(request);
        }
        
        public BackupOnline.FTPWebService.DTOLimiteBackups GetLimiteBackups(string codEscritorio) {
            BackupOnline.FTPWebService.GetLimiteBackupsRequest inValue = new BackupOnline.FTPWebService.GetLimiteBackupsRequest();
            inValue.Body = new BackupOnline.FTPWebService.GetLimiteBackupsRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            BackupOnline.FTPWebService.GetLimiteBackupsResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).GetLimiteBackups(inValue);
            return retVal.Body.GetLimiteBackupsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.gravarBackupResponse BackupOnline.FTPWebService.FTPService1Soap.gravarBackup(BackupOnline.FTPWebService.gravarBackupRequest request) {
            return base.Channel.gravarBackup(request);
        }
        
        public void gravarBackup(ref BackupOnline.FTPWebService.DTOBackupCliente dtoBkpCliente) {
            BackupOnline.FTPWebService.gravarBackupRequest inValue = new BackupOnline.FTPWebService.gravarBackupRequest();
            inValue.Body = new BackupOnline.FTPWebService.gravarBackupRequestBody();
            inValue.Body.dtoBkpCliente = dtoBkpCliente;
            BackupOnline.FTPWebService.gravarBackupResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).gravarBackup(inValue);
            dtoBkpCliente = retVal.Body.dtoBkpCliente;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.completarChunkResponse BackupOnline.FTPWebService.FTPService1Soap.completarChunk(BackupOnline.FTPWebService.completarChunkRequest request) {
            return base.Channel.completarChunk(request);
        }
        
        public void completarChunk(ref BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk dto) {
            BackupOnline.FTPWebService.completarChunkRequest inValue = new BackupOnline.FTPWebService.completarChunkRequest();
            inValue.Body = new BackupOnline.FTPWebService.completarChunkRequestBody();
            inValue.Body.dto = dto;
            BackupOnline.FTPWebService.completarChunkResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).completarChunk(inValue);
            dto = retVal.Body.dto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.iniciarArquivoResponse BackupOnline.FTPWebService.FTPService1Soap.iniciarArquivo(BackupOnline.FTPWebService.iniciarArquivoRequest request) {
            return base.Channel.iniciarArquivo(request);
        }
        
        public void iniciarArquivo(ref BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            BackupOnline.FTPWebService.iniciarArquivoRequest inValue = new BackupOnline.FTPWebService.iniciarArquivoRequest();
            inValue.Body = new BackupOnline.FTPWebService.iniciarArquivoRequestBody();
            inValue.Body.dto = dto;
            BackupOnline.FTPWebService.iniciarArquivoResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).iniciarArquivo(inValue);
            dto = retVal.Body.dto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.completarArquivoResponse BackupOnline.FTPWebService.FTPService1Soap.completarArquivo(BackupOnline.FTPWebService.completarArquivoRequest request) {
            return base.Channel.completarArquivo(request);
        }
        
        public void completarArquivo(ref BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            BackupOnline.FTPWebService.completarArquivoRequest inValue = new BackupOnline.FTPWebService.completarArquivoRequest();
            inValue.Body = new BackupOnline.FTPWebService.completarArquivoRequestBody();
            inValue.Body.dto = dto;
            BackupOnline.FTPWebService.completarArquivoResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).completarArquivo(inValue);
            dto = retVal.Body.dto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.completarBackupResponse BackupOnline.FTPWebService.FTPService1Soap.completarBackup(BackupOnline.FTPWebService.completarBackupRequest request) {
            return base.Channel.completarBackup(request);
        }
        
        public void completarBackup(ref BackupOnline.FTPWebService.DTOBackupCliente dto) {
            BackupOnline.FTPWebService.completarBackupRequest inValue = new BackupOnline.FTPWebService.completarBackupRequest();
            inValue.Body = new BackupOnline.FTPWebService.completarBackupRequestBody();
            inValue.Body.dto = dto;
            BackupOnline.FTPWebService.completarBackupResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).completarBackup(inValue);
            dto = retVal.Body.dto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.excluirBackupResponse BackupOnline.FTPWebService.FTPService1Soap.excluirBackup(BackupOnline.FTPWebService.excluirBackupRequest request) {
            return base.Channel.excluirBackup(request);
        }
        
        public void excluirBackup(ref BackupOnline.FTPWebService.DTOBackupCliente dto) {
            BackupOnline.FTPWebService.excluirBackupRequest inValue = new BackupOnline.FTPWebService.excluirBackupRequest();
            inValue.Body = new BackupOnline.FTPWebService.excluirBackupRequestBody();
            inValue.Body.dto = dto;
            BackupOnline.FTPWebService.excluirBackupResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).excluirBackup(inValue);
            dto = retVal.Body.dto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.gravarLogDownloadResponse BackupOnline.FTPWebService.FTPService1Soap.gravarLogDownload(BackupOnline.FTPWebService.gravarLogDownloadRequest request) {
            return base.Channel.gravarLogDownload(request);
        }
        
        public string gravarLogDownload(long idEscritorio, long idSistema, string cpf, string nomeArquivo, long tamanhoArquivo, string dtInicial, string dtFinal, string tempoTotal) {
            BackupOnline.FTPWebService.gravarLogDownloadRequest inValue = new BackupOnline.FTPWebService.gravarLogDownloadRequest();
            inValue.Body = new BackupOnline.FTPWebService.gravarLogDownloadRequestBody();
            inValue.Body.idEscritorio = idEscritorio;
            inValue.Body.idSistema = idSistema;
            inValue.Body.cpf = cpf;
            inValue.Body.nomeArquivo = nomeArquivo;
            inValue.Body.tamanhoArquivo = tamanhoArquivo;
            inValue.Body.dtInicial = dtInicial;
            inValue.Body.dtFinal = dtFinal;
            inValue.Body.tempoTotal = tempoTotal;
            BackupOnline.FTPWebService.gravarLogDownloadResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).gravarLogDownload(inValue);
            return retVal.Body.gravarLogDownloadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupOnline.FTPWebService.getPastaEnviarResponse BackupOnline.FTPWebService.FTPService1Soap.getPastaEnviar(BackupOnline.FTPWebService.getPastaEnviarRequest request) {
            return base.Channel.getPastaEnviar(request);
        }
        
        public string getPastaEnviar(string codEscritorio, string unidade, out string erro) {
            BackupOnline.FTPWebService.getPastaEnviarRequest inValue = new BackupOnline.FTPWebService.getPastaEnviarRequest();
            inValue.Body = new BackupOnline.FTPWebService.getPastaEnviarRequestBody();
            inValue.Body.codEscritorio = codEscritorio;
            inValue.Body.unidade = unidade;
            BackupOnline.FTPWebService.getPastaEnviarResponse retVal = ((BackupOnline.FTPWebService.FTPService1Soap)(this)).getPastaEnviar(inValue);
            erro = retVal.Body.erro;
            return retVal.Body.getPastaEnviarResult;
        }
    }

}
#pragma warning restore 1591

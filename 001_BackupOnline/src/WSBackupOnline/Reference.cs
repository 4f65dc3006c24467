namespace BackupOnline.WSBackupOnline {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoBackupArquivoOld")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoBackupArquivoOld : dtoPadrao {
        
        private int idField;
        
        private int idsistemaField;
        
        private int tamanhoField;
        
        private string nomeField;
        
        private string hashField;
        
        private int qtdchunkField;
        
        private dtoBackupItemOld[] dtoItemOldField;
        
        private dtoSistemas dtosistemaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int idsistema {
            get {
                return this.idsistemaField;
            }
            set {
                this.idsistemaField = value;
                this.RaisePropertyChanged("idsistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int tamanho {
            get {
                return this.tamanhoField;
            }
            set {
                this.tamanhoField = value;
                this.RaisePropertyChanged("tamanho");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("nome");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("hash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int qtdchunk {
            get {
                return this.qtdchunkField;
            }
            set {
                this.qtdchunkField = value;
                this.RaisePropertyChanged("qtdchunk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public dtoBackupItemOld[] dtoItemOld {
            get {
                return this.dtoItemOldField;
            }
            set {
                this.dtoItemOldField = value;
                this.RaisePropertyChanged("dtoItemOld");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public dtoSistemas dtosistema {
            get {
                return this.dtosistemaField;
            }
            set {
                this.dtosistemaField = value;
                this.RaisePropertyChanged("dtosistema");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoFTP")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoFTP : dtoPadrao {
        
        private int idField;
        
        private string dominioField;
        
        private string usuarioField;
        
        private string senhaField;
        
        private string pastaField;
        
        private string passivoField;
        
        private int portaField;
        
        private int timeoutField;
        
        private int tentativasField;
        
        private int idescritorioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dominio {
            get {
                return this.dominioField;
            }
            set {
                this.dominioField = value;
                this.RaisePropertyChanged("dominio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                this.usuarioField = value;
                this.RaisePropertyChanged("usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                this.senhaField = value;
                this.RaisePropertyChanged("senha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string pasta {
            get {
                return this.pastaField;
            }
            set {
                this.pastaField = value;
                this.RaisePropertyChanged("pasta");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string passivo {
            get {
                return this.passivoField;
            }
            set {
                this.passivoField = value;
                this.RaisePropertyChanged("passivo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int porta {
            get {
                return this.portaField;
            }
            set {
                this.portaField = value;
                this.RaisePropertyChanged("porta");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
                this.RaisePropertyChanged("timeout");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int tentativas {
            get {
                return this.tentativasField;
            }
            set {
                this.tentativasField = value;
                this.RaisePropertyChanged("tentativas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int idescritorio {
            get {
                return this.idescritorioField;
            }
            set {
                this.idescritorioField = value;
                this.RaisePropertyChanged("idescritorio");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoBackupOld")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoBackupOld : dtoPadrao {
        
        private int bkpidField;
        
        private System.DateTime bkpdtinicioField;
        
        private int bkpqtdarquivosField;
        
        private int bkptamtotalField;
        
        private string bkppathField;
        
        private dtoFTP dtoFtpField;
        
        private dtoBackupArquivoOld[] dtoArquivosOldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int bkpid {
            get {
                return this.bkpidField;
            }
            set {
                this.bkpidField = value;
                this.RaisePropertyChanged("bkpid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime bkpdtinicio {
            get {
                return this.bkpdtinicioField;
            }
            set {
                this.bkpdtinicioField = value;
                this.RaisePropertyChanged("bkpdtinicio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int bkpqtdarquivos {
            get {
                return this.bkpqtdarquivosField;
            }
            set {
                this.bkpqtdarquivosField = value;
                this.RaisePropertyChanged("bkpqtdarquivos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int bkptamtotal {
            get {
                return this.bkptamtotalField;
            }
            set {
                this.bkptamtotalField = value;
                this.RaisePropertyChanged("bkptamtotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string bkppath {
            get {
                return this.bkppathField;
            }
            set {
                this.bkppathField = value;
                this.RaisePropertyChanged("bkppath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public dtoFTP dtoFtp {
            get {
                return this.dtoFtpField;
            }
            set {
                this.dtoFtpField = value;
                this.RaisePropertyChanged("dtoFtp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public dtoBackupArquivoOld[] dtoArquivosOld {
            get {
                return this.dtoArquivosOldField;
            }
            set {
                this.dtoArquivosOldField = value;
                this.RaisePropertyChanged("dtoArquivosOld");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoBackup")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoBackup : dtoPadrao {
        
        private dtoBackupArquivo[] dtoarquivosField;
        
        private int idField;
        
        private int idescritorioField;
        
        private System.DateTime dtinicioField;
        
        private int qtdarquivosField;

        private long tamarquivoField;
        
        private string automaticoField;
        
        private string completoField;
        
        private System.DateTime dtfimField;
        
        private string pathField;
        
        private string excluidoField;

        private string versaoboField;

        private dtoLinha dtolinhaorigemField;

        private dtoS3 dtoS3Field;

        private string hostnameField;

        private string usernameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public dtoBackupArquivo[] dtoarquivos {
            get {
                return this.dtoarquivosField;
            }
            set {
                this.dtoarquivosField = value;
                this.RaisePropertyChanged("dtoarquivos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int idescritorio {
            get {
                return this.idescritorioField;
            }
            set {
                this.idescritorioField = value;
                this.RaisePropertyChanged("idescritorio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime dtinicio {
            get {
                return this.dtinicioField;
            }
            set {
                this.dtinicioField = value;
                this.RaisePropertyChanged("dtinicio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int qtdarquivos {
            get {
                return this.qtdarquivosField;
            }
            set {
                this.qtdarquivosField = value;
                this.RaisePropertyChanged("qtdarquivos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long tamarquivo {
            get {
                return this.tamarquivoField;
            }
            set {
                this.tamarquivoField = value;
                this.RaisePropertyChanged("tamarquivo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string automatico {
            get {
                return this.automaticoField;
            }
            set {
                this.automaticoField = value;
                this.RaisePropertyChanged("automatico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string completo {
            get {
                return this.completoField;
            }
            set {
                this.completoField = value;
                this.RaisePropertyChanged("completo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime dtfim {
            get {
                return this.dtfimField;
            }
            set {
                this.dtfimField = value;
                this.RaisePropertyChanged("dtfim");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
                this.RaisePropertyChanged("path");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string excluido {
            get {
                return this.excluidoField;
            }
            set {
                this.excluidoField = value;
                this.RaisePropertyChanged("excluido");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string versaobo {
            get {
                return this.versaoboField;
            }
            set {
                this.versaoboField = value;
                this.RaisePropertyChanged("versaobo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public dtoLinha dtolinhaorigem
        {
            get
            {
                return this.dtolinhaorigemField;
            }
            set
            {
                this.dtolinhaorigemField = value;
                this.RaisePropertyChanged("dtolinhaorigem");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string hostname
        {
            get
            {
                return this.hostnameField;
            }
            set
            {
                this.hostnameField = value;
                this.RaisePropertyChanged("hostname");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public dtoS3 dtoS3
        {
            get
            {
                return this.dtoS3Field;
            }
            set
            {
                this.dtoS3Field = value;
                this.RaisePropertyChanged("dtoS3");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
    }
}

namespace BackupOnline.WSBackupOnline {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarBackup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarBackupRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codescritorio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public BackupOnline.WSBackupOnline.dtoBackup dtobackup;
        
        /// <remarks/>
        public IniciarBackupRequest() {
        }
        
        /// <remarks/>
        public IniciarBackupRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio, BackupOnline.WSBackupOnline.dtoBackup dtobackup) {
            this.Credenciais = Credenciais;
            this.codescritorio = codescritorio;
            this.dtobackup = dtobackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idcliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int codcliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime dtInicial;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtFinal;
        
        /// <remarks/>
        public CarregarBackupsLogRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupsLogRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente, int codcliente, System.DateTime dtInicial, System.DateTime dtFinal) {
            this.Credenciais = Credenciais;
            this.idcliente = idcliente;
            this.codcliente = codcliente;
            this.dtInicial = dtInicial;
            this.dtFinal = dtFinal;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarDownloadsLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarDownloadsLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idescritorio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int codescritorio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime dtInicio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtFim;
        
        /// <remarks/>
        public CarregarDownloadsLogRequest() {
        }
        
        /// <remarks/>
        public CarregarDownloadsLogRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idescritorio, int codescritorio, System.DateTime dtInicio, System.DateTime dtFim) {
            this.Credenciais = Credenciais;
            this.idescritorio = idescritorio;
            this.codescritorio = codescritorio;
            this.dtInicio = dtInicio;
            this.dtFim = dtFim;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarExclusaoLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarExclusaoLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idcliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int codcliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime dtInicial;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtFinal;
        
        /// <remarks/>
        public CarregarExclusaoLogRequest() {
        }
        
        /// <remarks/>
        public CarregarExclusaoLogRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente, int codcliente, System.DateTime dtInicial, System.DateTime dtFinal) {
            this.Credenciais = Credenciais;
            this.idcliente = idcliente;
            this.codcliente = codcliente;
            this.dtInicial = dtInicial;
            this.dtFinal = dtFinal;
        }
    }
}

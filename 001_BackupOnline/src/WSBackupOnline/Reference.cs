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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoPadrao")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoPadrao : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string erroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
                this.RaisePropertyChanged("erro");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoBackupArquivo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoBackupArquivo : dtoPadrao {
        
        private int idField;
        
        private int idbackupField;
        
        private int iddownloadField;
        
        private dtoSistemas dtosistemaField;
        
        private long tamanhoField;
        
        private string nomeField;
        
        private string completoField;
        
        private string tempototalField;
        
        private System.DateTime datainicioField;
        
        private System.DateTime datafimField;
        
        private string keyField;
        
        private string pathField;
        
        private string urldownloadField;
        
        private string hostnameField;
        
        private string usernameField;
        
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
        public int idbackup {
            get {
                return this.idbackupField;
            }
            set {
                this.idbackupField = value;
                this.RaisePropertyChanged("idbackup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int iddownload {
            get {
                return this.iddownloadField;
            }
            set {
                this.iddownloadField = value;
                this.RaisePropertyChanged("iddownload");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public dtoSistemas dtosistema {
            get {
                return this.dtosistemaField;
            }
            set {
                this.dtosistemaField = value;
                this.RaisePropertyChanged("dtosistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long tamanho {
            get {
                return this.tamanhoField;
            }
            set {
                this.tamanhoField = value;
                this.RaisePropertyChanged("tamanho");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string tempototal {
            get {
                return this.tempototalField;
            }
            set {
                this.tempototalField = value;
                this.RaisePropertyChanged("tempototal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime datainicio {
            get {
                return this.datainicioField;
            }
            set {
                this.datainicioField = value;
                this.RaisePropertyChanged("datainicio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime datafim {
            get {
                return this.datafimField;
            }
            set {
                this.datafimField = value;
                this.RaisePropertyChanged("datafim");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string urldownload {
            get {
                return this.urldownloadField;
            }
            set {
                this.urldownloadField = value;
                this.RaisePropertyChanged("urldownload");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
                this.RaisePropertyChanged("hostname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoLinha")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoLinha : dtoPadrao {
        
        private dtoSistemas[] lstsistemasField;
        
        private int idField;
        
        private string nomeField;
        
        private string dirdownloadField;
        
        private dtoS3 dtos3Field;
        
        private int ids3_linhaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public dtoSistemas[] lstsistemas {
            get {
                return this.lstsistemasField;
            }
            set {
                this.lstsistemasField = value;
                this.RaisePropertyChanged("lstsistemas");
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string dirdownload {
            get {
                return this.dirdownloadField;
            }
            set {
                this.dirdownloadField = value;
                this.RaisePropertyChanged("dirdownload");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dtoS3 dtos3 {
            get {
                return this.dtos3Field;
            }
            set {
                this.dtos3Field = value;
                this.RaisePropertyChanged("dtos3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ids3_linha {
            get {
                return this.ids3_linhaField;
            }
            set {
                this.ids3_linhaField = value;
                this.RaisePropertyChanged("ids3_linha");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoS3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoS3 : dtoPadrao {
        
        private int idField;
        
        private string accesskeyField;
        
        private string secretkeyField;
        
        private string bucketField;
        
        private string SessionTokenField;
        
        private System.DateTime TokenExpirationField;
        
        private int ids3_linhaField;
        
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
        public string accesskey {
            get {
                return this.accesskeyField;
            }
            set {
                this.accesskeyField = value;
                this.RaisePropertyChanged("accesskey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string secretkey {
            get {
                return this.secretkeyField;
            }
            set {
                this.secretkeyField = value;
                this.RaisePropertyChanged("secretkey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string bucket {
            get {
                return this.bucketField;
            }
            set {
                this.bucketField = value;
                this.RaisePropertyChanged("bucket");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SessionToken {
            get {
                return this.SessionTokenField;
            }
            set {
                this.SessionTokenField = value;
                this.RaisePropertyChanged("SessionToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime TokenExpiration {
            get {
                return this.TokenExpirationField;
            }
            set {
                this.TokenExpirationField = value;
                this.RaisePropertyChanged("TokenExpiration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int ids3_linha {
            get {
                return this.ids3_linhaField;
            }
            set {
                this.ids3_linhaField = value;
                this.RaisePropertyChanged("ids3_linha");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoEscritorio")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoEscritorio : dtoPadrao {
        
        private int idField;
        
        private int codigoField;
        
        private string razaosocialField;
        
        private string ativoField;
        
        private int limitebkpField;
        
        private int usadoField;
        
        private dtoS3 dtoS3Field;
        
        private string dataField;
        
        private int codigoprodutoField;
        
        private int limitepersonaField;
        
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
        public int codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string razaosocial {
            get {
                return this.razaosocialField;
            }
            set {
                this.razaosocialField = value;
                this.RaisePropertyChanged("razaosocial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int limitebkp {
            get {
                return this.limitebkpField;
            }
            set {
                this.limitebkpField = value;
                this.RaisePropertyChanged("limitebkp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int usado {
            get {
                return this.usadoField;
            }
            set {
                this.usadoField = value;
                this.RaisePropertyChanged("usado");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public dtoS3 dtoS3 {
            get {
                return this.dtoS3Field;
            }
            set {
                this.dtoS3Field = value;
                this.RaisePropertyChanged("dtoS3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int codigoproduto {
            get {
                return this.codigoprodutoField;
            }
            set {
                this.codigoprodutoField = value;
                this.RaisePropertyChanged("codigoproduto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int limitepersona {
            get {
                return this.limitepersonaField;
            }
            set {
                this.limitepersonaField = value;
                this.RaisePropertyChanged("limitepersona");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoSistemas")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoSistemas : dtoPadrao {
        
        private int idField;
        
        private int codigoField;
        
        private string sistemaField;
        
        private string chaveField;
        
        private dtoLinha dtolinhaField;
        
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
        public int codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sistema {
            get {
                return this.sistemaField;
            }
            set {
                this.sistemaField = value;
                this.RaisePropertyChanged("sistema");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string chave {
            get {
                return this.chaveField;
            }
            set {
                this.chaveField = value;
                this.RaisePropertyChanged("chave");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public dtoLinha dtolinha {
            get {
                return this.dtolinhaField;
            }
            set {
                this.dtolinhaField = value;
                this.RaisePropertyChanged("dtolinha");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoBackupItemOld")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoBackupItemOld : dtoPadrao {
        
        private string nomeField;
        
        private string hashField;
        
        private string pathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
                this.RaisePropertyChanged("path");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoErro")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoErro : dtoPadrao {
        
        private int idField;
        
        private string descricaoField;
        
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
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="dtoIntegECRM")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dtoIntegECRM : dtoPadrao {
        
        private dtoEscritorio dtoEscrField;
        
        private dtoBackupArquivo[] listadtoBackupArquivoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public dtoEscritorio dtoEscr {
            get {
                return this.dtoEscrField;
            }
            set {
                this.dtoEscrField = value;
                this.RaisePropertyChanged("dtoEscr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public dtoBackupArquivo[] listadtoBackupArquivo {
            get {
                return this.listadtoBackupArquivoField;
            }
            set {
                this.listadtoBackupArquivoField = value;
                this.RaisePropertyChanged("listadtoBackupArquivo");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/", TypeName="Credenciais")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    // Mono writes message headers with the DataContractSerializer even under XmlSerializerFormat;
    // this contract gives the header the same form as the XmlSerializer does.
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class Credenciais : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string usuarioField;
        
        private string senhaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarBackup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarBackupRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup dtobackup;
        
        /// <remarks/>
        public FinalizarBackupRequest() {
        }
        
        /// <remarks/>
        public FinalizarBackupRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackup dtobackup) {
            this.Credenciais = Credenciais;
            this.dtobackup = dtobackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarBackupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarBackupResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup FinalizarBackupResult;
        
        /// <remarks/>
        public FinalizarBackupResponse() {
        }
        
        /// <remarks/>
        public FinalizarBackupResponse(BackupOnline.WSBackupOnline.dtoBackup FinalizarBackupResult) {
            this.FinalizarBackupResult = FinalizarBackupResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarArquivo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarArquivoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo;
        
        /// <remarks/>
        public FinalizarArquivoRequest() {
        }
        
        /// <remarks/>
        public FinalizarArquivoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            this.Credenciais = Credenciais;
            this.dtobackuparquivo = dtobackuparquivo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarArquivoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarArquivoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarArquivoResult;
        
        /// <remarks/>
        public FinalizarArquivoResponse() {
        }
        
        /// <remarks/>
        public FinalizarArquivoResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarArquivoResult) {
            this.FinalizarArquivoResult = FinalizarArquivoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarArquivo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarArquivoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo;
        
        /// <remarks/>
        public IniciarArquivoRequest() {
        }
        
        /// <remarks/>
        public IniciarArquivoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            this.Credenciais = Credenciais;
            this.dtobackuparquivo = dtobackuparquivo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarArquivoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarArquivoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarArquivoResult;
        
        /// <remarks/>
        public IniciarArquivoResponse() {
        }
        
        /// <remarks/>
        public IniciarArquivoResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarArquivoResult) {
            this.IniciarArquivoResult = IniciarArquivoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarBackupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarBackupResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup IniciarBackupResult;
        
        /// <remarks/>
        public IniciarBackupResponse() {
        }
        
        /// <remarks/>
        public IniciarBackupResponse(BackupOnline.WSBackupOnline.dtoBackup IniciarBackupResult) {
            this.IniciarBackupResult = IniciarBackupResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarArquivosBackup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarArquivosBackupRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idbackup;
        
        /// <remarks/>
        public CarregarArquivosBackupRequest() {
        }
        
        /// <remarks/>
        public CarregarArquivosBackupRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup) {
            this.Credenciais = Credenciais;
            this.idbackup = idbackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarArquivosBackupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarArquivosBackupResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackupResult;
        
        /// <remarks/>
        public CarregarArquivosBackupResponse() {
        }
        
        /// <remarks/>
        public CarregarArquivosBackupResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackupResult) {
            this.CarregarArquivosBackupResult = CarregarArquivosBackupResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarArquivosBackupLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarArquivosBackupLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idbackup;
        
        /// <remarks/>
        public CarregarArquivosBackupLogRequest() {
        }
        
        /// <remarks/>
        public CarregarArquivosBackupLogRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup) {
            this.Credenciais = Credenciais;
            this.idbackup = idbackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarArquivosBackupLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarArquivosBackupLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackupLogResult;
        
        /// <remarks/>
        public CarregarArquivosBackupLogResponse() {
        }
        
        /// <remarks/>
        public CarregarArquivosBackupLogResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarArquivosBackupLogResult) {
            this.CarregarArquivosBackupLogResult = CarregarArquivosBackupLogResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idcliente;
        
        /// <remarks/>
        public CarregarBackupsRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupsRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente) {
            this.Credenciais = Credenciais;
            this.idcliente = idcliente;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsResult;
        
        /// <remarks/>
        public CarregarBackupsResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupsResponse(BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsResult) {
            this.CarregarBackupsResult = CarregarBackupsResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsLogResult;
        
        /// <remarks/>
        public CarregarBackupsLogResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupsLogResponse(BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsLogResult) {
            this.CarregarBackupsLogResult = CarregarBackupsLogResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarExclusaoLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarExclusaoLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarExclusaoLogResult;
        
        /// <remarks/>
        public CarregarExclusaoLogResponse() {
        }
        
        /// <remarks/>
        public CarregarExclusaoLogResponse(BackupOnline.WSBackupOnline.dtoBackup[] CarregarExclusaoLogResult) {
            this.CarregarExclusaoLogResult = CarregarExclusaoLogResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarDownloadsLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarDownloadsLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarDownloadsLogResult;
        
        /// <remarks/>
        public CarregarDownloadsLogResponse() {
        }
        
        /// <remarks/>
        public CarregarDownloadsLogResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo[] CarregarDownloadsLogResult) {
            this.CarregarDownloadsLogResult = CarregarDownloadsLogResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsCompleto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsCompletoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idcliente;
        
        /// <remarks/>
        public CarregarBackupsCompletoRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupsCompletoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idcliente) {
            this.Credenciais = Credenciais;
            this.idcliente = idcliente;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsCompletoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsCompletoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsCompletoResult;
        
        /// <remarks/>
        public CarregarBackupsCompletoResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupsCompletoResponse(BackupOnline.WSBackupOnline.dtoBackup[] CarregarBackupsCompletoResult) {
            this.CarregarBackupsCompletoResult = CarregarBackupsCompletoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarEscritorioAtivacao", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarEscritorioAtivacaoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio;
        
        /// <remarks/>
        public CarregarEscritorioAtivacaoRequest() {
        }
        
        /// <remarks/>
        public CarregarEscritorioAtivacaoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio) {
            this.Credenciais = Credenciais;
            this.dtoescritorio = dtoescritorio;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarEscritorioAtivacaoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarEscritorioAtivacaoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorioAtivacaoResult;
        
        /// <remarks/>
        public CarregarEscritorioAtivacaoResponse() {
        }
        
        /// <remarks/>
        public CarregarEscritorioAtivacaoResponse(BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorioAtivacaoResult) {
            this.CarregarEscritorioAtivacaoResult = CarregarEscritorioAtivacaoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarEscritorio", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarEscritorioRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio;
        
        /// <remarks/>
        public CarregarEscritorioRequest() {
        }
        
        /// <remarks/>
        public CarregarEscritorioRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoEscritorio dtoescritorio) {
            this.Credenciais = Credenciais;
            this.dtoescritorio = dtoescritorio;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarEscritorioResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarEscritorioResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorioResult;
        
        /// <remarks/>
        public CarregarEscritorioResponse() {
        }
        
        /// <remarks/>
        public CarregarEscritorioResponse(BackupOnline.WSBackupOnline.dtoEscritorio CarregarEscritorioResult) {
            this.CarregarEscritorioResult = CarregarEscritorioResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistema", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemaRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idsistemabackup;
        
        /// <remarks/>
        public CarregarSistemaRequest() {
        }
        
        /// <remarks/>
        public CarregarSistemaRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idsistemabackup) {
            this.Credenciais = Credenciais;
            this.idsistemabackup = idsistemabackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistemaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemaResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoSistemas CarregarSistemaResult;
        
        /// <remarks/>
        public CarregarSistemaResponse() {
        }
        
        /// <remarks/>
        public CarregarSistemaResponse(BackupOnline.WSBackupOnline.dtoSistemas CarregarSistemaResult) {
            this.CarregarSistemaResult = CarregarSistemaResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistemas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemasRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        public CarregarSistemasRequest() {
        }
        
        /// <remarks/>
        public CarregarSistemasRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            this.Credenciais = Credenciais;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistemasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemasResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemasResult;
        
        /// <remarks/>
        public CarregarSistemasResponse() {
        }
        
        /// <remarks/>
        public CarregarSistemasResponse(BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemasResult) {
            this.CarregarSistemasResult = CarregarSistemasResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistemasLinha", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemasLinhaRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idlinha;
        
        /// <remarks/>
        public CarregarSistemasLinhaRequest() {
        }
        
        /// <remarks/>
        public CarregarSistemasLinhaRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idlinha) {
            this.Credenciais = Credenciais;
            this.idlinha = idlinha;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarSistemasLinhaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarSistemasLinhaResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemasLinhaResult;
        
        /// <remarks/>
        public CarregarSistemasLinhaResponse() {
        }
        
        /// <remarks/>
        public CarregarSistemasLinhaResponse(BackupOnline.WSBackupOnline.dtoSistemas[] CarregarSistemasLinhaResult) {
            this.CarregarSistemasLinhaResult = CarregarSistemasLinhaResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApagarBackup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ApagarBackupRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int id;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hostname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtExclusao;
        
        /// <remarks/>
        public ApagarBackupRequest() {
        }
        
        /// <remarks/>
        public ApagarBackupRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int id, string hostname, string username, System.DateTime dtExclusao) {
            this.Credenciais = Credenciais;
            this.id = id;
            this.hostname = hostname;
            this.username = username;
            this.dtExclusao = dtExclusao;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApagarBackupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ApagarBackupResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string erro;
        
        /// <remarks/>
        public ApagarBackupResponse() {
        }
        
        /// <remarks/>
        public ApagarBackupResponse(string erro) {
            this.erro = erro;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarDownArquivo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarDownArquivoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo;
        
        /// <remarks/>
        public FinalizarDownArquivoRequest() {
        }
        
        /// <remarks/>
        public FinalizarDownArquivoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo) {
            this.Credenciais = Credenciais;
            this.dtobackuparquivo = dtobackuparquivo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizarDownArquivoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class FinalizarDownArquivoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarDownArquivoResult;
        
        /// <remarks/>
        public FinalizarDownArquivoResponse() {
        }
        
        /// <remarks/>
        public FinalizarDownArquivoResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo FinalizarDownArquivoResult) {
            this.FinalizarDownArquivoResult = FinalizarDownArquivoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarDownArquivo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarDownArquivoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idescritorio;
        
        /// <remarks/>
        public IniciarDownArquivoRequest() {
        }
        
        /// <remarks/>
        public IniciarDownArquivoRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupArquivo dtobackuparquivo, int idescritorio) {
            this.Credenciais = Credenciais;
            this.dtobackuparquivo = dtobackuparquivo;
            this.idescritorio = idescritorio;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IniciarDownArquivoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IniciarDownArquivoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarDownArquivoResult;
        
        /// <remarks/>
        public IniciarDownArquivoResponse() {
        }
        
        /// <remarks/>
        public IniciarDownArquivoResponse(BackupOnline.WSBackupOnline.dtoBackupArquivo IniciarDownArquivoResult) {
            this.IniciarDownArquivoResult = IniciarDownArquivoResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsOld", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsOldRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codescritorio;
        
        /// <remarks/>
        public CarregarBackupsOldRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupsOldRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio) {
            this.Credenciais = Credenciais;
            this.codescritorio = codescritorio;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsOldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsOldResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupOld[] CarregarBackupsOldResult;
        
        /// <remarks/>
        public CarregarBackupsOldResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupsOldResponse(BackupOnline.WSBackupOnline.dtoBackupOld[] CarregarBackupsOldResult) {
            this.CarregarBackupsOldResult = CarregarBackupsOldResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupOld", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupOldRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupOld dtobackupold;
        
        /// <remarks/>
        public CarregarBackupOldRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupOldRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, BackupOnline.WSBackupOnline.dtoBackupOld dtobackupold) {
            this.Credenciais = Credenciais;
            this.dtobackupold = dtobackupold;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupOldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupOldResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupOld CarregarBackupOldResult;
        
        /// <remarks/>
        public CarregarBackupOldResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupOldResponse(BackupOnline.WSBackupOnline.dtoBackupOld CarregarBackupOldResult) {
            this.CarregarBackupOldResult = CarregarBackupOldResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarItens", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarItensRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idarquivo;
        
        /// <remarks/>
        public CarregarItensRequest() {
        }
        
        /// <remarks/>
        public CarregarItensRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idarquivo) {
            this.Credenciais = Credenciais;
            this.idarquivo = idarquivo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarItensResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarItensResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoBackupItemOld[] CarregarItensResult;
        
        /// <remarks/>
        public CarregarItensResponse() {
        }
        
        /// <remarks/>
        public CarregarItensResponse(BackupOnline.WSBackupOnline.dtoBackupItemOld[] CarregarItensResult) {
            this.CarregarItensResult = CarregarItensResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApagarBackupOld", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ApagarBackupOldRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idbackup;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hostname;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string username;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtExclusao;
        
        /// <remarks/>
        public ApagarBackupOldRequest() {
        }
        
        /// <remarks/>
        public ApagarBackupOldRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idbackup, string hostname, string username, System.DateTime dtExclusao) {
            this.Credenciais = Credenciais;
            this.idbackup = idbackup;
            this.hostname = hostname;
            this.username = username;
            this.dtExclusao = dtExclusao;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApagarBackupOldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ApagarBackupOldResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ApagarBackupOldResult;
        
        /// <remarks/>
        public ApagarBackupOldResponse() {
        }
        
        /// <remarks/>
        public ApagarBackupOldResponse(string ApagarBackupOldResult) {
            this.ApagarBackupOldResult = ApagarBackupOldResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarLinha", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarLinhaRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idlinha;
        
        /// <remarks/>
        public CarregarLinhaRequest() {
        }
        
        /// <remarks/>
        public CarregarLinhaRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idlinha) {
            this.Credenciais = Credenciais;
            this.idlinha = idlinha;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarLinhaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarLinhaResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoLinha CarregarLinhaResult;
        
        /// <remarks/>
        public CarregarLinhaResponse() {
        }
        
        /// <remarks/>
        public CarregarLinhaResponse(BackupOnline.WSBackupOnline.dtoLinha CarregarLinhaResult) {
            this.CarregarLinhaResult = CarregarLinhaResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarLinhas", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarLinhasRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        public CarregarLinhasRequest() {
        }
        
        /// <remarks/>
        public CarregarLinhasRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            this.Credenciais = Credenciais;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarLinhasResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarLinhasResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoLinha[] CarregarLinhasResult;
        
        /// <remarks/>
        public CarregarLinhasResponse() {
        }
        
        /// <remarks/>
        public CarregarLinhasResponse(BackupOnline.WSBackupOnline.dtoLinha[] CarregarLinhasResult) {
            this.CarregarLinhasResult = CarregarLinhasResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GravarErro", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GravarErroRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int idescritorio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idbackup;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int idarquivo;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string descricao;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string versaobo;
        
        /// <remarks/>
        public GravarErroRequest() {
        }
        
        /// <remarks/>
        public GravarErroRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int idescritorio, int idbackup, int idarquivo, string descricao, string versaobo) {
            this.Credenciais = Credenciais;
            this.idescritorio = idescritorio;
            this.idbackup = idbackup;
            this.idarquivo = idarquivo;
            this.descricao = descricao;
            this.versaobo = versaobo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GravarErroResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GravarErroResponse {
        
        /// <remarks/>
        public GravarErroResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarErros", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarErrosRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        public CarregarErrosRequest() {
        }
        
        /// <remarks/>
        public CarregarErrosRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais) {
            this.Credenciais = Credenciais;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarErrosResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarErrosResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoErro[] CarregarErrosResult;
        
        /// <remarks/>
        public CarregarErrosResponse() {
        }
        
        /// <remarks/>
        public CarregarErrosResponse(BackupOnline.WSBackupOnline.dtoErro[] CarregarErrosResult) {
            this.CarregarErrosResult = CarregarErrosResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsIntegracaoECRM", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsIntegracaoECRMRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codescritorio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idsistema;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime dtInicio;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime dtFim;
        
        /// <remarks/>
        public CarregarBackupsIntegracaoECRMRequest() {
        }
        
        /// <remarks/>
        public CarregarBackupsIntegracaoECRMRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int codescritorio, int idsistema, System.DateTime dtInicio, System.DateTime dtFim) {
            this.Credenciais = Credenciais;
            this.codescritorio = codescritorio;
            this.idsistema = idsistema;
            this.dtInicio = dtInicio;
            this.dtFim = dtFim;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarBackupsIntegracaoECRMResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarBackupsIntegracaoECRMResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoIntegECRM CarregarBackupsIntegracaoECRMResult;
        
        /// <remarks/>
        public CarregarBackupsIntegracaoECRMResponse() {
        }
        
        /// <remarks/>
        public CarregarBackupsIntegracaoECRMResponse(BackupOnline.WSBackupOnline.dtoIntegECRM CarregarBackupsIntegracaoECRMResult) {
            this.CarregarBackupsIntegracaoECRMResult = CarregarBackupsIntegracaoECRMResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarS3SessionToken", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarS3SessionTokenRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public BackupOnline.WSBackupOnline.Credenciais Credenciais;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int ids3cliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool RetornarDadosS3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool PastaEspecifica;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string PathBackup;
        
        /// <remarks/>
        public CarregarS3SessionTokenRequest() {
        }
        
        /// <remarks/>
        public CarregarS3SessionTokenRequest(BackupOnline.WSBackupOnline.Credenciais Credenciais, int ids3cliente, bool RetornarDadosS3, bool PastaEspecifica, string PathBackup) {
            this.Credenciais = Credenciais;
            this.ids3cliente = ids3cliente;
            this.RetornarDadosS3 = RetornarDadosS3;
            this.PastaEspecifica = PastaEspecifica;
            this.PathBackup = PathBackup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarregarS3SessionTokenResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CarregarS3SessionTokenResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BackupOnline.WSBackupOnline.dtoS3 CarregarS3SessionTokenResult;
        
        /// <remarks/>
        public CarregarS3SessionTokenResponse() {
        }
        
        /// <remarks/>
        public CarregarS3SessionTokenResponse(BackupOnline.WSBackupOnline.dtoS3 CarregarS3SessionTokenResult) {
            this.CarregarS3SessionTokenResult = CarregarS3SessionTokenResult;
        }
    }
}

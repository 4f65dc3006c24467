namespace BackupOnline.FTPWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOLogDownload", Namespace="http:\\BackupOnline")]
    public class DTOLogDownload : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descricaoSistemaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cpfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tamanhoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempoTotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string descricaoSistema {
            get {
                return this.descricaoSistemaField;
            }
            set {
                if ((object.ReferenceEquals(this.descricaoSistemaField, value) != true)) {
                    this.descricaoSistemaField = value;
                    this.RaisePropertyChanged("descricaoSistema");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string cpf {
            get {
                return this.cpfField;
            }
            set {
                if ((object.ReferenceEquals(this.cpfField, value) != true)) {
                    this.cpfField = value;
                    this.RaisePropertyChanged("cpf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string nomeArquivo {
            get {
                return this.nomeArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeArquivoField, value) != true)) {
                    this.nomeArquivoField = value;
                    this.RaisePropertyChanged("nomeArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tamanhoArquivo {
            get {
                return this.tamanhoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.tamanhoArquivoField, value) != true)) {
                    this.tamanhoArquivoField = value;
                    this.RaisePropertyChanged("tamanhoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string dtInicial {
            get {
                return this.dtInicialField;
            }
            set {
                if ((object.ReferenceEquals(this.dtInicialField, value) != true)) {
                    this.dtInicialField = value;
                    this.RaisePropertyChanged("dtInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dtFinal {
            get {
                return this.dtFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.dtFinalField, value) != true)) {
                    this.dtFinalField = value;
                    this.RaisePropertyChanged("dtFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string tempoTotal {
            get {
                return this.tempoTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.tempoTotalField, value) != true)) {
                    this.tempoTotalField = value;
                    this.RaisePropertyChanged("tempoTotal");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOEscritorio", Namespace="http:\\BackupOnline")]
    public class DTOEscritorio : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codEscritorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string razaoSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOFtp dtoFtpField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string codEscritorio {
            get {
                return this.codEscritorioField;
            }
            set {
                if ((object.ReferenceEquals(this.codEscritorioField, value) != true)) {
                    this.codEscritorioField = value;
                    this.RaisePropertyChanged("codEscritorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string razaoSocial {
            get {
                return this.razaoSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.razaoSocialField, value) != true)) {
                    this.razaoSocialField = value;
                    this.RaisePropertyChanged("razaoSocial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ativo {
            get {
                return this.ativoField;
            }
            set {
                if ((object.ReferenceEquals(this.ativoField, value) != true)) {
                    this.ativoField = value;
                    this.RaisePropertyChanged("ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public BackupOnline.FTPWebService.DTOFtp dtoFtp {
            get {
                return this.dtoFtpField;
            }
            set {
                if ((object.ReferenceEquals(this.dtoFtpField, value) != true)) {
                    this.dtoFtpField = value;
                    this.RaisePropertyChanged("dtoFtp");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOFtp", Namespace="http:\\BackupOnline")]
    public class DTOFtp : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dominioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string senhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pastaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string passivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string timeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string maxTentativasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string webserviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unidadeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dominio {
            get {
                return this.dominioField;
            }
            set {
                if ((object.ReferenceEquals(this.dominioField, value) != true)) {
                    this.dominioField = value;
                    this.RaisePropertyChanged("dominio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string usuario {
            get {
                return this.usuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.usuarioField, value) != true)) {
                    this.usuarioField = value;
                    this.RaisePropertyChanged("usuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                if ((object.ReferenceEquals(this.senhaField, value) != true)) {
                    this.senhaField = value;
                    this.RaisePropertyChanged("senha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string pasta {
            get {
                return this.pastaField;
            }
            set {
                if ((object.ReferenceEquals(this.pastaField, value) != true)) {
                    this.pastaField = value;
                    this.RaisePropertyChanged("pasta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string passivo {
            get {
                return this.passivoField;
            }
            set {
                if ((object.ReferenceEquals(this.passivoField, value) != true)) {
                    this.passivoField = value;
                    this.RaisePropertyChanged("passivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string porta {
            get {
                return this.portaField;
            }
            set {
                if ((object.ReferenceEquals(this.portaField, value) != true)) {
                    this.portaField = value;
                    this.RaisePropertyChanged("porta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string timeout {
            get {
                return this.timeoutField;
            }
            set {
                if ((object.ReferenceEquals(this.timeoutField, value) != true)) {
                    this.timeoutField = value;
                    this.RaisePropertyChanged("timeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string maxTentativas {
            get {
                return this.maxTentativasField;
            }
            set {
                if ((object.ReferenceEquals(this.maxTentativasField, value) != true)) {
                    this.maxTentativasField = value;
                    this.RaisePropertyChanged("maxTentativas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string webservice {
            get {
                return this.webserviceField;
            }
            set {
                if ((object.ReferenceEquals(this.webserviceField, value) != true)) {
                    this.webserviceField = value;
                    this.RaisePropertyChanged("webservice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string unidade {
            get {
                return this.unidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.unidadeField, value) != true)) {
                    this.unidadeField = value;
                    this.RaisePropertyChanged("unidade");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOUsuario", Namespace="http:\\BackupOnline")]
    public class DTOUsuario : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOEscritorio dtoEscritorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cpfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string senhaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DTOEscritorio dtoEscritorio {
            get {
                return this.dtoEscritorioField;
            }
            set {
                if ((object.ReferenceEquals(this.dtoEscritorioField, value) != true)) {
                    this.dtoEscritorioField = value;
                    this.RaisePropertyChanged("dtoEscritorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string cpf {
            get {
                return this.cpfField;
            }
            set {
                if ((object.ReferenceEquals(this.cpfField, value) != true)) {
                    this.cpfField = value;
                    this.RaisePropertyChanged("cpf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string senha {
            get {
                return this.senhaField;
            }
            set {
                if ((object.ReferenceEquals(this.senhaField, value) != true)) {
                    this.senhaField = value;
                    this.RaisePropertyChanged("senha");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOBackupCliente", Namespace="http:\\BackupOnline")]
    public class DTOBackupCliente : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOEscritorio dtoEscritorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOUsuario dtoUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BackupOnline.FTPWebService.DTOBackupClienteArquivo[] listaBackupClienteArquivosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtIniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string qtdarqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tamtotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string autoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string complField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string exclField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DTOEscritorio dtoEscritorio {
            get {
                return this.dtoEscritorioField;
            }
            set {
                if ((object.ReferenceEquals(this.dtoEscritorioField, value) != true)) {
                    this.dtoEscritorioField = value;
                    this.RaisePropertyChanged("dtoEscritorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DTOUsuario dtoUsuario {
            get {
                return this.dtoUsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.dtoUsuarioField, value) != true)) {
                    this.dtoUsuarioField = value;
                    this.RaisePropertyChanged("dtoUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivo[] listaBackupClienteArquivos {
            get {
                return this.listaBackupClienteArquivosField;
            }
            set {
                if ((object.ReferenceEquals(this.listaBackupClienteArquivosField, value) != true)) {
                    this.listaBackupClienteArquivosField = value;
                    this.RaisePropertyChanged("listaBackupClienteArquivos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string dtIni {
            get {
                return this.dtIniField;
            }
            set {
                if ((object.ReferenceEquals(this.dtIniField, value) != true)) {
                    this.dtIniField = value;
                    this.RaisePropertyChanged("dtIni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string qtdarq {
            get {
                return this.qtdarqField;
            }
            set {
                if ((object.ReferenceEquals(this.qtdarqField, value) != true)) {
                    this.qtdarqField = value;
                    this.RaisePropertyChanged("qtdarq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string tamtotal {
            get {
                return this.tamtotalField;
            }
            set {
                if ((object.ReferenceEquals(this.tamtotalField, value) != true)) {
                    this.tamtotalField = value;
                    this.RaisePropertyChanged("tamtotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string auto {
            get {
                return this.autoField;
            }
            set {
                if ((object.ReferenceEquals(this.autoField, value) != true)) {
                    this.autoField = value;
                    this.RaisePropertyChanged("auto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string compl {
            get {
                return this.complField;
            }
            set {
                if ((object.ReferenceEquals(this.complField, value) != true)) {
                    this.complField = value;
                    this.RaisePropertyChanged("compl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string excl {
            get {
                return this.exclField;
            }
            set {
                if ((object.ReferenceEquals(this.exclField, value) != true)) {
                    this.exclField = value;
                    this.RaisePropertyChanged("excl");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOBackupClienteArquivo", Namespace="http:\\BackupOnline")]
    public class DTOBackupClienteArquivo : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DTOSistema dtoSistemaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk[] listaBackupClienteArquivoChunksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tamarqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomearqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hasharqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string qtdchunkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string complField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempoTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtIniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtFimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pickedField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DTOSistema dtoSistema {
            get {
                return this.dtoSistemaField;
            }
            set {
                if ((object.ReferenceEquals(this.dtoSistemaField, value) != true)) {
                    this.dtoSistemaField = value;
                    this.RaisePropertyChanged("dtoSistema");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk[] listaBackupClienteArquivoChunks {
            get {
                return this.listaBackupClienteArquivoChunksField;
            }
            set {
                if ((object.ReferenceEquals(this.listaBackupClienteArquivoChunksField, value) != true)) {
                    this.listaBackupClienteArquivoChunksField = value;
                    this.RaisePropertyChanged("listaBackupClienteArquivoChunks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string tamarq {
            get {
                return this.tamarqField;
            }
            set {
                if ((object.ReferenceEquals(this.tamarqField, value) != true)) {
                    this.tamarqField = value;
                    this.RaisePropertyChanged("tamarq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string nomearq {
            get {
                return this.nomearqField;
            }
            set {
                if ((object.ReferenceEquals(this.nomearqField, value) != true)) {
                    this.nomearqField = value;
                    this.RaisePropertyChanged("nomearq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string hasharq {
            get {
                return this.hasharqField;
            }
            set {
                if ((object.ReferenceEquals(this.hasharqField, value) != true)) {
                    this.hasharqField = value;
                    this.RaisePropertyChanged("hasharq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string qtdchunk {
            get {
                return this.qtdchunkField;
            }
            set {
                if ((object.ReferenceEquals(this.qtdchunkField, value) != true)) {
                    this.qtdchunkField = value;
                    this.RaisePropertyChanged("qtdchunk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string compl {
            get {
                return this.complField;
            }
            set {
                if ((object.ReferenceEquals(this.complField, value) != true)) {
                    this.complField = value;
                    this.RaisePropertyChanged("compl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string tempoTotal {
            get {
                return this.tempoTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.tempoTotalField, value) != true)) {
                    this.tempoTotalField = value;
                    this.RaisePropertyChanged("tempoTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string dtIni {
            get {
                return this.dtIniField;
            }
            set {
                if ((object.ReferenceEquals(this.dtIniField, value) != true)) {
                    this.dtIniField = value;
                    this.RaisePropertyChanged("dtIni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string dtFim {
            get {
                return this.dtFimField;
            }
            set {
                if ((object.ReferenceEquals(this.dtFimField, value) != true)) {
                    this.dtFimField = value;
                    this.RaisePropertyChanged("dtFim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string picked {
            get {
                return this.pickedField;
            }
            set {
                if ((object.ReferenceEquals(this.pickedField, value) != true)) {
                    this.pickedField = value;
                    this.RaisePropertyChanged("picked");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOBackupClienteArquivoChunk", Namespace="http:\\BackupOnline")]
    public class DTOBackupClienteArquivoChunk : DTOPadrao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeChunkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hashChunkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string complField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pathField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string nomeChunk {
            get {
                return this.nomeChunkField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeChunkField, value) != true)) {
                    this.nomeChunkField = value;
                    this.RaisePropertyChanged("nomeChunk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hashChunk {
            get {
                return this.hashChunkField;
            }
            set {
                if ((object.ReferenceEquals(this.hashChunkField, value) != true)) {
                    this.hashChunkField = value;
                    this.RaisePropertyChanged("hashChunk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string compl {
            get {
                return this.complField;
            }
            set {
                if ((object.ReferenceEquals(this.complField, value) != true)) {
                    this.complField = value;
                    this.RaisePropertyChanged("compl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                if ((object.ReferenceEquals(this.pathField, value) != true)) {
                    this.pathField = value;
                    this.RaisePropertyChanged("path");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOLimiteBackups", Namespace="http:\\BackupOnline")]
    public class DTOLimiteBackups : DTOPadrao {
        
        private long UsadoField;
        
        private long PlanoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Usado {
            get {
                return this.UsadoField;
            }
            set {
                if ((this.UsadoField.Equals(value) != true)) {
                    this.UsadoField = value;
                    this.RaisePropertyChanged("Usado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public long Plano {
            get {
                return this.PlanoField;
            }
            set {
                if ((this.PlanoField.Equals(value) != true)) {
                    this.PlanoField = value;
                    this.RaisePropertyChanged("Plano");
                }
            }
        }
    }
}

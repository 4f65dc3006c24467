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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTOPadrao", Namespace="http:\\BackupOnline")]
    public class DTOPadrao : object, System.ComponentModel.INotifyPropertyChanged {
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class verifyHashRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="verifyHash", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.verifyHashRequestBody Body;
        
        public verifyHashRequest() {
        }
        
        public verifyHashRequest(BackupOnline.FTPWebService.verifyHashRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class verifyHashRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string fileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileDir;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fileHash;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string unidade;
        
        public verifyHashRequestBody() {
        }
        
        public verifyHashRequestBody(string fileName, string fileDir, string fileHash, string unidade) {
            this.fileName = fileName;
            this.fileDir = fileDir;
            this.fileHash = fileHash;
            this.unidade = unidade;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class verifyHashResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="verifyHashResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.verifyHashResponseBody Body;
        
        public verifyHashResponse() {
        }
        
        public verifyHashResponse(BackupOnline.FTPWebService.verifyHashResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class verifyHashResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool verifyHashResult;
        
        public verifyHashResponseBody() {
        }
        
        public verifyHashResponseBody(bool verifyHashResult) {
            this.verifyHashResult = verifyHashResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSistemasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSistemas", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getSistemasRequestBody Body;
        
        public getSistemasRequest() {
        }
        
        public getSistemasRequest(BackupOnline.FTPWebService.getSistemasRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class getSistemasRequestBody {
        
        public getSistemasRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSistemasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSistemasResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getSistemasResponseBody Body;
        
        public getSistemasResponse() {
        }
        
        public getSistemasResponse(BackupOnline.FTPWebService.getSistemasResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getSistemasResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOSistema[] getSistemasResult;
        
        public getSistemasResponseBody() {
        }
        
        public getSistemasResponseBody(BackupOnline.FTPWebService.DTOSistema[] getSistemasResult) {
            this.getSistemasResult = getSistemasResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogDownloadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLogDownload", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getLogDownloadRequestBody Body;
        
        public getLogDownloadRequest() {
        }
        
        public getLogDownloadRequest(BackupOnline.FTPWebService.getLogDownloadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getLogDownloadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dtIni;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dtFim;
        
        public getLogDownloadRequestBody() {
        }
        
        public getLogDownloadRequestBody(string codEscritorio, string dtIni, string dtFim) {
            this.codEscritorio = codEscritorio;
            this.dtIni = dtIni;
            this.dtFim = dtFim;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogDownloadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLogDownloadResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getLogDownloadResponseBody Body;
        
        public getLogDownloadResponse() {
        }
        
        public getLogDownloadResponse(BackupOnline.FTPWebService.getLogDownloadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getLogDownloadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOLogDownload[] getLogDownloadResult;
        
        public getLogDownloadResponseBody() {
        }
        
        public getLogDownloadResponseBody(BackupOnline.FTPWebService.DTOLogDownload[] getLogDownloadResult) {
            this.getLogDownloadResult = getLogDownloadResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getEscritorioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getEscritorio", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getEscritorioRequestBody Body;
        
        public getEscritorioRequest() {
        }
        
        public getEscritorioRequest(BackupOnline.FTPWebService.getEscritorioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getEscritorioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string descEscritorio;
        
        public getEscritorioRequestBody() {
        }
        
        public getEscritorioRequestBody(string codEscritorio, string descEscritorio) {
            this.codEscritorio = codEscritorio;
            this.descEscritorio = descEscritorio;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getEscritorioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getEscritorioResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getEscritorioResponseBody Body;
        
        public getEscritorioResponse() {
        }
        
        public getEscritorioResponse(BackupOnline.FTPWebService.getEscritorioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getEscritorioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOEscritorio getEscritorioResult;
        
        public getEscritorioResponseBody() {
        }
        
        public getEscritorioResponseBody(BackupOnline.FTPWebService.DTOEscritorio getEscritorioResult) {
            this.getEscritorioResult = getEscritorioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUsuarioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUsuario", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getUsuarioRequestBody Body;
        
        public getUsuarioRequest() {
        }
        
        public getUsuarioRequest(BackupOnline.FTPWebService.getUsuarioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getUsuarioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string cpf;
        
        public getUsuarioRequestBody() {
        }
        
        public getUsuarioRequestBody(string idEscritorio, string cpf) {
            this.idEscritorio = idEscritorio;
            this.cpf = cpf;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUsuarioResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getUsuarioResponseBody Body;
        
        public getUsuarioResponse() {
        }
        
        public getUsuarioResponse(BackupOnline.FTPWebService.getUsuarioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getUsuarioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOUsuario getUsuarioResult;
        
        public getUsuarioResponseBody() {
        }
        
        public getUsuarioResponseBody(BackupOnline.FTPWebService.DTOUsuario getUsuarioResult) {
            this.getUsuarioResult = getUsuarioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLogUpload", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getLogUploadRequestBody Body;
        
        public getLogUploadRequest() {
        }
        
        public getLogUploadRequest(BackupOnline.FTPWebService.getLogUploadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getLogUploadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dtIni;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dtFim;
        
        public getLogUploadRequestBody() {
        }
        
        public getLogUploadRequestBody(string codEscritorio, string dtIni, string dtFim) {
            this.codEscritorio = codEscritorio;
            this.dtIni = dtIni;
            this.dtFim = dtFim;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogUploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLogUploadResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getLogUploadResponseBody Body;
        
        public getLogUploadResponse() {
        }
        
        public getLogUploadResponse(BackupOnline.FTPWebService.getLogUploadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getLogUploadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente[] getLogUploadResult;
        
        public getLogUploadResponseBody() {
        }
        
        public getLogUploadResponseBody(BackupOnline.FTPWebService.DTOBackupCliente[] getLogUploadResult) {
            this.getLogUploadResult = getLogUploadResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBackupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getBackup", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getBackupRequestBody Body;
        
        public getBackupRequest() {
        }
        
        public getBackupRequest(BackupOnline.FTPWebService.getBackupRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getBackupRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        public getBackupRequestBody() {
        }
        
        public getBackupRequestBody(string codEscritorio) {
            this.codEscritorio = codEscritorio;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBackupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getBackupResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getBackupResponseBody Body;
        
        public getBackupResponse() {
        }
        
        public getBackupResponse(BackupOnline.FTPWebService.getBackupResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getBackupResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente[] getBackupResult;
        
        public getBackupResponseBody() {
        }
        
        public getBackupResponseBody(BackupOnline.FTPWebService.DTOBackupCliente[] getBackupResult) {
            this.getBackupResult = getBackupResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBackupClienteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getBackupCliente", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getBackupClienteRequestBody Body;
        
        public getBackupClienteRequest() {
        }
        
        public getBackupClienteRequest(BackupOnline.FTPWebService.getBackupClienteRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getBackupClienteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idBackupCliente;
        
        public getBackupClienteRequestBody() {
        }
        
        public getBackupClienteRequestBody(string idBackupCliente) {
            this.idBackupCliente = idBackupCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBackupClienteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getBackupClienteResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getBackupClienteResponseBody Body;
        
        public getBackupClienteResponse() {
        }
        
        public getBackupClienteResponse(BackupOnline.FTPWebService.getBackupClienteResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getBackupClienteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente getBackupClienteResult;
        
        public getBackupClienteResponseBody() {
        }
        
        public getBackupClienteResponseBody(BackupOnline.FTPWebService.DTOBackupCliente getBackupClienteResult) {
            this.getBackupClienteResult = getBackupClienteResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLimiteBackupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimiteBackups", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.GetLimiteBackupsRequestBody Body;
        
        public GetLimiteBackupsRequest() {
        }
        
        public GetLimiteBackupsRequest(BackupOnline.FTPWebService.GetLimiteBackupsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class GetLimiteBackupsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        public GetLimiteBackupsRequestBody() {
        }
        
        public GetLimiteBackupsRequestBody(string codEscritorio) {
            this.codEscritorio = codEscritorio;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLimiteBackupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimiteBackupsResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.GetLimiteBackupsResponseBody Body;
        
        public GetLimiteBackupsResponse() {
        }
        
        public GetLimiteBackupsResponse(BackupOnline.FTPWebService.GetLimiteBackupsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class GetLimiteBackupsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOLimiteBackups GetLimiteBackupsResult;
        
        public GetLimiteBackupsResponseBody() {
        }
        
        public GetLimiteBackupsResponseBody(BackupOnline.FTPWebService.DTOLimiteBackups GetLimiteBackupsResult) {
            this.GetLimiteBackupsResult = GetLimiteBackupsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class gravarBackupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gravarBackup", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.gravarBackupRequestBody Body;
        
        public gravarBackupRequest() {
        }
        
        public gravarBackupRequest(BackupOnline.FTPWebService.gravarBackupRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class gravarBackupRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dtoBkpCliente;
        
        public gravarBackupRequestBody() {
        }
        
        public gravarBackupRequestBody(BackupOnline.FTPWebService.DTOBackupCliente dtoBkpCliente) {
            this.dtoBkpCliente = dtoBkpCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class gravarBackupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gravarBackupResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.gravarBackupResponseBody Body;
        
        public gravarBackupResponse() {
        }
        
        public gravarBackupResponse(BackupOnline.FTPWebService.gravarBackupResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class gravarBackupResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dtoBkpCliente;
        
        public gravarBackupResponseBody() {
        }
        
        public gravarBackupResponseBody(BackupOnline.FTPWebService.DTOBackupCliente dtoBkpCliente) {
            this.dtoBkpCliente = dtoBkpCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarChunkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarChunk", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarChunkRequestBody Body;
        
        public completarChunkRequest() {
        }
        
        public completarChunkRequest(BackupOnline.FTPWebService.completarChunkRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarChunkRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk dto;
        
        public completarChunkRequestBody() {
        }
        
        public completarChunkRequestBody(BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarChunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarChunkResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarChunkResponseBody Body;
        
        public completarChunkResponse() {
        }
        
        public completarChunkResponse(BackupOnline.FTPWebService.completarChunkResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarChunkResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk dto;
        
        public completarChunkResponseBody() {
        }
        
        public completarChunkResponseBody(BackupOnline.FTPWebService.DTOBackupClienteArquivoChunk dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class iniciarArquivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="iniciarArquivo", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.iniciarArquivoRequestBody Body;
        
        public iniciarArquivoRequest() {
        }
        
        public iniciarArquivoRequest(BackupOnline.FTPWebService.iniciarArquivoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class iniciarArquivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivo dto;
        
        public iniciarArquivoRequestBody() {
        }
        
        public iniciarArquivoRequestBody(BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class iniciarArquivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="iniciarArquivoResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.iniciarArquivoResponseBody Body;
        
        public iniciarArquivoResponse() {
        }
        
        public iniciarArquivoResponse(BackupOnline.FTPWebService.iniciarArquivoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class iniciarArquivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivo dto;
        
        public iniciarArquivoResponseBody() {
        }
        
        public iniciarArquivoResponseBody(BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarArquivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarArquivo", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarArquivoRequestBody Body;
        
        public completarArquivoRequest() {
        }
        
        public completarArquivoRequest(BackupOnline.FTPWebService.completarArquivoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarArquivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivo dto;
        
        public completarArquivoRequestBody() {
        }
        
        public completarArquivoRequestBody(BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarArquivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarArquivoResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarArquivoResponseBody Body;
        
        public completarArquivoResponse() {
        }
        
        public completarArquivoResponse(BackupOnline.FTPWebService.completarArquivoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarArquivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupClienteArquivo dto;
        
        public completarArquivoResponseBody() {
        }
        
        public completarArquivoResponseBody(BackupOnline.FTPWebService.DTOBackupClienteArquivo dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarBackupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarBackup", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarBackupRequestBody Body;
        
        public completarBackupRequest() {
        }
        
        public completarBackupRequest(BackupOnline.FTPWebService.completarBackupRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarBackupRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dto;
        
        public completarBackupRequestBody() {
        }
        
        public completarBackupRequestBody(BackupOnline.FTPWebService.DTOBackupCliente dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class completarBackupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="completarBackupResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.completarBackupResponseBody Body;
        
        public completarBackupResponse() {
        }
        
        public completarBackupResponse(BackupOnline.FTPWebService.completarBackupResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class completarBackupResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dto;
        
        public completarBackupResponseBody() {
        }
        
        public completarBackupResponseBody(BackupOnline.FTPWebService.DTOBackupCliente dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class excluirBackupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="excluirBackup", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.excluirBackupRequestBody Body;
        
        public excluirBackupRequest() {
        }
        
        public excluirBackupRequest(BackupOnline.FTPWebService.excluirBackupRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class excluirBackupRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dto;
        
        public excluirBackupRequestBody() {
        }
        
        public excluirBackupRequestBody(BackupOnline.FTPWebService.DTOBackupCliente dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class excluirBackupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="excluirBackupResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.excluirBackupResponseBody Body;
        
        public excluirBackupResponse() {
        }
        
        public excluirBackupResponse(BackupOnline.FTPWebService.excluirBackupResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class excluirBackupResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BackupOnline.FTPWebService.DTOBackupCliente dto;
        
        public excluirBackupResponseBody() {
        }
        
        public excluirBackupResponseBody(BackupOnline.FTPWebService.DTOBackupCliente dto) {
            this.dto = dto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class gravarLogDownloadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gravarLogDownload", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.gravarLogDownloadRequestBody Body;
        
        public gravarLogDownloadRequest() {
        }
        
        public gravarLogDownloadRequest(BackupOnline.FTPWebService.gravarLogDownloadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class gravarLogDownloadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="gravarLogDownloadResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.gravarLogDownloadResponseBody Body;
        
        public gravarLogDownloadResponse() {
        }
        
        public gravarLogDownloadResponse(BackupOnline.FTPWebService.gravarLogDownloadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class gravarLogDownloadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string gravarLogDownloadResult;
        
        public gravarLogDownloadResponseBody() {
        }
        
        public gravarLogDownloadResponseBody(string gravarLogDownloadResult) {
            this.gravarLogDownloadResult = gravarLogDownloadResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getPastaEnviarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getPastaEnviar", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getPastaEnviarRequestBody Body;
        
        public getPastaEnviarRequest() {
        }
        
        public getPastaEnviarRequest(BackupOnline.FTPWebService.getPastaEnviarRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getPastaEnviarRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string codEscritorio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string unidade;
        
        public getPastaEnviarRequestBody() {
        }
        
        public getPastaEnviarRequestBody(string codEscritorio, string unidade) {
            this.codEscritorio = codEscritorio;
            this.unidade = unidade;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getPastaEnviarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getPastaEnviarResponse", Namespace="http:\\BackupOnline", Order=0)]
        public BackupOnline.FTPWebService.getPastaEnviarResponseBody Body;
        
        public getPastaEnviarResponse() {
        }
        
        public getPastaEnviarResponse(BackupOnline.FTPWebService.getPastaEnviarResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http:\\BackupOnline")]
    public partial class getPastaEnviarResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string getPastaEnviarResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string erro;
        
        public getPastaEnviarResponseBody() {
        }
        
        public getPastaEnviarResponseBody(string getPastaEnviarResult, string erro) {
            this.getPastaEnviarResult = getPastaEnviarResult;
            this.erro = erro;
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

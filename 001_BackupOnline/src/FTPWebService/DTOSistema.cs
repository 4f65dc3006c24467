namespace BackupOnline.FTPWebService
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DTOSistema", Namespace = "http:\\BackupOnline")]
    public class DTOSistema : DTOPadrao
    {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chaveField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.idField, value) != true))
                {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nomeField, value) != true))
                {
                    this.nomeField = value;
                    this.RaisePropertyChanged("nome");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string chave
        {
            get
            {
                return this.chaveField;
            }
            set
            {
                if ((object.ReferenceEquals(this.chaveField, value) != true))
                {
                    this.chaveField = value;
                    this.RaisePropertyChanged("chave");
                }
            }
        }

        public DTOSistema()
        {
        }
    }
}

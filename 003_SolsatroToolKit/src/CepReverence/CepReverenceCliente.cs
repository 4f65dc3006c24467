namespace Solsatro.ToolKit.CepReverence {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="CepService", ItemName="string")]
    [System.SerializableAttribute()]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retornarLogradouroRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="retornarLogradouro", Namespace="CepService", Order=0)]
        public Solsatro.ToolKit.CepReverence.retornarLogradouroRequestBody Body;
        
        public retornarLogradouroRequest() {
        }
        
        public retornarLogradouroRequest(Solsatro.ToolKit.CepReverence.retornarLogradouroRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CepService")]
    public class retornarLogradouroRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cep;
        
        public retornarLogradouroRequestBody() {
        }
        
        public retornarLogradouroRequestBody(string cep) {
            this.cep = cep;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retornarLogradouroResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="retornarLogradouroResponse", Namespace="CepService", Order=0)]
        public Solsatro.ToolKit.CepReverence.retornarLogradouroResponseBody Body;
        
        public retornarLogradouroResponse() {
        }
        
        public retornarLogradouroResponse(Solsatro.ToolKit.CepReverence.retornarLogradouroResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CepService")]
    public class retornarLogradouroResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Solsatro.ToolKit.CepReverence.ArrayOfString retornarLogradouroResult;
        
        public retornarLogradouroResponseBody() {
        }
        
        public retornarLogradouroResponseBody(Solsatro.ToolKit.CepReverence.ArrayOfString retornarLogradouroResult) {
            this.retornarLogradouroResult = retornarLogradouroResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CepServiceSoapClient : System.ServiceModel.ClientBase<Solsatro.ToolKit.CepReverence.CepServiceSoap>, Solsatro.ToolKit.CepReverence.CepServiceSoap {


        public CepServiceSoapClient() {
        }
        
        public CepServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CepServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CepServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CepServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solsatro.ToolKit.CepReverence.retornarLogradouroResponse Solsatro.ToolKit.CepReverence.CepServiceSoap.retornarLogradouro(Solsatro.ToolKit.CepReverence.retornarLogradouroRequest request) {
            return base.Channel.retornarLogradouro(request);
        }
        
        public Solsatro.ToolKit.CepReverence.ArrayOfString retornarLogradouro(string cep) {
            Solsatro.ToolKit.CepReverence.retornarLogradouroRequest inValue = new Solsatro.ToolKit.CepReverence.retornarLogradouroRequest();
            inValue.Body = new Solsatro.ToolKit.CepReverence.retornarLogradouroRequestBody();
            inValue.Body.cep = cep;
            Solsatro.ToolKit.CepReverence.retornarLogradouroResponse retVal = ((Solsatro.ToolKit.CepReverence.CepServiceSoap)(this)).retornarLogradouro(inValue);
            return retVal.Body.retornarLogradouroResult;
        }
    }
}

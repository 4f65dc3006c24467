namespace Solsatro.ToolKit.CepReverence {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="CepService", ConfigurationName="CepReverence.CepServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface CepServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="CepService/retornarLogradouro", ReplyAction="*")]
        Solsatro.ToolKit.CepReverence.retornarLogradouroResponse retornarLogradouro(Solsatro.ToolKit.CepReverence.retornarLogradouroRequest request);
    }
}

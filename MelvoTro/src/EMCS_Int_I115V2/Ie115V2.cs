namespace MelvoTro.EMCS_Int_I115V2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/a" +
        "eat/dit/adu/adi0/emcs/sw/Ie115V2.wsdl", ConfigurationName="EMCS_Int_I115V2.Ie115V2")]
    public interface Ie115V2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelvoTro.EMCS_Int_I115V2.Salida Ie115V2(MelvoTro.EMCS_Int_I115V2.Entrada request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MelvoTro.EMCS_Int_I115V2.Salida> Ie115V2Async(MelvoTro.EMCS_Int_I115V2.Entrada request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface Ie115V2Channel : MelvoTro.EMCS_Int_I115V2.Ie115V2, System.ServiceModel.IClientChannel {
    }
}

namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Salida {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
            "at/dit/adu/adi0/emcs/sw/Ie115V2.wsdl", Order=0)]
        public Ie115V2SalType SalIE115;
        
        public Salida() {
        }
        
        public Salida(Ie115V2SalType SalIE115) {
            this.SalIE115 = SalIE115;
        }
    }
}

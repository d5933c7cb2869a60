namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Entrada {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
            "at/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd", Order=0)]
        public IE115Tipo IE115;
        
        public Entrada() {
        }
        
        public Entrada(IE115Tipo IE115) {
            this.IE115 = IE115;
        }
    }
}

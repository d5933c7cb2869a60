namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportDetailsType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class TransportDetailsType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string transportUnitCodeField;
        
        private string identityOfTransportUnitsField;
        
        private string commercialSealIdentificationField;
        
        private LSDComplementaryInformationType1 complementaryInformationField;
        
        private LSDSealInformationType1 sealInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportUnitCode {
            get {
                return this.transportUnitCodeField;
            }
            set {
                this.transportUnitCodeField = value;
                this.RaisePropertyChanged("TransportUnitCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string IdentityOfTransportUnits {
            get {
                return this.identityOfTransportUnitsField;
            }
            set {
                this.identityOfTransportUnitsField = value;
                this.RaisePropertyChanged("IdentityOfTransportUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CommercialSealIdentification {
            get {
                return this.commercialSealIdentificationField;
            }
            set {
                this.commercialSealIdentificationField = value;
                this.RaisePropertyChanged("CommercialSealIdentification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LSDComplementaryInformationType1 ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LSDSealInformationType1 SealInformation {
            get {
                return this.sealInformationField;
            }
            set {
                this.sealInformationField = value;
                this.RaisePropertyChanged("SealInformation");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

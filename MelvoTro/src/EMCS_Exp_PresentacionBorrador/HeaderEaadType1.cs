namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    using MelvoTro.IntraComunitario;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HeaderEaadType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class HeaderEaadType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sequenceNumberField;
        
        private System.DateTime dateOfUpdateValidationField;
        
        private DestinationTypeCode destinationTypeCodeField;
        
        private string journeyTimeField;
        
        private TransportArrangement transportArrangementField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DateOfUpdateValidation {
            get {
                return this.dateOfUpdateValidationField;
            }
            set {
                this.dateOfUpdateValidationField = value;
                this.RaisePropertyChanged("DateOfUpdateValidation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DestinationTypeCode DestinationTypeCode {
            get {
                return this.destinationTypeCodeField;
            }
            set {
                this.destinationTypeCodeField = value;
                this.RaisePropertyChanged("DestinationTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
                this.RaisePropertyChanged("JourneyTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TransportArrangement TransportArrangement {
            get {
                return this.transportArrangementField;
            }
            set {
                this.transportArrangementField = value;
                this.RaisePropertyChanged("TransportArrangement");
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

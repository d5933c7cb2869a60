namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    using MelvoTro.IntraComunitario;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MovementGuaranteeType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class MovementGuaranteeType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GuarantorTypeCode guarantorTypeCodeField;
        
        private GuarantorTraderType1[] guarantorTraderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
                this.RaisePropertyChanged("GuarantorTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public GuarantorTraderType1[] GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
                this.RaisePropertyChanged("GuarantorTrader");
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

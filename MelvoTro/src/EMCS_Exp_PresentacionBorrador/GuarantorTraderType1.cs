namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GuarantorTraderType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class GuarantorTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string traderExciseNumberField;
        
        private string traderNameField;
        
        private string streetNameField;
        
        private string streetNumberField;
        
        private string cityField;
        
        private string postcodeField;
        
        private string vatNumberField;
        
        private string languageField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TraderExciseNumber {
            get {
                return this.traderExciseNumberField;
            }
            set {
                this.traderExciseNumberField = value;
                this.RaisePropertyChanged("TraderExciseNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string StreetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
                this.RaisePropertyChanged("StreetNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string VatNumber {
            get {
                return this.vatNumberField;
            }
            set {
                this.vatNumberField = value;
                this.RaisePropertyChanged("VatNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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

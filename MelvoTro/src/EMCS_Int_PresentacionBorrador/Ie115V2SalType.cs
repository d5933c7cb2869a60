namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
        "at/dit/adu/adi0/emcs/sw/Ie115V2.wsdl")]
    public partial class Ie115V2SalType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("IE101", typeof(IE101Tipo), Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
            "at/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IE104", typeof(IE104Tipo), Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
            "at/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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

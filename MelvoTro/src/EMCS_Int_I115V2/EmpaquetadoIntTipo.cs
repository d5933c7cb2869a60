namespace MelvoTro.EMCS_Int_I115V2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class EmpaquetadoIntTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoEnvaseField;
        
        private decimal numeroEnvasesField;
        
        private bool numeroEnvasesFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoEnvase {
            get {
                return this.tipoEnvaseField;
            }
            set {
                this.tipoEnvaseField = value;
                this.RaisePropertyChanged("TipoEnvase");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal NumeroEnvases {
            get {
                return this.numeroEnvasesField;
            }
            set {
                this.numeroEnvasesField = value;
                this.RaisePropertyChanged("NumeroEnvases");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroEnvasesSpecified {
            get {
                return this.numeroEnvasesFieldSpecified;
            }
            set {
                this.numeroEnvasesFieldSpecified = value;
                this.RaisePropertyChanged("NumeroEnvasesSpecified");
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

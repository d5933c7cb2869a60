namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
        "at/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class AtributosTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string arcField;
        
        private string arcSecuenciaField;
        
        private string numeroReferenciaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Arc {
            get {
                return this.arcField;
            }
            set {
                this.arcField = value;
                this.RaisePropertyChanged("Arc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArcSecuencia {
            get {
                return this.arcSecuenciaField;
            }
            set {
                this.arcSecuenciaField = value;
                this.RaisePropertyChanged("ArcSecuencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NumeroReferencia {
            get {
                return this.numeroReferenciaField;
            }
            set {
                this.numeroReferenciaField = value;
                this.RaisePropertyChanged("NumeroReferencia");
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

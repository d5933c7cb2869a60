namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrganizadorTransporteTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class OrganizadorTransporteTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string paisField;
        
        private string nifIvaField;
        
        private string nombreField;
        
        private string calleNumeroField;
        
        private string ciudadField;
        
        private string codigoPostalField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
                this.RaisePropertyChanged("Pais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NifIva {
            get {
                return this.nifIvaField;
            }
            set {
                this.nifIvaField = value;
                this.RaisePropertyChanged("NifIva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
                this.RaisePropertyChanged("Nombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CalleNumero {
            get {
                return this.calleNumeroField;
            }
            set {
                this.calleNumeroField = value;
                this.RaisePropertyChanged("CalleNumero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
                this.RaisePropertyChanged("Ciudad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CodigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
                this.RaisePropertyChanged("CodigoPostal");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

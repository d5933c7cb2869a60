namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosTransporteTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosTransporteTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string modoTransporteField;
        
        private string duracionTransporteField;
        
        private string organizadorTransporteField;
        
        private string informacionComplementariaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ModoTransporte {
            get {
                return this.modoTransporteField;
            }
            set {
                this.modoTransporteField = value;
                this.RaisePropertyChanged("ModoTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DuracionTransporte {
            get {
                return this.duracionTransporteField;
            }
            set {
                this.duracionTransporteField = value;
                this.RaisePropertyChanged("DuracionTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OrganizadorTransporte {
            get {
                return this.organizadorTransporteField;
            }
            set {
                this.organizadorTransporteField = value;
                this.RaisePropertyChanged("OrganizadorTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string InformacionComplementaria {
            get {
                return this.informacionComplementariaField;
            }
            set {
                this.informacionComplementariaField = value;
                this.RaisePropertyChanged("InformacionComplementaria");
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

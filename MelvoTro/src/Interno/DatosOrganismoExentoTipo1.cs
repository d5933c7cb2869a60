namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosOrganismoExentoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosOrganismoExentoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoOrganismoField;
        
        private string paisOrganismoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoOrganismo {
            get {
                return this.tipoOrganismoField;
            }
            set {
                this.tipoOrganismoField = value;
                this.RaisePropertyChanged("TipoOrganismo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaisOrganismo {
            get {
                return this.paisOrganismoField;
            }
            set {
                this.paisOrganismoField = value;
                this.RaisePropertyChanged("PaisOrganismo");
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

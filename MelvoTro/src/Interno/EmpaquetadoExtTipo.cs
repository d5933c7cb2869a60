#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class EmpaquetadoExtTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoEnvaseField;
        
        private System.Nullable<decimal> numeroEnvasesField;
        
        private bool numeroEnvasesFieldSpecified;
        
        private string precintoComercialField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Nullable<decimal> NumeroEnvases {
            get {
                return this.numeroEnvasesField;
            }
            set {
                this.numeroEnvasesField = value;
                this.RaisePropertyChanged("NumeroEnvases");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PrecintoComercial {
            get {
                return this.precintoComercialField;
            }
            set {
                this.precintoComercialField = value;
                this.RaisePropertyChanged("PrecintoComercial");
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

#pragma warning restore 1591

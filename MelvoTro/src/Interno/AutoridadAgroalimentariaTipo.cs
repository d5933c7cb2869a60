#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class AutoridadAgroalimentariaTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoAutoridadExpedicionField;
        
        private string codigoAutoridadDestinoField;
        
        private string cesionInformacionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodigoAutoridadExpedicion {
            get {
                return this.codigoAutoridadExpedicionField;
            }
            set {
                this.codigoAutoridadExpedicionField = value;
                this.RaisePropertyChanged("CodigoAutoridadExpedicion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoAutoridadDestino {
            get {
                return this.codigoAutoridadDestinoField;
            }
            set {
                this.codigoAutoridadDestinoField = value;
                this.RaisePropertyChanged("CodigoAutoridadDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CesionInformacion {
            get {
                return this.cesionInformacionField;
            }
            set {
                this.cesionInformacionField = value;
                this.RaisePropertyChanged("CesionInformacion");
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

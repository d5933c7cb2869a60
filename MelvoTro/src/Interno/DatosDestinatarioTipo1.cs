namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosDestinatarioTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosDestinatarioTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDestinoField;
        
        private string destinatarioNifField;
        
        private string destinatarioNombreField;
        
        private string destinatarioCaeField;
        
        private string lugarEntregaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoDestino {
            get {
                return this.tipoDestinoField;
            }
            set {
                this.tipoDestinoField = value;
                this.RaisePropertyChanged("TipoDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DestinatarioNif {
            get {
                return this.destinatarioNifField;
            }
            set {
                this.destinatarioNifField = value;
                this.RaisePropertyChanged("DestinatarioNif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DestinatarioNombre {
            get {
                return this.destinatarioNombreField;
            }
            set {
                this.destinatarioNombreField = value;
                this.RaisePropertyChanged("DestinatarioNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DestinatarioCae {
            get {
                return this.destinatarioCaeField;
            }
            set {
                this.destinatarioCaeField = value;
                this.RaisePropertyChanged("DestinatarioCae");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LugarEntrega {
            get {
                return this.lugarEntregaField;
            }
            set {
                this.lugarEntregaField = value;
                this.RaisePropertyChanged("LugarEntrega");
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

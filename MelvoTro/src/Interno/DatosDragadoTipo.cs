#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosDragadoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nombreDragadoField;
        
        private string tipoDragadoField;
        
        private string numeroDragadoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NombreDragado {
            get {
                return this.nombreDragadoField;
            }
            set {
                this.nombreDragadoField = value;
                this.RaisePropertyChanged("NombreDragado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TipoDragado {
            get {
                return this.tipoDragadoField;
            }
            set {
                this.tipoDragadoField = value;
                this.RaisePropertyChanged("TipoDragado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NumeroDragado {
            get {
                return this.numeroDragadoField;
            }
            set {
                this.numeroDragadoField = value;
                this.RaisePropertyChanged("NumeroDragado");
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

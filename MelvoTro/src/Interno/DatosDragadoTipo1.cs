namespace MelvoTro.Interno
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Datos específicos para Dragado (servicios web Destinatario)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosDragadoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosDragadoTipo1 : System.ComponentModel.INotifyPropertyChanged {
        
        private string nombreDragadoField;
        
        private string tipoDragadoField;
        
        private string numeroDragadoField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        [field: System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace MelvoTro.EMCS_Int_I115V2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosDragadoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

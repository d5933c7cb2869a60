namespace MelvoTro.Interno
{
    using System.Xml.Serialization;

    /// <summary>
    /// Error funcional del Mensaje de Rechazo (API proyecto EMCS - IE104)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class ErrorFuncionalTipo : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string codigoErrorField;
        
        private string motivoErrorField;
        
        private string posicionErrorField;
        
        private string valorOriginalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodigoError {
            get {
                return this.codigoErrorField;
            }
            set {
                this.codigoErrorField = value;
                this.RaisePropertyChanged("CodigoError");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MotivoError {
            get {
                return this.motivoErrorField;
            }
            set {
                this.motivoErrorField = value;
                this.RaisePropertyChanged("MotivoError");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PosicionError {
            get {
                return this.posicionErrorField;
            }
            set {
                this.posicionErrorField = value;
                this.RaisePropertyChanged("PosicionError");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ValorOriginal {
            get {
                return this.valorOriginalField;
            }
            set {
                this.valorOriginalField = value;
                this.RaisePropertyChanged("ValorOriginal");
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

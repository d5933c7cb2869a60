namespace MelvoTro.EMCS_Int_I115V2 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/cab.xsd")]
    public class CabeceraTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emisorMensajeField;
        
        private string nombreEmisorField;
        
        private string receptorMensajeField;
        
        private System.DateTime fechaPreparacionField;
        
        private System.DateTime horaPreparacionField;
        
        private string identificadorMensajeField;
        
        private string identificadorRelacionadoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EmisorMensaje {
            get {
                return this.emisorMensajeField;
            }
            set {
                this.emisorMensajeField = value;
                this.RaisePropertyChanged("EmisorMensaje");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NombreEmisor {
            get {
                return this.nombreEmisorField;
            }
            set {
                this.nombreEmisorField = value;
                this.RaisePropertyChanged("NombreEmisor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ReceptorMensaje {
            get {
                return this.receptorMensajeField;
            }
            set {
                this.receptorMensajeField = value;
                this.RaisePropertyChanged("ReceptorMensaje");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime FechaPreparacion {
            get {
                return this.fechaPreparacionField;
            }
            set {
                this.fechaPreparacionField = value;
                this.RaisePropertyChanged("FechaPreparacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime HoraPreparacion {
            get {
                return this.horaPreparacionField;
            }
            set {
                this.horaPreparacionField = value;
                this.RaisePropertyChanged("HoraPreparacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string IdentificadorMensaje {
            get {
                return this.identificadorMensajeField;
            }
            set {
                this.identificadorMensajeField = value;
                this.RaisePropertyChanged("IdentificadorMensaje");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string IdentificadorRelacionado {
            get {
                return this.identificadorRelacionadoField;
            }
            set {
                this.identificadorRelacionadoField = value;
                this.RaisePropertyChanged("IdentificadorRelacionado");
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

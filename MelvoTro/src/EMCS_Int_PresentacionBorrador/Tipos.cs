using System.Xml.Serialization;


namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat" +
        "/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class IE115Tipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CabeceraTipo cabeceraField;
        
        private CuerpoTipo cuerpoField;
        
        private string idField;
        
        private string nifDeclaranteField;
        
        private string nombreDeclaranteField;
        
        private string testField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CabeceraTipo Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
                this.RaisePropertyChanged("Cabecera");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CuerpoTipo Cuerpo {
            get {
                return this.cuerpoField;
            }
            set {
                this.cuerpoField = value;
                this.RaisePropertyChanged("Cuerpo");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifDeclarante {
            get {
                return this.nifDeclaranteField;
            }
            set {
                this.nifDeclaranteField = value;
                this.RaisePropertyChanged("NifDeclarante");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NombreDeclarante {
            get {
                return this.nombreDeclaranteField;
            }
            set {
                this.nombreDeclaranteField = value;
                this.RaisePropertyChanged("NombreDeclarante");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
                this.RaisePropertyChanged("Test");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat" +
        "/dit/adu/adi0/emcs/sw/cab.xsd")]
    public class CabeceraTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string emisorMensajeField;
        
        private string nombreEmisorField;
        
        private string receptorMensajeField;
        
        private System.DateTime fechaPreparacionField;
        
        private System.DateTime horaPreparacionField;
        
        private string identificadorMensajeField;
        
        private string identificadorRelacionadoField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat" +
        "/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class ErrorFuncionalTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoErrorField;
        
        private string motivoErrorField;
        
        private string posicionErrorField;
        
        private string valorOriginalField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

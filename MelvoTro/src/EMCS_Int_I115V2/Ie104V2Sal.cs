namespace MelvoTro.EMCS_Int_I115V2 {
    using System.Xml.Serialization;
    using System;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AtributosTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string arcField;
        
        private string arcSecuenciaField;
        
        private string numeroReferenciaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Arc {
            get {
                return this.arcField;
            }
            set {
                this.arcField = value;
                this.RaisePropertyChanged("Arc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArcSecuencia {
            get {
                return this.arcSecuenciaField;
            }
            set {
                this.arcSecuenciaField = value;
                this.RaisePropertyChanged("ArcSecuencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NumeroReferencia {
            get {
                return this.numeroReferenciaField;
            }
            set {
                this.numeroReferenciaField = value;
                this.RaisePropertyChanged("NumeroReferencia");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MensajeRechazoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AtributosTipo atributosField;
        
        private ErrorFuncionalTipo[] errorFuncionalField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AtributosTipo Atributos {
            get {
                return this.atributosField;
            }
            set {
                this.atributosField = value;
                this.RaisePropertyChanged("Atributos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorFuncional", Order=1)]
        public ErrorFuncionalTipo[] ErrorFuncional {
            get {
                return this.errorFuncionalField;
            }
            set {
                this.errorFuncionalField = value;
                this.RaisePropertyChanged("ErrorFuncional");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CuerpoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/a" +
        "eat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CuerpoTipo2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MensajeRechazoTipo mensajeRechazoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MensajeRechazoTipo MensajeRechazo {
            get {
                return this.mensajeRechazoField;
            }
            set {
                this.mensajeRechazoField = value;
                this.RaisePropertyChanged("MensajeRechazo");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE104Tipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CabeceraTipo cabeceraField;
        
        private CuerpoTipo2 cuerpoField;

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
        public CuerpoTipo2 Cuerpo {
            get {
                return this.cuerpoField;
            }
            set {
                this.cuerpoField = value;
                this.RaisePropertyChanged("Cuerpo");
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

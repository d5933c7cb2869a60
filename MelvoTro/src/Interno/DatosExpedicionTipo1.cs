namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExpedicionTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosExpedicionTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TipoOrigenTipo tipoOrigenField;
        
        private string numeroReferenciaField;
        
        private string regimenFiscalField;
        
        private string numeroFacturaField;
        
        private System.DateTime fechaFacturaField;
        
        private bool fechaFacturaFieldSpecified;
        
        private System.DateTime fechaExpedicionField;
        
        private System.DateTime horaExpedicionField;
        
        private DiferidoV2Tipo presentacionDiferidaField;
        
        private bool presentacionDiferidaFieldSpecified;
        
        private string autoridadFiscalField;
        
        private string garantiaCirculacionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TipoOrigenTipo TipoOrigen {
            get {
                return this.tipoOrigenField;
            }
            set {
                this.tipoOrigenField = value;
                this.RaisePropertyChanged("TipoOrigen");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumeroReferencia {
            get {
                return this.numeroReferenciaField;
            }
            set {
                this.numeroReferenciaField = value;
                this.RaisePropertyChanged("NumeroReferencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RegimenFiscal {
            get {
                return this.regimenFiscalField;
            }
            set {
                this.regimenFiscalField = value;
                this.RaisePropertyChanged("RegimenFiscal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NumeroFactura {
            get {
                return this.numeroFacturaField;
            }
            set {
                this.numeroFacturaField = value;
                this.RaisePropertyChanged("NumeroFactura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime FechaFactura {
            get {
                return this.fechaFacturaField;
            }
            set {
                this.fechaFacturaField = value;
                this.RaisePropertyChanged("FechaFactura");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaFacturaSpecified {
            get {
                return this.fechaFacturaFieldSpecified;
            }
            set {
                this.fechaFacturaFieldSpecified = value;
                this.RaisePropertyChanged("FechaFacturaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime FechaExpedicion {
            get {
                return this.fechaExpedicionField;
            }
            set {
                this.fechaExpedicionField = value;
                this.RaisePropertyChanged("FechaExpedicion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=6)]
        public System.DateTime HoraExpedicion {
            get {
                return this.horaExpedicionField;
            }
            set {
                this.horaExpedicionField = value;
                this.RaisePropertyChanged("HoraExpedicion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DiferidoV2Tipo PresentacionDiferida {
            get {
                return this.presentacionDiferidaField;
            }
            set {
                this.presentacionDiferidaField = value;
                this.RaisePropertyChanged("PresentacionDiferida");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentacionDiferidaSpecified {
            get {
                return this.presentacionDiferidaFieldSpecified;
            }
            set {
                this.presentacionDiferidaFieldSpecified = value;
                this.RaisePropertyChanged("PresentacionDiferidaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AutoridadFiscal {
            get {
                return this.autoridadFiscalField;
            }
            set {
                this.autoridadFiscalField = value;
                this.RaisePropertyChanged("AutoridadFiscal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string GarantiaCirculacion {
            get {
                return this.garantiaCirculacionField;
            }
            set {
                this.garantiaCirculacionField = value;
                this.RaisePropertyChanged("GarantiaCirculacion");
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

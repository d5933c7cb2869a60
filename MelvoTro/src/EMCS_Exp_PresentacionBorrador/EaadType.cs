namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    using MelvoTro.IntraComunitario;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class EaadType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string localReferenceNumberField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private bool invoiceDateFieldSpecified;
        
        private OriginTypeCode originTypeCodeField;
        
        private System.DateTime dateOfDispatchField;
        
        private System.DateTime timeOfDispatchField;
        
        private bool timeOfDispatchFieldSpecified;
        
        private string autCesionInfAgriField;
        
        private string upstreamArcField;
        
        private ImportSadType1[] importSadField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
                this.RaisePropertyChanged("LocalReferenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
                this.RaisePropertyChanged("InvoiceDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified {
            get {
                return this.invoiceDateFieldSpecified;
            }
            set {
                this.invoiceDateFieldSpecified = value;
                this.RaisePropertyChanged("InvoiceDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OriginTypeCode OriginTypeCode {
            get {
                return this.originTypeCodeField;
            }
            set {
                this.originTypeCodeField = value;
                this.RaisePropertyChanged("OriginTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime DateOfDispatch {
            get {
                return this.dateOfDispatchField;
            }
            set {
                this.dateOfDispatchField = value;
                this.RaisePropertyChanged("DateOfDispatch");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime TimeOfDispatch {
            get {
                return this.timeOfDispatchField;
            }
            set {
                this.timeOfDispatchField = value;
                this.RaisePropertyChanged("TimeOfDispatch");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOfDispatchSpecified {
            get {
                return this.timeOfDispatchFieldSpecified;
            }
            set {
                this.timeOfDispatchFieldSpecified = value;
                this.RaisePropertyChanged("TimeOfDispatchSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AutCesionInfAgri {
            get {
                return this.autCesionInfAgriField;
            }
            set {
                this.autCesionInfAgriField = value;
                this.RaisePropertyChanged("AutCesionInfAgri");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=7)]
        public string UpstreamArc {
            get {
                return this.upstreamArcField;
            }
            set {
                this.upstreamArcField = value;
                this.RaisePropertyChanged("UpstreamArc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order=8)]
        public ImportSadType1[] ImportSad {
            get {
                return this.importSadField;
            }
            set {
                this.importSadField = value;
                this.RaisePropertyChanged("ImportSad");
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

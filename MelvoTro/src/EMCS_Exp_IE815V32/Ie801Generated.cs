namespace MelvoTro.EMCS_Exp_IE815V32 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class CD801AType : System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderType headerField;
        
        private BodyType1 bodyField;
        
        private string testField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BodyType1 Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BodyType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class BodyType1 : System.ComponentModel.INotifyPropertyChanged {
        
        private AADContainerType aADContainerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AADContainerType AADContainer {
            get {
                return this.aADContainerField;
            }
            set {
                this.aADContainerField = value;
                this.RaisePropertyChanged("AADContainer");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class AADContainerType : System.ComponentModel.INotifyPropertyChanged {
        
        private ConsigneeTraderType1 consigneeTraderField;
        
        private ExciseMovementEaadType exciseMovementEaadField;
        
        private ConsignorTraderType1 consignorTraderField;
        
        private PlaceOfDispatchTraderType1 placeOfDispatchTraderField;
        
        private DispatchImportOfficeType1 dispatchImportOfficeField;
        
        private ComplementConsigneeTraderType1 complementConsigneeTraderField;
        
        private DeliveryPlaceTraderType1 deliveryPlaceTraderField;
        
        private DeliveryPlaceCustomsOfficeType1 deliveryPlaceCustomsOfficeField;
        
        private CompetentAuthorityDispatchOfficeType1 competentAuthorityDispatchOfficeField;
        
        private TransportArrangerTraderType1 transportArrangerTraderField;
        
        private FirstTransporterTraderType1 firstTransporterTraderField;
        
        private TransportDetailsType1[] transportDetailsField;
        
        private DocumentCertificateType1[] documentCertificateField;
        
        private EaadType eaadField;
        
        private HeaderEaadType1 headerEaadField;
        
        private TransportModeType1 transportModeField;
        
        private MovementGuaranteeType1 movementGuaranteeField;
        
        private BodyEaadType1[] bodyEaadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConsigneeTraderType1 ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
                this.RaisePropertyChanged("ConsigneeTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExciseMovementEaadType ExciseMovementEaad {
            get {
                return this.exciseMovementEaadField;
            }
            set {
                this.exciseMovementEaadField = value;
                this.RaisePropertyChanged("ExciseMovementEaad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConsignorTraderType1 ConsignorTrader {
            get {
                return this.consignorTraderField;
            }
            set {
                this.consignorTraderField = value;
                this.RaisePropertyChanged("ConsignorTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PlaceOfDispatchTraderType1 PlaceOfDispatchTrader {
            get {
                return this.placeOfDispatchTraderField;
            }
            set {
                this.placeOfDispatchTraderField = value;
                this.RaisePropertyChanged("PlaceOfDispatchTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DispatchImportOfficeType1 DispatchImportOffice {
            get {
                return this.dispatchImportOfficeField;
            }
            set {
                this.dispatchImportOfficeField = value;
                this.RaisePropertyChanged("DispatchImportOffice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ComplementConsigneeTraderType1 ComplementConsigneeTrader {
            get {
                return this.complementConsigneeTraderField;
            }
            set {
                this.complementConsigneeTraderField = value;
                this.RaisePropertyChanged("ComplementConsigneeTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DeliveryPlaceTraderType1 DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
                this.RaisePropertyChanged("DeliveryPlaceTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DeliveryPlaceCustomsOfficeType1 DeliveryPlaceCustomsOffice {
            get {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set {
                this.deliveryPlaceCustomsOfficeField = value;
                this.RaisePropertyChanged("DeliveryPlaceCustomsOffice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CompetentAuthorityDispatchOfficeType1 CompetentAuthorityDispatchOffice {
            get {
                return this.competentAuthorityDispatchOfficeField;
            }
            set {
                this.competentAuthorityDispatchOfficeField = value;
                this.RaisePropertyChanged("CompetentAuthorityDispatchOffice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TransportArrangerTraderType1 TransportArrangerTrader {
            get {
                return this.transportArrangerTraderField;
            }
            set {
                this.transportArrangerTraderField = value;
                this.RaisePropertyChanged("TransportArrangerTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FirstTransporterTraderType1 FirstTransporterTrader {
            get {
                return this.firstTransporterTraderField;
            }
            set {
                this.firstTransporterTraderField = value;
                this.RaisePropertyChanged("FirstTransporterTrader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order=11)]
        public TransportDetailsType1[] TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
                this.RaisePropertyChanged("TransportDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentCertificate", Order=12)]
        public DocumentCertificateType1[] DocumentCertificate {
            get {
                return this.documentCertificateField;
            }
            set {
                this.documentCertificateField = value;
                this.RaisePropertyChanged("DocumentCertificate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public EaadType Eaad {
            get {
                return this.eaadField;
            }
            set {
                this.eaadField = value;
                this.RaisePropertyChanged("Eaad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public HeaderEaadType1 HeaderEaad {
            get {
                return this.headerEaadField;
            }
            set {
                this.headerEaadField = value;
                this.RaisePropertyChanged("HeaderEaad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public TransportModeType1 TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
                this.RaisePropertyChanged("TransportMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public MovementGuaranteeType1 MovementGuarantee {
            get {
                return this.movementGuaranteeField;
            }
            set {
                this.movementGuaranteeField = value;
                this.RaisePropertyChanged("MovementGuarantee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BodyEaad", Order=17)]
        public BodyEaadType1[] BodyEaad {
            get {
                return this.bodyEaadField;
            }
            set {
                this.bodyEaadField = value;
                this.RaisePropertyChanged("BodyEaad");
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

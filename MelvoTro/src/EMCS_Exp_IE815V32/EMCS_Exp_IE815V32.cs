namespace MelvoTro.EMCS_Exp_IE815V32 {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BodyEaadType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class BodyEaadType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string bodyRecordUniqueReferenceField;

        private string exciseProductCodeField;

        private string cnCodeField;

        private decimal quantityField;

        private decimal grossWeightField;

        private decimal netWeightField;

        private decimal alcoholicStrengthField;

        private bool alcoholicStrengthFieldSpecified;

        private decimal degreePlatoField;

        private bool degreePlatoFieldSpecified;

        private LSDFiscalMarkType1 fiscalMarkField;

        private Flag fiscalMarkUsedFlagField;

        private bool fiscalMarkUsedFlagFieldSpecified;

        private LSDDesignationOfOriginType1 designationOfOriginField;

        private string sizeOfProducerField;

        private decimal densityField;

        private bool densityFieldSpecified;

        private LSDCommercialDescriptionType1 commercialDescriptionField;

        private LSDBrandNameOfProductsType1 brandNameOfProductsField;

        private string epigrafeProductoField;

        private PackageType1[] packageField;

        private WineProductType1 wineProductField;

        private BiocarburantesTipo1[] biocarburantesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
                this.RaisePropertyChanged("BodyRecordUniqueReference");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
                this.RaisePropertyChanged("ExciseProductCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
                this.RaisePropertyChanged("CnCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal GrossWeight {
            get {
                return this.grossWeightField;
            }
            set {
                this.grossWeightField = value;
                this.RaisePropertyChanged("GrossWeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal NetWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
                this.RaisePropertyChanged("NetWeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal AlcoholicStrength {
            get {
                return this.alcoholicStrengthField;
            }
            set {
                this.alcoholicStrengthField = value;
                this.RaisePropertyChanged("AlcoholicStrength");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlcoholicStrengthSpecified {
            get {
                return this.alcoholicStrengthFieldSpecified;
            }
            set {
                this.alcoholicStrengthFieldSpecified = value;
                this.RaisePropertyChanged("AlcoholicStrengthSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal DegreePlato {
            get {
                return this.degreePlatoField;
            }
            set {
                this.degreePlatoField = value;
                this.RaisePropertyChanged("DegreePlato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DegreePlatoSpecified {
            get {
                return this.degreePlatoFieldSpecified;
            }
            set {
                this.degreePlatoFieldSpecified = value;
                this.RaisePropertyChanged("DegreePlatoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LSDFiscalMarkType1 FiscalMark {
            get {
                return this.fiscalMarkField;
            }
            set {
                this.fiscalMarkField = value;
                this.RaisePropertyChanged("FiscalMark");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Flag FiscalMarkUsedFlag {
            get {
                return this.fiscalMarkUsedFlagField;
            }
            set {
                this.fiscalMarkUsedFlagField = value;
                this.RaisePropertyChanged("FiscalMarkUsedFlag");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalMarkUsedFlagSpecified {
            get {
                return this.fiscalMarkUsedFlagFieldSpecified;
            }
            set {
                this.fiscalMarkUsedFlagFieldSpecified = value;
                this.RaisePropertyChanged("FiscalMarkUsedFlagSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LSDDesignationOfOriginType1 DesignationOfOrigin {
            get {
                return this.designationOfOriginField;
            }
            set {
                this.designationOfOriginField = value;
                this.RaisePropertyChanged("DesignationOfOrigin");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=11)]
        public string SizeOfProducer {
            get {
                return this.sizeOfProducerField;
            }
            set {
                this.sizeOfProducerField = value;
                this.RaisePropertyChanged("SizeOfProducer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                this.RaisePropertyChanged("Density");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensitySpecified {
            get {
                return this.densityFieldSpecified;
            }
            set {
                this.densityFieldSpecified = value;
                this.RaisePropertyChanged("DensitySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public LSDCommercialDescriptionType1 CommercialDescription {
            get {
                return this.commercialDescriptionField;
            }
            set {
                this.commercialDescriptionField = value;
                this.RaisePropertyChanged("CommercialDescription");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LSDBrandNameOfProductsType1 BrandNameOfProducts {
            get {
                return this.brandNameOfProductsField;
            }
            set {
                this.brandNameOfProductsField = value;
                this.RaisePropertyChanged("BrandNameOfProducts");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=15)]
        public string EpigrafeProducto {
            get {
                return this.epigrafeProductoField;
            }
            set {
                this.epigrafeProductoField = value;
                this.RaisePropertyChanged("EpigrafeProducto");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Package", Order=16)]
        public PackageType1[] Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
                this.RaisePropertyChanged("Package");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public WineProductType1 WineProduct {
            get {
                return this.wineProductField;
            }
            set {
                this.wineProductField = value;
                this.RaisePropertyChanged("WineProduct");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Biocarburantes", Order=18)]
        public BiocarburantesTipo1[] Biocarburantes {
            get {
                return this.biocarburantesField;
            }
            set {
                this.biocarburantesField = value;
                this.RaisePropertyChanged("Biocarburantes");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GuarantorTraderType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class GuarantorTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string traderExciseNumberField;

        private string traderNameField;

        private string streetNameField;

        private string streetNumberField;

        private string cityField;

        private string postcodeField;

        private string vatNumberField;

        private string languageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TraderExciseNumber {
            get {
                return this.traderExciseNumberField;
            }
            set {
                this.traderExciseNumberField = value;
                this.RaisePropertyChanged("TraderExciseNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string StreetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
                this.RaisePropertyChanged("StreetNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=4)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=5)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=6)]
        public string VatNumber {
            get {
                return this.vatNumberField;
            }
            set {
                this.vatNumberField = value;
                this.RaisePropertyChanged("VatNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MovementGuaranteeType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class MovementGuaranteeType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private GuarantorTypeCode guarantorTypeCodeField;

        private GuarantorTraderType1[] guarantorTraderField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GuarantorTypeCode GuarantorTypeCode {
            get {
                return this.guarantorTypeCodeField;
            }
            set {
                this.guarantorTypeCodeField = value;
                this.RaisePropertyChanged("GuarantorTypeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GuarantorTrader", Order=1)]
        public GuarantorTraderType1[] GuarantorTrader {
            get {
                return this.guarantorTraderField;
            }
            set {
                this.guarantorTraderField = value;
                this.RaisePropertyChanged("GuarantorTrader");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportModeType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class TransportModeType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string transportModeCodeField;

        private LSDComplementaryInformationType1 complementaryInformationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
                this.RaisePropertyChanged("TransportModeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDComplementaryInformationType1 ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HeaderEaadType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class HeaderEaadType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string sequenceNumberField;

        private System.DateTime dateOfUpdateValidationField;

        private DestinationTypeCode destinationTypeCodeField;

        private string journeyTimeField;

        private TransportArrangement transportArrangementField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DateOfUpdateValidation {
            get {
                return this.dateOfUpdateValidationField;
            }
            set {
                this.dateOfUpdateValidationField = value;
                this.RaisePropertyChanged("DateOfUpdateValidation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DestinationTypeCode DestinationTypeCode {
            get {
                return this.destinationTypeCodeField;
            }
            set {
                this.destinationTypeCodeField = value;
                this.RaisePropertyChanged("DestinationTypeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
                this.RaisePropertyChanged("JourneyTime");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TransportArrangement TransportArrangement {
            get {
                return this.transportArrangementField;
            }
            set {
                this.transportArrangementField = value;
                this.RaisePropertyChanged("TransportArrangement");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ImportSadType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class ImportSadType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string importSadNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string ImportSadNumber {
            get {
                return this.importSadNumberField;
            }
            set {
                this.importSadNumberField = value;
                this.RaisePropertyChanged("ImportSadNumber");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class EaadType : object, System.ComponentModel.INotifyPropertyChanged {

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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentCertificateType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adua" +
        "nas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public class DocumentCertificateType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private LSDDocumentDescriptionType1 documentDescriptionField;

        private LSDReferenceOfDocumentType1 referenceOfDocumentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LSDDocumentDescriptionType1 DocumentDescription {
            get {
                return this.documentDescriptionField;
            }
            set {
                this.documentDescriptionField = value;
                this.RaisePropertyChanged("DocumentDescription");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LSDReferenceOfDocumentType1 ReferenceOfDocument {
            get {
                return this.referenceOfDocumentField;
            }
            set {
                this.referenceOfDocumentField = value;
                this.RaisePropertyChanged("ReferenceOfDocument");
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

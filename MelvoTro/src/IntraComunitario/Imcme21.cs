namespace MelvoTro.IntraComunitario {
    using System.Xml.Serialization;
    using ExtensoresDto;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HeaderEaadType : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _DestinoTipoString;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _OrganizadorTransporteString;

        private DestinationTypeCode destinationTypeCodeField;

        private string journeyTimeField;

        private TransportArrangement transportArrangementField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DiasHoras {
            get {
                if (((this.JourneyTime != null)
                            && (this.JourneyTime.Length == 3))) {
                    return this.JourneyTime.Left(1);
                }
                return null;
            }
            set {
                if (((this.JourneyTime != null)
                            && (this.JourneyTime.Length == 3))) {
                    this.JourneyTime = (value + this.JourneyTime.Right(2));
                }
                else {
                    this.JourneyTime = (value + "00");
                }
                this.RaisePropertyChanged("DuracionByte");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte? DuracionByte {
            get {
                if (((this.JourneyTime != null)
                            && (this.JourneyTime.Length == 3))) {
                    return this.JourneyTime.Right(2).ToByteNullable();
                }
                return default(byte?);
            }
            set {
                if (((this.JourneyTime != null)
                            && (this.JourneyTime.Length == 3))) {
                    this.JourneyTime = (this.JourneyTime.Left(1) + value.ToString().PadLeft(2, '0'));
                }
                else {
                    this.JourneyTime = ("H" + value.ToString().PadLeft(2, '0'));
                }
                this.RaisePropertyChanged("DiasHoras");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DestinoTipoString {
            get {
                return this._DestinoTipoString;
            }
            set {
                this._DestinoTipoString = value;
                this.RaisePropertyChanged("DestinoTipoString");
                this.destinationTypeCodeField = ((DestinationTypeCode)(System.Enum.Parse(typeof(DestinationTypeCode), ("Item" + this._DestinoTipoString))));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OrganizadorTransporteString {
            get {
                return this._OrganizadorTransporteString;
            }
            set {
                this._OrganizadorTransporteString = value;
                this.RaisePropertyChanged("OrganizadorTransporteString");
                this.transportArrangementField = ((TransportArrangement)(System.Enum.Parse(typeof(TransportArrangement), ("Item" + this._OrganizadorTransporteString))));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DestinationTypeCode DestinationTypeCode {
            get {
                return this.destinationTypeCodeField;
            }
            set {
                this.destinationTypeCodeField = value;
                this.RaisePropertyChanged("DestinationTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string JourneyTime {
            get {
                return this.journeyTimeField;
            }
            set {
                this.journeyTimeField = value;
                this.RaisePropertyChanged("JourneyTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TransportArrangement TransportArrangement {
            get {
                return this.transportArrangementField;
            }
            set {
                this.transportArrangementField = value;
                this.RaisePropertyChanged("TransportArrangement");
            }
        }

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EaadDraftType : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _TipoOrigenString;

        private string localReferenceNumberField;

        private string invoiceNumberField;

        private System.Nullable<System.DateTime> invoiceDateField;

        private bool invoiceDateFieldSpecified;

        private OriginTypeCode originTypeCodeField;

        private System.Nullable<System.DateTime> dateOfDispatchField;

        private string timeOfDispatchField;

        private bool timeOfDispatchFieldSpecified;

        private string autCesionInfAgriField;

        private ImportSadType[] importSadField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TipoOrigenString {
            get {
                return this._TipoOrigenString;
            }
            set {
                this._TipoOrigenString = value;
                this.RaisePropertyChanged("TipoOrigenString");
                this.originTypeCodeField = ((OriginTypeCode)(System.Enum.Parse(typeof(OriginTypeCode), ("Item" + this._TipoOrigenString))));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
                this.RaisePropertyChanged("LocalReferenceNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 2)]
        public System.Nullable<System.DateTime> InvoiceDate {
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public OriginTypeCode OriginTypeCode {
            get {
                return this.originTypeCodeField;
            }
            set {
                this.originTypeCodeField = value;
                this.RaisePropertyChanged("OriginTypeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
        public System.Nullable<System.DateTime> DateOfDispatch {
            get {
                return this.dateOfDispatchField;
            }
            set {
                this.dateOfDispatchField = value;
                this.RaisePropertyChanged("DateOfDispatch");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string TimeOfDispatch {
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string AutCesionInfAgri {
            get {
                return this.autCesionInfAgriField;
            }
            set {
                this.autCesionInfAgriField = value;
                this.RaisePropertyChanged("AutCesionInfAgri");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ImportSad", Order = 7)]
        public ImportSadType[] ImportSad {
            get {
                return this.importSadField;
            }
            set {
                this.importSadField = value;
                this.RaisePropertyChanged("ImportSad");
            }
        }

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BodyEaadType : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _FiscalMarkUsedFlagString;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Nullable<decimal> _Aux_cantidad_unidades;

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

        private LSDFiscalMarkType fiscalMarkField;

        private Flag fiscalMarkUsedFlagField;

        private bool fiscalMarkUsedFlagFieldSpecified;

        private LSDDesignationOfOriginType designationOfOriginField;

        private string sizeOfProducerField;

        private decimal densityField;

        private bool densityFieldSpecified;

        private LSDCommercialDescriptionType commercialDescriptionField;

        private LSDBrandNameOfProductsType brandNameOfProductsField;

        private string epigrafeProductoField;

        private PackageType[] packageField;

        private WineProductType wineProductField;

        private BiocarburantesTipo[] biocarburantesField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FiscalMarkUsedFlagString {
            get {
                return this._FiscalMarkUsedFlagString;
            }
            set {
                this._FiscalMarkUsedFlagString = value;
                this.RaisePropertyChanged("FiscalMarkUsedFlagString");
                this.fiscalMarkUsedFlagField = ((Flag)(System.Enum.Parse(typeof(Flag), ("Item" + this._FiscalMarkUsedFlagString))));
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> Aux_cantidad_unidades {
            get {
                return this._Aux_cantidad_unidades;
            }
            set {
                this._Aux_cantidad_unidades = value;
                this.RaisePropertyChanged("Aux_cantidad_unidades");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string BodyRecordUniqueReference {
            get {
                return this.bodyRecordUniqueReferenceField;
            }
            set {
                this.bodyRecordUniqueReferenceField = value;
                this.RaisePropertyChanged("BodyRecordUniqueReference");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string ExciseProductCode {
            get {
                return this.exciseProductCodeField;
            }
            set {
                this.exciseProductCodeField = value;
                this.RaisePropertyChanged("ExciseProductCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string CnCode {
            get {
                return this.cnCodeField;
            }
            set {
                this.cnCodeField = value;
                this.RaisePropertyChanged("CnCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public decimal GrossWeight {
            get {
                return this.grossWeightField;
            }
            set {
                this.grossWeightField = value;
                this.RaisePropertyChanged("GrossWeight");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public decimal NetWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
                this.RaisePropertyChanged("NetWeight");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal AlcoholicStrength {
            get {
                return this.alcoholicStrengthField;
            }
            set {
                this.alcoholicStrengthField = value;
                this.RaisePropertyChanged("AlcoholicStrength");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public decimal DegreePlato {
            get {
                return this.degreePlatoField;
            }
            set {
                this.degreePlatoField = value;
                this.RaisePropertyChanged("DegreePlato");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public LSDFiscalMarkType FiscalMark {
            get {
                return this.fiscalMarkField;
            }
            set {
                this.fiscalMarkField = value;
                this.RaisePropertyChanged("FiscalMark");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Flag FiscalMarkUsedFlag {
            get {
                return this.fiscalMarkUsedFlagField;
            }
            set {
                this.fiscalMarkUsedFlagField = value;
                this.RaisePropertyChanged("FiscalMarkUsedFlag");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public LSDDesignationOfOriginType DesignationOfOrigin {
            get {
                return this.designationOfOriginField;
            }
            set {
                this.designationOfOriginField = value;
                this.RaisePropertyChanged("DesignationOfOrigin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 11)]
        public string SizeOfProducer {
            get {
                return this.sizeOfProducerField;
            }
            set {
                this.sizeOfProducerField = value;
                this.RaisePropertyChanged("SizeOfProducer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public decimal Density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
                this.RaisePropertyChanged("Density");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public LSDCommercialDescriptionType CommercialDescription {
            get {
                return this.commercialDescriptionField;
            }
            set {
                this.commercialDescriptionField = value;
                this.RaisePropertyChanged("CommercialDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public LSDBrandNameOfProductsType BrandNameOfProducts {
            get {
                return this.brandNameOfProductsField;
            }
            set {
                this.brandNameOfProductsField = value;
                this.RaisePropertyChanged("BrandNameOfProducts");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 15)]
        public string EpigrafeProducto {
            get {
                return this.epigrafeProductoField;
            }
            set {
                this.epigrafeProductoField = value;
                this.RaisePropertyChanged("EpigrafeProducto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Package", Order = 16)]
        public PackageType[] Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
                this.RaisePropertyChanged("Package");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public WineProductType WineProduct {
            get {
                return this.wineProductField;
            }
            set {
                this.wineProductField = value;
                this.RaisePropertyChanged("WineProduct");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Biocarburantes", Order = 18)]
        public BiocarburantesTipo[] Biocarburantes {
            get {
                return this.biocarburantesField;
            }
            set {
                this.biocarburantesField = value;
                this.RaisePropertyChanged("Biocarburantes");
            }
        }

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportDetailsType : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _InformacionComplementariaString;

        private string transportUnitCodeField;

        private string identityOfTransportUnitsField;

        private string commercialSealIdentificationField;

        private LSDComplementaryInformationType complementaryInformationField;

        private LSDSealInformationType sealInformationField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InformacionComplementariaString {
            get {
                return this._InformacionComplementariaString;
            }
            set {
                if ((this.ComplementaryInformation == null)) {
                    this.ComplementaryInformation = new LSDComplementaryInformationType() {
                    };
                }
                this.ComplementaryInformation.Value = value;
                this._InformacionComplementariaString = value;
                this.RaisePropertyChanged("InformacionComplementariaString");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string TransportUnitCode {
            get {
                return this.transportUnitCodeField;
            }
            set {
                this.transportUnitCodeField = value;
                this.RaisePropertyChanged("TransportUnitCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string IdentityOfTransportUnits {
            get {
                return this.identityOfTransportUnitsField;
            }
            set {
                this.identityOfTransportUnitsField = value;
                this.RaisePropertyChanged("IdentityOfTransportUnits");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string CommercialSealIdentification {
            get {
                return this.commercialSealIdentificationField;
            }
            set {
                this.commercialSealIdentificationField = value;
                this.RaisePropertyChanged("CommercialSealIdentification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LSDSealInformationType SealInformation {
            get {
                return this.sealInformationField;
            }
            set {
                this.sealInformationField = value;
                this.RaisePropertyChanged("SealInformation");
            }
        }

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

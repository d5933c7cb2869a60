namespace MelvoTro.IntraComunitario {
    using System.Xml.Serialization;


    // Mensaje IE815 (borrador del e-DA intracomunitario) tal como lo edita el formulario de EMCS.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IE815")]
    public partial class CD815ATypeUG : object, System.ComponentModel.INotifyPropertyChanged {

        private HeaderType headerField;

        private BodyType bodyField;

        private string testField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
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
    public class BodyType : object, System.ComponentModel.INotifyPropertyChanged {

        private SubmittedDraftOfEaadType submittedDraftOfEaadField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SubmittedDraftOfEaadType SubmittedDraftOfEaad {
            get {
                return this.submittedDraftOfEaadField;
            }
            set {
                this.submittedDraftOfEaadField = value;
                this.RaisePropertyChanged("SubmittedDraftOfEaad");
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

    // Borrador del e-DA (SubmittedDraftOfEaad), en el orden del contenedor del e-DA (AADContainerType).
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubmittedDraftOfEaadType : object, System.ComponentModel.INotifyPropertyChanged {

        private ConsigneeTraderType consigneeTraderField;

        private ConsignorTraderType consignorTraderField;

        private PlaceOfDispatchTraderType placeOfDispatchTraderField;

        private DeliveryPlaceTraderType deliveryPlaceTraderField;

        private DeliveryPlaceCustomsOfficeType deliveryPlaceCustomsOfficeField;

        private CompetentAuthorityDispatchOfficeType competentAuthorityDispatchOfficeField;

        private TransportArrangerTraderType transportArrangerTraderField;

        private TransportDetailsType[] transportDetailsField;

        private DocumentCertificateType[] documentCertificateField;

        private EaadDraftType eaadDraftField;

        private HeaderEaadType headerEaadField;

        private TransportModeType transportModeField;

        private BodyEaadType[] bodyEaadField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ConsigneeTraderType ConsigneeTrader {
            get {
                return this.consigneeTraderField;
            }
            set {
                this.consigneeTraderField = value;
                this.RaisePropertyChanged("ConsigneeTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ConsignorTraderType ConsignorTrader {
            get {
                return this.consignorTraderField;
            }
            set {
                this.consignorTraderField = value;
                this.RaisePropertyChanged("ConsignorTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PlaceOfDispatchTraderType PlaceOfDispatchTrader {
            get {
                return this.placeOfDispatchTraderField;
            }
            set {
                this.placeOfDispatchTraderField = value;
                this.RaisePropertyChanged("PlaceOfDispatchTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DeliveryPlaceTraderType DeliveryPlaceTrader {
            get {
                return this.deliveryPlaceTraderField;
            }
            set {
                this.deliveryPlaceTraderField = value;
                this.RaisePropertyChanged("DeliveryPlaceTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DeliveryPlaceCustomsOfficeType DeliveryPlaceCustomsOffice {
            get {
                return this.deliveryPlaceCustomsOfficeField;
            }
            set {
                this.deliveryPlaceCustomsOfficeField = value;
                this.RaisePropertyChanged("DeliveryPlaceCustomsOffice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CompetentAuthorityDispatchOfficeType CompetentAuthorityDispatchOffice {
            get {
                return this.competentAuthorityDispatchOfficeField;
            }
            set {
                this.competentAuthorityDispatchOfficeField = value;
                this.RaisePropertyChanged("CompetentAuthorityDispatchOffice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public TransportArrangerTraderType TransportArrangerTrader {
            get {
                return this.transportArrangerTraderField;
            }
            set {
                this.transportArrangerTraderField = value;
                this.RaisePropertyChanged("TransportArrangerTrader");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TransportDetails", Order = 7)]
        public TransportDetailsType[] TransportDetails {
            get {
                return this.transportDetailsField;
            }
            set {
                this.transportDetailsField = value;
                this.RaisePropertyChanged("TransportDetails");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DocumentCertificate", Order = 8)]
        public DocumentCertificateType[] DocumentCertificate {
            get {
                return this.documentCertificateField;
            }
            set {
                this.documentCertificateField = value;
                this.RaisePropertyChanged("DocumentCertificate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public EaadDraftType EaadDraft {
            get {
                return this.eaadDraftField;
            }
            set {
                this.eaadDraftField = value;
                this.RaisePropertyChanged("EaadDraft");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public HeaderEaadType HeaderEaad {
            get {
                return this.headerEaadField;
            }
            set {
                this.headerEaadField = value;
                this.RaisePropertyChanged("HeaderEaad");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public TransportModeType TransportMode {
            get {
                return this.transportModeField;
            }
            set {
                this.transportModeField = value;
                this.RaisePropertyChanged("TransportMode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BodyEaad", Order = 12)]
        public BodyEaadType[] BodyEaad {
            get {
                return this.bodyEaadField;
            }
            set {
                this.bodyEaadField = value;
                this.RaisePropertyChanged("BodyEaad");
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
    public class ConsigneeTraderType : object, System.ComponentModel.INotifyPropertyChanged {

        private string traderidField;

        private string traderNameField;

        private string streetNameField;

        private string cityField;

        private string postcodeField;

        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string Traderid {
            get {
                return this.traderidField;
            }
            set {
                this.traderidField = value;
                this.RaisePropertyChanged("Traderid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    public class ConsignorTraderType : object, System.ComponentModel.INotifyPropertyChanged {

        private string traderExciseNumberField;

        private string traderNameField;

        private string streetNameField;

        private string cityField;

        private string postcodeField;

        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string TraderExciseNumber {
            get {
                return this.traderExciseNumberField;
            }
            set {
                this.traderExciseNumberField = value;
                this.RaisePropertyChanged("TraderExciseNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    public class PlaceOfDispatchTraderType : object, System.ComponentModel.INotifyPropertyChanged {

        private string referenceOfTaxWarehouseField;

        private string traderNameField;

        private string streetNameField;

        private string cityField;

        private string postcodeField;

        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ReferenceOfTaxWarehouse {
            get {
                return this.referenceOfTaxWarehouseField;
            }
            set {
                this.referenceOfTaxWarehouseField = value;
                this.RaisePropertyChanged("ReferenceOfTaxWarehouse");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    public class DeliveryPlaceTraderType : object, System.ComponentModel.INotifyPropertyChanged {

        private string traderidField;

        private string traderNameField;

        private string streetNameField;

        private string cityField;

        private string postcodeField;

        private string languageField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string Traderid {
            get {
                return this.traderidField;
            }
            set {
                this.traderidField = value;
                this.RaisePropertyChanged("Traderid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string TraderName {
            get {
                return this.traderNameField;
            }
            set {
                this.traderNameField = value;
                this.RaisePropertyChanged("TraderName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
                this.RaisePropertyChanged("StreetName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 4)]
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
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
    public class DeliveryPlaceCustomsOfficeType : object, System.ComponentModel.INotifyPropertyChanged {

        private string referenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("ReferenceNumber");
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
    public class CompetentAuthorityDispatchOfficeType : object, System.ComponentModel.INotifyPropertyChanged {

        private string referenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
                this.RaisePropertyChanged("ReferenceNumber");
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

    // El formulario sólo lo crea vacío (organizador del transporte "3" o "4").
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportArrangerTraderType : object, System.ComponentModel.INotifyPropertyChanged {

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
    public class TransportModeType : object, System.ComponentModel.INotifyPropertyChanged {

        private string transportModeCodeField;

        private LSDComplementaryInformationType complementaryInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string TransportModeCode {
            get {
                return this.transportModeCodeField;
            }
            set {
                this.transportModeCodeField = value;
                this.RaisePropertyChanged("TransportModeCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LSDComplementaryInformationType ComplementaryInformation {
            get {
                return this.complementaryInformationField;
            }
            set {
                this.complementaryInformationField = value;
                this.RaisePropertyChanged("ComplementaryInformation");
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
    public class DocumentCertificateType : object, System.ComponentModel.INotifyPropertyChanged {

        private LSDDocumentDescriptionType documentDescriptionField;

        private LSDReferenceOfDocumentType referenceOfDocumentField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LSDDocumentDescriptionType DocumentDescription {
            get {
                return this.documentDescriptionField;
            }
            set {
                this.documentDescriptionField = value;
                this.RaisePropertyChanged("DocumentDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LSDReferenceOfDocumentType ReferenceOfDocument {
            get {
                return this.referenceOfDocumentField;
            }
            set {
                this.referenceOfDocumentField = value;
                this.RaisePropertyChanged("ReferenceOfDocument");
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
    public class ImportSadType : object, System.ComponentModel.INotifyPropertyChanged {

        private string importSadNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ImportSadNumber {
            get {
                return this.importSadNumberField;
            }
            set {
                this.importSadNumberField = value;
                this.RaisePropertyChanged("ImportSadNumber");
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
    public class LSDFiscalMarkType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDDesignationOfOriginType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDCommercialDescriptionType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDBrandNameOfProductsType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDComplementaryInformationType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDSealInformationType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDDocumentDescriptionType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class LSDReferenceOfDocumentType : object, System.ComponentModel.INotifyPropertyChanged {

        private string languageField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    public class PackageType : object, System.ComponentModel.INotifyPropertyChanged {

        private string kindOfPackagesField;

        private string numberOfPackagesField;

        private LSDSealInformationType sealInformationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string KindOfPackages {
            get {
                return this.kindOfPackagesField;
            }
            set {
                this.kindOfPackagesField = value;
                this.RaisePropertyChanged("KindOfPackages");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string NumberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
                this.RaisePropertyChanged("NumberOfPackages");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WineProductType : object, System.ComponentModel.INotifyPropertyChanged {

        private WineProductCategoryType wineProductCategoryField;

        private string wineGrowingZoneCodeField;

        private WineOperationType[] wineOperationField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _CategoriaVinoString;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CategoriaVinoString {
            get {
                return this._CategoriaVinoString;
            }
            set {
                this._CategoriaVinoString = value;
                this.RaisePropertyChanged("CategoriaVinoString");
                this.wineProductCategoryField = ((WineProductCategoryType)(System.Enum.Parse(typeof(WineProductCategoryType), ("Item" + this._CategoriaVinoString))));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WineProductCategoryType WineProductCategory {
            get {
                return this.wineProductCategoryField;
            }
            set {
                this.wineProductCategoryField = value;
                this.RaisePropertyChanged("WineProductCategory");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string WineGrowingZoneCode {
            get {
                return this.wineGrowingZoneCodeField;
            }
            set {
                this.wineGrowingZoneCodeField = value;
                this.RaisePropertyChanged("WineGrowingZoneCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WineOperation", Order = 2)]
        public WineOperationType[] WineOperation {
            get {
                return this.wineOperationField;
            }
            set {
                this.wineOperationField = value;
                this.RaisePropertyChanged("WineOperation");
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
    public class WineOperationType : object, System.ComponentModel.INotifyPropertyChanged {

        private string wineOperationCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string WineOperationCode {
            get {
                return this.wineOperationCodeField;
            }
            set {
                this.wineOperationCodeField = value;
                this.RaisePropertyChanged("WineOperationCode");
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

    // Datos de biocarburantes de la partida; ningún código del programa los rellena.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BiocarburantesTipo : object, System.ComponentModel.INotifyPropertyChanged {

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // Categoría del producto vitivinícola (1 a 5). CategoriaVinoString la asigna como "Item" + la categoría
    // EMCS del artículo (Emcs_categoria_vino).
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie815V32Ent.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum WineProductCategoryType {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
}

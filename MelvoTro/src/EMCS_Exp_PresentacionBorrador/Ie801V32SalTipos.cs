namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConsigneeTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsigneeTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConsignorTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignorTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PlaceOfDispatchTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlaceOfDispatchTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DeliveryPlaceTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeliveryPlaceTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DispatchImportOfficeType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DispatchImportOfficeType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ComplementConsigneeTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComplementConsigneeTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DeliveryPlaceCustomsOfficeType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeliveryPlaceCustomsOfficeType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CompetentAuthorityDispatchOfficeType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CompetentAuthorityDispatchOfficeType1 : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportArrangerTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportArrangerTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FirstTransporterTraderType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirstTransporterTraderType1 : object, System.ComponentModel.INotifyPropertyChanged {

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // Datos del movimiento del e-DA; nada en el programa los lee.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExciseMovementEaadType : object, System.ComponentModel.INotifyPropertyChanged {

        [field: System.NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDFiscalMarkType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDFiscalMarkType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDDesignationOfOriginType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDDesignationOfOriginType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDCommercialDescriptionType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDCommercialDescriptionType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDBrandNameOfProductsType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDBrandNameOfProductsType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDComplementaryInformationType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDComplementaryInformationType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDSealInformationType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDSealInformationType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDDocumentDescriptionType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDDocumentDescriptionType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LSDReferenceOfDocumentType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSDReferenceOfDocumentType1 : object, System.ComponentModel.INotifyPropertyChanged {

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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PackageType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PackageType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string kindOfPackagesField;

        private string numberOfPackagesField;

        private LSDSealInformationType1 sealInformationField;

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
        public LSDSealInformationType1 SealInformation {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WineProductType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WineProductType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private WineProductCategoryType1 wineProductCategoryField;

        private string wineGrowingZoneCodeField;

        private WineOperationType1[] wineOperationField;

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
                this.wineProductCategoryField = ((WineProductCategoryType1)(System.Enum.Parse(typeof(WineProductCategoryType1), ("Item" + this._CategoriaVinoString))));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WineProductCategoryType1 WineProductCategory {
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
        public WineOperationType1[] WineOperation {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WineOperationType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WineOperationType1 : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BiocarburantesTipo", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BiocarburantesTipo1 : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WineProductCategoryType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum WineProductCategoryType1 {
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

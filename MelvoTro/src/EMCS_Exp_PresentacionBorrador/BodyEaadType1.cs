namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    using MelvoTro.IntraComunitario;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BodyEaadType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class BodyEaadType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}

namespace MelvoTro.EMCS_Exp_PresentacionBorrador {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentCertificateType", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/" +
        "aeat/dit/adu/adi1/emcssw/Ie801V32Sal.xsd")]
    public partial class DocumentCertificateType1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LSDDocumentDescriptionType1 documentDescriptionField;
        
        private LSDReferenceOfDocumentType1 referenceOfDocumentField;
        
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

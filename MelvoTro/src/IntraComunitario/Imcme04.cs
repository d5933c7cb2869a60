namespace MelvoTro.IntraComunitario {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie704V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FunctionalErrorType : object, System.ComponentModel.INotifyPropertyChanged {

        private FunctionalErrorCodes errorTypeField;

        private string errorReasonField;

        private string errorLocationField;

        private string originalAttributeValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FunctionalErrorCodes ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                this.errorTypeField = value;
                this.RaisePropertyChanged("ErrorType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string ErrorReason {
            get {
                return this.errorReasonField;
            }
            set {
                this.errorReasonField = value;
                this.RaisePropertyChanged("ErrorReason");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string ErrorLocation {
            get {
                return this.errorLocationField;
            }
            set {
                this.errorLocationField = value;
                this.RaisePropertyChanged("ErrorLocation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 3)]
        public string OriginalAttributeValue {
            get {
                return this.originalAttributeValueField;
            }
            set {
                this.originalAttributeValueField = value;
                this.RaisePropertyChanged("OriginalAttributeValue");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributesType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie704V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributesType1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string aadReferenceCodeField;

        private string sequenceNumberField;

        private string localReferenceNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string AadReferenceCode {
            get {
                return this.aadReferenceCodeField;
            }
            set {
                this.aadReferenceCodeField = value;
                this.RaisePropertyChanged("AadReferenceCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string LocalReferenceNumber {
            get {
                return this.localReferenceNumberField;
            }
            set {
                this.localReferenceNumberField = value;
                this.RaisePropertyChanged("LocalReferenceNumber");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie704V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GenericRefusalMessageType : object, System.ComponentModel.INotifyPropertyChanged {

        private AttributesType1 attributesField;

        private FunctionalErrorType[] functionalErrorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AttributesType1 Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FunctionalError", Order = 1)]
        public FunctionalErrorType[] FunctionalError {
            get {
                return this.functionalErrorField;
            }
            set {
                this.functionalErrorField = value;
                this.RaisePropertyChanged("FunctionalError");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BodyType", Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/Ie704V32Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BodyType2 : object, System.ComponentModel.INotifyPropertyChanged {

        private GenericRefusalMessageType genericRefusalMessageField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public GenericRefusalMessageType GenericRefusalMessage {
            get {
                return this.genericRefusalMessageField;
            }
            set {
                this.genericRefusalMessageField = value;
                this.RaisePropertyChanged("GenericRefusalMessage");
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

namespace MelvoTro.IntraComunitario {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HeaderType : object, System.ComponentModel.INotifyPropertyChanged {

        private string messageSenderField;

        private string nombreSenderField;

        private string messageRecipientField;

        private System.DateTime dateOfPreparationField;

        private string timeOfPreparationField;

        private string messageIdentifierField;

        private string correlationIdentifierField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string MessageSender {
            get {
                return this.messageSenderField;
            }
            set {
                this.messageSenderField = value;
                this.RaisePropertyChanged("MessageSender");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string NombreSender {
            get {
                return this.nombreSenderField;
            }
            set {
                this.nombreSenderField = value;
                this.RaisePropertyChanged("NombreSender");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string MessageRecipient {
            get {
                return this.messageRecipientField;
            }
            set {
                this.messageRecipientField = value;
                this.RaisePropertyChanged("MessageRecipient");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
        public System.DateTime DateOfPreparation {
            get {
                return this.dateOfPreparationField;
            }
            set {
                this.dateOfPreparationField = value;
                this.RaisePropertyChanged("DateOfPreparation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string TimeOfPreparation {
            get {
                return this.timeOfPreparationField;
            }
            set {
                this.timeOfPreparationField = value;
                this.RaisePropertyChanged("TimeOfPreparation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 5)]
        public string MessageIdentifier {
            get {
                return this.messageIdentifierField;
            }
            set {
                this.messageIdentifierField = value;
                this.RaisePropertyChanged("MessageIdentifier");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 6)]
        public string CorrelationIdentifier {
            get {
                return this.correlationIdentifierField;
            }
            set {
                this.correlationIdentifierField = value;
                this.RaisePropertyChanged("CorrelationIdentifier");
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

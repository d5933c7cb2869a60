namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentosCertificadosTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/" +
        "aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DocumentosCertificadosTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDocumentoField;
        
        private string numeroDocumentoField;
        
        private System.DateTime fechaEmisionField;
        
        private string organismoEmisorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
                this.RaisePropertyChanged("TipoDocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
                this.RaisePropertyChanged("NumeroDocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime FechaEmision {
            get {
                return this.fechaEmisionField;
            }
            set {
                this.fechaEmisionField = value;
                this.RaisePropertyChanged("FechaEmision");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OrganismoEmisor {
            get {
                return this.organismoEmisorField;
            }
            set {
                this.organismoEmisorField = value;
                this.RaisePropertyChanged("OrganismoEmisor");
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

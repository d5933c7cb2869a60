namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CuerpoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/" +
        "es/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class CuerpoTipo2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MensajeRechazoTipo mensajeRechazoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MensajeRechazoTipo MensajeRechazo {
            get {
                return this.mensajeRechazoField;
            }
            set {
                this.mensajeRechazoField = value;
                this.RaisePropertyChanged("MensajeRechazo");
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

namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/ae" +
        "at/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class MensajeRechazoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AtributosTipo atributosField;
        
        private ErrorFuncionalTipo[] errorFuncionalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AtributosTipo Atributos {
            get {
                return this.atributosField;
            }
            set {
                this.atributosField = value;
                this.RaisePropertyChanged("Atributos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorFuncional", Order=1)]
        public ErrorFuncionalTipo[] ErrorFuncional {
            get {
                return this.errorFuncionalField;
            }
            set {
                this.errorFuncionalField = value;
                this.RaisePropertyChanged("ErrorFuncional");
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

namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExportacionTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosExportacionTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aduanaExportacionField;
        
        private string paisDestinoField;
        
        private string eORIDestinoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AduanaExportacion {
            get {
                return this.aduanaExportacionField;
            }
            set {
                this.aduanaExportacionField = value;
                this.RaisePropertyChanged("AduanaExportacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaisDestino {
            get {
                return this.paisDestinoField;
            }
            set {
                this.paisDestinoField = value;
                this.RaisePropertyChanged("PaisDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EORIDestino {
            get {
                return this.eORIDestinoField;
            }
            set {
                this.eORIDestinoField = value;
                this.RaisePropertyChanged("EORIDestino");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExpedidorTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosExpedidorTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string expedidorNifField;
        
        private string expedidorNombreField;
        
        private string expedidorCaeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExpedidorNif {
            get {
                return this.expedidorNifField;
            }
            set {
                this.expedidorNifField = value;
                this.RaisePropertyChanged("ExpedidorNif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExpedidorNombre {
            get {
                return this.expedidorNombreField;
            }
            set {
                this.expedidorNombreField = value;
                this.RaisePropertyChanged("ExpedidorNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ExpedidorCae {
            get {
                return this.expedidorCaeField;
            }
            set {
                this.expedidorCaeField = value;
                this.RaisePropertyChanged("ExpedidorCae");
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

#pragma warning restore 1591

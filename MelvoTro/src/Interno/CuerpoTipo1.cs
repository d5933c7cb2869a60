#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CuerpoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class CuerpoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MelvoTro.Interno.EadTipo eadField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MelvoTro.Interno.EadTipo Ead {
            get {
                return this.eadField;
            }
            set {
                this.eadField = value;
                this.RaisePropertyChanged("Ead");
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

#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosAceptacionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string arcField;
        
        private string arcSecuenciaField;
        
        private string csvField;
        
        private System.DateTime fechaValidacionField;
        
        private System.DateTime horaValidacionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Arc {
            get {
                return this.arcField;
            }
            set {
                this.arcField = value;
                this.RaisePropertyChanged("Arc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArcSecuencia {
            get {
                return this.arcSecuenciaField;
            }
            set {
                this.arcSecuenciaField = value;
                this.RaisePropertyChanged("ArcSecuencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Csv {
            get {
                return this.csvField;
            }
            set {
                this.csvField = value;
                this.RaisePropertyChanged("Csv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime FechaValidacion {
            get {
                return this.fechaValidacionField;
            }
            set {
                this.fechaValidacionField = value;
                this.RaisePropertyChanged("FechaValidacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime HoraValidacion {
            get {
                return this.horaValidacionField;
            }
            set {
                this.horaValidacionField = value;
                this.RaisePropertyChanged("HoraValidacion");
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

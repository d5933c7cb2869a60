namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosAvituallamientoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/" +
        "aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class DatosAvituallamientoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string lugarRealizacionField;
        
        private string nombreEmbarcacionField;
        
        private string banderaField;
        
        private string matriculaField;
        
        private string actividadField;
        
        private string nombreArmadorField;
        
        private string tipoArmadorField;
        
        private string numeroArmadorField;
        
        private decimal periodoNavegacionField;
        
        private bool periodoNavegacionFieldSpecified;
        
        private string puertoDestinoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LugarRealizacion {
            get {
                return this.lugarRealizacionField;
            }
            set {
                this.lugarRealizacionField = value;
                this.RaisePropertyChanged("LugarRealizacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NombreEmbarcacion {
            get {
                return this.nombreEmbarcacionField;
            }
            set {
                this.nombreEmbarcacionField = value;
                this.RaisePropertyChanged("NombreEmbarcacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Bandera {
            get {
                return this.banderaField;
            }
            set {
                this.banderaField = value;
                this.RaisePropertyChanged("Bandera");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
                this.RaisePropertyChanged("Matricula");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Actividad {
            get {
                return this.actividadField;
            }
            set {
                this.actividadField = value;
                this.RaisePropertyChanged("Actividad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NombreArmador {
            get {
                return this.nombreArmadorField;
            }
            set {
                this.nombreArmadorField = value;
                this.RaisePropertyChanged("NombreArmador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TipoArmador {
            get {
                return this.tipoArmadorField;
            }
            set {
                this.tipoArmadorField = value;
                this.RaisePropertyChanged("TipoArmador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NumeroArmador {
            get {
                return this.numeroArmadorField;
            }
            set {
                this.numeroArmadorField = value;
                this.RaisePropertyChanged("NumeroArmador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal PeriodoNavegacion {
            get {
                return this.periodoNavegacionField;
            }
            set {
                this.periodoNavegacionField = value;
                this.RaisePropertyChanged("PeriodoNavegacion");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodoNavegacionSpecified {
            get {
                return this.periodoNavegacionFieldSpecified;
            }
            set {
                this.periodoNavegacionFieldSpecified = value;
                this.RaisePropertyChanged("PeriodoNavegacionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PuertoDestino {
            get {
                return this.puertoDestinoField;
            }
            set {
                this.puertoDestinoField = value;
                this.RaisePropertyChanged("PuertoDestino");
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

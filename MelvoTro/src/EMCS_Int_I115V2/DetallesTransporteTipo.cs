namespace MelvoTro.EMCS_Int_I115V2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DetallesTransporteTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string medioTransporteField;
        
        private string paisMedioField;
        
        private string identificacionMedioField;
        
        private string unidadTransporteField;
        
        private string precintoMedioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MedioTransporte {
            get {
                return this.medioTransporteField;
            }
            set {
                this.medioTransporteField = value;
                this.RaisePropertyChanged("MedioTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaisMedio {
            get {
                return this.paisMedioField;
            }
            set {
                this.paisMedioField = value;
                this.RaisePropertyChanged("PaisMedio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IdentificacionMedio {
            get {
                return this.identificacionMedioField;
            }
            set {
                this.identificacionMedioField = value;
                this.RaisePropertyChanged("IdentificacionMedio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UnidadTransporte {
            get {
                return this.unidadTransporteField;
            }
            set {
                this.unidadTransporteField = value;
                this.RaisePropertyChanged("UnidadTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PrecintoMedio {
            get {
                return this.precintoMedioField;
            }
            set {
                this.precintoMedioField = value;
                this.RaisePropertyChanged("PrecintoMedio");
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

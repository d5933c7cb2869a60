namespace MelvoTro.EMCS_Int_I115V2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class PartidaTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string numeroPartidaField;
        
        private string epigrafeField;
        
        private string codigoNcField;
        
        private decimal cantidadField;
        
        private UnidadTipo unidadField;
        
        private decimal pesoBrutoField;
        
        private decimal valorTabacoField;
        
        private bool valorTabacoFieldSpecified;
        
        private decimal gradoAlcoholicoField;
        
        private bool gradoAlcoholicoFieldSpecified;
        
        private decimal gradoPlatoField;
        
        private bool gradoPlatoFieldSpecified;
        
        private decimal densidadField;
        
        private bool densidadFieldSpecified;
        
        private FlagTipo marcasFiscalesField;
        
        private string descripcionComercialField;
        
        private string marcadoresField;
        
        private EmpaquetadoExtTipo[] empaquetadoExternoField;
        
        private EmpaquetadoIntTipo[] empaquetadoInternoField;
        
        private ProductoVitivinicolaTipo productoVitivinicolaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NumeroPartida {
            get {
                return this.numeroPartidaField;
            }
            set {
                this.numeroPartidaField = value;
                this.RaisePropertyChanged("NumeroPartida");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Epigrafe {
            get {
                return this.epigrafeField;
            }
            set {
                this.epigrafeField = value;
                this.RaisePropertyChanged("Epigrafe");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CodigoNc {
            get {
                return this.codigoNcField;
            }
            set {
                this.codigoNcField = value;
                this.RaisePropertyChanged("CodigoNc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
                this.RaisePropertyChanged("Cantidad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UnidadTipo Unidad {
            get {
                return this.unidadField;
            }
            set {
                this.unidadField = value;
                this.RaisePropertyChanged("Unidad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal PesoBruto {
            get {
                return this.pesoBrutoField;
            }
            set {
                this.pesoBrutoField = value;
                this.RaisePropertyChanged("PesoBruto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal ValorTabaco {
            get {
                return this.valorTabacoField;
            }
            set {
                this.valorTabacoField = value;
                this.RaisePropertyChanged("ValorTabaco");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTabacoSpecified {
            get {
                return this.valorTabacoFieldSpecified;
            }
            set {
                this.valorTabacoFieldSpecified = value;
                this.RaisePropertyChanged("ValorTabacoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal GradoAlcoholico {
            get {
                return this.gradoAlcoholicoField;
            }
            set {
                this.gradoAlcoholicoField = value;
                this.RaisePropertyChanged("GradoAlcoholico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GradoAlcoholicoSpecified {
            get {
                return this.gradoAlcoholicoFieldSpecified;
            }
            set {
                this.gradoAlcoholicoFieldSpecified = value;
                this.RaisePropertyChanged("GradoAlcoholicoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal GradoPlato {
            get {
                return this.gradoPlatoField;
            }
            set {
                this.gradoPlatoField = value;
                this.RaisePropertyChanged("GradoPlato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GradoPlatoSpecified {
            get {
                return this.gradoPlatoFieldSpecified;
            }
            set {
                this.gradoPlatoFieldSpecified = value;
                this.RaisePropertyChanged("GradoPlatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal Densidad {
            get {
                return this.densidadField;
            }
            set {
                this.densidadField = value;
                this.RaisePropertyChanged("Densidad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensidadSpecified {
            get {
                return this.densidadFieldSpecified;
            }
            set {
                this.densidadFieldSpecified = value;
                this.RaisePropertyChanged("DensidadSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FlagTipo MarcasFiscales {
            get {
                return this.marcasFiscalesField;
            }
            set {
                this.marcasFiscalesField = value;
                this.RaisePropertyChanged("MarcasFiscales");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string DescripcionComercial {
            get {
                return this.descripcionComercialField;
            }
            set {
                this.descripcionComercialField = value;
                this.RaisePropertyChanged("DescripcionComercial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Marcadores {
            get {
                return this.marcadoresField;
            }
            set {
                this.marcadoresField = value;
                this.RaisePropertyChanged("Marcadores");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmpaquetadoExterno", Order=13)]
        public EmpaquetadoExtTipo[] EmpaquetadoExterno {
            get {
                return this.empaquetadoExternoField;
            }
            set {
                this.empaquetadoExternoField = value;
                this.RaisePropertyChanged("EmpaquetadoExterno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmpaquetadoInterno", Order=14)]
        public EmpaquetadoIntTipo[] EmpaquetadoInterno {
            get {
                return this.empaquetadoInternoField;
            }
            set {
                this.empaquetadoInternoField = value;
                this.RaisePropertyChanged("EmpaquetadoInterno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ProductoVitivinicolaTipo ProductoVitivinicola {
            get {
                return this.productoVitivinicolaField;
            }
            set {
                this.productoVitivinicolaField = value;
                this.RaisePropertyChanged("ProductoVitivinicola");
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

namespace MelvoTro.Interno
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Datos del producto vitivinícola en el caso de que el producto en cuestión esté sometido al impuesto
    ///     especial sobre el vino
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductoVitivinicolaTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class ProductoVitivinicolaTipo1 : System.ComponentModel.INotifyPropertyChanged {
        
        private string categoriaField;
        
        private string zonaField;
        
        private string tercerPaisOrigenField;
        
        private string variedadUvaField;
        
        private string anadaVinoField;
        
        private string[] operacionesVinoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
                this.RaisePropertyChanged("Categoria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Zona {
            get {
                return this.zonaField;
            }
            set {
                this.zonaField = value;
                this.RaisePropertyChanged("Zona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TercerPaisOrigen {
            get {
                return this.tercerPaisOrigenField;
            }
            set {
                this.tercerPaisOrigenField = value;
                this.RaisePropertyChanged("TercerPaisOrigen");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string VariedadUva {
            get {
                return this.variedadUvaField;
            }
            set {
                this.variedadUvaField = value;
                this.RaisePropertyChanged("VariedadUva");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AnadaVino {
            get {
                return this.anadaVinoField;
            }
            set {
                this.anadaVinoField = value;
                this.RaisePropertyChanged("AnadaVino");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CodigoOperacion", IsNullable=false)]
        public string[] OperacionesVino {
            get {
                return this.operacionesVinoField;
            }
            set {
                this.operacionesVinoField = value;
                this.RaisePropertyChanged("OperacionesVino");
            }
        }
        
        [field: System.NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

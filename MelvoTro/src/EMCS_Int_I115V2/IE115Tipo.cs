namespace MelvoTro.EMCS_Int_I115V2 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class IE115Tipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CabeceraTipo cabeceraField;
        
        private CuerpoTipo cuerpoField;
        
        private string idField;
        
        private string nifDeclaranteField;
        
        private string nombreDeclaranteField;
        
        private string testField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CabeceraTipo Cabecera {
            get {
                return this.cabeceraField;
            }
            set {
                this.cabeceraField = value;
                this.RaisePropertyChanged("Cabecera");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CuerpoTipo Cuerpo {
            get {
                return this.cuerpoField;
            }
            set {
                this.cuerpoField = value;
                this.RaisePropertyChanged("Cuerpo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifDeclarante {
            get {
                return this.nifDeclaranteField;
            }
            set {
                this.nifDeclaranteField = value;
                this.RaisePropertyChanged("NifDeclarante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NombreDeclarante {
            get {
                return this.nombreDeclaranteField;
            }
            set {
                this.nombreDeclaranteField = value;
                this.RaisePropertyChanged("NombreDeclarante");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
                this.RaisePropertyChanged("Test");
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

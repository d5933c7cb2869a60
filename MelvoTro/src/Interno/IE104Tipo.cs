namespace MelvoTro.Interno
{
    using System.Xml.Serialization;

    /// <summary>
    /// Mensaje de Rechazo Funcional de un Documento Administrativo Electrónico en Recepción (API proyecto
    ///     EMCS - IE104)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie104V2Sal.xsd")]
    public class IE104Tipo : System.ComponentModel.INotifyPropertyChanged 
    {
        
        private CabeceraTipo cabeceraField;
        
        private CuerpoTipo2 cuerpoField;
        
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
        public CuerpoTipo2 Cuerpo {
            get {
                return this.cuerpoField;
            }
            set {
                this.cuerpoField = value;
                this.RaisePropertyChanged("Cuerpo");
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

namespace MelvoTro.EMCS_Int_I115V2 {
    using System.Xml.Serialization;
    using System;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosDragadoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduan" +
        "as/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DatosDragadoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nombreDragadoField;
        
        private string tipoDragadoField;
        
        private string numeroDragadoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NombreDragado {
            get {
                return this.nombreDragadoField;
            }
            set {
                this.nombreDragadoField = value;
                this.RaisePropertyChanged("NombreDragado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TipoDragado {
            get {
                return this.tipoDragadoField;
            }
            set {
                this.tipoDragadoField = value;
                this.RaisePropertyChanged("TipoDragado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NumeroDragado {
            get {
                return this.numeroDragadoField;
            }
            set {
                this.numeroDragadoField = value;
                this.RaisePropertyChanged("NumeroDragado");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosAvituallamientoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/a" +
        "duanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductoVitivinicolaTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/" +
        "aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductoVitivinicolaTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categoriaField;
        
        private string zonaField;
        
        private string tercerPaisOrigenField;
        
        private string variedadUvaField;
        
        private string anadaVinoField;
        
        private string[] operacionesVinoField;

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmpaquetadoIntTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/a" +
        "duanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmpaquetadoIntTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoEnvaseField;
        
        private decimal numeroEnvasesField;

        private bool numeroEnvasesFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoEnvase {
            get {
                return this.tipoEnvaseField;
            }
            set {
                this.tipoEnvaseField = value;
                this.RaisePropertyChanged("TipoEnvase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal NumeroEnvases {
            get {
                return this.numeroEnvasesField;
            }
            set {
                this.numeroEnvasesField = value;
                this.RaisePropertyChanged("NumeroEnvases");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroEnvasesSpecified {
            get {
                return this.numeroEnvasesFieldSpecified;
            }
            set {
                this.numeroEnvasesFieldSpecified = value;
                this.RaisePropertyChanged("NumeroEnvasesSpecified");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmpaquetadoExtTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/a" +
        "duanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmpaquetadoExtTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoEnvaseField;
        
        private decimal numeroEnvasesField;

        private bool numeroEnvasesFieldSpecified;
        
        private string precintoComercialField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoEnvase {
            get {
                return this.tipoEnvaseField;
            }
            set {
                this.tipoEnvaseField = value;
                this.RaisePropertyChanged("TipoEnvase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal NumeroEnvases {
            get {
                return this.numeroEnvasesField;
            }
            set {
                this.numeroEnvasesField = value;
                this.RaisePropertyChanged("NumeroEnvases");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroEnvasesSpecified {
            get {
                return this.numeroEnvasesFieldSpecified;
            }
            set {
                this.numeroEnvasesFieldSpecified = value;
                this.RaisePropertyChanged("NumeroEnvasesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PrecintoComercial {
            get {
                return this.precintoComercialField;
            }
            set {
                this.precintoComercialField = value;
                this.RaisePropertyChanged("PrecintoComercial");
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartidaTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/adu" +
        "anas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PartidaTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private EmpaquetadoExtTipo1[] empaquetadoExternoField;
        
        private EmpaquetadoIntTipo1[] empaquetadoInternoField;
        
        private ProductoVitivinicolaTipo1 productoVitivinicolaField;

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
        
        [System.Xml.Serialization.XmlElementAttribute("EmpaquetadoExterno", Order=13)]
        public EmpaquetadoExtTipo1[] EmpaquetadoExterno {
            get {
                return this.empaquetadoExternoField;
            }
            set {
                this.empaquetadoExternoField = value;
                this.RaisePropertyChanged("EmpaquetadoExterno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EmpaquetadoInterno", Order=14)]
        public EmpaquetadoIntTipo1[] EmpaquetadoInterno {
            get {
                return this.empaquetadoInternoField;
            }
            set {
                this.empaquetadoInternoField = value;
                this.RaisePropertyChanged("EmpaquetadoInterno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ProductoVitivinicolaTipo1 ProductoVitivinicola {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AutoridadAgroalimentariaTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/" +
        "aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoridadAgroalimentariaTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigoAutoridadExpedicionField;
        
        private string codigoAutoridadDestinoField;
        
        private string cesionInformacionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CodigoAutoridadExpedicion {
            get {
                return this.codigoAutoridadExpedicionField;
            }
            set {
                this.codigoAutoridadExpedicionField = value;
                this.RaisePropertyChanged("CodigoAutoridadExpedicion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CodigoAutoridadDestino {
            get {
                return this.codigoAutoridadDestinoField;
            }
            set {
                this.codigoAutoridadDestinoField = value;
                this.RaisePropertyChanged("CodigoAutoridadDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CesionInformacion {
            get {
                return this.cesionInformacionField;
            }
            set {
                this.cesionInformacionField = value;
                this.RaisePropertyChanged("CesionInformacion");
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

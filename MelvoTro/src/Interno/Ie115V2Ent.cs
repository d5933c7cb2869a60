namespace MelvoTro.Interno {
    
    // Tipos del esquema Ie115V2Ent.xsd (borrador de e-DA interno) que completan IE115TipoUG.
    // Misma forma que las clases del servicio Ie115V2; FechaEmision admite nulo como el resto de fechas de Interno.
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosOrganismoExentoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoOrganismoField;
        
        private string paisOrganismoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoOrganismo {
            get {
                return this.tipoOrganismoField;
            }
            set {
                this.tipoOrganismoField = value;
                this.RaisePropertyChanged("TipoOrganismo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaisOrganismo {
            get {
                return this.paisOrganismoField;
            }
            set {
                this.paisOrganismoField = value;
                this.RaisePropertyChanged("PaisOrganismo");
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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExportacionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aduanaExportacionField;
        
        private string paisDestinoField;
        
        private string eORIDestinoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AduanaExportacion {
            get {
                return this.aduanaExportacionField;
            }
            set {
                this.aduanaExportacionField = value;
                this.RaisePropertyChanged("AduanaExportacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PaisDestino {
            get {
                return this.paisDestinoField;
            }
            set {
                this.paisDestinoField = value;
                this.RaisePropertyChanged("PaisDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EORIDestino {
            get {
                return this.eORIDestinoField;
            }
            set {
                this.eORIDestinoField = value;
                this.RaisePropertyChanged("EORIDestino");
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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosDestinatarioTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDestinoField;
        
        private string destinatarioNifField;
        
        private string destinatarioNombreField;
        
        private string destinatarioCaeField;
        
        private string lugarEntregaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoDestino {
            get {
                return this.tipoDestinoField;
            }
            set {
                this.tipoDestinoField = value;
                this.RaisePropertyChanged("TipoDestino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DestinatarioNif {
            get {
                return this.destinatarioNifField;
            }
            set {
                this.destinatarioNifField = value;
                this.RaisePropertyChanged("DestinatarioNif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DestinatarioNombre {
            get {
                return this.destinatarioNombreField;
            }
            set {
                this.destinatarioNombreField = value;
                this.RaisePropertyChanged("DestinatarioNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DestinatarioCae {
            get {
                return this.destinatarioCaeField;
            }
            set {
                this.destinatarioCaeField = value;
                this.RaisePropertyChanged("DestinatarioCae");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LugarEntrega {
            get {
                return this.lugarEntregaField;
            }
            set {
                this.lugarEntregaField = value;
                this.RaisePropertyChanged("LugarEntrega");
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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExpedidorTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class BorradorEadTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DatosExpedidorTipo datosExpedidorField;
        
        private DatosExpedicionTipo datosExpedicionField;
        
        private string[] datosImportacionField;
        
        private DatosDestinatarioTipo datosDestinatarioField;
        
        private DatosExportacionTipo datosExportacionField;
        
        private DatosOrganismoExentoTipo datosOrganismoExentoField;
        
        private DatosTransporteTipo datosTransporteField;
        
        private OrganizadorTransporteTipo organizadorTransporteField;
        
        private DetallesTransporteTipo[] detallesTransporteField;
        
        private DocumentosCertificadosTipo[] documentosCertificadosField;
        
        private AutoridadAgroalimentariaTipo autoridadAgroalimentariaField;
        
        private PartidaTipo[] partidaField;
        
        private DatosAvituallamientoTipo datosAvituallamientoField;
        
        private DatosDragadoTipo datosDragadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatosExpedidorTipo DatosExpedidor {
            get {
                return this.datosExpedidorField;
            }
            set {
                this.datosExpedidorField = value;
                this.RaisePropertyChanged("DatosExpedidor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatosExpedicionTipo DatosExpedicion {
            get {
                return this.datosExpedicionField;
            }
            set {
                this.datosExpedicionField = value;
                this.RaisePropertyChanged("DatosExpedicion");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NumeroDua", IsNullable=false)]
        public string[] DatosImportacion {
            get {
                return this.datosImportacionField;
            }
            set {
                this.datosImportacionField = value;
                this.RaisePropertyChanged("DatosImportacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatosDestinatarioTipo DatosDestinatario {
            get {
                return this.datosDestinatarioField;
            }
            set {
                this.datosDestinatarioField = value;
                this.RaisePropertyChanged("DatosDestinatario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatosExportacionTipo DatosExportacion {
            get {
                return this.datosExportacionField;
            }
            set {
                this.datosExportacionField = value;
                this.RaisePropertyChanged("DatosExportacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatosOrganismoExentoTipo DatosOrganismoExento {
            get {
                return this.datosOrganismoExentoField;
            }
            set {
                this.datosOrganismoExentoField = value;
                this.RaisePropertyChanged("DatosOrganismoExento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatosTransporteTipo DatosTransporte {
            get {
                return this.datosTransporteField;
            }
            set {
                this.datosTransporteField = value;
                this.RaisePropertyChanged("DatosTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OrganizadorTransporteTipo OrganizadorTransporte {
            get {
                return this.organizadorTransporteField;
            }
            set {
                this.organizadorTransporteField = value;
                this.RaisePropertyChanged("OrganizadorTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DetallesTransporte", Order=8)]
        public DetallesTransporteTipo[] DetallesTransporte {
            get {
                return this.detallesTransporteField;
            }
            set {
                this.detallesTransporteField = value;
                this.RaisePropertyChanged("DetallesTransporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentosCertificados", Order=9)]
        public DocumentosCertificadosTipo[] DocumentosCertificados {
            get {
                return this.documentosCertificadosField;
            }
            set {
                this.documentosCertificadosField = value;
                this.RaisePropertyChanged("DocumentosCertificados");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AutoridadAgroalimentariaTipo AutoridadAgroalimentaria {
            get {
                return this.autoridadAgroalimentariaField;
            }
            set {
                this.autoridadAgroalimentariaField = value;
                this.RaisePropertyChanged("AutoridadAgroalimentaria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Partida", Order=11)]
        public PartidaTipo[] Partida {
            get {
                return this.partidaField;
            }
            set {
                this.partidaField = value;
                this.RaisePropertyChanged("Partida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public DatosAvituallamientoTipo DatosAvituallamiento {
            get {
                return this.datosAvituallamientoField;
            }
            set {
                this.datosAvituallamientoField = value;
                this.RaisePropertyChanged("DatosAvituallamiento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DatosDragadoTipo DatosDragado {
            get {
                return this.datosDragadoField;
            }
            set {
                this.datosDragadoField = value;
                this.RaisePropertyChanged("DatosDragado");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class CuerpoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BorradorEadTipo borradorEadField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BorradorEadTipo BorradorEad {
            get {
                return this.borradorEadField;
            }
            set {
                this.borradorEadField = value;
                this.RaisePropertyChanged("BorradorEad");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class OrganizadorTransporteTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string paisField;
        
        private string nifIvaField;
        
        private string nombreField;
        
        private string calleNumeroField;
        
        private string ciudadField;
        
        private string codigoPostalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
                this.RaisePropertyChanged("Pais");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NifIva {
            get {
                return this.nifIvaField;
            }
            set {
                this.nifIvaField = value;
                this.RaisePropertyChanged("NifIva");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
                this.RaisePropertyChanged("Nombre");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CalleNumero {
            get {
                return this.calleNumeroField;
            }
            set {
                this.calleNumeroField = value;
                this.RaisePropertyChanged("CalleNumero");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Ciudad {
            get {
                return this.ciudadField;
            }
            set {
                this.ciudadField = value;
                this.RaisePropertyChanged("Ciudad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CodigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
                this.RaisePropertyChanged("CodigoPostal");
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
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DocumentosCertificadosTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDocumentoField;
        
        private string numeroDocumentoField;
        
        private System.Nullable<System.DateTime> fechaEmisionField;
        
        private string organismoEmisorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
                this.RaisePropertyChanged("TipoDocumento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
                this.RaisePropertyChanged("NumeroDocumento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.Nullable<System.DateTime> FechaEmision {
            get {
                return this.fechaEmisionField;
            }
            set {
                this.fechaEmisionField = value;
                this.RaisePropertyChanged("FechaEmision");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OrganismoEmisor {
            get {
                return this.organismoEmisorField;
            }
            set {
                this.organismoEmisorField = value;
                this.RaisePropertyChanged("OrganismoEmisor");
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

namespace MelvoTro.EMCS_Int_PresentacionBorrador {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosTransporteTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string modoTransporteField;
        
        private string duracionTransporteField;
        
        private string organizadorTransporteField;
        
        private string informacionComplementariaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ModoTransporte {
            get {
                return this.modoTransporteField;
            }
            set {
                this.modoTransporteField = value;
                this.RaisePropertyChanged("ModoTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DuracionTransporte {
            get {
                return this.duracionTransporteField;
            }
            set {
                this.duracionTransporteField = value;
                this.RaisePropertyChanged("DuracionTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OrganizadorTransporte {
            get {
                return this.organizadorTransporteField;
            }
            set {
                this.organizadorTransporteField = value;
                this.RaisePropertyChanged("OrganizadorTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string InformacionComplementaria {
            get {
                return this.informacionComplementariaField;
            }
            set {
                this.informacionComplementariaField = value;
                this.RaisePropertyChanged("InformacionComplementaria");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosOrganismoExentoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoOrganismoField;
        
        private string paisOrganismoField;

        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExportacionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aduanaExportacionField;
        
        private string paisDestinoField;
        
        private string eORIDestinoField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosDestinatarioTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDestinoField;
        
        private string destinatarioNifField;
        
        private string destinatarioNombreField;
        
        private string destinatarioCaeField;
        
        private string lugarEntregaField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExpedicionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TipoOrigenTipo tipoOrigenField;
        
        private string numeroReferenciaField;
        
        private string regimenFiscalField;
        
        private string numeroFacturaField;
        
        private System.DateTime fechaFacturaField;
        
        private bool fechaFacturaFieldSpecified;
        
        private System.DateTime fechaExpedicionField;
        
        private System.DateTime horaExpedicionField;
        
        private DiferidoV2Tipo presentacionDiferidaField;
        
        private bool presentacionDiferidaFieldSpecified;
        
        private string autoridadFiscalField;
        
        private string garantiaCirculacionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TipoOrigenTipo TipoOrigen {
            get {
                return this.tipoOrigenField;
            }
            set {
                this.tipoOrigenField = value;
                this.RaisePropertyChanged("TipoOrigen");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumeroReferencia {
            get {
                return this.numeroReferenciaField;
            }
            set {
                this.numeroReferenciaField = value;
                this.RaisePropertyChanged("NumeroReferencia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RegimenFiscal {
            get {
                return this.regimenFiscalField;
            }
            set {
                this.regimenFiscalField = value;
                this.RaisePropertyChanged("RegimenFiscal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NumeroFactura {
            get {
                return this.numeroFacturaField;
            }
            set {
                this.numeroFacturaField = value;
                this.RaisePropertyChanged("NumeroFactura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime FechaFactura {
            get {
                return this.fechaFacturaField;
            }
            set {
                this.fechaFacturaField = value;
                this.RaisePropertyChanged("FechaFactura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaFacturaSpecified {
            get {
                return this.fechaFacturaFieldSpecified;
            }
            set {
                this.fechaFacturaFieldSpecified = value;
                this.RaisePropertyChanged("FechaFacturaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime FechaExpedicion {
            get {
                return this.fechaExpedicionField;
            }
            set {
                this.fechaExpedicionField = value;
                this.RaisePropertyChanged("FechaExpedicion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=6)]
        public System.DateTime HoraExpedicion {
            get {
                return this.horaExpedicionField;
            }
            set {
                this.horaExpedicionField = value;
                this.RaisePropertyChanged("HoraExpedicion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DiferidoV2Tipo PresentacionDiferida {
            get {
                return this.presentacionDiferidaField;
            }
            set {
                this.presentacionDiferidaField = value;
                this.RaisePropertyChanged("PresentacionDiferida");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentacionDiferidaSpecified {
            get {
                return this.presentacionDiferidaFieldSpecified;
            }
            set {
                this.presentacionDiferidaFieldSpecified = value;
                this.RaisePropertyChanged("PresentacionDiferidaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string AutoridadFiscal {
            get {
                return this.autoridadFiscalField;
            }
            set {
                this.autoridadFiscalField = value;
                this.RaisePropertyChanged("AutoridadFiscal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string GarantiaCirculacion {
            get {
                return this.garantiaCirculacionField;
            }
            set {
                this.garantiaCirculacionField = value;
                this.RaisePropertyChanged("GarantiaCirculacion");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExpedidorTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string expedidorNifField;
        
        private string expedidorNombreField;
        
        private string expedidorCaeField;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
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

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/a" +
        "du/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class CuerpoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BorradorEadTipo borradorEadField;

        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

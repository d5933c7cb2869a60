namespace MelvoTro.EMCS_Int_I115V2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public partial class DatosTransporteTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string modoTransporteField;
        
        private string duracionTransporteField;
        
        private string organizadorTransporteField;
        
        private string informacionComplementariaField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public partial class DatosOrganismoExentoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class DatosExportacionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class DatosDestinatarioTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class DatosExpedicionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public partial class DatosExpedidorTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class BorradorEadTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class CuerpoTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Entrada {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/a" +
            "eat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd", Order=0)]
        public MelvoTro.EMCS_Int_I115V2.IE115Tipo IE115;
        
        public Entrada() {
        }
        
        public Entrada(MelvoTro.EMCS_Int_I115V2.IE115Tipo IE115) {
            this.IE115 = IE115;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Salida {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/a" +
            "eat/dit/adu/adi0/emcs/sw/Ie115V2.wsdl", Order=0)]
        public Ie115V2SalType SalIE115;
        
        public Salida() {
        }
        
        public Salida(Ie115V2SalType SalIE115) {
            this.SalIE115 = SalIE115;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Ie115V2Client : System.ServiceModel.ClientBase<MelvoTro.EMCS_Int_I115V2.Ie115V2>, MelvoTro.EMCS_Int_I115V2.Ie115V2 {
        
        public Ie115V2Client() {
        }
        
        public Ie115V2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Ie115V2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ie115V2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ie115V2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelvoTro.EMCS_Int_I115V2.Salida MelvoTro.EMCS_Int_I115V2.Ie115V2.Ie115V2(MelvoTro.EMCS_Int_I115V2.Entrada request) {
            return base.Channel.Ie115V2(request);
        }
        
        public MelvoTro.EMCS_Int_I115V2.Ie115V2SalType Ie115V2(MelvoTro.EMCS_Int_I115V2.IE115Tipo IE115) {
            MelvoTro.EMCS_Int_I115V2.Entrada inValue = new MelvoTro.EMCS_Int_I115V2.Entrada();
            inValue.IE115 = IE115;
            return ((MelvoTro.EMCS_Int_I115V2.Ie115V2)(this)).Ie115V2(inValue).SalIE115;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelvoTro.EMCS_Int_I115V2.Salida> MelvoTro.EMCS_Int_I115V2.Ie115V2.Ie115V2Async(MelvoTro.EMCS_Int_I115V2.Entrada request) {
            return base.Channel.Ie115V2Async(request);
        }
        
        public System.Threading.Tasks.Task<MelvoTro.EMCS_Int_I115V2.Salida> Ie115V2Async(MelvoTro.EMCS_Int_I115V2.IE115Tipo IE115) {
            MelvoTro.EMCS_Int_I115V2.Entrada inValue = new MelvoTro.EMCS_Int_I115V2.Entrada();
            inValue.IE115 = IE115;
            return ((MelvoTro.EMCS_Int_I115V2.Ie115V2)(this)).Ie115V2Async(inValue);
        }
    }
}

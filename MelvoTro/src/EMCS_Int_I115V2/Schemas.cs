#pragma warning disable 1591

namespace MelvoTro.EMCS_Int_I115V2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentosCertificadosTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DocumentosCertificadosTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string tipoDocumentoField;
        
        private string numeroDocumentoField;
        
        private System.DateTime fechaEmisionField;
        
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
        public System.DateTime FechaEmision {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DetallesTransporteTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DetallesTransporteTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrganizadorTransporteTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class OrganizadorTransporteTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosTransporteTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosTransporteTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosOrganismoExentoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosOrganismoExentoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExportacionTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosExportacionTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosDestinatarioTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosDestinatarioTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExpedicionTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosExpedicionTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatosExpedidorTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosExpedidorTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class DatosAceptacionTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string arcField;
        
        private string arcSecuenciaField;
        
        private string csvField;
        
        private System.DateTime fechaValidacionField;
        
        private System.DateTime horaValidacionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Arc {
            get {
                return this.arcField;
            }
            set {
                this.arcField = value;
                this.RaisePropertyChanged("Arc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArcSecuencia {
            get {
                return this.arcSecuenciaField;
            }
            set {
                this.arcSecuenciaField = value;
                this.RaisePropertyChanged("ArcSecuencia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Csv {
            get {
                return this.csvField;
            }
            set {
                this.csvField = value;
                this.RaisePropertyChanged("Csv");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime FechaValidacion {
            get {
                return this.fechaValidacionField;
            }
            set {
                this.fechaValidacionField = value;
                this.RaisePropertyChanged("FechaValidacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime HoraValidacion {
            get {
                return this.horaValidacionField;
            }
            set {
                this.horaValidacionField = value;
                this.RaisePropertyChanged("HoraValidacion");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es" +
        "/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class EadTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DatosAceptacionTipo datosAceptacionField;
        
        private DatosExpedidorTipo1 datosExpedidorField;
        
        private DatosExpedicionTipo1 datosExpedicionField;
        
        private string[] datosImportacionField;
        
        private DatosDestinatarioTipo1 datosDestinatarioField;
        
        private DatosExportacionTipo1 datosExportacionField;
        
        private DatosOrganismoExentoTipo1 datosOrganismoExentoField;
        
        private DatosTransporteTipo1 datosTransporteField;
        
        private OrganizadorTransporteTipo1 organizadorTransporteField;
        
        private DetallesTransporteTipo1[] detallesTransporteField;
        
        private DocumentosCertificadosTipo1[] documentosCertificadosField;
        
        private AutoridadAgroalimentariaTipo1 autoridadAgroalimentariaField;
        
        private PartidaTipo1[] partidaField;
        
        private DatosAvituallamientoTipo1 datosAvituallamientoField;
        
        private DatosDragadoTipo1 datosDragadoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatosAceptacionTipo DatosAceptacion {
            get {
                return this.datosAceptacionField;
            }
            set {
                this.datosAceptacionField = value;
                this.RaisePropertyChanged("DatosAceptacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatosExpedidorTipo1 DatosExpedidor {
            get {
                return this.datosExpedidorField;
            }
            set {
                this.datosExpedidorField = value;
                this.RaisePropertyChanged("DatosExpedidor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatosExpedicionTipo1 DatosExpedicion {
            get {
                return this.datosExpedicionField;
            }
            set {
                this.datosExpedicionField = value;
                this.RaisePropertyChanged("DatosExpedicion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatosDestinatarioTipo1 DatosDestinatario {
            get {
                return this.datosDestinatarioField;
            }
            set {
                this.datosDestinatarioField = value;
                this.RaisePropertyChanged("DatosDestinatario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatosExportacionTipo1 DatosExportacion {
            get {
                return this.datosExportacionField;
            }
            set {
                this.datosExportacionField = value;
                this.RaisePropertyChanged("DatosExportacion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatosOrganismoExentoTipo1 DatosOrganismoExento {
            get {
                return this.datosOrganismoExentoField;
            }
            set {
                this.datosOrganismoExentoField = value;
                this.RaisePropertyChanged("DatosOrganismoExento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DatosTransporteTipo1 DatosTransporte {
            get {
                return this.datosTransporteField;
            }
            set {
                this.datosTransporteField = value;
                this.RaisePropertyChanged("DatosTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public OrganizadorTransporteTipo1 OrganizadorTransporte {
            get {
                return this.organizadorTransporteField;
            }
            set {
                this.organizadorTransporteField = value;
                this.RaisePropertyChanged("OrganizadorTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DetallesTransporte", Order=9)]
        public DetallesTransporteTipo1[] DetallesTransporte {
            get {
                return this.detallesTransporteField;
            }
            set {
                this.detallesTransporteField = value;
                this.RaisePropertyChanged("DetallesTransporte");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DocumentosCertificados", Order=10)]
        public DocumentosCertificadosTipo1[] DocumentosCertificados {
            get {
                return this.documentosCertificadosField;
            }
            set {
                this.documentosCertificadosField = value;
                this.RaisePropertyChanged("DocumentosCertificados");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public AutoridadAgroalimentariaTipo1 AutoridadAgroalimentaria {
            get {
                return this.autoridadAgroalimentariaField;
            }
            set {
                this.autoridadAgroalimentariaField = value;
                this.RaisePropertyChanged("AutoridadAgroalimentaria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Partida", Order=12)]
        public PartidaTipo1[] Partida {
            get {
                return this.partidaField;
            }
            set {
                this.partidaField = value;
                this.RaisePropertyChanged("Partida");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DatosAvituallamientoTipo1 DatosAvituallamiento {
            get {
                return this.datosAvituallamientoField;
            }
            set {
                this.datosAvituallamientoField = value;
                this.RaisePropertyChanged("DatosAvituallamiento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DatosDragadoTipo1 DatosDragado {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CuerpoTipo", Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/e" +
        "s/aeat/dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public partial class CuerpoTipo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EadTipo eadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EadTipo Ead {
            get {
                return this.eadField;
            }
            set {
                this.eadField = value;
                this.RaisePropertyChanged("Ead");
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

#pragma warning restore 1591

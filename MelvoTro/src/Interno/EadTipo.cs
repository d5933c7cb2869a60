#pragma warning disable 1591

namespace MelvoTro.Interno {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/" +
        "dit/adu/adi0/emcs/sw/Ie101V2Sal.xsd")]
    public class EadTipo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DatosAceptacionTipo datosAceptacionField;
        
        private MelvoTro.Interno.DatosExpedidorTipo1 datosExpedidorField;
        
        private DatosExpedicionTipo1 datosExpedicionField;
        
        private string[] datosImportacionField;
        
        private MelvoTro.Interno.DatosDestinatarioTipo1 datosDestinatarioField;
        
        private DatosExportacionTipo1 datosExportacionField;
        
        private MelvoTro.Interno.DatosOrganismoExentoTipo1 datosOrganismoExentoField;
        
        private DatosTransporteTipo1 datosTransporteField;
        
        private OrganizadorTransporteTipo1 organizadorTransporteField;
        
        private DetallesTransporteTipo1[] detallesTransporteField;
        
        private MelvoTro.Interno.DocumentosCertificadosTipo1[] documentosCertificadosField;
        
        private AutoridadAgroalimentariaTipo1 autoridadAgroalimentariaField;
        
        private MelvoTro.Interno.PartidaTipo1[] partidaField;
        
        private MelvoTro.Interno.DatosAvituallamientoTipo1 datosAvituallamientoField;
        
        private DatosDragadoTipo1 datosDragadoField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MelvoTro.Interno.DatosExpedidorTipo1 DatosExpedidor {
            get {
                return this.datosExpedidorField;
            }
            set {
                this.datosExpedidorField = value;
                this.RaisePropertyChanged("DatosExpedidor");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MelvoTro.Interno.DatosDestinatarioTipo1 DatosDestinatario {
            get {
                return this.datosDestinatarioField;
            }
            set {
                this.datosDestinatarioField = value;
                this.RaisePropertyChanged("DatosDestinatario");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MelvoTro.Interno.DatosOrganismoExentoTipo1 DatosOrganismoExento {
            get {
                return this.datosOrganismoExentoField;
            }
            set {
                this.datosOrganismoExentoField = value;
                this.RaisePropertyChanged("DatosOrganismoExento");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentosCertificados", Order=10)]
        public MelvoTro.Interno.DocumentosCertificadosTipo1[] DocumentosCertificados {
            get {
                return this.documentosCertificadosField;
            }
            set {
                this.documentosCertificadosField = value;
                this.RaisePropertyChanged("DocumentosCertificados");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("Partida", Order=12)]
        public MelvoTro.Interno.PartidaTipo1[] Partida {
            get {
                return this.partidaField;
            }
            set {
                this.partidaField = value;
                this.RaisePropertyChanged("Partida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public MelvoTro.Interno.DatosAvituallamientoTipo1 DatosAvituallamiento {
            get {
                return this.datosAvituallamientoField;
            }
            set {
                this.datosAvituallamientoField = value;
                this.RaisePropertyChanged("DatosAvituallamiento");
            }
        }
        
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

#pragma warning restore 1591

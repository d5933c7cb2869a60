/*
 * Defines the XML-serializable data classes for an IE115 message, whose root element is IE115.
 * IE115TipoUG holds the header, the body and the declarant attributes. InicializaObjeto builds a
 * default body tree that forms can bind into. LimpiaObjetoParaEnviar works on a clone: it removes
 * sub-blocks whose fields are all blank and sets XmlSerializer's Specified flags, so unset
 * optional elements are left out of the XML. DatosTransporteTipo exposes its three-character
 * duration code through two unserialized views, and DatosExpedicionTipo maps helper strings onto
 * enum and invoice-number fields. LimpiaObjetoParaEnviar reads Cuerpo.BorradorEad.DatosExpedicion
 * without null checks, so that path must be filled, for example by InicializaObjeto, before it is
 * called.
 */
#pragma warning disable 1591

#region Auto-Generated Code

using System;
using System.Linq;
using ExtensoresDto;

namespace MelvoTro.Interno
{

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    [global::System.Xml.Serialization.XmlRootAttribute("IE115")]
    public partial class IE115TipoUG : object, System.ComponentModel.INotifyPropertyChanged
    {

        private CabeceraTipo cabeceraField;

        private CuerpoTipo cuerpoField;

        private string idField;

        private string nifDeclaranteField;

        private string nombreDeclaranteField;

        /// <summary>
        /// InicializaObjeto leaves this null, and XmlSerializer writes no attribute for a null
        /// string, so the Test attribute is normally absent from the output.
        /// </summary>
        private string testField;

        /// <summary>
        /// Resets the message to an empty draft. The three declarant attributes become empty
        /// strings rather than null, so they are still written as empty attributes. Every
        /// sub-object that a form may bind into is created up front, so binding paths such as
        /// Cuerpo.BorradorEad.DatosExpedicion resolve instead of hitting null. Blocks created here
        /// but left blank are pruned later by LimpiaObjetoParaEnviar.
        /// </summary>
        public void InicializaObjeto()
        {
            Id = "";
            NifDeclarante = "";
            NombreDeclarante = "";
            Test = null;
            Cabecera = new CabeceraTipo();
            Cuerpo = new CuerpoTipo();
            Cuerpo.BorradorEad = new BorradorEadTipo();

            //Init de tipos obligatorios para rellenar (que no son nullables)
            Cuerpo.BorradorEad.AutoridadAgroalimentaria = new AutoridadAgroalimentariaTipo();
            // Because this value is not blank, the AutoridadAgroalimentaria check in
            // LimpiaObjetoParaEnviar keeps the block unless a caller clears all three of its
            // fields.
            Cuerpo.BorradorEad.AutoridadAgroalimentaria.CesionInformacion = "S"; //Cedemos informacion por defecto.

            Cuerpo.BorradorEad.DatosAvituallamiento = new DatosAvituallamientoTipo();
            Cuerpo.BorradorEad.DatosDestinatario = new DatosDestinatarioTipo();
            Cuerpo.BorradorEad.DatosDragado = new DatosDragadoTipo();

            Cuerpo.BorradorEad.DatosExpedicion = new DatosExpedicionTipo();
            // The value holds the current local date and time, but FechaExpedicion is serialized
            // with DataType date, so only the date part reaches the XML; the hour goes separately
            // into HoraExpedicion in 24-hour form, e.g. 14:05:09.
            Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion = DateTime.Now;
            Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion = DateTime.Now.ToString("HH:mm:ss");

            Cuerpo.BorradorEad.DatosExpedidor = new DatosExpedidorTipo();
            Cuerpo.BorradorEad.DatosExportacion = new DatosExportacionTipo();
            // Nine slots, all null at first; LimpiaObjetoParaEnviar drops the whole array when
            // every slot is still blank by IsNullOrEmptyOrWhiteSpace.
            Cuerpo.BorradorEad.DatosImportacion = new string[9];
            
            Cuerpo.BorradorEad.DatosOrganismoExento = new DatosOrganismoExentoTipo();
            Cuerpo.BorradorEad.DatosTransporte = new DatosTransporteTipo();
            Cuerpo.BorradorEad.OrganizadorTransporte = new OrganizadorTransporteTipo();
        }

        /// <summary>
        /// Marked both NonSerialized and XmlIgnore, so neither binary nor XML serialization carries
        /// it; the property setter still raises PropertyChanged for bindings.
        /// </summary>
        [NonSerialized, System.Xml.Serialization.XmlIgnoreAttribute()]
        private PartidaTipo _PartidaActiva = new PartidaTipo();
        /// <summary>
        /// Sólo el que ha llamado a la clase obtiene este objeto, no se pasa por la seralización
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PartidaTipo PartidaActiva { get { return _PartidaActiva; } set { _PartidaActiva = value; RaisePropertyChanged("PartidaActiva"); } }

        /// <summary>
        /// Produces the object to be serialized for sending. Each optional block is set to null
        /// when all of its checked fields are blank, so XmlSerializer leaves the element out
        /// instead of writing an empty one. Each Specified flag is set from the value it guards.
        /// Blocks with at least one filled field are kept whole.
        /// </summary>
        public IE115TipoUG LimpiaObjetoParaEnviar()
        {
            // All later edits go to c, and c is what is returned; the method never assigns to
            // this.
            IE115TipoUG c = this.Clone();
            //Id, nif y nombres son campos vacíos que siempre han de estar
            if (c.Cuerpo.BorradorEad.DatosImportacion != null)
            {
                // Enumerable.All returns true for an empty sequence, so a zero-length array is
                // nulled too, not only the nine blank slots from InicializaObjeto.
                if (c.Cuerpo.BorradorEad.DatosImportacion.All(x => x.IsNullOrEmptyOrWhiteSpace()))
                {
                    c.Cuerpo.BorradorEad.DatosImportacion = null;
                }
            }
            //test es null siempre
            if (c.cuerpoField.BorradorEad.DatosExpedicion.FechaFactura.EsFechaValida())
            {
                // XmlSerializer writes FechaFactura only while this flag is true, so a date that
                // EsFechaValida does not accept is omitted from the XML rather than sent.
                c.cuerpoField.BorradorEad.DatosExpedicion.FechaFacturaSpecified = true;
            }
            else
            {
                c.cuerpoField.BorradorEad.DatosExpedicion.FechaFacturaSpecified = false;
            }
            // One filled field among AduanaExportacion, EORIDestino and PaisDestino is enough to
            // keep the whole export block, with its blank siblings included.
            if (c.Cuerpo.BorradorEad.DatosExportacion != null && c.Cuerpo.BorradorEad.DatosExportacion.AduanaExportacion.IsNullOrEmptyOrWhiteSpace() &&
                c.Cuerpo.BorradorEad.DatosExportacion.EORIDestino.IsNullOrEmptyOrWhiteSpace() &&
                c.Cuerpo.BorradorEad.DatosExportacion.PaisDestino.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.DatosExportacion = null;
            }
            DatosOrganismoExentoTipo organismoExentoTipo = c.Cuerpo.BorradorEad.DatosOrganismoExento;
            if (organismoExentoTipo != null && (organismoExentoTipo.TipoOrganismo.IsNullOrEmptyOrWhiteSpace() && organismoExentoTipo.PaisOrganismo.IsNullOrEmptyOrWhiteSpace()))
            {
                organismoExentoTipo = null;
            }
            // The transport organizer is dropped only when all six of its fields are blank; a lone
            // country or name keeps it.
            if (c.Cuerpo.BorradorEad.OrganizadorTransporte != null &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.Pais.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.NifIva.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.Nombre.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.CalleNumero.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.Ciudad.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.OrganizadorTransporte.CodigoPostal.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.OrganizadorTransporte = null;
            }
            if (c.Cuerpo.BorradorEad.DocumentosCertificados != null)
            {
                // The list is removed only if every entry is empty in all four fields; one partly
                // filled certificate keeps the whole list, including any fully empty entries next
                // to it, and an empty list also becomes null.
                if (c.Cuerpo.BorradorEad.DocumentosCertificados.All(x => x.FechaEmision == null && x.NumeroDocumento.IsNullOrEmptyOrWhiteSpace() && x.OrganismoEmisor.IsNullOrEmptyOrWhiteSpace() && x.TipoDocumento.IsNullOrEmptyOrWhiteSpace()))
                {
                    c.Cuerpo.BorradorEad.DocumentosCertificados = null;
                }
            }
            // With the default CesionInformacion of S from InicializaObjeto, this condition is
            // false, so the block is normally sent.
            if (c.Cuerpo.BorradorEad.AutoridadAgroalimentaria != null && c.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CesionInformacion.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadDestino.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadExpedicion.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.AutoridadAgroalimentaria = null;
            }
            // This is where the exempt-body block is removed from the clone, when both
            // PaisOrganismo and TipoOrganismo are blank.
            if (c.Cuerpo.BorradorEad.DatosOrganismoExento != null && c.Cuerpo.BorradorEad.DatosOrganismoExento.PaisOrganismo.IsNullOrEmptyOrWhiteSpace() && c.Cuerpo.BorradorEad.DatosOrganismoExento.TipoOrganismo.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.DatosOrganismoExento = null;
            }
            // All eight provisioning fields must be blank for the block to be removed.
            if (c.Cuerpo.BorradorEad.DatosAvituallamiento != null && c.Cuerpo.BorradorEad.DatosAvituallamiento.Actividad.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.DatosAvituallamiento.Bandera.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.DatosAvituallamiento.LugarRealizacion.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.DatosAvituallamiento.Matricula.IsNullOrEmptyOrWhiteSpace() && c.Cuerpo.BorradorEad.DatosAvituallamiento.NombreArmador.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.DatosAvituallamiento.NombreEmbarcacion.IsNullOrEmptyOrWhiteSpace() && c.Cuerpo.BorradorEad.DatosAvituallamiento.NumeroArmador.IsNullOrEmptyOrWhiteSpace() &&
            c.Cuerpo.BorradorEad.DatosAvituallamiento.PuertoDestino.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.DatosAvituallamiento = null;
            }
            // The dredging block goes only when its name, number and type are all blank.
            if (c.Cuerpo.BorradorEad.DatosDragado != null && c.Cuerpo.BorradorEad.DatosDragado.NombreDragado.IsNullOrEmptyOrWhiteSpace() && c.Cuerpo.BorradorEad.DatosDragado.NumeroDragado.IsNullOrEmptyOrWhiteSpace() && c.Cuerpo.BorradorEad.DatosDragado.TipoDragado.IsNullOrEmptyOrWhiteSpace())
            {
                c.Cuerpo.BorradorEad.DatosDragado = null;
            }
            //Partida sigue la regla de Empaquetado
            if (c.Cuerpo.BorradorEad.Partida != null)
            {
                // Each item is changed in place inside the clone's Partida collection, so the
                // returned object carries the updated flags and pruned package lists.
                foreach (var partida in c.Cuerpo.BorradorEad.Partida)
                {
                    if (partida.GradoAlcoholico != null)
                    {
                        // XmlSerializer writes GradoAlcoholico only when this flag is true, and
                        // here it tracks plain non-null, so a value of 0 is still written.
                        partida.GradoAlcoholicoSpecified = true;
                    }
                    else
                    {
                        partida.GradoAlcoholicoSpecified = false;
                    }
                    // Unlike GradoAlcoholico, zero counts as unset here: a GradoPlato of 0 is
                    // omitted just like null, while any positive value is written.
                    if(partida.GradoPlato != null && partida.GradoPlato > 0)
                    {
                        partida.GradoPlatoSpecified = true;
                    }
                    else
                    {
                        partida.GradoPlatoSpecified = false;
                    }
                    if (partida.EmpaquetadoExterno != null)
                    {
                        foreach (var empExt in partida.EmpaquetadoExterno)
                        {
                            // This only ever sets the flag to true; it is not cleared here, so for
                            // a null count the flag keeps whatever value it had before.
                            if (empExt.NumeroEnvases != null)
                            {
                                empExt.NumeroEnvasesSpecified = true;
                            }
                        }
                    }
                    if (partida.EmpaquetadoInterno != null)
                    {
                        foreach (var empInt in partida.EmpaquetadoInterno)
                        {
                            if (empInt.NumeroEnvases != null)
                            {
                                empInt.NumeroEnvasesSpecified = true;
                            }
                        }
                    }
                    // This runs after the flag loops. The external list is dropped when every
                    // package has no count, no commercial seal and no package type; an empty list
                    // is dropped too, since All is true on no elements.
                    if (partida.EmpaquetadoExterno != null)
                    {
                        if (partida.EmpaquetadoExterno.All(x => x.NumeroEnvases == null && x.PrecintoComercial.IsNullOrEmptyOrWhiteSpace() && x.TipoEnvase.IsNullOrEmptyOrWhiteSpace()))
                        {
                            partida.EmpaquetadoExterno = null;
                        }
                    }
                    if (partida.EmpaquetadoInterno != null)
                    {
                        // Internal packages are judged on count and type only, because
                        // PrecintoComercial is not checked for them.
                        if (partida.EmpaquetadoInterno.All(x => x.NumeroEnvases == null && x.TipoEnvase.IsNullOrEmptyOrWhiteSpace()))
                        {
                            partida.EmpaquetadoInterno = null;
                        }
                    }
                }
            }
            // Callers serialize this returned clone.
            return c;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CabeceraTipo Cabecera
        {
            // Cabecera and Cuerpo are written as child elements in Order 0 then 1. Id,
            // NifDeclarante, NombreDeclarante and Test are written as attributes of the IE115
            // root.
            get
            {
                return this.cabeceraField;
            }
            set
            {
                this.cabeceraField = value;
                this.RaisePropertyChanged("Cabecera");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CuerpoTipo Cuerpo
        {
            get
            {
                return this.cuerpoField;
            }
            set
            {
                this.cuerpoField = value;
                this.RaisePropertyChanged("Cuerpo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifDeclarante
        {
            get
            {
                return this.nifDeclaranteField;
            }
            set
            {
                this.nifDeclaranteField = value;
                this.RaisePropertyChanged("NifDeclarante");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NombreDeclarante
        {
            get
            {
                return this.nombreDeclaranteField;
            }
            set
            {
                this.nombreDeclaranteField = value;
                this.RaisePropertyChanged("NombreDeclarante");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Test
        {
            get
            {
                return this.testField;
            }
            set
            {
                this.testField = value;
                this.RaisePropertyChanged("Test");
            }
        }


        /// <summary>
        /// The field target keeps the subscriber delegate out of binary serialization of this
        /// Serializable class, so handlers are not serialized with the data.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a call through null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosTransporteTipo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string modoTransporteField;

        /// <summary>
        /// Holds a code of exactly three characters, read as a leading character followed by a
        /// two-digit number; DiasHoras and DuracionByte treat any other length, or null, as unset.
        /// </summary>
        private string duracionTransporteField;

        private string organizadorTransporteField;

        private string informacionComplementariaField;

        /// <summary>
        /// Unserialized view of the leading character of DuracionTransporte, for binding; it
        /// returns null unless the code has exactly three characters.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DiasHoras
        {
            get
            {
                if (DuracionTransporte == null || DuracionTransporte.Length != 3)
                {
                    return null;
                }
                else
                {
                    return DuracionTransporte.Left(1);
                }
            }
            set
            {
                // When no valid code exists, the number part starts at 00: setting D on a null
                // code gives D00. On an existing code, only the leading part is replaced: H12 with
                // D gives D12. A value longer than one character yields a code longer than three,
                // which both getters then report as null.
                if (DuracionTransporte == null || DuracionTransporte.Length != 3)
                {
                    DuracionTransporte = value + "00";
                }
                else
                {
                    DuracionTransporte = value + DuracionTransporte.Right(2);
                }
                // The DuracionTransporte setter has already raised all three related names; this
                // raises DuracionByte once more.
                RaisePropertyChanged("DuracionByte");
                return;
            }
        }

        /// <summary>
        /// Unserialized numeric view of the last two characters of DuracionTransporte, converted by
        /// ToByteNullable; it is null unless the code has exactly three characters.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte? DuracionByte
        {
            get
            {
                if (DuracionTransporte == null || DuracionTransporte.Length != 3)
                {
                    return null;
                }
                else
                {
                    return DuracionTransporte.Right(2).ToByteNullable();
                }
            }
            set
            {
                // With no valid code, the leading character defaults to H, so 5 gives H05; on D12,
                // setting 7 gives D07. A null value gives 00, because Nullable ToString returns an
                // empty string. Values of 100 or more make a four-character code that the getters
                // then treat as unset.
                if (DuracionTransporte == null || DuracionTransporte.Length != 3)
                {
                    DuracionTransporte = "H" + value.ToString().PadLeft(2, '0');
                }
                else
                {
                    DuracionTransporte = DuracionTransporte.Left(1) + value.ToString().PadLeft(2, '0');
                }
                RaisePropertyChanged("DiasHoras");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ModoTransporte
        {
            get
            {
                return this.modoTransporteField;
            }
            set
            {
                this.modoTransporteField = value;
                this.RaisePropertyChanged("ModoTransporte");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DuracionTransporte
        {
            get
            {
                return this.duracionTransporteField;
            }
            set
            {
                // XmlSerializer also sets this through the property, so a deserialized code raises
                // change events for DuracionByte and DiasHoras as well, refreshing views bound to
                // them.
                this.duracionTransporteField = value;
                this.RaisePropertyChanged("DuracionTransporte");
                RaisePropertyChanged("DuracionByte");
                RaisePropertyChanged("DiasHoras");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string OrganizadorTransporte
        {
            get
            {
                return this.organizadorTransporteField;
            }
            set
            {
                this.organizadorTransporteField = value;
                this.RaisePropertyChanged("OrganizadorTransporte");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string InformacionComplementaria
        {
            get
            {
                return this.informacionComplementariaField;
            }
            set
            {
                this.informacionComplementariaField = value;
                this.RaisePropertyChanged("InformacionComplementaria");
            }
        }

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public class DatosExpedicionTipo : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// These four private fields back the string helper properties and are never serialized.
        /// Nothing copies the enum or invoice fields back into them, so after deserialization they
        /// stay null while TipoOrigen, NumeroFactura and PresentacionDiferida hold values.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _TipoOrigenString;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _Tipo_documento;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _Numero_documento;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _PresentacionDiferidaString;

        private TipoOrigenTipo tipoOrigenField;

        private string numeroReferenciaField;

        private string regimenFiscalField;

        private string numeroFacturaField;

        private System.Nullable<System.DateTime> fechaFacturaField;

        /// <summary>
        /// Follows XmlSerializer's Specified pattern: the nullable FechaFactura element is written
        /// only while this is true, and LimpiaObjetoParaEnviar sets it.
        /// </summary>
        private bool fechaFacturaFieldSpecified;

        private System.DateTime fechaExpedicionField;

        private string horaExpedicionField;

        private DiferidoV2Tipo presentacionDiferidaField;

        private bool presentacionDiferidaFieldSpecified;

        private string autoridadFiscalField;

        private string garantiaCirculacionField;

        /// <summary>
        /// Maps a short code onto the enum by adding the prefix Item, so 1 would be parsed as the
        /// member Item1. Enum.Parse throws ArgumentException when the prefixed text names no
        /// member. The change event fires before the parse, and the enum field is written directly,
        /// so no TipoOrigen event is raised.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string TipoOrigenString { get { return _TipoOrigenString; } set { _TipoOrigenString = value; RaisePropertyChanged("TipoOrigenString"); tipoOrigenField = (TipoOrigenTipo)Enum.Parse(typeof(TipoOrigenTipo), "Item" + _TipoOrigenString); } }
            [System.Xml.Serialization.XmlIgnore]
        public string Tipo_documento { get { return _Tipo_documento; } set { _Tipo_documento = value;
                // C# concatenation treats null as empty, so NumeroFactura is rebuilt from
                // whichever parts are set: F plus 123 gives F123, and F alone gives F. Setting
                // NumeroFactura directly does not update these two parts.
                NumeroFactura = Tipo_documento + Numero_documento;
                RaisePropertyChanged("Tipo_documento");
            } }
        [System.Xml.Serialization.XmlIgnore]
        public string Numero_documento { get { return _Numero_documento; } set { _Numero_documento = value;
                NumeroFactura = Tipo_documento + Numero_documento;
                RaisePropertyChanged("Numero_documento");
            } }

        /// <summary>
        /// Esta propiedad solo existe para no clavar el binding. Está por si finalmente se decide que no va a haber accion con ella.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string PresentacionDiferidaString { get { return _PresentacionDiferidaString; }
            set
            {
                _PresentacionDiferidaString = value;
                RaisePropertyChanged("PresentacionDiferidaString");
                // Blank text only clears the Specified flag, so the element is not written; the
                // previously parsed enum value stays in the field.
                if (_PresentacionDiferidaString.IsNullOrEmptyOrWhiteSpace())
                {
                    presentacionDiferidaFieldSpecified = false;
                }
                else
                {
                    // Prefixes Item to the text and parses it as a DiferidoV2Tipo member, throwing
                    // ArgumentException if there is no such member, and then marks the element to
                    // be written.
                    presentacionDiferidaField = (DiferidoV2Tipo)Enum.Parse(typeof(DiferidoV2Tipo), "Item" + _PresentacionDiferidaString);
                    presentacionDiferidaFieldSpecified = true;
                }
            } 
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TipoOrigenTipo TipoOrigen
        {
            get
            {
                return this.tipoOrigenField;
            }
            set
            {
                this.tipoOrigenField = value;
                this.RaisePropertyChanged("TipoOrigen");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string NumeroReferencia
        {
            get
            {
                return this.numeroReferenciaField;
            }
            set
            {
                this.numeroReferenciaField = value;
                this.RaisePropertyChanged("NumeroReferencia");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string RegimenFiscal
        {
            get
            {
                return this.regimenFiscalField;
            }
            set
            {
                this.regimenFiscalField = value;
                this.RaisePropertyChanged("RegimenFiscal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string NumeroFactura
        {
            get
            {
                return this.numeroFacturaField;
            }
            set
            {
                this.numeroFacturaField = value;
                this.RaisePropertyChanged("NumeroFactura");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
        public System.Nullable<System.DateTime> FechaFactura
        {
            // Serialized with DataType date, so only the date part of a non-null value is written,
            // and only while FechaFacturaSpecified is true.
            get
            {
                return this.fechaFacturaField;
            }
            set
            {
                this.fechaFacturaField = value;
                this.RaisePropertyChanged("FechaFactura");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaFacturaSpecified
        {
            get
            {
                return this.fechaFacturaFieldSpecified;
            }
            set
            {
                this.fechaFacturaFieldSpecified = value;
                this.RaisePropertyChanged("FechaFacturaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 5)]
        public System.DateTime FechaExpedicion
        {
            get
            {
                return this.fechaExpedicionField;
            }
            set
            {
                this.fechaExpedicionField = value;
                this.RaisePropertyChanged("FechaExpedicion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string HoraExpedicion
        {
            get
            {
                return this.horaExpedicionField;
            }
            set
            {
                this.horaExpedicionField = value;
                this.RaisePropertyChanged("HoraExpedicion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public DiferidoV2Tipo PresentacionDiferida
        {
            // Setting this directly leaves PresentacionDiferidaSpecified unchanged, so the element
            // is still not written until that flag is true; PresentacionDiferidaString sets both
            // together.
            get
            {
                return this.presentacionDiferidaField;
            }
            set
            {
                this.presentacionDiferidaField = value;
                this.RaisePropertyChanged("PresentacionDiferida");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentacionDiferidaSpecified
        {
            get
            {
                return this.presentacionDiferidaFieldSpecified;
            }
            set
            {
                this.presentacionDiferidaFieldSpecified = value;
                this.RaisePropertyChanged("PresentacionDiferidaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string AutoridadFiscal
        {
            get
            {
                return this.autoridadFiscalField;
            }
            set
            {
                this.autoridadFiscalField = value;
                this.RaisePropertyChanged("AutoridadFiscal");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string GarantiaCirculacion
        {
            get
            {
                return this.garantiaCirculacionField;
            }
            set
            {
                this.garantiaCirculacionField = value;
                this.RaisePropertyChanged("GarantiaCirculacion");
            }
        }

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same local-copy pattern as in the other classes, so a handler removed between the check
        /// and the call cannot cause a call through null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#endregion

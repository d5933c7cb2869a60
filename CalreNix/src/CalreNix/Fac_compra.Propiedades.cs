/*
 * Holds the scalar state of the Fac_compra entity as data-contract properties that announce their
 * own changes through OnPropertyChanged. Each setter in this part follows one pattern: it compares
 * the incoming value with the stored one, does nothing when they are equal, and otherwise stores
 * the value and raises the event with the property's own name. The setters of the key-like
 * properties (Fk_buzon_documentos, Fk_seccion, Fk_campanya, Fk_empresa and Representante3 to
 * Representante5) also record the old value with ChangeTracker. Outside deserialization they also
 * drop a loaded navigation object whose key no longer matches the new value. The Fiscal_ and
 * Envio_ address fields are flat values with no tracking beyond the change notification.
 */
using BelteFen;
using Globales;
using log4net;
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;


namespace CalreNix
{
    #region Entities

    public partial class Fac_compra : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged, IDocumentoConDirecciones
    {
        /// <summary>
        /// Every setter here compares before writing, so assigning an equal value raises no
        /// PropertyChanged event. For strings the comparison is by content, so assigning a
        /// different string instance with the same characters is ignored. A null and an empty
        /// string count as different, so switching between them does raise the event.
        /// </summary>
        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                // The guard keeps listeners from being told about a change that did not happen,
                // which also avoids loops when a handler writes the same value back.
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    // The event is raised after the field is written, so a handler that reads
                    // Usuario_modificacion during the event already sees the new value.
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        /// <summary>
        /// Nullable comparison rules apply: null to null counts as equal and raises nothing, while
        /// null to a date or a date to null counts as a change. DateTime equality looks only at
        /// ticks, so a value with the same ticks but a different Kind compares equal and is not
        /// stored.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        /// <summary>
        /// Unlike the key-like properties below, a change here is not recorded with ChangeTracker;
        /// only the notification is raised.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _fecha_creacion;

        /// <summary>
        /// Tarifa holds null or a byte from 0 to 255. Setting it from null to 3 stores 3 and raises
        /// "Tarifa"; setting 3 again returns without effect, and setting null afterwards is a
        /// change and raises the event.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<byte> Tarifa
        {
            get
            {
                return _tarifa;
            }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private global::System.Nullable<byte> _tarifa;

        /// <summary>
        /// Same guarded pattern as Fecha_creacion; this date is stored independently and no other
        /// property in this part reads or updates it.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Dev_fecha
        {
            get
            {
                return _dev_fecha;
            }
            set
            {
                if (_dev_fecha != value)
                {
                    _dev_fecha = value;
                    OnPropertyChanged("Dev_fecha");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _dev_fecha;

        /// <summary>
        /// Stored and announced on its own; nothing here keeps it ordered relative to
        /// Fecha_creacion or the other dates.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_recepcion
        {
            get
            {
                return _fecha_recepcion;
            }
            set
            {
                if (_fecha_recepcion != value)
                {
                    _fecha_recepcion = value;
                    OnPropertyChanged("Fecha_recepcion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_recepcion;

        /// <summary>
        /// Tipo_factura is a plain byte and can never be null. Callers cannot use null to mean "not
        /// set" here as they can with Tarifa.
        /// </summary>
        [DataMember()]
        public byte Tipo_factura
        {
            get
            {
                return _tipo_factura;
            }
            set
            {
                if (_tipo_factura != value)
                {
                    _tipo_factura = value;
                    OnPropertyChanged("Tipo_factura");
                }
            }
        }

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A string stored as is, with no trimming or validation, so leading or trailing spaces
        /// count as part of the value and make it differ from a trimmed one.
        /// </summary>
        [DataMember()]
        public string Serie_fac_proveedor
        {
            get
            {
                return _serie_fac_proveedor;
            }
            set
            {
                if (_serie_fac_proveedor != value)
                {
                    _serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Numero_fac_proveedor is not linked to Serie_fac_proveedor; setting one never touches the
        /// other, so the pair is only as consistent as the caller makes it.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<long> Numero_fac_proveedor
        {
            get
            {
                return _numero_fac_proveedor;
            }
            set
            {
                if (_numero_fac_proveedor != value)
                {
                    _numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            }
        }
        /// <summary>
        /// With no access modifier this field is private to Fac_compra, the same as the fields
        /// marked private explicitly.
        /// </summary>
        global::System.Nullable<long> _numero_fac_proveedor;
        #endregion

        /// <summary>
        /// A non-nullable bool, so it has exactly two states; the event fires only when the value
        /// flips.
        /// </summary>
        [DataMember()]
        public bool Tarifa_iva_incluido
        {
            get
            {
                return _tarifa_iva_incluido;
            }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }

        /// <summary>
        /// Another independent nullable date: null to a date or the reverse raises the event, and
        /// equal dates are ignored.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_consolidacion_inventario
        {
            get
            {
                return _fecha_consolidacion_inventario;
            }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_consolidacion_inventario;

        /// <summary>
        /// Observaciones and Observaciones_internas are two separate stores; writing one never
        /// copies into or clears the other.
        /// </summary>
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        /// <summary>
        /// Same guarded string pattern as Observaciones, raising "Observaciones_internas" only when
        /// the text content differs.
        /// </summary>
        [DataMember()]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Fecha_operacion follows the nullable-date pattern; its field has no modifier and is
        /// therefore private.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _fecha_operacion;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Plain nullable date; nothing in this part sets it automatically, so it changes only when
        /// a caller assigns it.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_ultimo_envio
        {
            get
            {
                return _fecha_ultimo_envio;
            }
            set
            {
                if (_fecha_ultimo_envio != value)
                {
                    _fecha_ultimo_envio = value;
                    OnPropertyChanged("Fecha_ultimo_envio");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _fecha_ultimo_envio;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A nullable bool gives three states: null, true and false. Moving from null to false is a
        /// change and raises the event, even though both can read as "not set" to a careless
        /// caller.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<bool> Iva_criterio_caja
        {
            get
            {
                return _iva_criterio_caja;
            }
            set
            {
                if (_iva_criterio_caja != value)
                {
                    _iva_criterio_caja = value;
                    OnPropertyChanged("Iva_criterio_caja");
                }
            }
        }
        global::System.Nullable<bool> _iva_criterio_caja;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A nullable long, so any 64-bit value or null is accepted unchecked; zero and negative
        /// numbers are stored like any other.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<long> Numero_autofactura_persona
        {
            get
            {
                return _numero_autofactura_persona;
            }
            set
            {
                if (_numero_autofactura_persona != value)
                {
                    _numero_autofactura_persona = value;
                    OnPropertyChanged("Numero_autofactura_persona");
                }
            }
        }
        global::System.Nullable<long> _numero_autofactura_persona;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A nullable byte with the same range and equality rules as Tarifa; the stored number is
        /// passed through without interpretation.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<byte> Regimen_ss
        {
            get
            {
                return _regimen_ss;
            }
            set
            {
                if (_regimen_ss != value)
                {
                    _regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }
        global::System.Nullable<byte> _regimen_ss;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Although Persona_contacto holds a person-related string, its setter has no ChangeTracker
        /// call and no navigation check, unlike Representante3 to Representante5.
        /// </summary>
        [DataMember()]
        public string Persona_contacto
        {
            get
            {
                return _persona_contacto;
            }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        #endregion

        #region Propiedades que no van en el entity framework
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _fecha_modificacion;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Key-like setter: besides the usual guard and notification, it keeps the buzon_documento
        /// navigation property from pointing at an object whose id differs from the new key.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> Fk_buzon_documentos
        {
            get
            {
                return _fk_buzon_documentos;
            }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    // The old value is recorded before the field is overwritten; doing it after
                    // the assignment would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos);
                    // While IsDeserializing is true the navigation property is left untouched, so
                    // a reference restored from serialized data is not cleared just because the
                    // key arrives in a different order.
                    if (!IsDeserializing)
                    {
                        // Example: with buzon_documento loaded with id 12, setting
                        // Fk_buzon_documentos to 15 clears the reference, while setting it to 12
                        // keeps it. Setting null clears a loaded reference whose id has a value.
                        // When buzon_documento is null nothing is cleared.
                        if (this.buzon_documento != null && this.buzon_documento.id != value)
                        {
                            this.buzon_documento = null;
                        }
                    }
                    // The field is written only after the reference check, so the check above
                    // compares against the incoming value, not the stored one.
                    _fk_buzon_documentos = value;
                    // Raised last, so handlers see both the new key and the already-cleared
                    // navigation property.
                    OnPropertyChanged("Fk_buzon_documentos");
                }
            }
        }
        global::System.Nullable<int> _fk_buzon_documentos;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A string stored as given; it has no change-tracker record and no link to any other
        /// property.
        /// </summary>
        [DataMember()]
        public string Numero_EMCS
        {
            get
            {
                return _numero_EMCS;
            }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Nullable long with the plain guard-and-notify setter; no range or sign check is made.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<long> Numero_remesa
        {
            get
            {
                return _numero_remesa;
            }
            set
            {
                if (_numero_remesa != value)
                {
                    _numero_remesa = value;
                    OnPropertyChanged("Numero_remesa");
                }
            }
        }
        global::System.Nullable<long> _numero_remesa;
        #endregion

        /// <summary>
        /// Same key-like pattern as Fk_buzon_documentos, but checked against Seccione.Codigo
        /// instead of an id.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    // Recording comes first so the tracker holds the value the section key had
                    // before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        // Example: Seccione loaded with Codigo 5 and Fk_seccion set to 7 clears
                        // Seccione; if Seccione was already assigned with Codigo 7, it stays and
                        // only the key changes.
                        if (this.Seccione != null && this.Seccione.Codigo != value)
                        {
                            this.Seccione = null;
                        }
                    }
                    // The assignment follows the check so the new key and the navigation state
                    // agree when the event fires.
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private global::System.Nullable<int> _fk_seccion;

        /// <summary>
        /// Key-like setter for Fk_campanya, checked against the Campañas navigation property's
        /// Codigo.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> Fk_campanya
        {
            get
            {
                return _fk_campanya;
            }
            set
            {
                if (_fk_campanya != value)
                {
                    // The previous Fk_campanya value is handed to the tracker before it is
                    // replaced.
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    if (!IsDeserializing)
                    {
                        // A loaded Campañas with a different Codigo is dropped; a matching one, or
                        // a null reference, is left alone. The check is skipped during
                        // deserialization.
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            this.Campañas = null;
                        }
                    }
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        private global::System.Nullable<int> _fk_campanya;

        /// <summary>
        /// Key-like setter for Fk_empresa, checked against Empresa.Codigo.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    // Original value recorded before the change, as in the other key-like setters.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Example: Empresa loaded with Codigo 1 and Fk_empresa set to null clears
                        // Empresa, since null differs from 1; setting 1 again never reaches this
                        // line because the outer guard stops it.
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private global::System.Nullable<int> _fk_empresa;

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A nullable date stored independently; nothing here fills it in or compares it with the
        /// other dates.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_validar_integracion
        {
            get
            {
                return _fecha_validar_integracion;
            }
            set
            {
                if (_fecha_validar_integracion != value)
                {
                    _fecha_validar_integracion = value;
                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _fecha_validar_integracion;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Plain string with the content-equality guard; no format is enforced.
        /// </summary>
        [DataMember()]
        public string Id_filtro
        {
            get
            {
                return _id_filtro;
            }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Holds series and number as one string, separate from Serie_fac_proveedor and
        /// Numero_fac_proveedor; none of them is derived from the others.
        /// </summary>
        [DataMember()]
        public string Serie_numero_factura_sii
        {
            get
            {
                return _serie_numero_factura_sii;
            }
            set
            {
                if (_serie_numero_factura_sii != value)
                {
                    _serie_numero_factura_sii = value;
                    OnPropertyChanged("Serie_numero_factura_sii");
                }
            }
        }
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Nullable date with the usual guard; no ChangeTracker record is made.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Fecha_registro
        {
            get
            {
                return _fecha_registro;
            }
            set
            {
                if (_fecha_registro != value)
                {
                    _fecha_registro = value;
                    OnPropertyChanged("Fecha_registro");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _fecha_registro;
        #endregion

        #region Propiedades que no van en el entity framework
        /// <summary>
        /// SII_Fecha, SII_CSV and SII_Estado are set independently; nothing in this part keeps them
        /// in step with one another.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> SII_Fecha
        {
            get
            {
                return _sII_Fecha;
            }
            set
            {
                if (_sII_Fecha != value)
                {
                    _sII_Fecha = value;
                    OnPropertyChanged("SII_Fecha");
                }
            }
        }
        global::System.Nullable<global::System.DateTime> _sII_Fecha;
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// String stored as given, raising "SII_CSV" only when the content differs.
        /// </summary>
        [DataMember()]
        public string SII_CSV
        {
            get
            {
                return _sII_CSV;
            }
            set
            {
                if (_sII_CSV != value)
                {
                    _sII_CSV = value;
                    OnPropertyChanged("SII_CSV");
                }
            }
        }
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Nullable byte holding null or 0 to 255; the number is stored without interpretation.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<byte> SII_Estado
        {
            get
            {
                return _sII_Estado;
            }
            set
            {
                if (_sII_Estado != value)
                {
                    _sII_Estado = value;
                    OnPropertyChanged("SII_Estado");
                }
            }
        }
        global::System.Nullable<byte> _sII_Estado;
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Key-like setter whose key is a string: it records the old code and, outside
        /// deserialization, drops Persona31 when its Codigo no longer equals the new value.
        /// </summary>
        [DataMember]
        public string Representante3
        {
            get
            {
                return _representante3;
            }
            set
            {
                if (_representante3 != value)
                {
                    // Recording happens before the assignment so the tracker keeps the previous
                    // code, including null.
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    if (!IsDeserializing)
                    {
                        // Example: Persona31 loaded with Codigo "A1" and Representante3 set to
                        // "B2" clears Persona31; setting "A1" never reaches here because the outer
                        // guard sees no change.
                        if (Persona31 != null && Persona31.Codigo != value)
                        {
                            Persona31 = null;
                        }
                    }
                    // Written after the reference check so the event reports a consistent key and
                    // navigation state.
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Same pattern as Representante3, paired with the Persona4 navigation property.
        /// </summary>
        [DataMember]
        public string Representante4
        {
            get
            {
                return _representante4;
            }
            set
            {
                if (_representante4 != value)
                {
                    // The tracker receives the previous Representante4 value before it is
                    // replaced.
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
                    {
                        // A loaded Persona4 whose Codigo differs from the new value is set to
                        // null; a matching one is kept.
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// Same pattern again, paired with Persona5.
        /// </summary>
        [DataMember]
        public string Representante5
        {
            get
            {
                return _representante5;
            }
            set
            {
                if (_representante5 != value)
                {
                    // Previous Representante5 value recorded first, as in the other key-like
                    // setters.
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
                    {
                        // Persona5 is cleared only when it is loaded, the object is not
                        // deserializing, and its Codigo differs from the new value.
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        #endregion
        #region Propiedades que no van en el entity framework
        /// <summary>
        /// A plain string stored as is; no path or name checks are made.
        /// </summary>
        [DataMember()]
        public string Nombre_fichero
        {
            get
            {
                return _nombre_fichero;
            }
            set
            {
                if (_nombre_fichero != value)
                {
                    _nombre_fichero = value;
                    OnPropertyChanged("Nombre_fichero");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// From here the fiscal fields are flat values kept on this object. None of them records
        /// with ChangeTracker or touches a navigation property, so they do not follow later changes
        /// to any related data.
        /// </summary>
        [DataMember()]
        public string Fiscal_razon_social
        {
            get
            {
                return _fiscal_razon_social;
            }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }
        #endregion
        #region Campos Denormalizados
        /// <summary>
        /// Independent of Fiscal_tipo_identificacion; the two strings are not checked against each
        /// other.
        /// </summary>
        [DataMember()]
        public string Fiscal_identificacion
        {
            get
            {
                return _fiscal_identificacion;
            }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }
        #endregion
        #region Campos Denormalizados
        /// <summary>
        /// Stored as a string with no check against any list of allowed values.
        /// </summary>
        [DataMember()]
        public string Fiscal_tipo_identificacion
        {
            get
            {
                return _fiscal_tipo_identificacion;
            }
            set
            {
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }
        #endregion
        #region Campos Denormalizados
        /// <summary>
        /// Stored separately from Fiscal_identificacion; setting one leaves the other as it was.
        /// </summary>
        [DataMember()]
        public string Fiscal_vat
        {
            get
            {
                return _fiscal_vat;
            }
            set
            {
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// First of the fiscal address parts; each part has its own setter and event.
        /// </summary>
        [DataMember()]
        public string Fiscal_dir_descripcion
        {
            get
            {
                return _fiscal_dir_descripcion;
            }
            set
            {
                if (_fiscal_dir_descripcion != value)
                {
                    _fiscal_dir_descripcion = value;
                    OnPropertyChanged("Fiscal_dir_descripcion");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Guarded string like the other address parts.
        /// </summary>
        [DataMember()]
        public string Fiscal_via_publica
        {
            get
            {
                return _fiscal_via_publica;
            }
            set
            {
                if (_fiscal_via_publica != value)
                {
                    _fiscal_via_publica = value;
                    OnPropertyChanged("Fiscal_via_publica");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Changing this does not update Fiscal_direccion_completa, which is a separate stored
        /// value.
        /// </summary>
        [DataMember()]
        public string Fiscal_direccion
        {
            get
            {
                return _fiscal_direccion;
            }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Kept as a string, so values with letters or leading zeros are stored unchanged.
        /// </summary>
        [DataMember()]
        public string Fiscal_numero
        {
            get
            {
                return _fiscal_numero;
            }
            set
            {
                if (_fiscal_numero != value)
                {
                    _fiscal_numero = value;
                    OnPropertyChanged("Fiscal_numero");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// String address part; null and empty are distinct, and switching between them raises the
        /// event.
        /// </summary>
        [DataMember()]
        public string Fiscal_piso
        {
            get
            {
                return _fiscal_piso;
            }
            set
            {
                if (_fiscal_piso != value)
                {
                    _fiscal_piso = value;
                    OnPropertyChanged("Fiscal_piso");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other address parts.
        /// </summary>
        [DataMember()]
        public string Fiscal_puerta
        {
            get
            {
                return _fiscal_puerta;
            }
            set
            {
                if (_fiscal_puerta != value)
                {
                    _fiscal_puerta = value;
                    OnPropertyChanged("Fiscal_puerta");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other address parts.
        /// </summary>
        [DataMember()]
        public string Fiscal_bloque
        {
            get
            {
                return _fiscal_bloque;
            }
            set
            {
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other address parts.
        /// </summary>
        [DataMember()]
        public string Fiscal_escalera
        {
            get
            {
                return _fiscal_escalera;
            }
            set
            {
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// A second address line, independent of Fiscal_direccion.
        /// </summary>
        [DataMember()]
        public string Fiscal_direccion2
        {
            get
            {
                return _fiscal_direccion2;
            }
            set
            {
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Kept as a string, so leading zeros are preserved and no format is checked.
        /// </summary>
        [DataMember()]
        public string Fiscal_codigo_postal
        {
            get
            {
                return _fiscal_codigo_postal;
            }
            set
            {
                if (_fiscal_codigo_postal != value)
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// The name and Fiscal_fk_municipio are stored separately; setting one does not look up or
        /// change the other.
        /// </summary>
        [DataMember()]
        public string Fiscal_municipio
        {
            get
            {
                return _fiscal_municipio;
            }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Nullable Guid compared by value; null to a Guid or the reverse counts as a change.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.Guid> Fiscal_fk_municipio
        {
            get
            {
                return _fiscal_fk_municipio;
            }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }
        global::System.Nullable<global::System.Guid> _fiscal_fk_municipio;
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Name stored apart from Fiscal_fk_provincia, with no lookup between them.
        /// </summary>
        [DataMember()]
        public string Fiscal_provincia
        {
            get
            {
                return _fiscal_provincia;
            }
            set
            {
                if (_fiscal_provincia != value)
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// This key is a string, while Fiscal_fk_municipio is a Guid and Fiscal_fk_pais a short, so
        /// each key uses its own type.
        /// </summary>
        [DataMember()]
        public string Fiscal_fk_provincia
        {
            get
            {
                return _fiscal_fk_provincia;
            }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Country name stored independently of Fiscal_fk_pais.
        /// </summary>
        [DataMember()]
        public string Fiscal_pais
        {
            get
            {
                return _fiscal_pais;
            }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Nullable short, so it accepts null or -32768 to 32767 without a range check.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<short> Fiscal_fk_pais
        {
            get
            {
                return _fiscal_fk_pais;
            }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }
        global::System.Nullable<short> _fiscal_fk_pais;
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Stored as given, with no number format check.
        /// </summary>
        [DataMember()]
        public string Fiscal_telefono
        {
            get
            {
                return _fiscal_telefono;
            }
            set
            {
                if (_fiscal_telefono != value)
                {
                    _fiscal_telefono = value;
                    OnPropertyChanged("Fiscal_telefono");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Stored as given, with no address format check.
        /// </summary>
        [DataMember()]
        public string Fiscal_email
        {
            get
            {
                return _fiscal_email;
            }
            set
            {
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// String stored unchanged; nothing in this part reads it.
        /// </summary>
        [DataMember()]
        public string Fiscal_cae
        {
            get
            {
                return _fiscal_cae;
            }
            set
            {
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// String stored unchanged; nothing in this part reads it.
        /// </summary>
        [DataMember()]
        public string Fiscal_rc
        {
            get
            {
                return _fiscal_rc;
            }
            set
            {
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// String stored unchanged; nothing in this part reads it.
        /// </summary>
        [DataMember()]
        public string Fiscal_warehouse
        {
            get
            {
                return _fiscal_warehouse;
            }
            set
            {
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Not built from the separate address parts: it changes only when assigned directly, so it
        /// can disagree with them.
        /// </summary>
        [DataMember()]
        public string Fiscal_direccion_completa
        {
            get
            {
                return _fiscal_direccion_completa;
            }
            set
            {
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// The Envio_ group mirrors the fiscal address parts but is stored separately, so changing
        /// a fiscal part never changes the matching Envio_ part.
        /// </summary>
        [DataMember()]
        public string Envio_dir_descripcion
        {
            get
            {
                return _envio_dir_descripcion;
            }
            set
            {
                if (_envio_dir_descripcion != value)
                {
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as Fiscal_via_publica.
        /// </summary>
        [DataMember()]
        public string Envio_via_publica
        {
            get
            {
                return _envio_via_publica;
            }
            set
            {
                if (_envio_via_publica != value)
                {
                    _envio_via_publica = value;
                    OnPropertyChanged("Envio_via_publica");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Independent of Fiscal_direccion and Envio_direccion2.
        /// </summary>
        [DataMember()]
        public string Envio_direccion
        {
            get
            {
                return _envio_direccion;
            }
            set
            {
                if (_envio_direccion != value)
                {
                    _envio_direccion = value;
                    OnPropertyChanged("Envio_direccion");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Kept as a string, like Fiscal_numero.
        /// </summary>
        [DataMember()]
        public string Envio_numero
        {
            get
            {
                return _envio_numero;
            }
            set
            {
                if (_envio_numero != value)
                {
                    _envio_numero = value;
                    OnPropertyChanged("Envio_numero");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Guarded string; null and empty count as different.
        /// </summary>
        [DataMember()]
        public string Envio_piso
        {
            get
            {
                return _envio_piso;
            }
            set
            {
                if (_envio_piso != value)
                {
                    _envio_piso = value;
                    OnPropertyChanged("Envio_piso");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other Envio_ parts.
        /// </summary>
        [DataMember()]
        public string Envio_puerta
        {
            get
            {
                return _envio_puerta;
            }
            set
            {
                if (_envio_puerta != value)
                {
                    _envio_puerta = value;
                    OnPropertyChanged("Envio_puerta");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other Envio_ parts.
        /// </summary>
        [DataMember()]
        public string Envio_bloque
        {
            get
            {
                return _envio_bloque;
            }
            set
            {
                if (_envio_bloque != value)
                {
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Same guarded string pattern as the other Envio_ parts.
        /// </summary>
        [DataMember()]
        public string Envio_escalera
        {
            get
            {
                return _envio_escalera;
            }
            set
            {
                if (_envio_escalera != value)
                {
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }
        #endregion

        #region Campos Denormalizados
        /// <summary>
        /// Second shipping address line, stored apart from Envio_direccion and raising
        /// "Envio_direccion2" only on a real change.
        /// </summary>
        [DataMember()]
        public string Envio_direccion2
        {
            get
            {
                return _envio_direccion2;
            }
            set
            {
                if (_envio_direccion2 != value)
                {
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }
        #endregion
    }
    #endregion
}

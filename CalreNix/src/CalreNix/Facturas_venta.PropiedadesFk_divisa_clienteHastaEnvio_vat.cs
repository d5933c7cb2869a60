/*
 * Holds part of the Facturas_venta entity's state as property and backing-field pairs: a
 * customer-currency key and rate, web-signature and SII values, three representative keys, keys
 * for a finca, an articulo and an escandallo, an fs series range, Fito_ carnet data, and two
 * parallel address blocks prefixed Fiscal_ and Envio_. Every setter compares the incoming value
 * with the stored one and returns without effect when they are equal, so OnPropertyChanged is
 * raised only on a real change. Seven key setters do more, always in the same order. First they
 * call ChangeTracker.RecordOriginalValue with the old value. Then, unless IsDeserializing is set,
 * they set the matching related object to null when its Codigo or Id no longer equals the new key.
 * Only then do they store the value and raise the event.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    
    public partial class Facturas_venta : BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito
    {
        /// <summary>
        /// Key of the customer currency, paired with the Divisa2 reference. Example: the field
        /// holds 3, Divisa2.Codigo is 3, and a caller assigns 5. The value 3 is recorded as
        /// original, Divisa2 no longer matches and is set to null, 5 is stored, and
        /// "Fk_divisa_cliente" is raised.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_divisa_cliente
        {
            get
            {
                return _fk_divisa_cliente;
            }
            set
            {
                // The lifted != on Nullable<short> treats two nulls as equal and null versus any
                // number as different. Assigning null to a key that is already null is therefore a
                // no-op: nothing is recorded or raised.
                if (_fk_divisa_cliente != value)
                {
                    // This runs while the field still holds the previous key; after the assignment
                    // below, that key would be gone. It sits outside the IsDeserializing check, so
                    // it runs on every real change, including during deserialization.
                    ChangeTracker.RecordOriginalValue("Fk_divisa_cliente", _fk_divisa_cliente);
                    // During deserialization the key and the reference are restored separately and
                    // the reference is left alone. Outside it, a loaded reference whose code
                    // disagrees with the new key would leave the entity contradicting itself.
                    if (!IsDeserializing)
                    {
                        // With Divisa2 loaded, setting the key to null also clears Divisa2,
                        // because a present code compares unequal to null. When Divisa2 is already
                        // null, the key is simply stored.
                        if (Divisa2 != null && Divisa2.Codigo != value)
                        {
                            Divisa2 = null;
                        }
                    }
                    // The field is assigned only after the reference check, so while Divisa2 is
                    // being set to null this field still holds the old key.
                    _fk_divisa_cliente = value;
                    // The event name is a literal string and has to match the property name
                    // exactly. If the property is renamed and the string is not, listeners bound
                    // by name stop receiving updates.
                    OnPropertyChanged("Fk_divisa_cliente");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses the original-value record, the Divisa2 check and
        /// the notification that the setter performs.
        /// </summary>
        private Nullable<short> _fk_divisa_cliente;
        /// <summary>
        /// Customer-currency rate, with no related reference and no original-value record. Decimal
        /// equality ignores scale, so assigning 1.50 over a stored 1.5 counts as no change: no
        /// event is raised and the field keeps the 1.5 representation.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cambio_divisa_cliente
        {
            get
            {
                return _cambio_divisa_cliente;
            }
            set
            {
                if (_cambio_divisa_cliente != value)
                {
                    _cambio_divisa_cliente = value;
                    OnPropertyChanged("Cambio_divisa_cliente");
                }
            }
        }
        /// <summary>
        /// Only the property carries DataMemberAttribute; this field and the other backing fields
        /// carry no attribute.
        /// </summary>
        private Nullable<decimal> _cambio_divisa_cliente;
        /// <summary>
        /// Three-state flag in which null, true and false are all distinct. Moving from null to
        /// false counts as a change and raises "Pendiente_firma_web".
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Pendiente_firma_web
        {
            get
            {
                return _pendiente_firma_web;
            }
            set
            {
                if (_pendiente_firma_web != value)
                {
                    _pendiente_firma_web = value;
                    OnPropertyChanged("Pendiente_firma_web");
                }
            }
        }
        private Nullable<bool> _pendiente_firma_web;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A value with the same ticks but
        /// a different Kind, such as Utc versus Local, counts as equal, so it is neither stored nor
        /// announced.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_firma_web
        {
            get
            {
                return _fecha_firma_web;
            }
            set
            {
                if (_fecha_firma_web != value)
                {
                    _fecha_firma_web = value;
                    OnPropertyChanged("Fecha_firma_web");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_firma_web;
        /// <summary>
        /// Follows the same rule as the other dates. Going from null to a date, or from a date back
        /// to null, always counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SII_Fecha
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
        private Nullable<System.DateTime> _sII_Fecha;
        /// <summary>
        /// String != compares contents ordinally and is case-sensitive. Changing only the letter
        /// case is a change, and so is replacing null with an empty string, since the two are not
        /// equal.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _sII_CSV;
        /// <summary>
        /// Held as a nullable byte, so only null or 0 through 255 can be stored. The setter adds no
        /// range check beyond what the type enforces.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> SII_Estado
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
        private Nullable<byte> _sII_Estado;
        /// <summary>
        /// Plain notifying date with no link to the SII_ or firma values; setting one leaves the
        /// others as they are.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_envio_seres
        {
            get
            {
                return _fecha_envio_seres;
            }
            set
            {
                if (_fecha_envio_seres != value)
                {
                    _fecha_envio_seres = value;
                    OnPropertyChanged("Fecha_envio_seres");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_envio_seres;
        /// <summary>
        /// Nothing here ties this rate to Cambio_divisa_cliente. Neither setter reads or updates
        /// the other, so the two can hold unrelated values.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Tipo_cambio_local
        {
            get
            {
                return _tipo_cambio_local;
            }
            set
            {
                if (_tipo_cambio_local != value)
                {
                    _tipo_cambio_local = value;
                    OnPropertyChanged("Tipo_cambio_local");
                }
            }
        }
        private Nullable<decimal> _tipo_cambio_local;

        /// <summary>
        /// String key paired with the Persona41 reference. It follows the same
        /// record-then-check-then-store order as Fk_divisa_cliente.
        /// </summary>
        [DataMemberAttribute()]
        public string Representante3
        {
            get
            {
                return _representante3;
            }
            set
            {
                // For strings, != compares contents, not references. Assigning an equal string
                // built elsewhere is therefore still a no-op.
                if (_representante3 != value)
                {
                    // The previous code is recorded before Persona41 can be cleared or the field
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    if (!IsDeserializing)
                    {
                        // The match against Persona41.Codigo is case-sensitive. Example:
                        // Persona41.Codigo is "R1" and "r1" is assigned; the codes differ, so
                        // Persona41 is set to null before "r1" is stored.
                        if (Persona41 != null && Persona41.Codigo != value)
                        {
                            Persona41 = null;
                        }
                    }
                    // Assigned after the reference check, in the same order as the other key
                    // setters.
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        private string _representante3;

        /// <summary>
        /// String key paired with the Persona5 reference, using the same steps as Representante3.
        /// </summary>
        [DataMemberAttribute()]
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
                    // The old code is recorded even when nothing is loaded in Persona5, because
                    // this call does not depend on the reference.
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
                    {
                        // A null Persona5 skips the comparison entirely, so a key can be stored
                        // without any loaded person behind it.
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
        private string _representante4;

        /// <summary>
        /// String key paired with the Persona6 reference. Assigning null clears a loaded Persona6
        /// only when its Codigo is not null, because null != null is false for strings as well.
        /// </summary>
        [DataMemberAttribute()]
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
                    // Recorded on every real change, including while deserializing.
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
                    {
                        // Persona6 is left loaded only if its Codigo already equals the incoming
                        // value.
                        if (Persona6 != null && Persona6.Codigo != value)
                        {
                            Persona6 = null;
                        }
                    }
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }
        private string _representante5;
        /// <summary>
        /// Nullable int key paired with the Finca reference. Writing this.Finca rather than Finca
        /// makes no difference here; the steps match the other key setters.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_finca
        {
            get
            {
                return _fk_finca;
            }
            set
            {
                if (_fk_finca != value)
                {
                    // Stores the previous finca key, which may be null, before the change goes
                    // through.
                    ChangeTracker.RecordOriginalValue("Fk_finca", _fk_finca);
                    if (!IsDeserializing)
                    {
                        // Example: the field holds 10, Finca.Codigo is 10, and 12 is assigned. The
                        // codes differ, so Finca becomes null, then 12 is stored and "Fk_finca" is
                        // raised.
                        if (this.Finca != null && this.Finca.Codigo != value)
                        {
                            this.Finca = null;
                        }
                    }
                    _fk_finca = value;
                    OnPropertyChanged("Fk_finca");
                }
            }
        }
        private Nullable<int> _fk_finca;
        /// <summary>
        /// String key paired with the Articulo reference. The comparison is ordinal and
        /// case-sensitive, as for the representative keys.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_articulo_actuacion
        {
            get
            {
                return _fk_articulo_actuacion;
            }
            set
            {
                if (_fk_articulo_actuacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_actuacion", _fk_articulo_actuacion);
                    if (!IsDeserializing)
                    {
                        // Leaves Articulo alone when it is null or its Codigo already equals the
                        // new key.
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo_actuacion = value;
                    OnPropertyChanged("Fk_articulo_actuacion");
                }
            }
        }
        private string _fk_articulo_actuacion;
        /// <summary>
        /// Guid key paired with Escandallo_cabecera. Unlike the other keys, it is compared against
        /// the related object's Id rather than a Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fk_escandallo
        {
            get
            {
                return _fk_escandallo;
            }
            set
            {
                if (_fk_escandallo != value)
                {
                    // Records the previous Guid, or null, before the reference check runs.
                    ChangeTracker.RecordOriginalValue("Fk_escandallo", _fk_escandallo);
                    if (!IsDeserializing)
                    {
                        // Guid equality compares all sixteen bytes. Any different Guid, or a
                        // switch between null and a Guid, clears a loaded Escandallo_cabecera.
                        if (this.Escandallo_cabecera != null && this.Escandallo_cabecera.Id != value)
                        {
                            this.Escandallo_cabecera = null;
                        }
                    }
                    _fk_escandallo = value;
                    OnPropertyChanged("Fk_escandallo");
                }
            }
        }
        private Nullable<System.Guid> _fk_escandallo;
        /// <summary>
        /// The Fk_escandallo setter does not touch this quantity. Changing or clearing the
        /// escandallo key leaves it as it was, and setting it records no original value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Cantidad_base_escandallo
        {
            get
            {
                return _cantidad_base_escandallo;
            }
            set
            {
                if (_cantidad_base_escandallo != value)
                {
                    _cantidad_base_escandallo = value;
                    OnPropertyChanged("Cantidad_base_escandallo");
                }
            }
        }
        private Nullable<decimal> _cantidad_base_escandallo;
        /// <summary>
        /// Series text for the fs range, stored with the usual equal-value check and nothing else.
        /// </summary>
        [DataMemberAttribute()]
        public string Serie_fs
        {
            get
            {
                return _serie_fs;
            }
            set
            {
                if (_serie_fs != value)
                {
                    _serie_fs = value;
                    OnPropertyChanged("Serie_fs");
                }
            }
        }
        private string _serie_fs;
        /// <summary>
        /// Lower bound of the fs range. Neither this setter nor the Numero_fs_hasta setter reads
        /// the other bound.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Numero_fs_desde
        {
            get
            {
                return _numero_fs_desde;
            }
            set
            {
                if (_numero_fs_desde != value)
                {
                    _numero_fs_desde = value;
                    OnPropertyChanged("Numero_fs_desde");
                }
            }
        }
        private Nullable<long> _numero_fs_desde;
        /// <summary>
        /// Stored without comparison to Numero_fs_desde. A hasta below desde, or one bound null
        /// while the other is set, is accepted as given.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Numero_fs_hasta
        {
            get
            {
                return _numero_fs_hasta;
            }
            set
            {
                if (_numero_fs_hasta != value)
                {
                    _numero_fs_hasta = value;
                    OnPropertyChanged("Numero_fs_hasta");
                }
            }
        }
        private Nullable<long> _numero_fs_hasta;
        /// <summary>
        /// First of four Fito_ fields. Each is an independent value with no related reference to
        /// clear and no original-value record.
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_num_carnet_aplicador
        {
            get
            {
                return _fito_num_carnet_aplicador;
            }
            set
            {
                if (_fito_num_carnet_aplicador != value)
                {
                    _fito_num_carnet_aplicador = value;
                    OnPropertyChanged("Fito_num_carnet_aplicador");
                }
            }
        }
        private string _fito_num_carnet_aplicador;
        /// <summary>
        /// Stored as given. No format check is applied and no link to Fito_num_carnet_aplicador is
        /// made.
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_dni_propietario_carnet
        {
            get
            {
                return _fito_dni_propietario_carnet;
            }
            set
            {
                if (_fito_dni_propietario_carnet != value)
                {
                    _fito_dni_propietario_carnet = value;
                    OnPropertyChanged("Fito_dni_propietario_carnet");
                }
            }
        }
        private string _fito_dni_propietario_carnet;
        /// <summary>
        /// Plain notifying string that only changes when the new text differs ordinally from the
        /// stored text.
        /// </summary>
        [DataMemberAttribute()]
        public string Fito_codigo_ropo
        {
            get
            {
                return _fito_codigo_ropo;
            }
            set
            {
                if (_fito_codigo_ropo != value)
                {
                    _fito_codigo_ropo = value;
                    OnPropertyChanged("Fito_codigo_ropo");
                }
            }
        }
        private string _fito_codigo_ropo;
        /// <summary>
        /// Stored without any comparison to the current date or to other dates, so an already-past
        /// date is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fito_fecha_caducidad_carnet
        {
            get
            {
                return _fito_fecha_caducidad_carnet;
            }
            set
            {
                if (_fito_fecha_caducidad_carnet != value)
                {
                    _fito_fecha_caducidad_carnet = value;
                    OnPropertyChanged("Fito_fecha_caducidad_carnet");
                }
            }
        }
        private Nullable<System.DateTime> _fito_fecha_caducidad_carnet;
        /// <summary>
        /// Start of the Fiscal_ address block, which the Envio_ block below mirrors field for
        /// field. Copying one block into the other means setting each pair separately, and each
        /// real change raises its own event.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_razon_social;
        /// <summary>
        /// Identification value stored as given. This setter does not read or validate it against
        /// Fiscal_tipo_identificacion.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_identificacion;
        [DataMemberAttribute()]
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
        private string _fiscal_tipo_identificacion;
        /// <summary>
        /// Independent of Fiscal_identificacion. Neither setter updates the other, so the two can
        /// differ.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_vat;
        [DataMemberAttribute()]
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
        private string _fiscal_dir_descripcion;
        [DataMemberAttribute()]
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
        private string _fiscal_via_publica;
        /// <summary>
        /// Street text held apart from Fiscal_via_publica, Fiscal_numero and the other parts; each
        /// part changes only through its own setter.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_direccion;
        [DataMemberAttribute()]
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
        private string _fiscal_numero;
        [DataMemberAttribute()]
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
        private string _fiscal_piso;
        [DataMemberAttribute()]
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
        private string _fiscal_puerta;
        [DataMemberAttribute()]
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
        private string _fiscal_bloque;
        [DataMemberAttribute()]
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
        private string _fiscal_escalera;
        [DataMemberAttribute()]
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
        private string _fiscal_direccion2;
        /// <summary>
        /// Postal code kept as a string, so leading zeros and letters are preserved exactly as
        /// assigned.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_codigo_postal;
        [DataMemberAttribute()]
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
        private string _fiscal_municipio;
        /// <summary>
        /// Even though the name contains fk, this setter records no original value and clears no
        /// reference. Nothing here keeps it aligned with the Fiscal_municipio text.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fiscal_fk_municipio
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
        private Nullable<System.Guid> _fiscal_fk_municipio;
        [DataMemberAttribute()]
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
        private string _fiscal_provincia;
        /// <summary>
        /// Province key held as a string and treated like plain data. Changing it leaves
        /// Fiscal_provincia untouched.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_fk_provincia;
        [DataMemberAttribute()]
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
        private string _fiscal_pais;
        /// <summary>
        /// Country key as a nullable short. Only the equal-value check and the notification apply;
        /// it is not kept in step with Fiscal_pais.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fiscal_fk_pais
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
        private Nullable<short> _fiscal_fk_pais;
        [DataMemberAttribute()]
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
        private string _fiscal_telefono;
        [DataMemberAttribute()]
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
        private string _fiscal_email;
        [DataMemberAttribute()]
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
        private string _fiscal_cae;
        [DataMemberAttribute()]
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
        private string _fiscal_rc;
        [DataMemberAttribute()]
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
        private string _fiscal_warehouse;
        /// <summary>
        /// Stored on its own terms. Setting the individual Fiscal_ parts does not rebuild this
        /// text, and setting this text does not split it back into them.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _fiscal_direccion_completa;
        /// <summary>
        /// Start of the Envio_ address block. It has the same fields, types and setter behaviour as
        /// the Fiscal_ block, and the setters do not copy values between the two blocks.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _envio_dir_descripcion;
        [DataMemberAttribute()]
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
        private string _envio_via_publica;
        [DataMemberAttribute()]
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
        private string _envio_direccion;
        [DataMemberAttribute()]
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
        private string _envio_numero;
        [DataMemberAttribute()]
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
        private string _envio_piso;
        [DataMemberAttribute()]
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
        private string _envio_puerta;
        [DataMemberAttribute()]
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
        private string _envio_bloque;
        [DataMemberAttribute()]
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
        private string _envio_escalera;
        [DataMemberAttribute()]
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
        private string _envio_direccion2;
        /// <summary>
        /// Shipping postal code as a string, stored independently of Fiscal_codigo_postal.
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_codigo_postal
        {
            get
            {
                return _envio_codigo_postal;
            }
            set
            {
                if (_envio_codigo_postal != value)
                {
                    _envio_codigo_postal = value;
                    OnPropertyChanged("Envio_codigo_postal");
                }
            }
        }
        private string _envio_codigo_postal;
        [DataMemberAttribute()]
        public string Envio_municipio
        {
            get
            {
                return _envio_municipio;
            }
            set
            {
                if (_envio_municipio != value)
                {
                    _envio_municipio = value;
                    OnPropertyChanged("Envio_municipio");
                }
            }
        }
        private string _envio_municipio;
        /// <summary>
        /// Shipping municipality key as a nullable Guid. Like Fiscal_fk_municipio, it records no
        /// original value and clears no reference.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Envio_fk_municipio
        {
            get
            {
                return _envio_fk_municipio;
            }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }
        private Nullable<System.Guid> _envio_fk_municipio;
        [DataMemberAttribute()]
        public string Envio_provincia
        {
            get
            {
                return _envio_provincia;
            }
            set
            {
                if (_envio_provincia != value)
                {
                    _envio_provincia = value;
                    OnPropertyChanged("Envio_provincia");
                }
            }
        }
        private string _envio_provincia;
        /// <summary>
        /// String province key for the shipping address. It is not synchronized with
        /// Envio_provincia.
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_fk_provincia
        {
            get
            {
                return _envio_fk_provincia;
            }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }
        private string _envio_fk_provincia;
        [DataMemberAttribute()]
        public string Envio_pais
        {
            get
            {
                return _envio_pais;
            }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }
        private string _envio_pais;
        /// <summary>
        /// Nullable short country key for the shipping address. It changes only through this setter
        /// and is not kept in step with Envio_pais.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Envio_fk_pais
        {
            get
            {
                return _envio_fk_pais;
            }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }
        private Nullable<short> _envio_fk_pais;
        [DataMemberAttribute()]
        public string Envio_telefono
        {
            get
            {
                return _envio_telefono;
            }
            set
            {
                if (_envio_telefono != value)
                {
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }
        private string _envio_telefono;
        [DataMemberAttribute()]
        public string Envio_email
        {
            get
            {
                return _envio_email;
            }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }
        private string _envio_email;
        [DataMemberAttribute()]
        public string Envio_cae
        {
            get
            {
                return _envio_cae;
            }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
        private string _envio_cae;
        [DataMemberAttribute()]
        public string Envio_rc
        {
            get
            {
                return _envio_rc;
            }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
        private string _envio_rc;
        /// <summary>
        /// Plain notifying string that mirrors Fiscal_warehouse for the shipping address.
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_warehouse
        {
            get
            {
                return _envio_warehouse;
            }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
        private string _envio_warehouse;
        /// <summary>
        /// Last member of the Envio_ block, mirroring Fiscal_vat. An equal value raises nothing,
        /// while null versus text, or text differing by case, raises "Envio_vat".
        /// </summary>
        [DataMemberAttribute()]
        public string Envio_vat
        {
            get
            {
                return _envio_vat;
            }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
        private string _envio_vat;
    }
}

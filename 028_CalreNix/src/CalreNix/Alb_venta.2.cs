namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
using Globales;

    using System.Text.Json.Serialization;

    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Peso_bruto_arc in the schema.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_bruto_arc
        {
            // The gross weight may be null when no weight has been captured. Code that reads it
            // must handle null rather than treat it as zero.
            get { return _peso_bruto_arc; }
            set
            {
                // Nullable decimal comparison is lifted. Null to null counts as no change, and
                // null to 0 counts as a change. A value equal to the current one raises no
                // notification, so repeated assignments from the UI or from a mapper do not mark
                // the record as changed.
                if (_peso_bruto_arc != value)
                {
                    _peso_bruto_arc = value;
                    OnPropertyChanged("Peso_bruto_arc");
                }
            }
        }

        /// <summary>
        /// Código del país del emisor del documento para un Albarán de Entrada o Factura de Entrada procedente de la recepción del EMCS.
        /// </summary>
        [DataMember]
        public string Pais_emcs
        {
            // Country code of the issuer, kept as text exactly as received. No format or length
            // check is done here.
            get { return _pais_emcs; }
            set
            {
                // String comparison is by value, not by reference. Assigning an identical string
                // raises no notification.
                if (_pais_emcs != value)
                {
                    _pais_emcs = value;
                    OnPropertyChanged("Pais_emcs");
                }
            }
        }

        /// <summary>
        /// Fecha de entrega prevista.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                // DateTime comparison includes the time part and Kind is ignored by equality. A
                // date with the same ticks but a different Kind is therefore not treated as a
                // change.
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }

        /// <summary>
        /// The integration date has no change-tracker entry. Only a property change notification is
        /// raised.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }

        /// <summary>
        /// Remesa_pre_pedido is a nullable long. Null means no value, which is not the same as
        /// zero.
        /// </summary>
        [DataMember]
        public Nullable<long> Remesa_pre_pedido
        {
            get { return _remesa_pre_pedido; }
            set
            {
                if (_remesa_pre_pedido != value)
                {
                    _remesa_pre_pedido = value;
                    OnPropertyChanged("Remesa_pre_pedido");
                }
            }
        }
        /// <summary>
        /// The backing field is declared next to its property. The other plain properties in this
        /// class keep their backing fields elsewhere in the partial class.
        /// </summary>
        private Nullable<long> _remesa_pre_pedido;

        /// <summary>
        /// Origen_creacion is a byte, so values above 255 cannot be stored. Null means no origin
        /// has been set.
        /// </summary>
        [DataMember]
        public Nullable<byte> Origen_creacion
        {
            get { return _origen_creacion; }
            set
            {
                if (_origen_creacion != value)
                {
                    _origen_creacion = value;
                    OnPropertyChanged("Origen_creacion");
                }
            }
        }

        
        /// <summary>
        /// valor si pasa a firmar web
        /// </summary>
        [DataMember]
        public Nullable<bool> Pendiente_firma_web
        {
            // This flag has three states: true, false and null. Code that tests it must decide how
            // to treat null, because a null flag is not the same as false.
            get { return _pendiente_firma_web; }
            set
            {
                if (_pendiente_firma_web != value)
                {
                    _pendiente_firma_web = value;
                    OnPropertyChanged("Pendiente_firma_web");
                }
            }
        }

        
        /// <summary>
        /// fecha firma web
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_firma_web
        {
            // Set together with Pendiente_firma_web by callers. The two are not kept in step by
            // this class.
            get { return _fecha_firma_web; }
            set
            {
                if (_fecha_firma_web != value)
                {
                    _fecha_firma_web = value;
                    OnPropertyChanged("Fecha_firma_web");
                }
            }
        }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for Persona41 in the schema.
        /// </summary>
        [DataMember]

        public string Representante3
        {
            // Representante3 is the key of the Persona41 reference. Changing it can clear that
            // reference, as the setter shows.
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    // The old value is recorded before the field changes, so the change tracker
                    // keeps the value the record had before this edit. If this ran after the
                    // assignment, the "original" would be the new value and the edit could not be
                    // told apart or undone.
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    // While deserializing, the key and the Persona41 reference can arrive in
                    // either order. Skipping the consistency check here keeps a reference that has
                    // just been read from being dropped because the key field is still unset.
                    if (!IsDeserializing)
                    {
                        // The reference is cleared only when it points to a different Codigo than
                        // the new key. Setting a key that matches the loaded Persona41 keeps the
                        // reference, and if no reference is loaded there is nothing to clear.
                        if (Persona41 != null && Persona41.Codigo != value)
                        {
                            Persona41 = null;
                        }
                    }
                    // The field is assigned only after the reference check. The check compares
                    // against the new value, so the reference and key agree before listeners are
                    // notified.
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
        /// <summary>
        /// Holds the current key. The value before the edit is held by the change tracker, not
        /// here.
        /// </summary>
        private string _representante3;

        /// <summary>
        /// There are no comments for Persona5 in the schema.
        /// </summary>
        [DataMember]
        public string Representante4
        {
            // Key for the Persona5 reference. Setting it may clear Persona5.
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    // The previous Representante4 is recorded before anything changes, for the
                    // same reason as Representante3: the tracker must hold the pre-edit value.
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
                    {
                        // When the key no longer matches the loaded Persona5 by Codigo, the
                        // reference is dropped so the two never point to different people. While
                        // deserializing this is skipped so the order in which members are read
                        // does not matter.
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
        /// There are no comments for Persona6 in the schema.
        /// </summary>
        [DataMember]
        public string Representante5
        {
            // Key for the Persona6 reference. Setting it may clear Persona6.
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    // The previous Representante5 is recorded first so the tracker holds the value
                    // before this edit.
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
                    {
                        // Persona6 is cleared only on a Codigo mismatch and only outside
                        // deserialization, the same rule as the other representative keys.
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

        #endregion

        #region Foreign Keys
        /// <summary>
        /// There are no comments for Fk_finca in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca
        {
            // Key of the farm, matched against Finca.Codigo.
            get { return _fk_finca; }
            set
            {
                if (_fk_finca != value)
                {
                    // The old farm key is recorded before any change, including null. This lets a
                    // change from a farm to no farm, or back, be tracked.
                    ChangeTracker.RecordOriginalValue("Fk_finca", _fk_finca);
                    if (!IsDeserializing)
                    {
                        // The comparison is between int and int?, so a null Fk_finca never equals
                        // a loaded Finca's Codigo. Setting the key to null therefore always drops
                        // a loaded Finca.
                        if (Finca != null && Finca.Codigo != value)
                        {
                            Finca = null;
                        }
                    }
                    _fk_finca = value;
                    OnPropertyChanged("Fk_finca");
                }
            }
        }
        private Nullable<int> _fk_finca;

        /// <summary>
        /// There are no comments for Fk_articulo_actuacion in the schema.
        /// </summary>
        [DataMember]
        public string Fk_articulo_actuacion
        {
            // Key of the item used for the work, matched against Articulo.Codigo.
            get { return _fk_articulo_actuacion; }
            set
            {
                if (_fk_articulo_actuacion != value)
                {
                    // The previous item key is recorded before the Articulo reference is touched,
                    // so the tracked original is the pre-edit code.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_actuacion", _fk_articulo_actuacion);
                    if (!IsDeserializing)
                    {
                        // String comparison is by value, so an equal code string passed as a
                        // different instance keeps the loaded Articulo. Any difference, including
                        // a change in letter case, drops it.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_actuacion = value;
                    OnPropertyChanged("Fk_articulo_actuacion");
                }
            }
        }
        private string _fk_articulo_actuacion;

        /// <summary>
        /// There are no comments for Fk_escandallo in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_escandallo
        {
            // Key of the recipe header, a Guid matched against Escandallo_cabecera.Id.
            get { return _fk_escandallo; }
            set
            {
                if (_fk_escandallo != value)
                {
                    // The previous recipe key is recorded first, as with the other tracked keys.
                    ChangeTracker.RecordOriginalValue("Fk_escandallo", _fk_escandallo);
                    if (!IsDeserializing)
                    {
                        // This key is matched against Escandallo_cabecera.Id, a Guid, not against
                        // a Codigo as the other references are. A null key never equals a loaded
                        // header's Id, so clearing the key always drops the header.
                        if (Escandallo_cabecera != null && Escandallo_cabecera.Id != value)
                        {
                            Escandallo_cabecera = null;
                        }
                    }
                    _fk_escandallo = value;
                    OnPropertyChanged("Fk_escandallo");
                }
            }
        }
        private Nullable<System.Guid> _fk_escandallo;

        /// <summary>
        /// Unlike the keys in this region, this value does not record an original value in the
        /// change tracker. It only raises a change notification, so the tracker's original values
        /// do not hold its pre-edit value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_base_escandallo
        {
            get { return _cantidad_base_escandallo; }
            set
            {
                if (_cantidad_base_escandallo != value)
                {
                    _cantidad_base_escandallo = value;
                    OnPropertyChanged("Cantidad_base_escandallo");
                }
            }
        }


        #endregion

        #region Cosas nuevas Enero 2022

        /// <summary>
        /// The trailer plate is stored as given. Casing and spacing are not normalised, so "AB 1"
        /// and "ab1" count as different values.
        /// </summary>
        [DataMember]
        public string Matricula_remolque
        {
            get { return _matricula_remolque; }
            set
            {
                if (_matricula_remolque != value)
                {
                    _matricula_remolque = value;
                    OnPropertyChanged("Matricula_remolque");
                }
            }
        }

        #endregion


        #region Cosas para firma de albaranes y facturas

        /// <summary>
        /// The applicator card fields in this region only raise change notifications. They are not
        /// recorded in the change tracker.
        /// </summary>
        [DataMember]
        public string Fito_num_carnet_aplicador
        {
            get { return _fito_num_carnet_aplicador; }
            set
            {
                if (_fito_num_carnet_aplicador != value)
                {
                    _fito_num_carnet_aplicador = value;
                    OnPropertyChanged("Fito_num_carnet_aplicador");
                }
            }
        }

        [DataMember]
        public string Fito_dni_propietario_carnet
        {
            get { return _fito_dni_propietario_carnet; }
            set
            {
                if (_fito_dni_propietario_carnet != value)
                {
                    _fito_dni_propietario_carnet = value;
                    OnPropertyChanged("Fito_dni_propietario_carnet");
                }
            }
        }

        [DataMember]
        public string Fito_codigo_ropo
        {
            get { return _fito_codigo_ropo; }
            set
            {
                if (_fito_codigo_ropo != value)
                {
                    _fito_codigo_ropo = value;
                    OnPropertyChanged("Fito_codigo_ropo");
                }
            }
        }

        /// <summary>
        /// Plant-protection dates are nullable. Null means the date was not supplied, and no
        /// ordering between these dates is enforced here.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Fito_fecha_reto
        {
            get { return _fito_fecha_reto; }
            set
            {
                if (_fito_fecha_reto != value)
                {
                    _fito_fecha_reto = value;
                    OnPropertyChanged("Fito_fecha_reto");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> Fito_fecha_exp_anawin
        {
            get { return _fito_fecha_exp_anawin; }
            set
            {
                if (_fito_fecha_exp_anawin != value)
                {
                    _fito_fecha_exp_anawin = value;
                    OnPropertyChanged("Fito_fecha_exp_anawin");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> Fito_fecha_caducidad_carnet
        {
            get { return _fito_fecha_caducidad_carnet; }
            set
            {
                if (_fito_fecha_caducidad_carnet != value)
                {
                    _fito_fecha_caducidad_carnet = value;
                    OnPropertyChanged("Fito_fecha_caducidad_carnet");
                }
            }
        }

        /// <summary>
        /// The fiscal fields are a snapshot copied into the record. Editing them does not change
        /// the related master data, and changing the master data does not update them.
        /// </summary>
        [DataMember]
        public string Fiscal_razon_social
        {
            get { return _fiscal_razon_social; }
            set
            {
                if (_fiscal_razon_social != value)
                {
                    _fiscal_razon_social = value;
                    OnPropertyChanged("Fiscal_razon_social");
                }
            }
        }

        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged("Fiscal_identificacion");
                }
            }
        }

        [DataMember]
        public string Fiscal_tipo_identificacion
        {
            get { return _fiscal_tipo_identificacion; }
            set
            {
                if (_fiscal_tipo_identificacion != value)
                {
                    _fiscal_tipo_identificacion = value;
                    OnPropertyChanged("Fiscal_tipo_identificacion");
                }
            }
        }

        [DataMember]
        public string Fiscal_vat
        {
            get { return _fiscal_vat; }
            set
            {
                if (_fiscal_vat != value)
                {
                    _fiscal_vat = value;
                    OnPropertyChanged("Fiscal_vat");
                }
            }
        }

        [DataMember]
        public string Fiscal_dir_descripcion
        {
            get { return _fiscal_dir_descripcion; }
            set
            {
                if (_fiscal_dir_descripcion != value)
                {
                    _fiscal_dir_descripcion = value;
                    OnPropertyChanged("Fiscal_dir_descripcion");
                }
            }
        }

        [DataMember]
        public string Fiscal_via_publica
        {
            get { return _fiscal_via_publica; }
            set
            {
                if (_fiscal_via_publica != value)
                {
                    _fiscal_via_publica = value;
                    OnPropertyChanged("Fiscal_via_publica");
                }
            }
        }

        [DataMember]
        public string Fiscal_direccion
        {
            get { return _fiscal_direccion; }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }

        [DataMember]
        public string Fiscal_numero
        {
            get { return _fiscal_numero; }
            set
            {
                if (_fiscal_numero != value)
                {
                    _fiscal_numero = value;
                    OnPropertyChanged("Fiscal_numero");
                }
            }
        }

        [DataMember]
        public string Fiscal_piso
        {
            get { return _fiscal_piso; }
            set
            {
                if (_fiscal_piso != value)
                {
                    _fiscal_piso = value;
                    OnPropertyChanged("Fiscal_piso");
                }
            }
        }

        [DataMember]
        public string Fiscal_puerta
        {
            get { return _fiscal_puerta; }
            set
            {
                if (_fiscal_puerta != value)
                {
                    _fiscal_puerta = value;
                    OnPropertyChanged("Fiscal_puerta");
                }
            }
        }

        [DataMember]
        public string Fiscal_bloque
        {
            get { return _fiscal_bloque; }
            set
            {
                if (_fiscal_bloque != value)
                {
                    _fiscal_bloque = value;
                    OnPropertyChanged("Fiscal_bloque");
                }
            }
        }

        [DataMember]
        public string Fiscal_escalera
        {
            get { return _fiscal_escalera; }
            set
            {
                if (_fiscal_escalera != value)
                {
                    _fiscal_escalera = value;
                    OnPropertyChanged("Fiscal_escalera");
                }
            }
        }

        [DataMember]
        public string Fiscal_direccion2
        {
            get { return _fiscal_direccion2; }
            set
            {
                if (_fiscal_direccion2 != value)
                {
                    _fiscal_direccion2 = value;
                    OnPropertyChanged("Fiscal_direccion2");
                }
            }
        }

        [DataMember]
        public string Fiscal_codigo_postal
        {
            get { return _fiscal_codigo_postal; }
            set
            {
                if (_fiscal_codigo_postal != value)
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }

        [DataMember]
        public string Fiscal_municipio
        {
            get { return _fiscal_municipio; }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }

        /// <summary>
        /// This municipality Guid is a plain value, not a tracked foreign key. No reference is
        /// cleared when it changes, so it can disagree with Fiscal_municipio.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Fiscal_fk_municipio
        {
            get { return _fiscal_fk_municipio; }
            set
            {
                if (_fiscal_fk_municipio != value)
                {
                    _fiscal_fk_municipio = value;
                    OnPropertyChanged("Fiscal_fk_municipio");
                }
            }
        }

        [DataMember]
        public string Fiscal_provincia
        {
            get { return _fiscal_provincia; }
            set
            {
                if (_fiscal_provincia != value)
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }

        [DataMember]
        public string Fiscal_fk_provincia
        {
            get { return _fiscal_fk_provincia; }
            set
            {
                if (_fiscal_fk_provincia != value)
                {
                    _fiscal_fk_provincia = value;
                    OnPropertyChanged("Fiscal_fk_provincia");
                }
            }
        }

        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged("Fiscal_pais");
                }
            }
        }

        /// <summary>
        /// The country key is a short and independent of Fiscal_pais. Both must be set by the
        /// caller if they are to agree.
        /// </summary>
        [DataMember]
        public Nullable<short> Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged("Fiscal_fk_pais");
                }
            }
        }

        [DataMember]
        public string Fiscal_telefono
        {
            get { return _fiscal_telefono; }
            set
            {
                if (_fiscal_telefono != value)
                {
                    _fiscal_telefono = value;
                    OnPropertyChanged("Fiscal_telefono");
                }
            }
        }

        [DataMember]
        public string Fiscal_email
        {
            get { return _fiscal_email; }
            set
            {
                if (_fiscal_email != value)
                {
                    _fiscal_email = value;
                    OnPropertyChanged("Fiscal_email");
                }
            }
        }

        [DataMember]
        public string Fiscal_cae
        {
            get { return _fiscal_cae; }
            set
            {
                if (_fiscal_cae != value)
                {
                    _fiscal_cae = value;
                    OnPropertyChanged("Fiscal_cae");
                }
            }
        }

        [DataMember]
        public string Fiscal_rc
        {
            get { return _fiscal_rc; }
            set
            {
                if (_fiscal_rc != value)
                {
                    _fiscal_rc = value;
                    OnPropertyChanged("Fiscal_rc");
                }
            }
        }

        [DataMember]
        public string Fiscal_warehouse
        {
            get { return _fiscal_warehouse; }
            set
            {
                if (_fiscal_warehouse != value)
                {
                    _fiscal_warehouse = value;
                    OnPropertyChanged("Fiscal_warehouse");
                }
            }
        }

        /// <summary>
        /// The full address is stored, not computed from the other fiscal parts. Changing a part
        /// leaves it stale until a caller rewrites it.
        /// </summary>
        [DataMember]
        public string Fiscal_direccion_completa
        {
            get { return _fiscal_direccion_completa; }
            set
            {
                if (_fiscal_direccion_completa != value)
                {
                    _fiscal_direccion_completa = value;
                    OnPropertyChanged("Fiscal_direccion_completa");
                }
            }
        }

        /// <summary>
        /// The shipping fields mirror the fiscal snapshot field by field and, like those, only
        /// raise change notifications.
        /// </summary>
        [DataMember]
        public string Envio_dir_descripcion
        {
            get { return _envio_dir_descripcion; }
            set
            {
                if (_envio_dir_descripcion != value)
                {
                    _envio_dir_descripcion = value;
                    OnPropertyChanged("Envio_dir_descripcion");
                }
            }
        }

        [DataMember]
        public string Envio_via_publica
        {
            get { return _envio_via_publica; }
            set
            {
                if (_envio_via_publica != value)
                {
                    _envio_via_publica = value;
                    OnPropertyChanged("Envio_via_publica");
                }
            }
        }

        [DataMember]
        public string Envio_direccion
        {
            get { return _envio_direccion; }
            set
            {
                if (_envio_direccion != value)
                {
                    _envio_direccion = value;
                    OnPropertyChanged("Envio_direccion");
                }
            }
        }

        [DataMember]
        public string Envio_numero
        {
            get { return _envio_numero; }
            set
            {
                if (_envio_numero != value)
                {
                    _envio_numero = value;
                    OnPropertyChanged("Envio_numero");
                }
            }
        }

        [DataMember]
        public string Envio_piso
        {
            get { return _envio_piso; }
            set
            {
                if (_envio_piso != value)
                {
                    _envio_piso = value;
                    OnPropertyChanged("Envio_piso");
                }
            }
        }

        [DataMember]
        public string Envio_puerta
        {
            get { return _envio_puerta; }
            set
            {
                if (_envio_puerta != value)
                {
                    _envio_puerta = value;
                    OnPropertyChanged("Envio_puerta");
                }
            }
        }

        [DataMember]
        public string Envio_bloque
        {
            get { return _envio_bloque; }
            set
            {
                if (_envio_bloque != value)
                {
                    _envio_bloque = value;
                    OnPropertyChanged("Envio_bloque");
                }
            }
        }

        [DataMember]
        public string Envio_escalera
        {
            get { return _envio_escalera; }
            set
            {
                if (_envio_escalera != value)
                {
                    _envio_escalera = value;
                    OnPropertyChanged("Envio_escalera");
                }
            }
        }

        [DataMember]
        public string Envio_direccion2
        {
            get { return _envio_direccion2; }
            set
            {
                if (_envio_direccion2 != value)
                {
                    _envio_direccion2 = value;
                    OnPropertyChanged("Envio_direccion2");
                }
            }
        }

        [DataMember]
        public string Envio_codigo_postal
        {
            get { return _envio_codigo_postal; }
            set
            {
                if (_envio_codigo_postal != value)
                {
                    _envio_codigo_postal = value;
                    OnPropertyChanged("Envio_codigo_postal");
                }
            }
        }

        [DataMember]
        public string Envio_municipio
        {
            get { return _envio_municipio; }
            set
            {
                if (_envio_municipio != value)
                {
                    _envio_municipio = value;
                    OnPropertyChanged("Envio_municipio");
                }
            }
        }

        /// <summary>
        /// This is a plain Guid value with no navigation check, as with the fiscal municipality
        /// key.
        /// </summary>
        [DataMember]
        public Nullable<Guid> Envio_fk_municipio
        {
            get { return _envio_fk_municipio; }
            set
            {
                if (_envio_fk_municipio != value)
                {
                    _envio_fk_municipio = value;
                    OnPropertyChanged("Envio_fk_municipio");
                }
            }
        }

        [DataMember]
        public string Envio_provincia
        {
            get { return _envio_provincia; }
            set
            {
                if (_envio_provincia != value)
                {
                    _envio_provincia = value;
                    OnPropertyChanged("Envio_provincia");
                }
            }
        }

        [DataMember]
        public string Envio_fk_provincia
        {
            get { return _envio_fk_provincia; }
            set
            {
                if (_envio_fk_provincia != value)
                {
                    _envio_fk_provincia = value;
                    OnPropertyChanged("Envio_fk_provincia");
                }
            }
        }

        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged("Envio_pais");
                }
            }
        }

        /// <summary>
        /// The shipping country key is independent of Envio_pais. Nothing here keeps the two
        /// consistent.
        /// </summary>
        [DataMember]
        public Nullable<short> Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged("Envio_fk_pais");
                }
            }
        }

        [DataMember]
        public string Envio_telefono
        {
            get { return _envio_telefono; }
            set
            {
                if (_envio_telefono != value)
                {
                    _envio_telefono = value;
                    OnPropertyChanged("Envio_telefono");
                }
            }
        }

        [DataMember]
        public string Envio_email
        {
            get { return _envio_email; }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    OnPropertyChanged("Envio_email");
                }
            }
        }

        [DataMember]
        public string Envio_cae
        {
            get { return _envio_cae; }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }

        [DataMember]
        public string Envio_rc
        {
            get { return _envio_rc; }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }

        [DataMember]
        public string Envio_warehouse
        {
            get { return _envio_warehouse; }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }

        [DataMember]
        public string Envio_vat
        {
            get { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }

        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }

        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }

        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }

        /// <summary>
        /// The full shipping address is stored text. It is not rebuilt when the individual shipping
        /// fields change.
        /// </summary>
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }

        /// <summary>
        /// This is part of the applicator data, although it is declared after the shipping fields.
        /// It only raises a change notification.
        /// </summary>
        [DataMember]
        public string Fito_nombre_propietario
        {
            get { return _fito_nombre_propietario; }
            set
            {
                if (_fito_nombre_propietario != value)
                {
                    _fito_nombre_propietario = value;
                    OnPropertyChanged("Fito_nombre_propietario");
                }
            }
        }

        #endregion
    }
}

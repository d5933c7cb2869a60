/*
 * Holds the purchase-document fields as data-contract properties that raise change notifications.
 * Every setter compares the new value with the stored one and does nothing when they are equal.
 * Key properties (Fk_calidad, Fk_alb_compra_previo, Fk_carga_descarga, Fk_empresa,
 * Codigo_persona_destino, Codigo_direccion_destino and Representante3 to Representante5) take more
 * steps. They first give the old value to ChangeTracker.RecordOriginalValue. Unless
 * IsDeserializing is set, they then drop the matching reference property if it points to a
 * different row, and only then store the value and call OnPropertyChanged. The other properties
 * skip the tracker and only store the value and notify.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Alb_compra : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// DateTime? comparison is lifted: null equals null, null differs from any date, and two
        /// dates compare by ticks. Assigning null over null or the same instant again raises no
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                // DateTime equality ignores Kind, so replacing a Local value with a Utc value of
                // the same ticks is treated as no change and the field keeps its old Kind.
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        /// <summary>
        /// Key paired with the Calidad reference. The setter keeps the two consistent and records
        /// the previous key before overwriting it.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                // The guard stops RecordOriginalValue and PropertyChanged from running on a no-op
                // assignment, such as setting the same Guid twice.
                if (_fk_calidad != value)
                {
                    // Recorded before the field is overwritten so the tracker receives the value
                    // being replaced; moved below the assignment it would record the new key
                    // instead.
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    // While deserializing, the key and the Calidad reference arrive as separate
                    // members in no fixed order, so the reference is left alone here and is not
                    // cleared just because the key arrived second.
                    if (!IsDeserializing)
                    {
                        // Example: Calidad loaded with Id G1; setting Fk_calidad to G2 makes
                        // Calidad null, setting it back to G1 keeps it. Setting null also clears
                        // it when Calidad.Id holds a Guid, because a lifted != between a value and
                        // null is true.
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    // The field is stored only after the stale reference is dropped, and
                    // notification follows, so handlers that read Fk_calidad see the new key.
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private System.Nullable<System.Guid> _fk_calidad;
    
        /// <summary>
        /// String != compares contents ordinally, so the same text in another instance is no
        /// change, while null and "" differ and switching between them does raise PropertyChanged.
        /// </summary>
        [DataMember]
        public string Acta_m_observaciones
        {
            get { return _acta_m_observaciones; }
            set
            {
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
    
        /// <summary>
        /// Like the other plain string properties here, the previous value is not passed to
        /// ChangeTracker; only the notification tells listeners it changed.
        /// </summary>
        [DataMember]
        public string Acta_m_rep_vendedor
        {
            get { return _acta_m_rep_vendedor; }
            set
            {
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
    
        [DataMember]
        public string Acta_m_rep_comprador
        {
            get { return _acta_m_rep_comprador; }
            set
            {
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
    
        /// <summary>
        /// Nullable date with no paired reference, so the setter only stores and notifies; see
        /// Fecha_consolidacion_inventario for how equality is decided.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Acta_m_fecha
        {
            get { return _acta_m_fecha; }
            set
            {
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
        private System.Nullable<System.DateTime> _acta_m_fecha;
    
        /// <summary>
        /// Free-text driver data; no format or length is checked here, so any string including null
        /// is stored as given.
        /// </summary>
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim: " 123" and "123" count as different values and the change raises
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
    
        /// <summary>
        /// Nothing in this setter or in the others in this class part stamps this date; it changes
        /// only when assigned.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// byte? compares lifted: null to 0 raises a notification, 0 to 0 does not, and any byte
        /// from 0 to 255 is accepted unchecked.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_precio
        {
            get { return _tipo_precio; }
            set
            {
                if (_tipo_precio != value)
                {
                    _tipo_precio = value;
                    OnPropertyChanged("Tipo_precio");
                }
            }
        }
        private System.Nullable<byte> _tipo_precio;
    
        /// <summary>
        /// Key of another Alb_compra held through Alb_compra_previo; it follows the same record,
        /// clear and notify order as Fk_calidad, comparing against Alb_compra_previo.Id.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Fk_alb_compra_previo
        {
            get { return _fk_alb_compra_previo; }
            set
            {
                if (_fk_alb_compra_previo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_alb_compra_previo", _fk_alb_compra_previo);
                    if (!IsDeserializing)
                    {
                        // Example: Alb_compra_previo loaded with Id P1 and the key set to P2 drops
                        // the reference; reassigning P1 leaves it untouched.
                        if (Alb_compra_previo != null && Alb_compra_previo.Id != value)
                        {
                            Alb_compra_previo = null;
                        }
                    }
                    _fk_alb_compra_previo = value;
                    OnPropertyChanged("Fk_alb_compra_previo");
                }
            }
        }
        private System.Nullable<System.Guid> _fk_alb_compra_previo;

        /// <summary>
        /// Key paired with the Cargas_descargas reference. A reference whose Id differs from the
        /// new key is set to null before the key is stored.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Fk_carga_descarga
        {
            get { return _fk_carga_descarga; }
            set
            {
                if (_fk_carga_descarga != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_carga_descarga", _fk_carga_descarga);
                    if (!IsDeserializing)
                    {
                        // Skipped during deserialization for the same reason as the Calidad check,
                        // so an incoming Cargas_descargas is not lost to member order.
                        if (Cargas_descargas != null && Cargas_descargas.Id != value)
                        {
                            Cargas_descargas = null;
                        }
                    }
                    _fk_carga_descarga = value;
                    OnPropertyChanged("Fk_carga_descarga");
                }
            }
        }
        private System.Nullable<System.Guid> _fk_carga_descarga;
    
        /// <summary>
        /// Contact name kept as plain text on the document with no link to a person row, so
        /// changing it affects no reference property.
        /// </summary>
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
    
        /// <summary>
        /// Stored as given with no format check; an empty string and null are different values
        /// here.
        /// </summary>
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
    
        /// <summary>
        /// Single free-text field, so several seals are kept in whatever separator the caller uses;
        /// the setter does not split or validate them.
        /// </summary>
        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
    
        /// <summary>
        /// Free text like Precintos; the equality guard is the only processing.
        /// </summary>
        [DataMember]
        public string Contenedores
        {
            get { return _contenedores; }
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }
    
        /// <summary>
        /// Three states (null, true, false). Going from null to false counts as a change and
        /// notifies even though both read as not true.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private System.Nullable<bool> _bascula;
    
        /// <summary>
        /// Independent of the other dates here; no ordering against Fecha_modificacion or the
        /// inventory date is enforced.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_alb_proveedor
        {
            get { return _fecha_alb_proveedor; }
            set
            {
                if (_fecha_alb_proveedor != value)
                {
                    _fecha_alb_proveedor = value;
                    OnPropertyChanged("Fecha_alb_proveedor");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_alb_proveedor;
    
        /// <summary>
        /// Nullable flag with three states; nothing here reacts to it beyond raising
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Provisional
        {
            get { return _provisional; }
            set
            {
                if (_provisional != value)
                {
                    _provisional = value;
                    OnPropertyChanged("Provisional");
                }
            }
        }
        private System.Nullable<bool> _provisional;

        /// <summary>
        /// Matched against Empresa.Codigo, not an Id. Example: Empresa with Codigo 3 and the key
        /// set to 5 clears Empresa. Setting null also clears it when Codigo is non-null, since int
        /// vs null compares unequal.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // Previous company key goes to the tracker before any reference is cleared or
                    // the field changes.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private System.Nullable<int> _fk_empresa;
    
        /// <summary>
        /// String key for the Persona4 reference. Comparison is ordinal and case-sensitive, so with
        /// Persona4.Codigo "A01", setting "a01" drops Persona4 while setting "A01" again does
        /// nothing.
        /// </summary>
        [DataMember]
        public string Codigo_persona_destino
        {
            get { return _codigo_persona_destino; }
            set
            {
                if (_codigo_persona_destino != value)
                {
                    // The previous person code, including null, is passed to the tracker before
                    // the reference check runs.
                    ChangeTracker.RecordOriginalValue("Codigo_persona_destino", _codigo_persona_destino);
                    if (!IsDeserializing)
                    {
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _codigo_persona_destino = value;
                    OnPropertyChanged("Codigo_persona_destino");
                }
            }
        }
    
        /// <summary>
        /// Guid key matched against Personas_direcciones.Codigo. A different or null value drops
        /// that reference outside deserialization, and the old key is recorded first.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Codigo_direccion_destino
        {
            get { return _codigo_direccion_destino; }
            set
            {
                if (_codigo_direccion_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_direccion_destino", _codigo_direccion_destino);
                    if (!IsDeserializing)
                    {
                        // Example: address reference with Codigo D1 and the key set to D2 sets
                        // Personas_direcciones to null; the key field itself keeps D2.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _codigo_direccion_destino = value;
                    OnPropertyChanged("Codigo_direccion_destino");
                }
            }
        }
        private System.Nullable<System.Guid> _codigo_direccion_destino;

        /// <summary>
        /// Plain text; it is not checked against any other property and only raises a notification
        /// when it changes.
        /// </summary>
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim with no link to another row, so changing it records nothing in
        /// ChangeTracker.
        /// </summary>
        [DataMember]
        public string Asociacion_cosecha
        {
            get { return _asociacion_cosecha; }
            set
            {
                if (_asociacion_cosecha != value)
                {
                    _asociacion_cosecha = value;
                    OnPropertyChanged("Asociacion_cosecha");
                }
            }
        }
    
        /// <summary>
        /// Independent of Fecha_validar_integracion; the setter allows either one to be set,
        /// cleared or later than the other.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_integracion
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
        private System.Nullable<System.DateTime> _fecha_integracion;
    
        /// <summary>
        /// Assigning it does not touch Fecha_integracion; both are plain nullable dates.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_validar_integracion
        {
            get { return _fecha_validar_integracion; }
            set
            {
                if (_fecha_validar_integracion != value)
                {
                    _fecha_validar_integracion = value;
                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_validar_integracion;
    
        /// <summary>
        /// Person code paired with the Persona31 reference, with the same ordinal string match and
        /// clearing rule as Codigo_persona_destino.
        /// </summary>
        [DataMember]
        public string Representante3
        {
            get { return _representante3; }
            set
            {
                if (_representante3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    if (!IsDeserializing)
                    {
                        // Example: Persona31 with Codigo "R1" and the value set to "R2" or to null
                        // drops Persona31 before the new code is stored.
                        if (Persona31 != null && Persona31.Codigo != value)
                        {
                            Persona31 = null;
                        }
                    }
                    _representante3 = value;
                    OnPropertyChanged("Representante3");
                }
            }
        }
    
        /// <summary>
        /// Pairs with Persona41; the old code is recorded and a mismatched Persona41 is cleared
        /// unless IsDeserializing is set.
        /// </summary>
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
                    {
                        if (Persona41 != null && Persona41.Codigo != value)
                        {
                            Persona41 = null;
                        }
                    }
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }
    
        /// <summary>
        /// Pairs with Persona5 and follows the same record, clear, store and notify order as
        /// Representante3.
        /// </summary>
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
                    {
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
    
        /// <summary>
        /// Nullable date with no paired reference; only the equality guard and the notification
        /// apply.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fito_fecha_reto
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
        private System.Nullable<System.DateTime> _fito_fecha_reto;
    
        /// <summary>
        /// Start of the Fiscal_ fields: a copy of the tax identity and address held as plain values
        /// on the document. Changing them drops no reference and records nothing in ChangeTracker.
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
    
        /// <summary>
        /// Stored as given; it is not checked against Fiscal_tipo_identificacion or Fiscal_vat, so
        /// they can disagree.
        /// </summary>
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
    
        /// <summary>
        /// The Fiscal_ address parts from here on are separate strings, each compared and notified
        /// on its own, so editing several raises one PropertyChanged per changed part.
        /// </summary>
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
    
        /// <summary>
        /// Independent of Fiscal_direccion2; both lines can be set, null or empty in any mix.
        /// </summary>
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
    
        /// <summary>
        /// Kept as a string, so leading zeros survive; " 08001" and "08001" count as different
        /// values.
        /// </summary>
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
    
        /// <summary>
        /// Municipality text and Fiscal_fk_municipio are not synced by these setters, so the name
        /// and the key can point to different places.
        /// </summary>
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
        /// Guid key with no reference property, so, unlike Fk_calidad, it passes nothing to
        /// ChangeTracker and clears nothing; the only effect is the notification.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Fiscal_fk_municipio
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
        private System.Nullable<System.Guid> _fiscal_fk_municipio;
    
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
    
        /// <summary>
        /// Province key held as a string, while the municipality key is a Guid and the country key
        /// a short; its equality is ordinal string comparison.
        /// </summary>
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
        /// short? key compared lifted: null to 0 notifies, and any short value is accepted without
        /// a range check.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Fiscal_fk_pais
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
        private System.Nullable<short> _fiscal_fk_pais;
    
        /// <summary>
        /// Contact fields are plain strings compared by content; only a change notifies.
        /// </summary>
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
        /// Full address stored as its own string. Setting the Fiscal_ parts above does not rebuild
        /// it, and setting it does not split it back into them.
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
        /// Start of the Envio_ fields, which repeat the address part of the Fiscal_ block (through
        /// Envio_telefono) with the same plain store-and-notify setters. Each is independent of its
        /// Fiscal_ counterpart.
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
    
        /// <summary>
        /// Changing the shipping street leaves Fiscal_direccion unchanged; the two blocks are never
        /// copied into each other here.
        /// </summary>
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
    
        /// <summary>
        /// String like its fiscal counterpart, so leading zeros and spaces are kept and count in
        /// the equality check.
        /// </summary>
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
    
        /// <summary>
        /// Not synced with Envio_fk_municipio; the setter stores the name only.
        /// </summary>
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
        /// Guid? key with no reference property: no tracker call and no clearing, only store and
        /// notify.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Envio_fk_municipio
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
        private System.Nullable<System.Guid> _envio_fk_municipio;
    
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
    
        /// <summary>
        /// String province key, matching the type of Fiscal_fk_provincia, and compared ordinally.
        /// </summary>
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
    
        /// <summary>
        /// Country name text; it is not derived from Envio_fk_pais and does not update it.
        /// </summary>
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
        /// short? country key like Fiscal_fk_pais: lifted comparison, no range check, and only a
        /// notification on change.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Envio_fk_pais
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
        private System.Nullable<short> _envio_fk_pais;
    
        /// <summary>
        /// Only contact field in the Envio_ block. Like the rest, it notifies only when the text
        /// differs from the stored one.
        /// </summary>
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
    }
}

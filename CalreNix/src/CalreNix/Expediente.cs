/*
 * Holds one expediente as a change-tracked, DataContract-serialized entity that keeps its object
 * graph consistent in both directions. Scalar setters store a value only when it differs and then
 * call OnPropertyChanged. That method marks the tracker Modified unless the object is Added or
 * Deleted, and clears PuedeCerrar. Key setters record the old key and drop any navigation
 * reference whose key no longer matches. Reference setters run a Fixup method that moves this
 * object between the related objects' inverse collections and copies their key here. Lazily
 * created collections route CollectionChanged to handlers that relink children, and every fixup is
 * skipped between OnDeserializing and OnDeserialized.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The KnownType list names the entity types this class links to, so DataContractSerializer can
    /// read instances of them inside an expediente graph. IsReference = true writes a shared object
    /// once and refers back to it. The graph needs this because Persona, Denom_origen,
    /// Tipos_expediente, Personas_direcciones and the related Expediente2 each hold this object
    /// again in one of their own collections.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof (Expediente))]
    [KnownType(typeof (Expediente_marca))]
    [KnownType(typeof (Expediente_no_conformidad))]
    [KnownType(typeof (Expediente_tarea))]
    [KnownType(typeof (Expediente_tecnico))]
    [KnownType(typeof (Tipos_expediente))]
    [KnownType(typeof (Ped_venta_lineas))]
    [KnownType(typeof (Pres_venta_lineas))]
    [KnownType(typeof (Representante_visita))]
    [KnownType(typeof (Alb_venta_lineas))]
    [KnownType(typeof (Denom_origen))]
    [KnownType(typeof (Facturas_venta_lineas))]
    [KnownType(typeof (Expedientes_direcciones))]
    [KnownType(typeof (Personas_direcciones))]
    [KnownType(typeof (Persona))]
    public class Expediente : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// Starts true on a constructed instance. OnPropertyChanged sets it to false on every
        /// scalar change, so it reads true only if no scalar property has changed since
        /// construction or since code last assigned true. It carries no DataMember attribute, so it
        /// is not written by the DataContract serializer.
        /// </summary>
        bool _PuedeCerrar = true;

        /// <summary>
        /// Setting it raises no notification and touches no tracker state. Assigning true, for
        /// example after saving, leaves the Modified state that OnPropertyChanged recorded
        /// untouched.
        /// </summary>
        public bool PuedeCerrar { 
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key property. Once tracking is enabled, a different value is accepted only while the
        /// tracker state is Added; in any other state the setter throws before touching the field.
        /// Assigning the Guid already stored is a no-op and never throws, whatever the state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: an instance read back through OnDeserializedMethod has tracking on,
                    // so unless its state is Added, assigning a new Guid throws here. An instance
                    // that was never put under tracking accepts the new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
    
                    _id = value;
                    // A permitted key change goes through OnPropertyChanged like any scalar, so it
                    // marks the object Modified (unless Added or Deleted) and clears PuedeCerrar.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Like the other plain scalars below, the setter compares with != and skips equal values,
        /// so no event fires and the tracker state stays as it was. For strings, != compares the
        /// text ordinally, so the same text held in another string instance counts as unchanged.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// No range is enforced: any long, including zero or a negative number, is stored as given
        /// and notified like any other change.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// DateTime equality compares ticks only. A value with the same ticks but a different Kind
        /// is treated as unchanged, no event fires, and the Kind already stored is kept.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha_apertura
        {
            get { return _fecha_apertura; }
            set
            {
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        private System.DateTime _fecha_apertura;
    
        /// <summary>
        /// Lifted != on Nullable&lt;DateTime&gt;: going from null to null is no change. Going from
        /// null to a date, or from a date to null, is a change and goes through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_finalizacion
        {
            get { return _fecha_finalizacion; }
            set
            {
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_finalizacion;
    
        /// <summary>
        /// Key for Tipos_expediente. The old key is handed to RecordOriginalValue before the field
        /// is overwritten, so the tracker receives the value being replaced and not the new one.
        /// </summary>
        [DataMember]
        public short Fk_tipo_expediente
        {
            get { return _fk_tipo_expediente; }
            set
            {
                if (_fk_tipo_expediente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_expediente", _fk_tipo_expediente);
                    // While deserializing, the navigation reference is left alone, so reading the
                    // key never detaches a Tipos_expediente that was already read into this
                    // instance.
                    if (!IsDeserializing)
                    {
                        // A reference whose Id differs from the new key is detached, and
                        // FixupTipos_expediente then removes this object from that type's
                        // Expedientes. A matching reference is kept, so when the fixup itself
                        // copies the reference's Id into this key, the link survives.
                        if (Tipos_expediente != null && Tipos_expediente.Id != value)
                        {
                            Tipos_expediente = null;
                        }
                    }
                    _fk_tipo_expediente = value;
                    OnPropertyChanged("Fk_tipo_expediente");
                }
            }
        }
        private short _fk_tipo_expediente;
    
        /// <summary>
        /// Key for Persona, compared against Persona.Codigo with ordinal string inequality.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        // Example: Persona has Codigo "A" and the key is set to "B". Persona is
                        // set to null, and FixupPersona removes this object from A's Expedientes.
                        // Having no null branch, the fixup leaves this key alone, and "B" is then
                        // stored.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Key for Persona1, compared against Persona1.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1);
                    if (!IsDeserializing)
                    {
                        // Unlike the Persona case, clearing Persona1 re-enters this setter:
                        // FixupPersona1 sets Fk_representante1 to null, which records the old key
                        // and notifies. The outer call then stores the new value and notifies
                        // again. With Persona1 coded "A" and value "B", the field goes from A to
                        // null to B, with two notifications.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;
    
        /// <summary>
        /// Same pattern as Fk_representante1, tied to Persona2 through Persona2.Codigo. Clearing
        /// Persona2 here also nulls this key once through FixupPersona2 before the new value is
        /// stored.
        /// </summary>
        [DataMember]
        public string Fk_representante2
        {
            get { return _fk_representante2; }
            set
            {
                if (_fk_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
        private string _fk_representante2;
    
        /// <summary>
        /// Has no navigation property in this class, so it is neither recorded as an original value
        /// nor checked against any reference. It behaves like a plain nullable scalar.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_estado
        {
            get { return _fk_estado; }
            set
            {
                if (_fk_estado != value)
                {
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
        private Nullable<short> _fk_estado;
    
        /// <summary>
        /// Key tied to Denom_origen.Codigo; null is allowed. When a mismatching Denom_origen is
        /// cleared here, FixupDenom_origen sets this key to null through this same setter before
        /// the new value is stored, as with Fk_representante1.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        /// <summary>
        /// Decimal equality ignores scale. Changing 1.0 to 1.00 counts as no change, no event
        /// fires, and the stored value keeps scale 1.0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Volumen
        {
            get { return _volumen; }
            set
            {
                if (_volumen != value)
                {
                    _volumen = value;
                    OnPropertyChanged("Volumen");
                }
            }
        }
        private Nullable<decimal> _volumen;
    
        /// <summary>
        /// Non-nullable bool, so a new instance starts false, and only a real flip between true and
        /// false notifies.
        /// </summary>
        [DataMember]
        public bool Tiene_otras_referencias
        {
            get { return _tiene_otras_referencias; }
            set
            {
                if (_tiene_otras_referencias != value)
                {
                    _tiene_otras_referencias = value;
                    OnPropertyChanged("Tiene_otras_referencias");
                }
            }
        }
        private bool _tiene_otras_referencias;
    
        [DataMember]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;
    
        [DataMember]
        public string Id_alternativo
        {
            get { return _id_alternativo; }
            set
            {
                if (_id_alternativo != value)
                {
                    _id_alternativo = value;
                    OnPropertyChanged("Id_alternativo");
                }
            }
        }
        private string _id_alternativo;
    
        [DataMember]
        public string Numero_certificado
        {
            get { return _numero_certificado; }
            set
            {
                if (_numero_certificado != value)
                {
                    _numero_certificado = value;
                    OnPropertyChanged("Numero_certificado");
                }
            }
        }
        private string _numero_certificado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_cierre
        {
            get { return _fecha_limite_cierre; }
            set
            {
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_cierre;
    
        /// <summary>
        /// Key for the related Expediente2, compared against Expediente2.Id. Clearing a mismatching
        /// Expediente2 here runs FixupExpediente2. That call removes this object from the old
        /// target's Expediente1 and nulls this key through this setter before the new Guid is
        /// stored.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_expediente_relacionado
        {
            get { return _fk_expediente_relacionado; }
            set
            {
                if (_fk_expediente_relacionado != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente_relacionado", _fk_expediente_relacionado);
                    if (!IsDeserializing)
                    {
                        if (Expediente2 != null && Expediente2.Id != value)
                        {
                            Expediente2 = null;
                        }
                    }
                    _fk_expediente_relacionado = value;
                    OnPropertyChanged("Fk_expediente_relacionado");
                }
            }
        }
        private Nullable<System.Guid> _fk_expediente_relacionado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_emision_certificado
        {
            get { return _fecha_emision_certificado; }
            set
            {
                if (_fecha_emision_certificado != value)
                {
                    _fecha_emision_certificado = value;
                    OnPropertyChanged("Fecha_emision_certificado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_emision_certificado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_proxima_renovacion
        {
            get { return _fecha_proxima_renovacion; }
            set
            {
                if (_fecha_proxima_renovacion != value)
                {
                    _fecha_proxima_renovacion = value;
                    OnPropertyChanged("Fecha_proxima_renovacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_proxima_renovacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_auditoria
        {
            get { return _fecha_auditoria; }
            set
            {
                if (_fecha_auditoria != value)
                {
                    _fecha_auditoria = value;
                    OnPropertyChanged("Fecha_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_auditoria;
    
        [DataMember]
        public Nullable<decimal> Tiempo_estimado
        {
            get { return _tiempo_estimado; }
            set
            {
                if (_tiempo_estimado != value)
                {
                    _tiempo_estimado = value;
                    OnPropertyChanged("Tiempo_estimado");
                }
            }
        }
        private Nullable<decimal> _tiempo_estimado;
    
        [DataMember]
        public string Nombre_representante_empresa
        {
            get { return _nombre_representante_empresa; }
            set
            {
                if (_nombre_representante_empresa != value)
                {
                    _nombre_representante_empresa = value;
                    OnPropertyChanged("Nombre_representante_empresa");
                }
            }
        }
        private string _nombre_representante_empresa;
    
        /// <summary>
        /// Compared against Personas_direcciones.Codigo, not against any entry of
        /// Expedientes_direcciones. The single address reference and the address collection are
        /// handled independently.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion
        {
            get { return _fk_direccion; }
            set
            {
                if (_fk_direccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion", _fk_direccion);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion = value;
                    OnPropertyChanged("Fk_direccion");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_auditoria
        {
            get { return _fecha_prevista_auditoria; }
            set
            {
                if (_fecha_prevista_auditoria != value)
                {
                    _fecha_prevista_auditoria = value;
                    OnPropertyChanged("Fecha_prevista_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_auditoria;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_contracte_us_marca
        {
            get { return _fecha_contracte_us_marca; }
            set
            {
                if (_fecha_contracte_us_marca != value)
                {
                    _fecha_contracte_us_marca = value;
                    OnPropertyChanged("Fecha_contracte_us_marca");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_contracte_us_marca;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_comite_certificacion
        {
            get { return _fecha_comite_certificacion; }
            set
            {
                if (_fecha_comite_certificacion != value)
                {
                    _fecha_comite_certificacion = value;
                    OnPropertyChanged("Fecha_comite_certificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_comite_certificacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_plan_auditoria
        {
            get { return _fecha_plan_auditoria; }
            set
            {
                if (_fecha_plan_auditoria != value)
                {
                    _fecha_plan_auditoria = value;
                    OnPropertyChanged("Fecha_plan_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_plan_auditoria;
    
        /// <summary>
        /// No relation to Volumen is enforced; each is compared, stored and notified on its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Volumen_granel
        {
            get { return _volumen_granel; }
            set
            {
                if (_volumen_granel != value)
                {
                    _volumen_granel = value;
                    OnPropertyChanged("Volumen_granel");
                }
            }
        }
        private Nullable<decimal> _volumen_granel;
    
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states. Null differs from false, so moving from null to
        /// false notifies and marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Conforme
        {
            get { return _conforme; }
            set
            {
                if (_conforme != value)
                {
                    _conforme = value;
                    OnPropertyChanged("Conforme");
                }
            }
        }
        private Nullable<bool> _conforme;
    
        [DataMember]
        public string Motivo_resolucion
        {
            get { return _motivo_resolucion; }
            set
            {
                if (_motivo_resolucion != value)
                {
                    _motivo_resolucion = value;
                    OnPropertyChanged("Motivo_resolucion");
                }
            }
        }
        private string _motivo_resolucion;
    
        /// <summary>
        /// Setting this stamp goes through OnPropertyChanged like any other scalar. Recording when
        /// a modification happened therefore marks the object Modified and clears PuedeCerrar
        /// itself.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// Same behaviour as Fecha_modificacion: writing the value counts as a scalar change for
        /// the tracker and for PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Usiario_modificacion
        {
            get { return _usiario_modificacion; }
            set
            {
                if (_usiario_modificacion != value)
                {
                    _usiario_modificacion = value;
                    OnPropertyChanged("Usiario_modificacion");
                }
            }
        }
        private string _usiario_modificacion;
    
        [DataMember]
        public string Texto_revision
        {
            get { return _texto_revision; }
            set
            {
                if (_texto_revision != value)
                {
                    _texto_revision = value;
                    OnPropertyChanged("Texto_revision");
                }
            }
        }
        private string _texto_revision;
    
        [DataMember]
        public Nullable<System.DateTime> Informe_fq
        {
            get { return _informe_fq; }
            set
            {
                if (_informe_fq != value)
                {
                    _informe_fq = value;
                    OnPropertyChanged("Informe_fq");
                }
            }
        }
        private Nullable<System.DateTime> _informe_fq;
    
        [DataMember]
        public Nullable<System.DateTime> Informe_org
        {
            get { return _informe_org; }
            set
            {
                if (_informe_org != value)
                {
                    _informe_org = value;
                    OnPropertyChanged("Informe_org");
                }
            }
        }
        private Nullable<System.DateTime> _informe_org;
    
        [DataMember]
        public Nullable<System.DateTime> Vigencia_informe_fq
        {
            get { return _vigencia_informe_fq; }
            set
            {
                if (_vigencia_informe_fq != value)
                {
                    _vigencia_informe_fq = value;
                    OnPropertyChanged("Vigencia_informe_fq");
                }
            }
        }
        private Nullable<System.DateTime> _vigencia_informe_fq;
    
        [DataMember]
        public Nullable<System.DateTime> Vigencia_informe_org
        {
            get { return _vigencia_informe_org; }
            set
            {
                if (_vigencia_informe_org != value)
                {
                    _vigencia_informe_org = value;
                    OnPropertyChanged("Vigencia_informe_org");
                }
            }
        }
        private Nullable<System.DateTime> _vigencia_informe_org;
    
        [DataMember]
        public Nullable<decimal> Trazas_adicionales
        {
            get { return _trazas_adicionales; }
            set
            {
                if (_trazas_adicionales != value)
                {
                    _trazas_adicionales = value;
                    OnPropertyChanged("Trazas_adicionales");
                }
            }
        }
        private Nullable<decimal> _trazas_adicionales;
    
        /// <summary>
        /// Plain text. Like every scalar, a real change clears PuedeCerrar, so filling this in
        /// after PuedeCerrar was set true makes it false again.
        /// </summary>
        [DataMember]
        public string Notas_cierre
        {
            get { return _notas_cierre; }
            set
            {
                if (_notas_cierre != value)
                {
                    _notas_cierre = value;
                    OnPropertyChanged("Notas_cierre");
                }
            }
        }
        private string _notas_cierre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_certificado
        {
            get { return _fecha_inicio_certificado; }
            set
            {
                if (_fecha_inicio_certificado != value)
                {
                    _fecha_inicio_certificado = value;
                    OnPropertyChanged("Fecha_inicio_certificado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio_certificado;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Inverse side of Expediente2: it holds the expedientes whose Expediente2 is this one. The
        /// getter creates the collection on first read and subscribes FixupExpediente1, so a read
        /// never returns null and every later Add or Remove is relinked.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expediente1
        {
            get
            {
                if (_expediente1 == null)
                {
                    _expediente1 = new TrackableCollection<Expediente>();
                    _expediente1.CollectionChanged += FixupExpediente1;
                }
                return _expediente1;
            }
            set
            {
                // Assigning the instance already held returns before the tracking check, so it
                // never throws. A different instance is refused while tracking is enabled.
                if (!ReferenceEquals(_expediente1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one, so the old one
                    // stops relinking items. Items already inside either collection are not
                    // relinked, because no CollectionChanged fires for them.
                    if (_expediente1 != null)
                    {
                        _expediente1.CollectionChanged -= FixupExpediente1;
                    }
                    _expediente1 = value;
                    if (_expediente1 != null)
                    {
                        _expediente1.CollectionChanged += FixupExpediente1;
                    }
                    // OnNavigationPropertyChanged only raises PropertyChanged. It neither marks
                    // the object Modified nor clears PuedeCerrar.
                    OnNavigationPropertyChanged("Expediente1");
                }
            }
        }
        private TrackableCollection<Expediente> _expediente1;
    
        /// <summary>
        /// Reference to the related expediente whose key is Fk_expediente_relacionado. The setter
        /// stores the new value before calling FixupExpediente2 with the old one, because the fixup
        /// reads Expediente2 to find the new target.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente2
        {
            get
            {
                return _expediente2;
            }
            set
            {
                if (!ReferenceEquals(_expediente2, value))
                {
                    var previousValue = _expediente2;
                    _expediente2 = value;
                    FixupExpediente2(previousValue);
                    OnNavigationPropertyChanged("Expediente2");
                }
            }
        }
        private Expediente _expediente2;
    
        /// <summary>
        /// One of four child collections, with Expediente_tarea, Expediente_tecnico and
        /// Expedientes_direcciones, whose members subscribe HandleCascadeDelete to this object's
        /// tracker. A state change on this object's tracker therefore reaches each of those
        /// children.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_marca> Expediente_marca
        {
            get
            {
                if (_expediente_marca == null)
                {
                    _expediente_marca = new TrackableCollection<Expediente_marca>();
                    _expediente_marca.CollectionChanged += FixupExpediente_marca;
                }
                return _expediente_marca;
            }
            set
            {
                if (!ReferenceEquals(_expediente_marca, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // When the whole collection is swapped, each existing child's
                    // HandleCascadeDelete moves with it: the old collection's children are
                    // unsubscribed and the new one's are subscribed, since no CollectionChanged
                    // fires for items already present. Example: swapping 2 children for 3 leaves
                    // exactly 3 handlers from this property on ObjectStateChanging.
                    if (_expediente_marca != null)
                    {
                        _expediente_marca.CollectionChanged -= FixupExpediente_marca;
                        foreach (var item in _expediente_marca)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_marca = value;
                    if (_expediente_marca != null)
                    {
                        _expediente_marca.CollectionChanged += FixupExpediente_marca;
                        foreach (var item in _expediente_marca)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_marca");
                }
            }
        }
        private TrackableCollection<Expediente_marca> _expediente_marca;
    
        /// <summary>
        /// Its items get no HandleCascadeDelete subscription. The setter only moves the
        /// CollectionChanged handler between the old and new collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                if (_expediente_no_conformidad == null)
                {
                    _expediente_no_conformidad = new TrackableCollection<Expediente_no_conformidad>();
                    _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                }
                return _expediente_no_conformidad;
            }
            set
            {
                if (!ReferenceEquals(_expediente_no_conformidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged -= FixupExpediente_no_conformidad;
                    }
                    _expediente_no_conformidad = value;
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                    }
                    OnNavigationPropertyChanged("Expediente_no_conformidad");
                }
            }
        }
        private TrackableCollection<Expediente_no_conformidad> _expediente_no_conformidad;
    
        /// <summary>
        /// Cascade-hooked like Expediente_marca, so the setter also moves each child's
        /// HandleCascadeDelete between the old and new collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea> Expediente_tarea
        {
            get
            {
                if (_expediente_tarea == null)
                {
                    _expediente_tarea = new TrackableCollection<Expediente_tarea>();
                    _expediente_tarea.CollectionChanged += FixupExpediente_tarea;
                }
                return _expediente_tarea;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tarea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expediente_tarea != null)
                    {
                        _expediente_tarea.CollectionChanged -= FixupExpediente_tarea;
                        foreach (var item in _expediente_tarea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tarea = value;
                    if (_expediente_tarea != null)
                    {
                        _expediente_tarea.CollectionChanged += FixupExpediente_tarea;
                        foreach (var item in _expediente_tarea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private TrackableCollection<Expediente_tarea> _expediente_tarea;
    
        /// <summary>
        /// Third cascade-hooked collection. Its setter follows the same unsubscribe-old,
        /// subscribe-new order as Expediente_marca.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tecnico> Expediente_tecnico
        {
            get
            {
                if (_expediente_tecnico == null)
                {
                    _expediente_tecnico = new TrackableCollection<Expediente_tecnico>();
                    _expediente_tecnico.CollectionChanged += FixupExpediente_tecnico;
                }
                return _expediente_tecnico;
            }
            set
            {
                if (!ReferenceEquals(_expediente_tecnico, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expediente_tecnico != null)
                    {
                        _expediente_tecnico.CollectionChanged -= FixupExpediente_tecnico;
                        foreach (var item in _expediente_tecnico)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expediente_tecnico = value;
                    if (_expediente_tecnico != null)
                    {
                        _expediente_tecnico.CollectionChanged += FixupExpediente_tecnico;
                        foreach (var item in _expediente_tecnico)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expediente_tecnico");
                }
            }
        }
        private TrackableCollection<Expediente_tecnico> _expediente_tecnico;
    
        /// <summary>
        /// Its key Fk_tipo_expediente is a non-nullable short, so setting this reference to null
        /// leaves the last key in place. Only the inverse Expedientes collection and the tracker's
        /// original value change.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_expediente Tipos_expediente
        {
            get
            {
                return _tipos_expediente;
            }
            set
            {
                if (!ReferenceEquals(_tipos_expediente, value))
                {
                    var previousValue = _tipos_expediente;
                    _tipos_expediente = value;
                    FixupTipos_expediente(previousValue);
                    OnNavigationPropertyChanged("Tipos_expediente");
                }
            }
        }
        private Tipos_expediente _tipos_expediente;
    
        /// <summary>
        /// Plain child collection: items are relinked through item.Expediente but get no
        /// cascade-delete hook.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas> _ped_venta_lineas;
    
        /// <summary>
        /// Same plain child pattern as Ped_venta_lineas, handled by FixupPres_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
                if (_pres_venta_lineas == null)
                {
                    _pres_venta_lineas = new TrackableCollection<Pres_venta_lineas>();
                    _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                }
                return _pres_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged -= FixupPres_venta_lineas;
                    }
                    _pres_venta_lineas = value;
                    if (_pres_venta_lineas != null)
                    {
                        _pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }
        private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;
    
        /// <summary>
        /// Plain child collection; FixupRepresentante_visita points each added visit at this object
        /// through item.Expediente.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Representante_visita> Representante_visita
        {
            get
            {
                if (_representante_visita == null)
                {
                    _representante_visita = new TrackableCollection<Representante_visita>();
                    _representante_visita.CollectionChanged += FixupRepresentante_visita;
                }
                return _representante_visita;
            }
            set
            {
                if (!ReferenceEquals(_representante_visita, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_representante_visita != null)
                    {
                        _representante_visita.CollectionChanged -= FixupRepresentante_visita;
                    }
                    _representante_visita = value;
                    if (_representante_visita != null)
                    {
                        _representante_visita.CollectionChanged += FixupRepresentante_visita;
                    }
                    OnNavigationPropertyChanged("Representante_visita");
                }
            }
        }
        private TrackableCollection<Representante_visita> _representante_visita;
    
        /// <summary>
        /// Plain child collection handled by FixupAlb_venta_lineas, with no cascade hook.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                if (_alb_venta_lineas == null)
                {
                    _alb_venta_lineas = new TrackableCollection<Alb_venta_lineas>();
                    _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                }
                return _alb_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged -= FixupAlb_venta_lineas;
                    }
                    _alb_venta_lineas = value;
                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        private TrackableCollection<Alb_venta_lineas> _alb_venta_lineas;
    
        /// <summary>
        /// Optional reference. Setting it to null also clears Fk_do through FixupDenom_origen,
        /// unlike Tipos_expediente and Persona.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        /// <summary>
        /// Plain child collection handled by FixupFacturas_venta_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                if (_facturas_venta_lineas == null)
                {
                    _facturas_venta_lineas = new TrackableCollection<Facturas_venta_lineas>();
                    _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                }
                return _facturas_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged -= FixupFacturas_venta_lineas;
                    }
                    _facturas_venta_lineas = value;
                    if (_facturas_venta_lineas != null)
                    {
                        _facturas_venta_lineas.CollectionChanged += FixupFacturas_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas> _facturas_venta_lineas;
    
        /// <summary>
        /// Fourth cascade-hooked collection. Its items point back through item.Expediente, and
        /// nothing ties them to Personas_direcciones or Fk_direccion.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expedientes_direcciones> Expedientes_direcciones
        {
            get
            {
                if (_expedientes_direcciones == null)
                {
                    _expedientes_direcciones = new TrackableCollection<Expedientes_direcciones>();
                    _expedientes_direcciones.CollectionChanged += FixupExpedientes_direcciones;
                }
                return _expedientes_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expedientes_direcciones != null)
                    {
                        _expedientes_direcciones.CollectionChanged -= FixupExpedientes_direcciones;
                        foreach (var item in _expedientes_direcciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expedientes_direcciones = value;
                    if (_expedientes_direcciones != null)
                    {
                        _expedientes_direcciones.CollectionChanged += FixupExpedientes_direcciones;
                        foreach (var item in _expedientes_direcciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones> _expedientes_direcciones;
    
        /// <summary>
        /// Reference matched to Fk_direccion through its Codigo. Assigning it adds this object to
        /// that address's Expedientes collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
    
        /// <summary>
        /// Reference keyed by Fk_persona. Persona, Persona1 and Persona2 may hold the same object;
        /// each uses a separate inverse collection (Expedientes, Expedientes1, Expedientes2), so
        /// one person can list this expediente in all three.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
        /// <summary>
        /// Reference keyed by Fk_representante1; its inverse collection is Expedientes1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;
    
        /// <summary>
        /// Reference keyed by Fk_representante2; its inverse collection is Expedientes2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get
            {
                return _persona2;
            }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Runs for every real scalar change. Added objects stay Added and Deleted ones stay
        /// Deleted; any other state becomes Modified. Example: a new object in the Added state
        /// whose Notas changes remains Added.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Raised after the tracker state is updated, so a listener reading ChangeTracker.State
            // already sees Modified. Reading ChangeTracker in the line above creates the tracker
            // if none exists yet.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared after the event fires, so a PropertyChanged handler that reads PuedeCerrar
            // still sees its earlier value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify. Any state change they cause comes from the key setters
        /// that the fixups call, which go through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, and the class exposes no public PropertyChanged event of its own.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Backing delegate raised by both notify methods. It is null while nobody listens, which
        /// is why each raise checks it first.
        /// </summary>
        event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Created on first read and wired to HandleObjectStateChanging. Many setters and every
        /// fixup read ChangeTracker, so any of them creates the tracker if it is still absent.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves this object's delete handler to the new one.
                // Children's HandleCascadeDelete subscriptions made on the old tracker are not
                // moved by this setter.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When the tracker reports a new state of Deleted, every navigation property is emptied so
        /// related objects drop their links to this one. Other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. Key
        /// setters and every fixup read it so that a partly read graph is not rewired.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so every property setter the serializer calls sees
            // deserialization in progress.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first so that fixups resume. Tracking is then switched on, after which Id
            // can change only in the Added state and no collection property can be replaced.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Collections are emptied with Clear and references set to null, each through its own
        /// property. The reference fixups therefore run, and reading a collection that was still
        /// null creates it before clearing it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Expediente1.Clear();
            Expediente2 = null;
            Expediente_marca.Clear();
            Expediente_no_conformidad.Clear();
            Expediente_tarea.Clear();
            Expediente_tecnico.Clear();
            // Removes this object from the type's Expedientes but keeps Fk_tipo_expediente, since
            // that fixup has no null branch.
            Tipos_expediente = null;
            Ped_venta_lineas.Clear();
            Pres_venta_lineas.Clear();
            Representante_visita.Clear();
            Alb_venta_lineas.Clear();
            Denom_origen = null;
            Facturas_venta_lineas.Clear();
            Expedientes_direcciones.Clear();
            Personas_direcciones = null;
            // Persona clears without touching Fk_persona, while Persona1 and Persona2 null their
            // keys through their fixups.
            Persona = null;
            Persona1 = null;
            Persona2 = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends in step after Expediente2 changes: the old target loses this object from
        /// its Expediente1, and the new target gains it and supplies its Id as
        /// Fk_expediente_relacionado. A null target clears the key unless skipKeys is true.
        /// Tracking then records or drops the original reference and starts tracking the new
        /// target.
        /// </summary>
        private void FixupExpediente2(Expediente previousValue, bool skipKeys = false)
        {
            // While deserializing, the fixup returns at once: inverse collections and keys are
            // taken as read, and no original value is recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes the removal harmless when this object is no longer in the
            // old target's collection.
            if (previousValue != null && previousValue.Expediente1.Contains(this))
            {
                previousValue.Expediente1.Remove(this);
            }
    
            if (Expediente2 != null)
            {
                // Adding here fires the target's FixupExpediente1, which sets this object's
                // Expediente2 to the same target. This setter's ReferenceEquals check stops there,
                // so the round trip ends after one step.
                Expediente2.Expediente1.Add(this);
                // The key setter finds Expediente2.Id equal to the new value, so the reference
                // just assigned is kept.
                Fk_expediente_relacionado = Expediente2.Id;
            }
            else if (!skipKeys)
            {
                // Reached when Expediente2 was set to null. The key setter sees a null
                // Expediente2, so only the key changes.
                Fk_expediente_relacionado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with A recorded as the original, setting Expediente2 from B back to A
                // finds A under the key and removes the entry, so the reference reads as
                // unchanged. Otherwise the previous value is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente2")
                    && ChangeTracker.OriginalValues["Expediente2"] == Expediente2)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente2", previousValue);
                }
                // A related object linked while this one is tracked is put under tracking too, so
                // both sides of the link are tracked alike.
                if (Expediente2 != null && !Expediente2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupExpediente2, except that a null reference leaves Fk_tipo_expediente
        /// untouched, because a short key has no null value. There is no skipKeys parameter.
        /// </summary>
        private void FixupTipos_expediente(Tipos_expediente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes.Contains(this))
            {
                previousValue.Expedientes.Remove(this);
            }
    
            if (Tipos_expediente != null)
            {
                Tipos_expediente.Expedientes.Add(this);
                Fk_tipo_expediente = Tipos_expediente.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_expediente")
                    && ChangeTracker.OriginalValues["Tipos_expediente"] == Tipos_expediente)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_expediente", previousValue);
                }
                if (Tipos_expediente != null && !Tipos_expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_expediente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same shape as FixupExpediente2, linking through Denom_origen.Expedientes and copying
        /// Codigo into Fk_do.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes.Contains(this))
            {
                previousValue.Expedientes.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Expedientes.Add(this);
                // Example: assigning a Denom_origen whose Codigo is 5 stores 5 in Fk_do. The key
                // setter then sees Denom_origen.Codigo equal to 5 and keeps the reference.
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links through Personas_direcciones.Expedientes and copies its Codigo into Fk_direccion.
        /// A null reference clears Fk_direccion unless skipKeys is true.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes.Contains(this))
            {
                previousValue.Expedientes.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Expedientes.Add(this);
                Fk_direccion = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other optional references, a null Persona leaves Fk_persona as it was. Only
        /// the inverse collection and the tracker's original value change.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes.Contains(this))
            {
                previousValue.Expedientes.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Expedientes.Add(this);
                // The key setter compares against this same Codigo and finds it equal, so the
                // reference is not detached again.
                Fk_persona = Persona.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Uses Expedientes1 on the Persona side, which keeps these links apart from Persona's
        /// Expedientes and Persona2's Expedientes2. A null Persona1 clears Fk_representante1 unless
        /// skipKeys is true.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes1.Contains(this))
            {
                previousValue.Expedientes1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Expedientes1.Add(this);
                Fk_representante1 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupPersona1 for Persona2, using Expedientes2 and Fk_representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes2.Contains(this))
            {
                previousValue.Expedientes2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Expedientes2.Add(this);
                Fk_representante2 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles CollectionChanged for Expediente1. New items are pointed at this object through
        /// their Expediente2 setter, which also fills their Fk_expediente_relacionado. Removed
        /// items are unlinked only if they still point here.
        /// </summary>
        private void FixupExpediente1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Both NewItems and OldItems are checked, so a replace notification that carries both
            // relinks the incoming items and unlinks the outgoing ones.
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    // Runs the item's own FixupExpediente2, which removes the item from its
                    // previous target's Expediente1 and copies this object's Id into its key.
                    item.Expediente2 = this;
                    // Recording happens only while this object is tracked. The item is put under
                    // tracking first, so both ends are tracked before the addition is logged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    // Covers an item removed here after being assigned elsewhere: its Expediente2
                    // already points at the new target and is left alone.
                    if (ReferenceEquals(item.Expediente2, this))
                    {
                        item.Expediente2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same linking as the other child fixups, plus two extra steps. Added children subscribe
        /// HandleCascadeDelete to this tracker whether or not tracking is on. Removed children that
        /// are not in the Added state are marked deleted while tracking is on.
        /// </summary>
        private void FixupExpediente_marca(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_marca item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_marca", item);
                    }
                    // Subscribed outside the tracking check, so children added before tracking
                    // starts still receive this object's state changes.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_marca item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_marca", item);
                        // Example: a removed child whose state is Unchanged is marked deleted,
                        // while a child in the Added state that is then removed is only unlinked
                        // and not marked.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed for every removed child, tracked or not, matching the
                    // unconditional subscription on add.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Plain child fixup: it links through item.Expediente, logs additions and removals only
        /// while tracked, and adds no cascade hook.
        /// </summary>
        private void FixupExpediente_no_conformidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_no_conformidad item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_no_conformidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Cascade-hooked like Expediente_marca, but a removed child is only unlinked and logged;
        /// it is not marked deleted.
        /// </summary>
        private void FixupExpediente_tarea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tarea", item);
                    }
                    // As with Expediente_marca, the hook is attached even when tracking is off,
                    // and the matching removal below is unconditional.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tarea", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same pairing as FixupExpediente_tarea: subscribe HandleCascadeDelete on add, unsubscribe
        /// on remove, and no MarkAsDeleted.
        /// </summary>
        private void FixupExpediente_tecnico(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_tecnico item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tecnico", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_tecnico item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tecnico", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Plain child fixup for order lines; a removed line that still points here has its
        /// Expediente set to null.
        /// </summary>
        private void FixupPed_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same plain pattern as FixupPed_venta_lineas, applied to Pres_venta_lineas.
        /// </summary>
        private void FixupPres_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Plain child fixup: visits are linked through item.Expediente, with tracking steps only
        /// while this object is tracked.
        /// </summary>
        private void FixupRepresentante_visita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Representante_visita item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Representante_visita", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Representante_visita item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Representante_visita", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Plain child fixup for Alb_venta_lineas, with no cascade hook and no deletion marking.
        /// </summary>
        private void FixupAlb_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Plain child fixup for Facturas_venta_lineas, following the same add and remove steps as
        /// the other sales lines.
        /// </summary>
        private void FixupFacturas_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fourth cascade-hooked child fixup, with the same subscribe-on-add and
        /// unsubscribe-on-remove pairing as Expediente_tarea. A removed address is unlinked but not
        /// marked deleted.
        /// </summary>
        private void FixupExpedientes_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones item in e.NewItems)
                {
                    item.Expediente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente, this))
                    {
                        item.Expediente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        /// <summary>
        /// Id del expediente original, ya que tenemos la posibilidad de editar el propio ID y las FK no conseguimos trackearlo
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> IdExpedienteOriginal { get; set; }
    }
}

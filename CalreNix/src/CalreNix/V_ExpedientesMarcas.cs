/*
 * Holds one row of expedient and brand data as a self-tracking entity that reports its own edits.
 * Each property setter compares the new value with the stored one and, only when they differ,
 * assigns it and calls OnPropertyChanged. That call marks the change tracker Modified unless the
 * entity is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. Id, Fk_marca and
 * Fecha_apertura form the key, so their setters throw once tracking is enabled and the state is
 * anything other than Added. The tracker is created on first access, and finishing deserialization
 * turns tracking on.
 */
using Mapster;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_ExpedientesMarcas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the first of the three key members; the others are _fk_marca and
        /// _fecha_apertura.
        /// </summary>
        private System.Guid _id;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The equality check means that assigning the current value again is a no-op: the
                // state stays as it is, no event is raised and PuedeCerrar is left untouched.
                if (_id != value)
                {
                    // Key guard: while tracking is enabled, a new Id is accepted only in the Added
                    // state, so a Modified or Deleted entity cannot be re-keyed. With tracking
                    // disabled, for example before deserialization has finished, any value is
                    // accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    // The field is assigned before OnPropertyChanged runs, so PropertyChanged
                    // handlers already read the new value.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        /// <summary>
        /// Nullable bool has three values. The lifted != treats null and false as different, so a
        /// change from null to false marks the entity Modified.
        /// </summary>
        private System.Nullable<bool> _conforme;
        [DataMember]
        public System.Nullable<bool> Conforme
        {
            get { return _conforme; }
            set
            {
                // Nullable comparison is also used for the non-key properties below: a value is
                // different when only one side is null, or when both have values that are not
                // equal.
                if (_conforme != value)
                {
                    _conforme = value;
                    OnPropertyChanged("Conforme");
                }
            }
        }
    
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Setting 1.00m when 1.0m is stored
        /// counts as no change, so no event is raised.
        /// </summary>
        private System.Nullable<decimal> _tiempo_estimado;
        [DataMember]
        public System.Nullable<decimal> Tiempo_estimado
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
    
        /// <summary>
        /// String != compares contents ordinally. "A" and "a" differ, and so do null and "". Either
        /// change therefore marks the entity Modified.
        /// </summary>
        private string _serie;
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
    
        /// <summary>
        /// A non-nullable long starts at 0. Assigning 0 to a fresh instance raises nothing.
        /// </summary>
        private long _numero;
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
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A local and a UTC value with the
        /// same ticks count as equal and do not trigger a change.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_finalizacion;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_finalizacion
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
    
        private string _fk_persona;
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
    
        /// <summary>
        /// Nullable short holds -32768..32767 or null; the same null-versus-value rule applies.
        /// </summary>
        private System.Nullable<short> _fk_do;
        [DataMember]
        public System.Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
    
        private string _id_alternativo;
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
    
        private string _numero_certificado;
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
    
        private System.Nullable<System.DateTime> _fecha_auditoria;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_auditoria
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
    
        /// <summary>
        /// Unlike Id, this Guid has no key guard, so it can be changed in any tracked state, which
        /// marks the entity Modified.
        /// </summary>
        private System.Guid _fk_expediente;
        [DataMember]
        public System.Guid Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
    
        /// <summary>
        /// Second key member, with the same guard as Id: it can be changed only when tracking is
        /// off or the state is Added.
        /// </summary>
        private int _fk_marca;
        [DataMember]
        public int Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    // The guard runs only after the equality check, so reassigning the same key
                    // value never throws, even on a tracked Unchanged entity.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_marca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
    
        /// <summary>
        /// The string members from here on follow the plain pattern: compare ordinally, assign,
        /// then notify.
        /// </summary>
        private string _desc_do;
        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
    
        private string _nombreCompleto;
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
    
        private string _desc_marca;
        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
    
        private string _variedad;
        [DataMember]
        public string Variedad
        {
            get { return _variedad; }
            set
            {
                if (_variedad != value)
                {
                    _variedad = value;
                    OnPropertyChanged("Variedad");
                }
            }
        }
    
        private string _descripcionVariedad;
        [DataMember]
        public string DescripcionVariedad
        {
            get { return _descripcionVariedad; }
            set
            {
                if (_descripcionVariedad != value)
                {
                    _descripcionVariedad = value;
                    OnPropertyChanged("DescripcionVariedad");
                }
            }
        }
    
        /// <summary>
        /// Third key member. As a non-nullable DateTime it starts at DateTime.MinValue, and it is
        /// guarded exactly like Id and Fk_marca.
        /// </summary>
        private System.DateTime _fecha_apertura;
        [DataMember]
        public System.DateTime Fecha_apertura
        {
            get { return _fecha_apertura; }
            set
            {
                if (_fecha_apertura != value)
                {
                    // A change of ticks alone counts as a key change here. Moving the value by one
                    // millisecond on a tracked Unchanged entity throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fecha_apertura' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
    
        /// <summary>
        /// The dates from here to Fecha_modificacion are all nullable and unguarded, so null is a
        /// valid stored value and clearing one is a tracked change.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_caducidad;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_caducidad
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
    
        private System.Nullable<System.DateTime> _fecha_limite_cierre;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_limite_cierre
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
    
        private System.Nullable<System.DateTime> _fecha_emision_certificado;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_emision_certificado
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
    
        private System.Nullable<System.DateTime> _fecha_proxima_renovacion;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_proxima_renovacion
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
    
        private System.Nullable<System.DateTime> _fecha_prevista_auditoria;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_prevista_auditoria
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
    
        private System.Nullable<System.DateTime> _fecha_contracte_us_marca;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_contracte_us_marca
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
    
        private System.Nullable<System.DateTime> _fecha_comite_certificacion;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_comite_certificacion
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
    
        private System.Nullable<System.DateTime> _fecha_plan_auditoria;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_plan_auditoria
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
    
        private System.Nullable<System.DateTime> _fecha_modificacion;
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
    
        private string _estado_descripcion;
        [DataMember]
        public string Estado_descripcion
        {
            get { return _estado_descripcion; }
            set
            {
                if (_estado_descripcion != value)
                {
                    _estado_descripcion = value;
                    OnPropertyChanged("Estado_descripcion");
                }
            }
        }
    
        private string _descripcionCategoriaProducto;
        [DataMember]
        public string DescripcionCategoriaProducto
        {
            get { return _descripcionCategoriaProducto; }
            set
            {
                if (_descripcionCategoriaProducto != value)
                {
                    _descripcionCategoriaProducto = value;
                    OnPropertyChanged("DescripcionCategoriaProducto");
                }
            }
        }
    
        /// <summary>
        /// Nullable byte holds 0..255 or null. 0 and null differ, so setting 0 on a null value
        /// marks the entity Modified.
        /// </summary>
        private System.Nullable<byte> _estado;
        [DataMember]
        public System.Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
        private System.Nullable<System.DateTime> _fecha_estado;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_estado
        {
            get { return _fecha_estado; }
            set
            {
                if (_fecha_estado != value)
                {
                    _fecha_estado = value;
                    OnPropertyChanged("Fecha_estado");
                }
            }
        }
    
        private string _usuario_estado;
        [DataMember]
        public string Usuario_estado
        {
            get { return _usuario_estado; }
            set
            {
                if (_usuario_estado != value)
                {
                    _usuario_estado = value;
                    OnPropertyChanged("Usuario_estado");
                }
            }
        }
    
        private string _fk_categoria_producto;
        [DataMember]
        public string Fk_categoria_producto
        {
            get { return _fk_categoria_producto; }
            set
            {
                if (_fk_categoria_producto != value)
                {
                    _fk_categoria_producto = value;
                    OnPropertyChanged("Fk_categoria_producto");
                }
            }
        }
    
        /// <summary>
        /// Last primitive member: a nullable decimal compared by value, as with Tiempo_estimado.
        /// </summary>
        private System.Nullable<decimal> _trazas_adicionales;
        [DataMember]
        public System.Nullable<decimal> Trazas_adicionales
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

        #endregion

        /// <summary>
        /// Starts true and becomes false on the first real change to any primitive property. Its
        /// own setter raises no event and leaves the tracker alone. Because it carries no
        /// DataMember attribute, it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        #region ChangeTracking
    
        #region Change Tracking
    
        /// <summary>
        /// Runs before members are populated and flags that deserialization is in progress.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are set. From then on the key guards are active, so a
        /// deserialized entity in a state other than Added rejects key changes.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking only after population means the key setters called while data is
            // read are not blocked by the guard.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Only the serialization callbacks can set this flag, because the setter is private.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Included in the data contract through DataMember, so a tracker's state travels with the
        /// entity. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read. Every setter and OnPropertyChanged reach the tracker
                // through this getter, so it exists before it is used.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription lets a move to Deleted clear navigation properties through
                    // HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before replacing it, so the old
                // tracker no longer calls into this entity.
                if(_changeTracker != null)
                {                
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed. The next read then creates a fresh tracker and
                // subscribes it through the getter.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts to state changes of the tracker it is attached to, and acts only on the
        /// transition to Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Related objects are cleared when the entity is marked Deleted, so a deleted
                // entity keeps no links to them.
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region INotifyPropertyChanged
    
        /// <summary>
        /// The backing delegate field is excluded from [Serializable] serialization, so subscribers
        /// are not serialized with the entity and are absent after a round trip.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Called by every primitive setter after a real change. It updates the state first, then
        /// notifies, then clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, because an entity not yet saved, or one marked for
            // removal, must not become Modified. Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when someone has subscribed; with no handlers, only the
            // state and PuedeCerrar change.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after the event is raised, so a handler that reads
            // PuedeCerrar during the notification still sees its previous value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Navigation changes do not alter the tracker state and do
        /// not clear PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged reference
        /// rather than the class type itself.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        #endregion
    
        /// <summary>
        /// Empty here and virtual so a derived type can release related objects. It is invoked when
        /// the tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
        #endregion

    }

}

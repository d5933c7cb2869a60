/*
 * Mensaje is a self-tracking entity: a code key, short and long descriptions, a set of nullable
 * flags and an optional company key, linked to parameters, person links and one company. Each
 * setter skips unchanged values; primitive changes go through OnPropertyChanged, which marks the
 * ChangeTracker Modified, raises PropertyChanged and clears the PuedeCerrar flag. Setting Empresa
 * or editing either collection runs a fixup method that keeps back-references, Fk_empresa and the
 * tracker's recorded originals, additions and removals in step. During data-contract
 * deserialization the IsDeserializing flag turns fixups off, and OnDeserializedMethod turns
 * tracking on once the object graph is complete.
 */
using Globales;
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer write shared objects once and refer to
    /// them by id, so the two-way links between a Mensaje and its company or children can be
    /// serialized. The KnownType attributes let it accept those related types.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Personas_mensajes))]
    [KnownType(typeof(Empresa))]
    public class Mensaje : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every call to OnPropertyChanged. Navigation-only
        /// changes go through OnNavigationPropertyChanged, which leaves it unchanged, and nothing
        /// in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { 
            set {
                _PuedeCerrar = value;
            }
            get { 
                return _PuedeCerrar; 
            } }

        #region Primitive Properties

        /// <summary>
        /// Codigo is the object's key. Once tracking is enabled it can only change while the
        /// tracker state is Added. Assigning the value it already has is always allowed because the
        /// comparison comes first.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // String comparison is by value, so assigning an equal string raises no
                // notification and leaves the tracker state alone.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
        [DataMember]
        public string Descripcion_corta
        {
            get
            {
                return _descripcion_corta;
            }
            set
            {
                if (_descripcion_corta != value)
                {
                    _descripcion_corta = value;
                    OnPropertyChanged("Descripcion_corta");
                }
            }
        }
        private string _descripcion_corta;

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        /// <summary>
        /// The document flags are nullable, so null stays distinct from false. Like every primitive
        /// setter here, a change marks the object Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public bool? Ped_venta
        {
            get
            {
                return _ped_venta;
            }
            set
            {
                if (_ped_venta != value)
                {
                    _ped_venta = value;
                    OnPropertyChanged("Ped_venta");
                }
            }
        }
        private bool? _ped_venta;

        [DataMember]
        public bool? Alb_venta
        {
            get
            {
                return _alb_venta;
            }
            set
            {
                if (_alb_venta != value)
                {
                    _alb_venta = value;
                    OnPropertyChanged("Alb_venta");
                }
            }
        }
        private bool? _alb_venta;

        [DataMember]
        public bool? Alb_venta_iiee_vino
        {
            get
            {
                return _alb_venta_iiee_vino;
            }
            set
            {
                if (_alb_venta_iiee_vino != value)
                {
                    _alb_venta_iiee_vino = value;
                    OnPropertyChanged("Alb_venta_iiee_vino");
                }
            }
        }
        private bool? _alb_venta_iiee_vino;

        [DataMember]
        public bool? Alb_venta_fito
        {
            get
            {
                return _alb_venta_fito;
            }
            set
            {
                if (_alb_venta_fito != value)
                {
                    _alb_venta_fito = value;
                    OnPropertyChanged("Alb_venta_fito");
                }
            }
        }
        private bool? _alb_venta_fito;
        [DataMember]
        public bool? Fac_venta
        {
            get
            {
                return _fac_venta;
            }
            set
            {
                if (_fac_venta != value)
                {
                    _fac_venta = value;
                    OnPropertyChanged("Fac_venta");
                }
            }
        }
        private bool? _fac_venta;

        [DataMember]
        public bool? Fac_venta_iiee_vino
        {
            get
            {
                return _fac_venta_iiee_vino;
            }
            set
            {
                if (_fac_venta_iiee_vino != value)
                {
                    _fac_venta_iiee_vino = value;
                    OnPropertyChanged("Fac_venta_iiee_vino");
                }
            }
        }
        private bool? _fac_venta_iiee_vino;

        [DataMember]
        public bool? Fac_venta_fito
        {
            get
            {
                return _fac_venta_fito;
            }
            set
            {
                if (_fac_venta_fito != value)
                {
                    _fac_venta_fito = value;
                    OnPropertyChanged("Fac_venta_fito");
                }
            }
        }
        private bool? _fac_venta_fito;
        [DataMember]
        public bool? Op_lanzada
        {
            get
            {
                return _op_lanzada;
            }
            set
            {
                if (_op_lanzada != value)
                {
                    _op_lanzada = value;
                    OnPropertyChanged("Op_lanzada");
                }
            }
        }
        private bool? _op_lanzada;

        [DataMember]
        public bool? Op_cerrada
        {
            get
            {
                return _op_cerrada;
            }
            set
            {
                if (_op_cerrada != value)
                {
                    _op_cerrada = value;
                    OnPropertyChanged("Op_cerrada");
                }
            }
        }
        private bool? _op_cerrada;

        [DataMember]
        public bool? Traspaso_entre_centros
        {
            get
            {
                return _traspaso_entre_centros;
            }
            set
            {
                if (_traspaso_entre_centros != value)
                {
                    _traspaso_entre_centros = value;
                    OnPropertyChanged("Traspaso_entre_centros");
                }
            }
        }
        private bool? _traspaso_entre_centros;
        [DataMember]
        public bool? Pie_documento
        {
            get
            {
                return _pie_documento;
            }
            set
            {
                if (_pie_documento != value)
                {
                    _pie_documento = value;
                    OnPropertyChanged("Pie_documento");
                }
            }
        }
        private bool? _pie_documento;

        [DataMember]
        public bool? Lateral_documento
        {
            get
            {
                return _lateral_documento;
            }
            set
            {
                if (_lateral_documento != value)
                {
                    _lateral_documento = value;
                    OnPropertyChanged("Lateral_documento");
                }
            }
        }
        private bool? _lateral_documento;

        /// <summary>
        /// Unlike the other flags this one is a plain bool, so it defaults to false and can never
        /// hold null.
        /// </summary>
        [DataMember]
        public bool Pres_venta
        {
            get
            {
                return _pres_venta;
            }
            set
            {
                if (_pres_venta != value)
                {
                    _pres_venta = value;
                    OnPropertyChanged("Pres_venta");
                }
            }
        }
        private bool _pres_venta;

        [DataMember]
        public bool? Fact_simpl
        {
            get
            {
                return _fact_simpl;
            }
            set
            {
                if (_fact_simpl != value)
                {
                    _fact_simpl = value;
                    OnPropertyChanged("Fact_simpl");
                }
            }
        }
        private bool? _fact_simpl;
        [DataMember]
        public bool? Liquidacion
        {
            get
            {
                return _liquidacion;
            }
            set
            {
                if (_liquidacion != value)
                {
                    _liquidacion = value;
                    OnPropertyChanged("Liquidacion");
                }
            }
        }
        private bool? _liquidacion;
        [DataMember]
        public bool? Fac_compra
        {
            get
            {
                return _fac_compra;
            }
            set
            {
                if (_fac_compra != value)
                {
                    _fac_compra = value;
                    OnPropertyChanged("Fac_compra");
                }
            }
        }
        private bool? _fac_compra;
        [DataMember]
        public bool? Hoja_carga
        {
            get
            {
                return _hoja_carga;
            }
            set
            {
                if (_hoja_carga != value)
                {
                    _hoja_carga = value;
                    OnPropertyChanged("Hoja_carga");
                }
            }
        }
        private bool? _hoja_carga;
        [DataMember]
        public bool? Ped_compra
        {
            get
            {
                return _ped_compra;
            }
            set
            {
                if (_ped_compra != value)
                {
                    _ped_compra = value;
                    OnPropertyChanged("Ped_compra");
                }
            }
        }
        private bool? _ped_compra;
        [DataMember]
        public bool? Alb_compra
        {
            get
            {
                return _alb_compra;
            }
            set
            {
                if (_alb_compra != value)
                {
                    _alb_compra = value;
                    OnPropertyChanged("Alb_compra");
                }
            }
        }
        private bool? _alb_compra;
        [DataMember]
        public bool? Mensaje_impeditivo
        {
            get
            {
                return _mensaje_impeditivo;
            }
            set
            {
                if (_mensaje_impeditivo != value)
                {
                    _mensaje_impeditivo = value;
                    OnPropertyChanged("Mensaje_impeditivo");
                }
            }
        }
        private bool? _mensaje_impeditivo;
        [DataMember]
        public bool? Ps_calidad
        {
            get { return _ps_calidad; }
            set
            {
                if (_ps_calidad != value)
                {
                    _ps_calidad = value;
                    OnPropertyChanged("Ps_calidad");
                }
            }
        }
        private bool? _ps_calidad;

        /// <summary>
        /// A foreign key to the company, kept in step with the Empresa navigation property, either
        /// by this setter or by FixupEmpresa.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    // The old key is recorded before any change, so the tracker keeps the value
                    // that was in place first.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    // While deserializing, the key and Empresa arrive in an unknown order, so they
                    // are not checked against each other.
                    if (!IsDeserializing)
                    {
                        // If the loaded company no longer matches the new key it is dropped.
                        // Example: Empresa.Codigo is 5 and the key is set to 7. Setting Empresa to
                        // null runs FixupEmpresa, which sets Fk_empresa to null through a nested
                        // call, but the outer setter then stores 7, so the result is key 7 with no
                        // company.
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
        private Nullable<int> _fk_empresa;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves the navigation collections out of XML serialization, while DataMember
        /// keeps them in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // Created on first read, with FixupParametros attached, so callers can always add
                // items without a null check.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off. Once
                    // tracking is on, items must be added or removed one by one so the fixup can
                    // record each change.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one, so changes made to
                    // a replaced collection no longer reach this object.
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;

        /// <summary>
        /// Works like Parametros, except that each child's HandleCascadeDelete is also subscribed
        /// to this object's tracker, so deleting this object notifies every person link.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Personas_mensajes> Personas_mensajes
        {
            get
            {
                if (_personas_mensajes == null)
                {
                    _personas_mensajes = new TrackableCollection<Personas_mensajes>();
                    _personas_mensajes.CollectionChanged += FixupPersonas_mensajes;
                }
                return _personas_mensajes;
            }
            set
            {
                if (!ReferenceEquals(_personas_mensajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_mensajes != null)
                    {
                        _personas_mensajes.CollectionChanged -= FixupPersonas_mensajes;
                        // Items in the old collection lose their cascade subscription and items in
                        // the new one gain it. Otherwise a replaced child would still react when
                        // this object is deleted.
                        foreach (var item in _personas_mensajes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_mensajes = value;
                    if (_personas_mensajes != null)
                    {
                        _personas_mensajes.CollectionChanged += FixupPersonas_mensajes;
                        foreach (var item in _personas_mensajes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_mensajes");
                }
            }
        }
        private TrackableCollection<Personas_mensajes> _personas_mensajes;

        /// <summary>
        /// Setting a different instance runs FixupEmpresa, which updates the company's Mensajes
        /// list, Fk_empresa and the tracker's original value. Assigning the same instance again
        /// does nothing.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    // The old company is kept so FixupEmpresa can take this object out of its
                    // Mensajes list.
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion

        #region Change Tracking

        /// <summary>
        /// Used by primitive setters, including the Fk_empresa assignment inside FixupEmpresa.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept because they already say more than Modified. A new
            // object edited before saving must still be inserted, not updated.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared after the event fires, so PropertyChanged handlers still see the value it
            // had before this change.
            _PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event. Changing a relation does not mark this object Modified here; the
        /// change is recorded through the tracker's original values and collection records.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so the event can only be subscribed through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Set through DataMember on deserialization, so the tracking state can travel with the
        /// object.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so even an object that was never serialized has a
                // tracker, with HandleObjectStateChanging already subscribed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // When the tracker is replaced, the delete handler moves with it, so only the
                // current tracker's state changes clear navigation properties.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// When the object is about to become Deleted, its relations are cut first, so no
        /// parameter, person link or company still points to it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Fixup methods and
        /// the Fk_empresa consistency check return early while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on only after the graph is complete, so the relations rebuilt
        /// during deserialization are not recorded as user changes.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Clearing each collection goes through its CollectionChanged fixup, and setting Empresa
        /// to null runs FixupEmpresa. The back-references are removed and, with tracking on,
        /// recorded as changes.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros.Clear();
            Personas_mensajes.Clear();
            Empresa = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// With skipKeys true, clearing the company leaves Fk_empresa unchanged instead of setting
        /// it to null. The Empresa setter passes false, so the key is always cleared there.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids removing this object from a list it is no longer in.
            if (previousValue != null && previousValue.Mensajes.Contains(this))
            {
                previousValue.Mensajes.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Mensajes.Add(this);
                // The key is copied from the new company, so Empresa and Fk_empresa cannot
                // disagree after a non-null assignment.
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the company is set back to the value recorded as original, the entry is
                // removed, so the relation no longer counts as changed. Example: A to B records A;
                // B back to A removes the record.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A company linked to a tracked object starts tracking too, so later edits to it
                // are recorded as well.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on every change to Parametros. It sets each added item's back-reference to this
        /// object and clears the back-reference of each removed item.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {

            // Skipped during deserialization because the serializer rebuilds the back-references
            // itself.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Each new item points back to this object, and with tracking on it is started
                    // and recorded as an addition under the "Parametros" key.
                    item.Mensaje = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The reference is cleared only if it still points here. An item already moved
                    // to another Mensaje keeps its new owner.
                    if (ReferenceEquals(item.Mensaje, this))
                    {
                        item.Mensaje = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FixupParametros for person links, plus each child's cascade-delete
        /// subscription on this object's tracker.
        /// </summary>
        private void FixupPersonas_mensajes(object sender, NotifyCollectionChangedEventArgs e)
        {

            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_mensajes item in e.NewItems)
                {
                    item.Mensaje = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_mensajes", item);
                    }

                    // Subscribed whether or not tracking is enabled, so a person link added before
                    // tracking starts still responds when this object is deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_mensajes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Mensaje, this))
                    {
                        item.Mensaje = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_mensajes", item);
                    }

                    // Unsubscribed on removal, so a detached person link no longer reacts when
                    // this object is deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
        /// <summary>
        /// Backing field for PuedeCerrar. It is initialised to true, so a newly built object starts
        /// in the closable state until its first property change.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}

/*
 * Holds one purchase-order series record as a serializable data-contract entity with its own
 * change tracker. Scalar setters raise OnPropertyChanged, which marks the tracker Modified unless
 * the object is Added or Deleted, and clears PuedeCerrar. The Ped_compra, Parametros, Centros and
 * Personas collections and the single Empresa reference are kept two-way by the fixup handlers,
 * which set each related item's back-reference and record additions and removals while tracking is
 * on. While IsDeserializing is true the fixups do nothing, and once deserialization ends tracking
 * is switched on. A move to the Deleted state empties every navigation property.
 */
namespace CalreNix
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Ped_compra))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Parametro))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Centro))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Empresa))]
    public class Series_pedidos_compra : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any real change to a
        /// scalar property clears it. Navigation changes alone leave it untouched, but assigning
        /// Empresa also rewrites Fk_empresa_habitual, which does clear it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        private string _serie;
        private string _descripcion;
        private global::System.Nullable<long> _ultimo_numero;
        private global::System.Nullable<bool> _cerrada;
        private string _report_habitual;
        private string _serie_ped_venta_emp_aux;
        private global::System.Nullable<int> _auto_empresa_emp_aux;
        private global::System.Nullable<int> _auto_centro_emp_aux;
        private string _nuestro_cod_cliente_emp_aux;
        /// <summary>
        /// Kept equal to Empresa.Codigo by FixupEmpresa, and set to null when Empresa is cleared,
        /// unless skipKeys is passed as true.
        /// </summary>
        private global::System.Nullable<int> _fk_empresa_habitual;
        private bool _forzar_ultimo_numero_serie;
        /// <summary>
        /// The four collection fields stay null until their getter first runs or a setter assigns
        /// them.
        /// </summary>
        private TrackableCollection<Ped_compra> _ped_compra;
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Centro> _centros;
        private TrackableCollection<Persona> _personas;
        private Empresa _empresa;
        #endregion
        #region Primitive Properties
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // Strings are compared by value, so assigning equal text raises no notification
                // and does not mark the object Modified.
                if (_serie != value)
                {
                    // Serie is the key, so it may only change while tracking is off or the object
                    // is still Added. For example, an entity that was deserialized (tracking on)
                    // and is Unchanged throws here, while a freshly created one may be renamed.
                    // Reading ChangeTracker creates the tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // Like every other scalar setter, this only notifies when the value really
                // differs; a same-value assignment leaves the state and PuedeCerrar as they are.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Ultimo_numero
        {
            get
            {
                return _ultimo_numero;
            }
            set
            {
                // Nullable comparison: null to 0 counts as a change, while null to null does not.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                // A nullable bool has three values, so moving between null and false is a change
                // and raises the notification.
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Report_habitual
        {
            get
            {
                return _report_habitual;
            }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_ped_venta_emp_aux
        {
            get
            {
                return _serie_ped_venta_emp_aux;
            }
            set
            {
                if (_serie_ped_venta_emp_aux != value)
                {
                    _serie_ped_venta_emp_aux = value;
                    OnPropertyChanged("Serie_ped_venta_emp_aux");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Auto_empresa_emp_aux
        {
            get
            {
                return _auto_empresa_emp_aux;
            }
            set
            {
                if (_auto_empresa_emp_aux != value)
                {
                    _auto_empresa_emp_aux = value;
                    OnPropertyChanged("Auto_empresa_emp_aux");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Auto_centro_emp_aux
        {
            get
            {
                return _auto_centro_emp_aux;
            }
            set
            {
                if (_auto_centro_emp_aux != value)
                {
                    _auto_centro_emp_aux = value;
                    OnPropertyChanged("Auto_centro_emp_aux");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nuestro_cod_cliente_emp_aux
        {
            get
            {
                return _nuestro_cod_cliente_emp_aux;
            }
            set
            {
                if (_nuestro_cod_cliente_emp_aux != value)
                {
                    _nuestro_cod_cliente_emp_aux = value;
                    OnPropertyChanged("Nuestro_cod_cliente_emp_aux");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Fk_empresa_habitual
        {
            get
            {
                return _fk_empresa_habitual;
            }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    // The old key is recorded before anything else, even while deserializing, so
                    // the tracker keeps the value the object had before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    // This check is skipped while deserializing, so the incoming key never clears
                    // a reference read in alongside it.
                    if (!IsDeserializing)
                    {
                        // When the attached Empresa has a different Codigo, the reference is
                        // dropped so that the key and the reference cannot disagree. Example: Fk
                        // is 5 and Empresa.Codigo is 5, then Fk is set to 7. Empresa is set to
                        // null, FixupEmpresa runs and re-enters this setter with null, and then
                        // the outer call stores 7. The final key is 7 and there is no Empresa.
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Forzar_ultimo_numero_serie
        {
            get
            {
                return _forzar_ultimo_numero_serie;
            }
            set
            {
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }
        #endregion
        #region Navigation Properties
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
                // Created on first read and hooked to FixupPed_compra, so items added to a fresh
                // collection still get their back-reference and tracking.
                if (_ped_compra == null)
                {
                    _ped_compra = new TrackableCollection<Ped_compra>();
                    _ped_compra.CollectionChanged += FixupPed_compra;
                }
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    // Swapping the whole collection is refused once tracking is on; the caller has
                    // to add and remove items instead, so that every change passes through
                    // FixupPed_compra.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler and each item's cascade-delete subscription are moved from the
                    // old collection to the new one. Items already in the new collection do not
                    // raise CollectionChanged, so their back-reference is not set here.
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                        foreach (var item_ped_compra in _ped_compra)
                        {
                            ChangeTracker.ObjectStateChanging -= item_ped_compra.HandleCascadeDelete;
                        }
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                        foreach (var item_ped_compra in _ped_compra)
                        {
                            ChangeTracker.ObjectStateChanging += item_ped_compra.HandleCascadeDelete;
                        }
                    }
                    // Goes through OnNavigationPropertyChanged, so replacing the collection
                    // neither marks the object Modified nor clears PuedeCerrar.
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // Same lazy creation as Ped_compra, hooked to FixupParametros.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                // Same swap rules as Ped_compra, but no cascade-delete subscriptions are moved,
                // because Parametro items never get one.
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Lazily created and hooked to FixupCentros on first read.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                // The swap is allowed only while tracking is off; only the CollectionChanged
                // handler moves to the new collection.
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                // Lazily created and hooked to FixupPersonas on first read.
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                // The swap is allowed only while tracking is off; items already inside the new
                // collection are not fixed up.
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                // References are compared, so assigning a different Empresa instance with the same
                // Codigo still counts as a change.
                if (!ReferenceEquals(_empresa, value))
                {
                    // The field is set before the fixup runs, so FixupEmpresa sees the new Empresa
                    // while still holding the old one to detach from.
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        #endregion
        #region ChangeTracking
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are so that an insert is not turned into an
            // update and a delete is not undone. Any other state, such as Unchanged, becomes
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event, so PuedeCerrar is false both during and after any handler
            // reached through the notification.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Only raises the event; state changes for relationships are recorded by the fixup
        /// handlers through the tracker instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation, so subscribers reach the event only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand and wired to HandleObjectStateChanging. After
                // the setter assigns null, the next read builds a new tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The delete handler is unsubscribed from the outgoing tracker and subscribed to
                // the incoming one, so only the current tracker can trigger
                // ClearNavigationProperties.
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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted reacts; the other state changes pass through.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Set when deserialization starts; every Fixup method and the key check in
            // Fk_empresa_habitual return early or skip work while this is true.
            IsDeserializing = true;
        }
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so any fixups triggered afterwards
            // run normally. From this point on, assigning a whole navigation collection throws.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected virtual void ClearNavigationProperties()
        {
            // The collections are emptied first and Empresa last. Setting Empresa to null runs
            // FixupEmpresa with skipKeys false, so Fk_empresa_habitual also becomes null.
            Ped_compra.Clear();
            Parametros.Clear();
            Centros.Clear();
            Personas.Clear();
            Empresa = null;
        }
        #endregion
        #region Association Fixup
        /// <summary>
        /// skipKeys defaults to false, and no shown caller passes true. The steps are: detach from
        /// the previous Empresa, attach to the new one, sync the key, then update the original
        /// values.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means Remove is only called when this object is really listed in
            // the previous Empresa's collection.
            if (previousValue != null && previousValue.Series_pedidos_compra.Contains(this))
            {
                previousValue.Series_pedidos_compra.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Series_pedidos_compra.Add(this);
                // Copying Codigo goes through the Fk_empresa_habitual setter. Because Codigo now
                // matches, that setter does not clear Empresa again.
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoing a change removes its record. Example: the original is A, and setting B
                // records A. Setting A again finds A stored, which equals the current Empresa
                // under ==, so the entry is dropped rather than A being recorded as the original
                // of itself.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A newly attached Empresa is put under tracking when this object is tracked, so
                // both sides of the relationship record their changes.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
        /// <summary>
        /// The fixup runs for adds and removes on Ped_compra. It is the only handler that also
        /// wires cascade delete and marks removed items deleted.
        /// </summary>
        private void FixupPed_compra(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    // Every added item gets its back-reference set, whether or not tracking is on.
                    item.Series_pedidos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item starts tracking before the addition is recorded, so
                        // the tracker sees the relationship on both objects.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                    // Each added item subscribes to this object's state changes through
                    // HandleCascadeDelete, even when tracking is off; the matching unsubscribe is
                    // in the removal loop.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // The back-reference is only cleared when it still points here; an item
                    // already reassigned to another series keeps its new owner.
                    if (ReferenceEquals(item.Series_pedidos_compra, this))
                    {
                        item.Series_pedidos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                        // Removing an item while tracking is on deletes it, unless it was never
                        // saved. For example, an Unchanged item removed here is marked deleted,
                        // while an Added one is just dropped from the collection.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Like FixupPed_compra, but removed Parametro items are only detached and recorded, never
        /// marked deleted, and no cascade-delete handler is wired.
        /// </summary>
        private void FixupParametros(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Sets the back-reference to this series on each new Parametro, tracking or
                    // not.
                    item.Series_pedidos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under the property name Parametros, which
                        // matches the name used for the removal below.
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Clears the back-reference only when this series is still the owner.
                    if (ReferenceEquals(item.Series_pedidos_compra, this))
                    {
                        item.Series_pedidos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is recorded only while tracking is on; the Parametro itself
                        // keeps its own state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as FixupParametros, for Centro items: back-references are set on add,
        /// cleared on remove when still pointing here, and both are recorded under Centros while
        /// tracking.
        /// </summary>
        private void FixupCentros(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_pedidos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked Centro starts tracking before the addition is recorded
                            // against it.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // Guards against clearing a Centro that has already moved to another series.
                    if (ReferenceEquals(item.Series_pedidos_compra, this))
                    {
                        item.Series_pedidos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern for Persona items, recorded under Personas; removed items are detached but
        /// not deleted.
        /// </summary>
        private void FixupPersonas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_pedidos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked Persona starts tracking so that its later changes are
                            // captured along with this relationship.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // The back-reference is cleared only when it still names this series.
                    if (ReferenceEquals(item.Series_pedidos_compra, this))
                    {
                        item.Series_pedidos_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Records the removal only when tracking is enabled; while tracking is
                        // off, removals leave no trace in the tracker.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
        #endregion
    }
}

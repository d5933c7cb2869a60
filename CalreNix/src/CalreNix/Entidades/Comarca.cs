/*
 * Keeps a Comarca record's code and description together with five child collections (Municipio,
 * Centro, Personas_direcciones, Operario, Empresa), and reports every change to an
 * ObjectChangeTracker. Scalar setters skip equal values and mark the entity Modified through
 * OnPropertyChanged, which also raises PropertyChanged; Codigo additionally passes its old value
 * to the tracker. Each collection is created on first read and wired to a fixup handler. Adding or
 * removing a child then sets or clears the child's back-reference and, once tracking is enabled,
 * records the addition or removal. Serializer callbacks suppress fixup while fields are being
 * filled and enable tracking afterwards, and a move to Deleted empties all five collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Comarca: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Personas_direcciones))]
    [Serializable]
    public partial class Comarca : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property here whose setter hands the previous value to
        /// RecordOriginalValue before overwriting it. The string comparison is by value, so
        /// assigning an equal string changes nothing, while null and an empty string count as
        /// different.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The old value is captured before the field is overwritten; swapping these
                    // two lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

        /// <summary>
        /// Unlike Codigo, the old description is not passed to the tracker; a change only goes
        /// through OnPropertyChanged, which updates the state and notifies listeners.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The getter never returns null: on first read it creates an empty collection and
        /// subscribes FixupMunicipios, so children added through it get their back-reference set.
        /// The other four collections below follow the same pattern with their own fixup handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Municipio> Municipios
        {
            get
            {
                if (_municipios == null)
                {
                    _municipios = new TrackableCollection<Municipio>();
                    _municipios.CollectionChanged += FixupMunicipios;
                }
                return _municipios;
            }
            set
            {
                // Reassigning the same instance is a no-op, so the handler is not detached and
                // re-attached needlessly.
                if (!ReferenceEquals(_municipios, value))
                {
                    // Swapping the whole collection is only allowed while tracking is off. With
                    // tracking on it throws, because an assignment raises no CollectionChanged and
                    // so would bypass the add and remove records made by the fixup handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old instance to the new one, so later edits to
                    // the discarded collection no longer touch this entity. Items already inside
                    // the assigned collection are not fixed up, since assignment itself raises no
                    // CollectionChanged.
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged -= FixupMunicipios;
                    }
                    _municipios = value;
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged += FixupMunicipios;
                    }
                    // Navigation changes only notify listeners; they do not move the tracker state
                    // to Modified as OnPropertyChanged does.
                    OnNavigationPropertyChanged("Municipios");
                }
            }
        }
        private TrackableCollection<Municipio> _municipios;

        /// <summary>
        /// Same lazy creation and replacement rules as Municipios, wired to FixupCentros.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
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
        private TrackableCollection<Centro> _centros;

        /// <summary>
        /// Same lazy creation and replacement rules, wired to FixupPersonas_direcciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones> Personas_direcciones
        {
            get
            {
                if (_personas_direcciones == null)
                {
                    _personas_direcciones = new TrackableCollection<Personas_direcciones>();
                    _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                }
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged -= FixupPersonas_direcciones;
                    }
                    _personas_direcciones = value;
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                    }
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private TrackableCollection<Personas_direcciones> _personas_direcciones;

        /// <summary>
        /// Same lazy creation and replacement rules, wired to FixupOperarios.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }
        private TrackableCollection<Operario> _operarios;

        /// <summary>
        /// Same lazy creation and replacement rules, wired to FixupEmpresas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _empresas = value;
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged += FixupEmpresas;
                    }
                    OnNavigationPropertyChanged("Empresas");
                }
            }
        }
        private TrackableCollection<Empresa> _empresas;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by the scalar setters after the field is written. Any state other than Added or
        /// Deleted becomes Modified, so an entity marked Added or Deleted keeps that mark when a
        /// property is edited afterwards. Reading ChangeTracker here creates the tracker if none
        /// exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged without changing the tracker state; the collection setters use
        /// it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface. The private backing event is what the two raise
        /// methods invoke, and they skip the call when it has no subscribers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Every setter and fixup that reads ChangeTracker gets a tracker whose ObjectStateChanging
        /// is already wired to HandleObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Because this is a DataMember, the serializer may assign a tracker; the
                // subscription then moves to the new instance. Assigning null leaves no
                // subscription, and the next read creates a fresh tracker.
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
        /// Only a transition to Deleted empties the child collections, so that deleting a Comarca
        /// detaches its children from it. Whether each child's back-reference is cleared depends on
        /// Clear reporting the removed items in OldItems to the fixup handlers.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup handler
        /// returns early while it is set, so a collection being filled by the serializer neither
        /// rewrites the children's back-references nor adds records to the tracker.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read. From then on the
            // collection setters throw, and the fixups record additions and removals. If no
            // tracker was deserialized, the getter creates a new one here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the sender leaves this entity as it is; only Deleted is
            // propagated through MarkAsDeleted.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Clears the five collections in a fixed order. It is called from
        /// HandleObjectStateChanging on delete and can be overridden by derived classes.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Municipios.Clear();
            Centros.Clear();
            Personas_direcciones.Clear();
            Operarios.Clear();
            Empresas.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps Municipio.Comarca in step with membership in Municipios. For example, adding
        /// municipio M sets M.Comarca to this comarca and, with tracking on, records M under
        /// "Municipios"; removing M clears M.Comarca and records the removal. An event can carry
        /// both NewItems and OldItems, so both branches may run for one change.
        /// </summary>
        private void FixupMunicipios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Municipio item in e.NewItems)
                {
                    item.Comarca = this;
                    // With tracking off only the back-reference is set and nothing is recorded,
                    // neither on this tracker nor on the child's.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracked parent is put under tracking first, so its
                        // own later edits are recorded as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Municipios", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Municipio item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If M was already
                    // reassigned to comarca B, removing it from this collection must not undo
                    // that, so M.Comarca stays B.
                    if (ReferenceEquals(item.Comarca, this))
                    {
                        item.Comarca = null;
                    }
                    // The removal is recorded even when the back-reference pointed elsewhere,
                    // since the item did leave this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Municipios", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same fixup as FixupMunicipios, except that the back-reference on Centro is Comarca1 and
        /// records use the name "Centros".
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Comarca1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    // Clears Comarca1 only if it still refers to this instance, so a Centro
                    // already moved to another comarca keeps its new one.
                    if (ReferenceEquals(item.Comarca1, this))
                    {
                        item.Comarca1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupCentros for Personas_direcciones, with Comarca1 as the back-reference and
        /// "Personas_direcciones" as the recorded property name.
        /// </summary>
        private void FixupPersonas_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_direcciones item in e.NewItems)
                {
                    item.Comarca1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Comarca1, this))
                    {
                        item.Comarca1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupMunicipios for Operario, whose back-reference is Comarca; records use the
        /// name "Operarios".
        /// </summary>
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Comarca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Comarca, this))
                    {
                        item.Comarca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupCentros for Empresa. New items get Comarca1 set to this entity, and removed
        /// ones lose it only if it still points here. Records under "Empresas" are made only while
        /// tracking is enabled.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.Comarca1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Empresas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Comarca1, this))
                    {
                        item.Comarca1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one row of Ivas_grupos_personas as a self-tracking entity: three scalar columns plus four
 * collections of related Parametro and Persona entities, all exchanged through data contracts.
 * Scalar setters mark the entity Modified through OnPropertyChanged, and only Codigo also records
 * its prior value in the ChangeTracker. Each collection is created on first read and wired to a
 * fixup handler that sets or clears the back-reference on the related item and, once tracking is
 * on, records the addition or removal. Parametros and Personas point back through each item's
 * Ivas_grupos_personas, while Parametros1 and Personas1 use Ivas_grupos_personas1. Fixups are
 * suspended while deserializing and tracking is switched on when it ends, and a move to Deleted
 * empties all four collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Ivas_grupos_personas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Ivas_grupos_personas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key column. Unlike the other two scalars, this setter passes the prior value to
        /// RecordOriginalValue before overwriting it; assigning the value it already holds does
        /// nothing, so it neither records nor marks the entity Modified.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

        /// <summary>
        /// Strings compare by value here, so assigning equal text leaves the state unchanged; no
        /// original value is recorded for this column.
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

        /// <summary>
        /// Searched by GetByAuxCodigo and by the paged text search in the repository; change
        /// handling is the same as Descripcion.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Parametro items whose Ivas_grupos_personas points back here. The getter never returns
        /// null: the first read creates an empty collection and hooks FixupParametros to it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                // Assigning the instance already held is a no-op.
                if (!ReferenceEquals(_parametros, value))
                {
                    // Swapping a whole collection is refused while tracking is on, because items
                    // already inside the new collection raise no CollectionChanged here, so none
                    // of them would get a back-reference or be recorded as added.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked first so later edits to it no longer touch
                    // this entity.
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    // Reported as a navigation change, which notifies listeners without moving the
                    // entity to Modified.
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;

        /// <summary>
        /// Same pattern as Parametros, for Persona items linked back through Ivas_grupos_personas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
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
        private TrackableCollection<Persona> _personas;

        /// <summary>
        /// Second Persona relationship: items here are linked through Ivas_grupos_personas1, so a
        /// person can sit in Personas of one group and Personas1 of another.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas1
        {
            get
            {
                if (_personas1 == null)
                {
                    _personas1 = new TrackableCollection<Persona>();
                    _personas1.CollectionChanged += FixupPersonas1;
                }
                return _personas1;
            }
            set
            {
                if (!ReferenceEquals(_personas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged -= FixupPersonas1;
                    }
                    _personas1 = value;
                    if (_personas1 != null)
                    {
                        _personas1.CollectionChanged += FixupPersonas1;
                    }
                    OnNavigationPropertyChanged("Personas1");
                }
            }
        }
        private TrackableCollection<Persona> _personas1;

        /// <summary>
        /// Second Parametro relationship, linked through each item's Ivas_grupos_personas1 rather
        /// than Ivas_grupos_personas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are; any other state, Unchanged included, becomes
        /// Modified before listeners are told which property changed.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, and the private backing event is what both On...Changed methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created on first read and hooked to HandleObjectStateChanging. The setter moves that
        /// hook from the old tracker to the new one, and assigning null leaves no tracker, so the
        /// next read creates a fresh one.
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
        /// On a move to Deleted, drops every related item from the four collections; other state
        /// changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializing and OnDeserialized; every fixup handler checks it and
        /// returns early.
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
            // Tracking is enabled only once reading is complete, so the items the serializer
            // placed in the collections were not recorded by the fixups.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Reading each property first creates an empty collection if none exists yet, so this
        /// never meets a null collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros.Clear();
            Personas.Clear();
            Personas1.Clear();
            Parametros1.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends in step: each added item gets this entity as its Ivas_grupos_personas,
        /// and with tracking on, an untracked item is started first and the addition is then logged
        /// under Parametros.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items filled in by the serializer are neither re-pointed nor recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Ivas_grupos_personas = this;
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
                    // The back-reference is cleared only if it still points here: if an item's
                    // Ivas_grupos_personas is already group B when group A drops it, A leaves B in
                    // place. The removal is still logged when tracking is on.
                    if (ReferenceEquals(item.Ivas_grupos_personas, this))
                    {
                        item.Ivas_grupos_personas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupParametros, for Persona items through Ivas_grupos_personas, logged
        /// under Personas.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Ivas_grupos_personas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    if (ReferenceEquals(item.Ivas_grupos_personas, this))
                    {
                        item.Ivas_grupos_personas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupPersonas but writes Ivas_grupos_personas1 and logs under Personas1, leaving
        /// each person's Ivas_grupos_personas untouched.
        /// </summary>
        private void FixupPersonas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Ivas_grupos_personas1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_personas1, this))
                    {
                        item.Ivas_grupos_personas1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupParametros but writes Ivas_grupos_personas1 and logs under Parametros1.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Ivas_grupos_personas1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_personas1, this))
                    {
                        item.Ivas_grupos_personas1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }

        #endregion
    }
}

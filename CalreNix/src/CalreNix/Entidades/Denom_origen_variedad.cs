/*
 * Holds one Denom_origen_variedad row as a change-tracked entity that owns two child collections,
 * Denom_origen_variedad_limites and Articulos. Each collection is kept consistent with the
 * Denom_origen_variedad reference on its items. The collections are created on first read and
 * subscribed to fixup handlers. These handlers set or clear the item's reference and, when
 * tracking is on, record each addition or removal. Scalar setters mark the entity Modified and
 * notify, and marking the entity Deleted empties both collections through
 * ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Denom_origen_variedad: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Denom_origen_variedad_limites))]
    [Serializable]
    public partial class Denom_origen_variedad : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the only scalar property here whose previous value is recorded
                    // before it changes; Descripcion only marks Modified.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_variedad_limites> Denom_origen_variedad_limites
        {
            // Never returns null: a missing collection is created and subscribed to
            // FixupDenom_origen_variedad_limites on first read.
            get
            {
                if (_denom_origen_variedad_limites == null)
                {
                    _denom_origen_variedad_limites = new TrackableCollection<Denom_origen_variedad_limites>();
                    _denom_origen_variedad_limites.CollectionChanged += FixupDenom_origen_variedad_limites;
                }
                return _denom_origen_variedad_limites;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_variedad_limites, value))
                {
                    // Replacing the instance while tracking is on would bypass the handler's
                    // per-item recording, so it throws; assigning the same instance returns
                    // earlier without error.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooking the old collection stops its later changes from repointing items
                    // at this entity.
                    if (_denom_origen_variedad_limites != null)
                    {
                        _denom_origen_variedad_limites.CollectionChanged -= FixupDenom_origen_variedad_limites;
                    }
                    _denom_origen_variedad_limites = value;
                    if (_denom_origen_variedad_limites != null)
                    {
                        _denom_origen_variedad_limites.CollectionChanged += FixupDenom_origen_variedad_limites;
                    }
                    OnNavigationPropertyChanged("Denom_origen_variedad_limites");
                }
            }
        }
        private TrackableCollection<Denom_origen_variedad_limites> _denom_origen_variedad_limites;

        /// <summary>
        /// Articulos follows the same lazy creation and replacement rules, with FixupArticulos
        /// keeping each Articulo's Denom_origen_variedad reference in line.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted entities keep their state on a scalar edit; only Unchanged or
            // Modified ones become Modified.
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
            // Only notifies, leaving the entity state as it is.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and hooked to HandleObjectStateChanging, which empties the
                // collections on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription to the new tracker; after a null assignment the next read
                // creates a fresh one.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On a move to Deleted, ClearNavigationProperties empties both child collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, both collection handlers return at once.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the flag is cleared, so later edits to the loaded entity
            // are recorded.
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

        protected virtual void ClearNavigationProperties()
        {
            // Both collections are cleared through their getters, so a collection never created is
            // first created empty and then cleared.
            Denom_origen_variedad_limites.Clear();
            Articulos.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Handles only the Denom_origen_variedad side of each limit item; the same items'
        /// Denom_origen reference is handled by Denom_origen's own collection.
        /// </summary>
        private void FixupDenom_origen_variedad_limites(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_variedad_limites item in e.NewItems)
                {
                    // Points the added item at this variedad; an item that already pointed here is
                    // given the same reference again.
                    item.Denom_origen_variedad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_variedad_limites", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_variedad_limites item in e.OldItems)
                {
                    // Only items still pointing here are cleared. For example, a limit item moved
                    // to another variedad before removal keeps that variedad.
                    if (ReferenceEquals(item.Denom_origen_variedad, this))
                    {
                        item.Denom_origen_variedad = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_variedad_limites", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for Articulos, recorded under the name "Articulos" and starting tracking
        /// on added items when this entity is tracked.
        /// </summary>
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Each added Articulo is pointed at this variedad.
                    item.Denom_origen_variedad = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Only articles still pointing here are cleared, so an Articulo already
                    // reassigned to another variedad keeps it.
                    if (ReferenceEquals(item.Denom_origen_variedad, this))
                    {
                        item.Denom_origen_variedad = null;
                    }
                    // The removal is recorded regardless of whether the reference was cleared.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }

        #endregion
    }
}

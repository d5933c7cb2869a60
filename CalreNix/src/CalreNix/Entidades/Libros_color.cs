/*
 * Holds Codigo, Descripcion, an optional n_col_ventas_emcs byte and an Inactivo_expedientes
 * string, plus Marcas, Articulos and Libros_movimientos collections whose items point back through
 * their Libros_color property. Each collection is created on demand with a Fixup handler on
 * CollectionChanged that links or unlinks the item. While tracking is on, that handler also
 * records the change by collection name. The ChangeTracker, also created on demand, empties all
 * three collections when the state becomes Deleted. Only Codigo records an original value, and
 * every scalar edit marks the entity Modified unless it is Added or Deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Libros_color: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Marca))]
    [Serializable]
    public partial class Libros_color : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The setter compares string content, so the same text is a no-op; a real change records
        /// the old code before assigning.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Placed before the assignment so the tracker receives the previous code, not
                    // the new one.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;

        /// <summary>
        /// Descripcion changes only the state and raises the event; no original value is kept.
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
        /// Nullable byte: null to 0 counts as a change, and null to null does not.
        /// </summary>
        [DataMember]
        public byte? n_col_ventas_emcs
        {
            get { return _n_col_ventas_emcs; }
            set
            {
                if (_n_col_ventas_emcs != value)
                {
                    _n_col_ventas_emcs = value;
                    OnPropertyChanged("n_col_ventas_emcs");
                }
            }
        }
        private byte? _n_col_ventas_emcs;

        /// <summary>
        /// Same rules as Descripcion: no original value is recorded, only the state and the event
        /// change.
        /// </summary>
        [DataMember]
        public string Inactivo_expedientes
        {
            get { return _inactivo_expedientes; }
            set
            {
                if (_inactivo_expedientes != value)
                {
                    _inactivo_expedientes = value;
                    OnPropertyChanged("Inactivo_expedientes");
                }
            }
        }
        private string _inactivo_expedientes;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The data contract carries the collection, while XmlIgnore hides it from XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marca> Marcas
        {
            get
            {
                // The first read creates an empty collection and subscribes FixupMarcas, so
                // callers never receive null.
                if (_marcas == null)
                {
                    _marcas = new TrackableCollection<Marca>();
                    _marcas.CollectionChanged += FixupMarcas;
                }
                return _marcas;
            }
            set
            {
                if (!ReferenceEquals(_marcas, value))
                {
                    // With tracking on, replacing the collection throws, because the assigned
                    // collection's existing items would never reach FixupMarcas; assigning the
                    // same instance returns before this check.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is detached from the outgoing collection so its later edits do
                    // not relink items here.
                    if (_marcas != null)
                    {
                        _marcas.CollectionChanged -= FixupMarcas;
                    }
                    _marcas = value;
                    if (_marcas != null)
                    {
                        _marcas.CollectionChanged += FixupMarcas;
                    }
                    // A null assignment is allowed, and the next read recreates an empty
                    // collection.
                    OnNavigationPropertyChanged("Marcas");
                }
            }
        }
        private TrackableCollection<Marca> _marcas;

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
                // Same replacement rules as Marcas, with FixupArticulos as the handler.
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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                // Same replacement rules as Marcas, with FixupLibros_movimientos as the handler.
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Scalar edits set Modified only from Unchanged or Modified; Added and Deleted entities
        /// keep their state.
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
        /// Used by the collection setters, so swapping a collection never alters the state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The public event exists only through the interface; the private event holds the
        /// handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created and hooked to HandleObjectStateChanging in one step on
                // first read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the outgoing tracker means only the current tracker can trigger the
                // clearing on delete.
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
            // Reacts only to the new state Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, the three Fixup handlers return immediately.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking begins after deserialization completes, so the loaded members are not
            // counted as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other states pass through unchanged.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each getter creates its collection if missing, so all three Clear calls have a
            // target.
            Marcas.Clear();
            Articulos.Clear();
            Libros_movimientos.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupMarcas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is null for a removal, so linking is skipped then.
            if (e.NewItems != null)
            {
                foreach (Marca item in e.NewItems)
                {
                    // Every added Marca is pointed at this color before any tracking step runs.
                    item.Libros_color = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Example: with tracking on here and off on the Marca, StartTracking is
                        // called on the Marca and the addition is recorded under "Marcas"; with
                        // tracking off here, only the back-reference is set.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Marca item in e.OldItems)
                {
                    // An item whose Libros_color already names another entity is left pointing
                    // there.
                    if (ReferenceEquals(item.Libros_color, this))
                    {
                        item.Libros_color = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged even when the back-reference was left unchanged.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupMarcas, applied to Articulo items under the key "Articulos".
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
                    item.Libros_color = this;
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
                    // Only an Articulo still pointing at this color is unlinked.
                    if (ReferenceEquals(item.Libros_color, this))
                    {
                        item.Libros_color = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupMarcas, applied to Libros_movimientos items under the key
        /// "Libros_movimientos".
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Libros_color = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    // A movement already moved to another color keeps that link.
                    if (ReferenceEquals(item.Libros_color, this))
                    {
                        item.Libros_color = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Models an entity with an integer key, a description and eight collections of related entities,
 * and keeps both sides of each relationship in step while recording changes in an
 * ObjectChangeTracker. Each collection is created on first access and wired to a fixup handler:
 * adding an item points the item's back-reference at this instance, and removing it clears that
 * reference, with both recorded in the tracker once tracking is enabled. Primitive setters move
 * the tracker state to Modified (unless Added or Deleted), raise PropertyChanged and clear
 * PuedeCerrar. Fixup is skipped while deserializing, and tracking is switched on afterwards.
 * Moving to the Deleted state empties every collection.
 */
namespace CalreNix;

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// IsReference = true makes the DataContractSerializer keep object identity, which lets the cycles
/// created by fixup (this instance holds items whose back-reference points here) serialize without
/// endless recursion; the KnownType list names the related entity types reachable through the
/// collections.
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[KnownType(typeof(Libros_movimientos))]
[KnownType(typeof(Series_op))]
[KnownType(typeof(Series_copages))]
[KnownType(typeof(Articulo))]
public class Libro : IObjectWithChangeTracker, INotifyPropertyChanged
{
    #region Private Fields

    /// <summary>
    /// Starts true and is set to false by OnPropertyChanged on any change to Codigo or Descripcion;
    /// changes to the collections leave it untouched, and only the public setter turns it back on.
    /// </summary>
    private bool _PuedeCerrar = true;

    /// <summary>
    /// Key value; see the Codigo setter for when it may change.
    /// </summary>
    private int _codigo;
    private string _descripcion;
    /// <summary>
    /// Backing fields stay null until the matching property is first read, so the getter creates
    /// the collection and hooks its fixup handler.
    /// </summary>
    private TrackableCollection<Libros_movimientos> _libros_movimientos;
    private TrackableCollection<Series_op> _series_op;
    /// <summary>
    /// A second Series_op collection; its fixup sets Series_op.Libro1 rather than Libro, so the
    /// same item type can belong to this instance through two separate relationships.
    /// </summary>
    private TrackableCollection<Series_op> _series_op1;
    private TrackableCollection<Series_copages> _series_copages;
    private TrackableCollection<Series_copages> _series_copages1;
    /// <summary>
    /// Three Articulo collections, whose fixups set Libro, Libro1 and Libro2 respectively.
    /// </summary>
    private TrackableCollection<Articulo> _articulos;
    private TrackableCollection<Articulo> _articulos1;
    private TrackableCollection<Articulo> _articulos2;

    #endregion
    /// <summary>
    /// Not a DataMember, so the DataContractSerializer does not carry it; that serializer also
    /// skips field initializers, so a deserialized instance starts with false here rather than
    /// true.
    /// </summary>
    public bool PuedeCerrar
    {
        get
        {
            return this._PuedeCerrar;
        }
        set
        {
            this._PuedeCerrar = value;
        }

    }

    #region Primitive Properties
    /// <summary>
    /// Key property: assigning the current value does nothing at all, no event and no state change.
    /// When tracking is enabled, a different value is accepted only in the Added state; for example
    /// a tracked Unchanged entity with Codigo 5 throws when set to 6, while an untracked one
    /// accepts it and is marked Modified.
    /// </summary>
    [DataMember]
    public int Codigo
    {
        get { return _codigo; }
        set
        {
            if (_codigo != value)
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                }
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
    }
    /// <summary>
    /// String inequality compares by value, so assigning the same text again neither raises
    /// PropertyChanged nor marks the entity Modified.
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

    #endregion
    #region Navigation Properties
    /// <summary>
    /// The getter never returns null. The setter may only swap in a different collection while
    /// tracking is off. Subscribing to the new collection raises no CollectionChanged, so items
    /// already inside it get no back-reference and no recorded addition. Assigning null is allowed,
    /// and the next read then creates a fresh empty collection.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Libros_movimientos> Libros_movimientos
    {
        get
        {
            if (_libros_movimientos == null)
            {
                // Hooking the handler at creation sends every later Add or Remove through
                // FixupLibros_movimientos.
                _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
            }
            return _libros_movimientos;
        }
        set
        {
            if (!ReferenceEquals(_libros_movimientos, value))
            {
                // Thrown for any different reference, null included, once tracking is on; from
                // then on the collection must be edited in place.
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_libros_movimientos != null)
                {
                    // Unhooking the old collection stops its later edits from changing
                    // back-references or tracker records for this instance.
                    _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                }
                _libros_movimientos = value;
                if (_libros_movimientos != null)
                {
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                // Reports the swap without marking the entity Modified or clearing PuedeCerrar.
                OnNavigationPropertyChanged("Libros_movimientos");
            }
        }
    }
    /// <summary>
    /// Same lazy-create and swap rules as Libros_movimientos, wired to FixupSeries_op.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Series_op> Series_op
    {
        get
        {
            if (_series_op == null)
            {
                _series_op = new TrackableCollection<Series_op>();
                _series_op.CollectionChanged += FixupSeries_op;
            }
            return _series_op;
        }
        set
        {
            if (!ReferenceEquals(_series_op, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_series_op != null)
                {
                    _series_op.CollectionChanged -= FixupSeries_op;
                }
                _series_op = value;
                if (_series_op != null)
                {
                    _series_op.CollectionChanged += FixupSeries_op;
                }
                OnNavigationPropertyChanged("Series_op");
            }
        }
    }
    /// <summary>
    /// Same rules, wired to FixupSeries_op1, which targets Series_op.Libro1.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Series_op> Series_op1
    {
        get
        {
            if (_series_op1 == null)
            {
                _series_op1 = new TrackableCollection<Series_op>();
                _series_op1.CollectionChanged += FixupSeries_op1;
            }
            return _series_op1;
        }
        set
        {
            if (!ReferenceEquals(_series_op1, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_series_op1 != null)
                {
                    _series_op1.CollectionChanged -= FixupSeries_op1;
                }
                _series_op1 = value;
                if (_series_op1 != null)
                {
                    _series_op1.CollectionChanged += FixupSeries_op1;
                }
                OnNavigationPropertyChanged("Series_op1");
            }
        }
    }
    /// <summary>
    /// Same rules, wired to FixupSeries_copages, which targets Series_copages.Libro.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Series_copages> Series_copages
    {
        get
        {
            if (_series_copages == null)
            {
                _series_copages = new TrackableCollection<Series_copages>();
                _series_copages.CollectionChanged += FixupSeries_copages;
            }
            return _series_copages;
        }
        set
        {
            if (!ReferenceEquals(_series_copages, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_series_copages != null)
                {
                    _series_copages.CollectionChanged -= FixupSeries_copages;
                }
                _series_copages = value;
                if (_series_copages != null)
                {
                    _series_copages.CollectionChanged += FixupSeries_copages;
                }
                OnNavigationPropertyChanged("Series_copages");
            }
        }
    }
    /// <summary>
    /// Same rules, wired to FixupSeries_copages1, which targets Series_copages.Libro1.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Series_copages> Series_copages1
    {
        get
        {
            if (_series_copages1 == null)
            {
                _series_copages1 = new TrackableCollection<Series_copages>();
                _series_copages1.CollectionChanged += FixupSeries_copages1;
            }
            return _series_copages1;
        }
        set
        {
            if (!ReferenceEquals(_series_copages1, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_series_copages1 != null)
                {
                    _series_copages1.CollectionChanged -= FixupSeries_copages1;
                }
                _series_copages1 = value;
                if (_series_copages1 != null)
                {
                    _series_copages1.CollectionChanged += FixupSeries_copages1;
                }
                OnNavigationPropertyChanged("Series_copages1");
            }
        }
    }
    /// <summary>
    /// Same rules, wired to FixupArticulos, which targets Articulo.Libro.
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
    /// <summary>
    /// Same rules, wired to FixupArticulos1, which targets Articulo.Libro1.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Articulo> Articulos1
    {
        get
        {
            if (_articulos1 == null)
            {
                _articulos1 = new TrackableCollection<Articulo>();
                _articulos1.CollectionChanged += FixupArticulos1;
            }
            return _articulos1;
        }
        set
        {
            if (!ReferenceEquals(_articulos1, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_articulos1 != null)
                {
                    _articulos1.CollectionChanged -= FixupArticulos1;
                }
                _articulos1 = value;
                if (_articulos1 != null)
                {
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                OnNavigationPropertyChanged("Articulos1");
            }
        }
    }
    /// <summary>
    /// Same rules, wired to FixupArticulos2, which targets Articulo.Libro2.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Articulo> Articulos2
    {
        get
        {
            if (_articulos2 == null)
            {
                _articulos2 = new TrackableCollection<Articulo>();
                _articulos2.CollectionChanged += FixupArticulos2;
            }
            return _articulos2;
        }
        set
        {
            if (!ReferenceEquals(_articulos2, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                if (_articulos2 != null)
                {
                    _articulos2.CollectionChanged -= FixupArticulos2;
                }
                _articulos2 = value;
                if (_articulos2 != null)
                {
                    _articulos2.CollectionChanged += FixupArticulos2;
                }
                OnNavigationPropertyChanged("Articulos2");
            }
        }
    }

    #endregion
    #region ChangeTracking

    /// <summary>
    /// Called only by the primitive setters. Unchanged or Modified becomes Modified, while Added
    /// and Deleted are kept so that a new or deleted entity is not downgraded. This runs whether or
    /// not tracking is enabled. Listeners are notified before PuedeCerrar is cleared, so a handler
    /// that reads PuedeCerrar still sees the value it had before this change.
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
        PuedeCerrar = false;
    }

    /// <summary>
    /// Only notifies listeners; collection edits are recorded item by item in the fixup handlers
    /// instead of by changing the entity state.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Explicit implementation, so callers must go through the INotifyPropertyChanged interface to
    /// subscribe; both property kinds raise through the private _propertyChanged event below.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    private event PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;
    /// <summary>
    /// Serialized with the entity so that its state and recorded collection changes travel along.
    /// The getter creates a tracker when none exists. The setter moves the state-change
    /// subscription to the new tracker; after assigning null, the next read creates a fresh one.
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
                // The subscription lets HandleObjectStateChanging react when the entity is being
                // marked Deleted.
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
    /// Only a transition to Deleted triggers ClearNavigationProperties; every other new state is
    /// ignored.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks; each fixup handler
    /// returns at once while it is set, so items the serializer places into collections are not
    /// re-pointed or recorded as additions.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }

    /// <summary>
    /// Tracking is switched on only after the object graph has been rebuilt. From then on the
    /// collection setters throw, and Codigo can change only in the Added state.
    /// </summary>
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Reading ChangeTracker here creates a tracker if none was deserialized, so this line
        // never sees null.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Reads each collection through its getter, so collections not yet created are first built
    /// empty and then cleared; the order follows the declaration order of the fields.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
        Libros_movimientos.Clear();
        Series_op.Clear();
        Series_op1.Clear();
        Series_copages.Clear();
        Series_copages1.Clear();
        Articulos.Clear();
        Articulos1.Clear();
        Articulos2.Clear();
    }

    #endregion

    #region Association Fixup

    /// <summary>
    /// Returns at once during deserialization. Added items get their Libro set to this instance,
    /// start tracking if they were not already tracked, and are recorded as additions under the
    /// name "Libros_movimientos", which must stay equal to the property name. Removed items lose
    /// their back-reference only if it still points here. For example, when an item is added to
    /// instance B and then removed from A, item.Libro stays B. For a Replace event, the new items
    /// are handled before the old ones.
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
                item.Libro = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Starting the item's tracking before recording the addition keeps both
                        // ends of the relationship tracked once this entity is.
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
                // The identity check keeps a removal from undoing a reassignment that has already
                // moved the item to another instance.
                if (ReferenceEquals(item.Libro, this))
                {
                    item.Libro = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow as FixupLibros_movimientos for Series_op items, setting Libro and recording under
    /// "Series_op".
    /// </summary>
    private void FixupSeries_op(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Series_op item in e.NewItems)
            {
                item.Libro = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Series_op", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Series_op item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro, this))
                {
                    item.Libro = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Series_op", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow, but sets and checks Series_op.Libro1 and records under "Series_op1", so it never
    /// touches the Libro reference that FixupSeries_op manages.
    /// </summary>
    private void FixupSeries_op1(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Series_op item in e.NewItems)
            {
                item.Libro1 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Series_op1", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Series_op item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro1, this))
                {
                    item.Libro1 = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Series_op1", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow for Series_copages items, setting Libro and recording under "Series_copages".
    /// </summary>
    private void FixupSeries_copages(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Series_copages item in e.NewItems)
            {
                item.Libro = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Series_copages", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Series_copages item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro, this))
                {
                    item.Libro = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Series_copages", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow, using Series_copages.Libro1 and the name "Series_copages1".
    /// </summary>
    private void FixupSeries_copages1(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Series_copages item in e.NewItems)
            {
                item.Libro1 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Series_copages1", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Series_copages item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro1, this))
                {
                    item.Libro1 = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Series_copages1", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow for Articulo items, using Libro and the name "Articulos".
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
                item.Libro = this;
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
                if (ReferenceEquals(item.Libro, this))
                {
                    item.Libro = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow, using Articulo.Libro1 and the name "Articulos1"; an article can sit in all three
    /// Articulo collections at once because each one manages a different reference.
    /// </summary>
    private void FixupArticulos1(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Articulo item in e.NewItems)
            {
                item.Libro1 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Articulo item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro1, this))
                {
                    item.Libro1 = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                }
            }
        }
    }

    /// <summary>
    /// Same flow, using Articulo.Libro2 and the name "Articulos2".
    /// </summary>
    private void FixupArticulos2(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Articulo item in e.NewItems)
            {
                item.Libro2 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Articulos2", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Articulo item in e.OldItems)
            {
                if (ReferenceEquals(item.Libro2, this))
                {
                    item.Libro2 = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Articulos2", item);
                }
            }
        }
    }

    #endregion

}

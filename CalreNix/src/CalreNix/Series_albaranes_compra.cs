/*
 * Represents one record keyed by Serie that tracks its own edits and keeps both ends of each
 * association in step. Primitive setters call OnPropertyChanged, which marks the tracker Modified
 * and clears PuedeCerrar. Navigation setters and collection change events run the Fixup methods,
 * which set the back-reference on the other object, start tracking it and record additions,
 * removals and original values in ChangeTracker. While a serializer fills the object,
 * IsDeserializing makes every fixup return early, and OnDeserializedMethod then switches tracking
 * on. When the tracker moves to Deleted, all navigation properties are cleared, and
 * FixupAlb_compra marks removed items deleted when tracking is on.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps object identity in DataContract serialization, so the cycle between
    /// this object and its Centro is written once rather than recursing; the KnownType list names
    /// the related types carried by the navigation properties.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class Series_albaranes_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        [DataMember]
        private string _displayValue;
        public string DisplayValue
        {
            // Built on each read from Serie and Descripcion: Serie "A" with Descripcion "Compras"
            // gives "A - Compras", and a null Descripcion gives "A - " because concatenation
            // treats null as empty.
            get
            { return this.Serie + " - " + this.Descripcion; }
            // Assigning here still goes through OnPropertyChanged, so it marks the object Modified
            // and clears PuedeCerrar like any data change.
            set
            {
                this._displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }

        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call, so any primitive change
        /// clears it. Navigation changes leave it alone. It has no DataMember, so its value is not
        /// carried across serialization.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set{ this._PuedeCerrar=value; } }

        #region Primitive Properties
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Serie is the key. Once tracking is on, it may change only while the object
                    // is Added. Assigning the value it already holds returns at the equality check
                    // above and never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Equal values, including null to null on the nullable properties, return without
                // notifying. Re-assigning the current value therefore leaves the tracker state and
                // PuedeCerrar untouched; the other primitive setters follow the same rule.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<long> Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private Nullable<long> _ultimo_numero;
    
        [DataMember]
        public bool No_calculo_pmp
        {
            get { return _no_calculo_pmp; }
            set
            {
                if (_no_calculo_pmp != value)
                {
                    _no_calculo_pmp = value;
                    OnPropertyChanged("No_calculo_pmp");
                }
            }
        }
        private bool _no_calculo_pmp;
    
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;
    
        [DataMember]
        public string Report_habitual
        {
            get { return _report_habitual; }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        private string _report_habitual;
    
        [DataMember]
        public Nullable<bool> Proceso_act_tarifa_auto
        {
            get { return _proceso_act_tarifa_auto; }
            set
            {
                if (_proceso_act_tarifa_auto != value)
                {
                    _proceso_act_tarifa_auto = value;
                    OnPropertyChanged("Proceso_act_tarifa_auto");
                }
            }
        }
        private Nullable<bool> _proceso_act_tarifa_auto;
    
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // The previous key is handed to the tracker before the reference is checked or
                    // the field is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // A key that no longer matches the loaded Centro drops that reference so key
                    // and reference never disagree. For example, Centro.Codigo 3 and a new value 7
                    // set Centro to null. When FixupCentro itself writes Centro.Codigo here, the
                    // values match and the reference is kept. During deserialization the check is
                    // skipped so the incoming key is not compared with a half-filled reference.
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            // Created on first read and wired to FixupAlb_compra, so reading never returns null
            // and every item added through the property gets its back-reference and tracking.
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off; with
                    // tracking on, items must be added and removed one by one so each change
                    // passes through the fixup and is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handlers move from the old collection to the new one: the fixup hook and
                    // each item's HandleCascadeDelete. Assigning does not raise CollectionChanged,
                    // so items already in the new collection keep whatever back-reference they
                    // had.
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                        foreach (var item in _alb_compra)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                        foreach (var item in _alb_compra)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;
    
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
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unlike Alb_compra, the items here are not subscribed to this object's state
                    // changes, so there is no cascade handler to move.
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
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    // FixupCentro needs the old reference to detach this object from the previous
                    // Centro's collection after the field already holds the new one.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so a new object stays an insert and a deleted one stays
            // a delete; any other state becomes Modified before listeners run, so a handler
            // reading ChangeTracker.State already sees Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every primitive change, including ones made by fixups, such as FixupCentro
            // writing Fk_centro.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners; the tracker state and PuedeCerrar stay as they
        /// are, and the fixups do the recording in the tracker.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Exposed only through the explicit interface and backed by a private event without a
        /// DataMember, so subscribers are not serialized with the object.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so ChangeTracker is never null. The state-change handler is
                // attached whenever a tracker is created or assigned, and the setter detaches it
                // from a replaced tracker so that tracker no longer clears this object's
                // navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On the move to Deleted, every navigation property is cleared so related objects drop
            // their links to this one; any Alb_compra item that FixupAlb_compra sees removed is
            // then marked deleted if tracking is on and the item is not Added.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, every
        /// fixup returns at once and the Fk_centro setter skips its Centro check.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once the object is fully filled, so the fixups and key
            // checks skipped while filling apply to later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra.Clear();
            Parametros.Clear();
            Centros.Clear();
            Personas.Clear();
            // Assigning null runs FixupCentro, which removes this object from that Centro's
            // Series_albaranes_compra1 and, with skipKeys false, sets Fk_centro to null.
            Centro = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps the single Centro reference and its inverse in step: this object leaves the
        /// previous Centro's Series_albaranes_compra1 and joins the new one's, and Fk_centro
        /// follows Centro.Codigo.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Remove runs only when this object is present, so no removal is raised on the
            // previous Centro's collection otherwise.
            if (previousValue != null && previousValue.Series_albaranes_compra1.Contains(this))
            {
                previousValue.Series_albaranes_compra1.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Series_albaranes_compra1.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key unless skipKeys is true, in which
                // case Fk_centro keeps its value.
                Fk_centro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The stored original is compared by reference. If Centro returns to it, the entry
                // is removed, so changing A to B and back to A leaves nothing recorded for Centro;
                // otherwise previousValue goes to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") 
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached Centro starts tracking too, so its own later edits are recorded
                // alongside this object's.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Each added item points back to this object, so the collection and the item's
                    // reference agree whichever end a caller changed.
                    item.Series_albaranes_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                    // Subscribed even with tracking off, so this object's state changes reach the
                    // item's HandleCascadeDelete; the removal loop below and the collection setter
                    // unsubscribe it.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; an item already
                    // moved to another owner keeps its new one.
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                        // With tracking on, removing an item from this collection deletes it,
                        // except an item still in the Added state, which keeps its state.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Same pattern as FixupAlb_compra, but removed items are only unlinked and
                    // recorded, never marked deleted, and no cascade handler is attached.
                    item.Series_albaranes_compra = this;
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
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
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
                    // This sets each Centro's Series_albaranes_compra, a link separate from the
                    // single Centro property, which uses Centro.Series_albaranes_compra1 and
                    // Fk_centro instead.
                    item.Series_albaranes_compra = this;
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
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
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
                    // Added Personas get the back-reference and, with tracking on, are started and
                    // recorded under "Personas".
                    item.Series_albaranes_compra = this;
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
                    // Removal only unlinks the Persona and records it when tracking is on; the
                    // Persona is not marked deleted.
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}

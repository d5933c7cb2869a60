/*
 * Defines a delivery-term entity that tracks its own changes and keeps two-way links with the
 * records that refer to it. Setting Codigo or Descripcion goes through OnPropertyChanged, which
 * marks the tracker Modified, raises PropertyChanged and clears PuedeCerrar. Each of the eight
 * lazily created lists has its own handler. When a record is added, the handler points its
 * Incoterm here. When a record is removed, the handler clears its Incoterm if it still points
 * here. While tracking is on, the handler also records each change in the ObjectChangeTracker.
 * When that tracker moves the Incoterm to Deleted, every list is emptied. Deserialization
 * callbacks suspend the handlers while the serializer fills the object, then switch tracking on.
 */
using System;
using System.Collections.Specialized;
using System.Data.Entity;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// A delivery term keyed by Codigo, with eight lists of the records that use it. The KnownType
    /// list lets data contracts carry each linked type inside an Incoterm graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof (Hoja_carga_cabecera))]
    [KnownType(typeof (Alb_venta))]
    [KnownType(typeof (Facturas_venta))]
    [KnownType(typeof (Ped_compra))]
    [KnownType(typeof (Ped_venta))]
    [KnownType(typeof (Pres_venta))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof (Persona))]
    public partial class Incoterm : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Not a DataMember. It starts true, editing Codigo or Descripcion sets it false, and
        /// nothing in this class sets it back.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Setting this raises no PropertyChanged event and leaves the tracker alone, unlike Codigo
        /// and Descripcion. OnPropertyChanged writes through this setter only after its event has
        /// been raised.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        /// <summary>
        /// This key is carried by data contracts. The guard below applies only when the value
        /// really changes. Assigning the value it already holds returns at once, so it never
        /// throws, even on a tracked, Unchanged Incoterm.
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
                // Strings are compared by value. For example, assigning a new string "FOB" over an
                // existing "FOB" counts as no change, and nothing is raised or marked.
                if (_codigo != value)
                {
                    // With tracking on, Codigo may change only while the Incoterm is Added, since
                    // it is the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected change leaves
                        // _codigo and the tracking state untouched. Example: a tracked Incoterm in
                        // Unchanged state, set from "FOB" to "CIF", throws and still reads "FOB".
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so listeners already
                    // read the new key when the event fires.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        /// <summary>
        /// Backing field for Codigo. It stays null until set, and assigning null over null counts
        /// as no change.
        /// </summary>
        private string _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // Descripcion may change in any state; each change marks the Incoterm Modified
                // unless it is Added or Deleted.
                if (_descripcion != value)
                {
                    // Unlike Codigo, there is no key guard, so a tracked Unchanged Incoterm
                    // accepts the edit. Example: set from null to "Free on board", the field is
                    // written, and OnPropertyChanged moves the state to Modified, raises the event
                    // and clears PuedeCerrar.
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        /// <summary>
        /// Backing field for Descripcion. Assigning null while it already holds null does nothing.
        /// </summary>
        private string _descripcion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// This is the first of eight lists of records that use this Incoterm, and all eight follow
        /// one pattern. Each list is a lazily built TrackableCollection whose setter refuses a swap
        /// while tracking is on, and a private handler keeps each item's Incoterm in step.
        /// XmlIgnore keeps the lists out of XmlSerializer output, while DataMember still carries
        /// them in data contracts.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                // Created on first read, so the fixup handler is attached before any item can be
                // added.
                if (_hoja_carga_cabecera == null)
                {
                    _hoja_carga_cabecera = new TrackableCollection<Hoja_carga_cabecera>();
                    _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                }
                // Later reads return the same instance, so code holding the list keeps seeing
                // changes made through the property.
                return _hoja_carga_cabecera;
            }
            set
            {
                // Assigning the instance already held is a no-op, so it never throws, even with
                // tracking on.
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    // A whole collection can be swapped only while tracking is off. Once tracking
                    // is on, edit the existing collection so that every addition and removal
                    // passes through the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves to the new collection, so the old one no longer links or
                    // records anything for this Incoterm.
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged -= FixupHoja_carga_cabecera;
                    }
                    // Null is accepted here. The next read of the property then builds a fresh,
                    // empty list with the handler attached. Example: with tracking off, setting
                    // Hoja_carga_cabecera to null and reading it again returns a new collection
                    // with zero items.
                    _hoja_carga_cabecera = value;
                    if (_hoja_carga_cabecera != null)
                    {
                        _hoja_carga_cabecera.CollectionChanged += FixupHoja_carga_cabecera;
                    }
                    // Swapping a collection only notifies listeners. It neither marks the Incoterm
                    // Modified nor links or unlinks the items in either collection.
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        /// <summary>
        /// Backing field that stays null until the getter or the setter gives it a collection.
        /// </summary>
        private TrackableCollection<Hoja_carga_cabecera> _hoja_carga_cabecera;
    
        /// <summary>
        /// Holds Alb_venta records. It is built and guarded like Hoja_carga_cabecera, with
        /// FixupAlb_venta as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta != null)
                    {
                        // Unhooking before the field changes means a list that has been set aside
                        // neither points its items here nor records them.
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;
    
        /// <summary>
        /// Holds Facturas_venta records, with FixupFacturas_venta as its handler. Example: with
        /// tracking off, assigning a list that already holds two records leaves both of their
        /// Incoterm values as they were, because only items added afterwards reach the handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;
    
        /// <summary>
        /// Holds Ped_compra records. Any read, even one that only counts items, creates the list
        /// and attaches FixupPed_compra, so this property never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra> Ped_compra
        {
            get
            {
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged -= FixupPed_compra;
                    }
                    _ped_compra = value;
                    if (_ped_compra != null)
                    {
                        _ped_compra.CollectionChanged += FixupPed_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private TrackableCollection<Ped_compra> _ped_compra;
    
        /// <summary>
        /// Holds Ped_venta records, with FixupPed_venta as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    // OnDeserializedMethod turns tracking on, so a deserialized Incoterm never
                    // accepts a new Ped_venta list. Callers must add to and remove from the
                    // existing one instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;
    
        /// <summary>
        /// Holds Pres_venta records, with FixupPres_venta as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The message text is the same in all eight setters, so it does not say
                        // which list was refused.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private TrackableCollection<Pres_venta> _pres_venta;
    
        /// <summary>
        /// Holds Contratos_venta records. A swap made while tracking is off raises PropertyChanged
        /// named "Contratos_venta" through OnNavigationPropertyChanged and leaves the tracker state
        /// as it was.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
                if (_contratos_venta == null)
                {
                    _contratos_venta = new TrackableCollection<Contratos_venta>();
                    _contratos_venta.CollectionChanged += FixupContratos_venta;
                }
                return _contratos_venta;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged -= FixupContratos_venta;
                    }
                    _contratos_venta = value;
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged += FixupContratos_venta;
                    }
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }
        private TrackableCollection<Contratos_venta> _contratos_venta;
    
        /// <summary>
        /// This is the only list whose property name differs from its item type. It holds Persona
        /// records, but notifications and the tracker use the name "Personas".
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
        /// <summary>
        /// Backing field for Personas. Like the other seven, it stays null until first read or
        /// assignment.
        /// </summary>
        private TrackableCollection<Persona> _personas;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Runs for every change to a scalar property, and reading ChangeTracker here creates a
        /// tracker if none exists yet. The order matters: the state is set before the event, so
        /// handlers already see Modified. PuedeCerrar is cleared after the event, so handlers still
        /// read its previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only Codigo and Descripcion pass through here. PuedeCerrar is therefore cleared by
            // editing those, never by adding or removing linked records.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // With no subscribers, the event is skipped, and only the state and the flag
                // change.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs on every call, so any scalar edit clears the flag, including one that
            // leaves the state Added.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Collection swaps only notify; the tracking state is left as it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Raises the same private event as OnPropertyChanged, so one subscription receives
            // both scalar and list-swap notifications.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Subscribers attach through INotifyPropertyChanged; both notifiers raise the same private
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Handlers are kept on the private event, so the class has no public PropertyChanged
            // member.
            add
            {
                _propertyChanged += value;
            }
            // Removing a handler that was never added leaves the subscriber list as it was, as
            // with any delegate removal.
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// This is not a DataMember, so a copy made through data contracts starts with no
        /// subscribers.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It stays null until the first read or assignment.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Unlike the lists, the tracker may be replaced at any time, with tracking on or off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use, so every instance has a tracker wired to clear its lists
                // on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the handler stops a replaced tracker from still clearing this Incoterm's
                // lists on deletion.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read then builds a fresh tracker with the handler
                // attached, so code reading ChangeTracker never gets null.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Any state other than Deleted passes through here with no effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears all eight lists, so linked records do not keep pointing at
            // a deleted Incoterm.
            if (e.NewState == ObjectState.Deleted)
            {
                // If tracking is on when the lists are cleared, each list's handler passes the
                // removals to the tracker as well as unlinking the items.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below. All eight handlers read it
        /// before doing anything.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read back, so collection events raised while the serializer
            // fills the lists neither link nor record anything.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so any list edit made after this point runs its handler again.
            IsDeserializing = false;
            // Every deserialized copy starts tracked. After this, swapping a collection throws,
            // and so does editing Codigo unless the Incoterm is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each property read here also builds any list not yet created, so all eight exist
        /// afterwards, even when empty.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Deleting an Incoterm empties all eight lists. The fixups act only on OldItems, so
            // unlinking the records depends on Clear raising removals that carry the old items.
            Hoja_carga_cabecera.Clear();
            Alb_venta.Clear();
            Facturas_venta.Clear();
            Ped_compra.Clear();
            Ped_venta.Clear();
            Pres_venta.Clear();
            Contratos_venta.Clear();
            Personas.Clear();
        }
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps each Hoja_carga_cabecera's Incoterm in step with this list and, while this
        /// Incoterm is tracked, records additions and removals. A Replace event carries both new
        /// and old items, so both branches run: the new item is linked first, then the old one is
        /// unlinked.
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the serializer fills both the list and each item's Incoterm,
            // so fixup is skipped.
            if (IsDeserializing)
            {
                // Returning before both branches means nothing is linked, unlinked or recorded for
                // this event.
                return;
            }
    
            // NewItems is null for events that only remove items, so this branch is skipped then.
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    // Adding an item to this list is enough to link it; its Incoterm is pointed
                    // here.
                    item.Incoterm = this;
                    // Changes are recorded only while this Incoterm is tracked. An untracked item
                    // joining a tracked Incoterm starts tracking first, so its own later edits are
                    // recorded too.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string matches the collection property name, as in every fixup here;
                        // keep the two in step when renaming.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
            // OldItems is null for events that only add items. A Replace event fills both, which
            // is why the branches are separate ifs, not an if-else.
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    // Only an item that still points here is unlinked. An item already moved to
                    // another Incoterm keeps its new link, though the removal from this list is
                    // still recorded.
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the item was unlinked above, and
                        // without checking the item's own tracking.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Alb_venta.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    // The item's Incoterm is assigned even when it already points here, so the
                    // item's setter runs on every addition.
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // A change made while tracking is off is never passed to the tracker, even
                        // if tracking is switched on later.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        // Example: a record that still points here has its Incoterm set to null. A
                        // record already moved elsewhere keeps its link.
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Facturas_venta.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs before the addition is passed to the tracker, so
                            // the item is already tracked when the tracker receives it.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, "Facturas_venta" and the removed item are passed
                        // together, whether or not the item's link was cleared above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Ped_compra.
        /// </summary>
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item whose tracking is already on is left in its current state,
                            // and StartTracking is skipped.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        // Only the link back to this Incoterm is cleared. The item stays otherwise
                        // unchanged, and with tracking off nothing else happens for it.
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Ped_venta.
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking is called only for items that join while this Incoterm
                            // is tracked. Items added while it is untracked keep whatever tracking
                            // they had.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal from Ped_venta is passed under the name "Ped_venta", matching
                        // the property, as the addition above is.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Pres_venta.
        /// </summary>
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // Each added Pres_venta is pointed here first, so the link is in place whether
                    // or not tracking is on.
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking off, a removed Pres_venta is only unlinked. No removal
                        // reaches the tracker.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to Contratos_venta.
        /// </summary>
        private void FixupContratos_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    // Each added Contratos_venta is pointed here before any tracking step. With
                    // tracking off, this link is the only effect.
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The name passed here matches the Contratos_venta property, as in the
                        // addition branch above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupHoja_carga_cabecera, applied to the Persona records in Personas.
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
                    // Each added Persona is pointed here, whether or not tracking is on.
                    item.Incoterm = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name recorded is "Personas", the property name, not the item type
                        // Persona.
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Incoterm, this))
                    {
                        item.Incoterm = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals from Personas are passed under the same "Personas" name as
                        // additions, so both are filed under one list name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Defines three change-tracked entities: a conversion template with two child collections, its
 * conversion lines, and a price template that refers to four other entities. Each entity owns an
 * ObjectChangeTracker, created the first time it is read, which holds the entity's state, original
 * values and collection edits. Primitive setters mark the entity Modified and raise
 * PropertyChanged. Setting a reference or editing a child collection runs a fixup that updates the
 * other end of the association and the foreign key, so both sides stay consistent whichever side
 * is edited. Fixups are skipped while deserializing, and tracking is switched on once
 * deserialization ends.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace CalreNix
{
    #region Entities

    #region Plantilla_conversion
    /// <summary>
    /// Parent of conversion lines and excel lines. IsReference lets DataContractSerializer keep the
    /// shared parent–child references as references rather than copies. The KnownType entries let
    /// both child types appear in its graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Plantilla_conversion_linea))]
    [KnownType(typeof(Plantillas_excel_lineas))]
    public class Plantilla_conversion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, but not by navigation
        /// changes. Nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
    
    
        /// <summary>
        /// Key of the template. Once tracking is enabled it may only change while the entity is
        /// Added; otherwise the setter throws before storing the value. Assigning the current value
        /// is a no-op and never throws.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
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
        private int _codigo;
    
        /// <summary>
        /// Plain value: a change stores the string and goes through OnPropertyChanged, which marks
        /// the entity Modified unless it is Added or Deleted.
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
        /// XmlIgnore keeps XmlSerializer from walking back through the parent–child cycle. The
        /// getter creates the collection on first read and hooks the fixup handler, so items added
        /// through it are linked back to this template.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Plantilla_conversion_linea> Plantilla_conversion_linea
        {
            get
            {
                if (_plantilla_conversion_linea == null)
                {
                    _plantilla_conversion_linea = new TrackableCollection<Plantilla_conversion_linea>();
                    _plantilla_conversion_linea.CollectionChanged += FixupPlantilla_conversion_linea;
                }
                return _plantilla_conversion_linea;
            }
            // Replacing the whole collection is only allowed while tracking is off. The old
            // collection's fixup handler and its items' cascade-delete subscriptions are detached
            // and attached to the new collection and its items, but those items are not passed
            // through the fixup, so their back references are left as they are.
            set
            {
                if (!ReferenceEquals(_plantilla_conversion_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantilla_conversion_linea != null)
                    {
                        _plantilla_conversion_linea.CollectionChanged -= FixupPlantilla_conversion_linea;
                        foreach (var item in _plantilla_conversion_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _plantilla_conversion_linea = value;
                    if (_plantilla_conversion_linea != null)
                    {
                        _plantilla_conversion_linea.CollectionChanged += FixupPlantilla_conversion_linea;
                        foreach (var item in _plantilla_conversion_linea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Plantilla_conversion_linea");
                }
            }
        }
        private TrackableCollection<Plantilla_conversion_linea> _plantilla_conversion_linea;
    
        /// <summary>
        /// Same lazy creation as the conversion lines. The setter here moves only the
        /// CollectionChanged handler, since items of this collection are not subscribed to cascade
        /// delete.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public TrackableCollection<Plantillas_excel_lineas> Plantillas_excel_lineas
        {
            get
            {
                if (_plantillas_excel_lineas == null)
                {
                    _plantillas_excel_lineas = new TrackableCollection<Plantillas_excel_lineas>();
                    _plantillas_excel_lineas.CollectionChanged += FixupPlantillas_excel_lineas;
                }
                return _plantillas_excel_lineas;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_excel_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantillas_excel_lineas != null)
                    {
                        _plantillas_excel_lineas.CollectionChanged -= FixupPlantillas_excel_lineas;
                    }
                    _plantillas_excel_lineas = value;
                    if (_plantillas_excel_lineas != null)
                    {
                        _plantillas_excel_lineas.CollectionChanged += FixupPlantillas_excel_lineas;
                    }
                    OnNavigationPropertyChanged("Plantillas_excel_lineas");
                }
            }
        }
        private TrackableCollection<Plantillas_excel_lineas> _plantillas_excel_lineas;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by primitive setters after the field is stored. An Unchanged or Modified entity
        /// becomes Modified, while Added and Deleted keep their state, so a new or removed entity
        /// is not turned into an update. Listeners are then notified and PuedeCerrar is cleared.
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
        /// Used for reference and collection changes. It only raises PropertyChanged and leaves the
        /// object state and PuedeCerrar untouched; association edits are recorded by the fixup
        /// methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation forwards subscriptions to the private event, so
        /// PropertyChanged can only be subscribed through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read, so any member that touches ChangeTracker gives the entity a
        /// tracker. The getter and setter keep HandleObjectStateChanging subscribed to whichever
        /// tracker is current, and unsubscribe it from a replaced one so that tracker can no longer
        /// clear this entity's navigation properties.
        /// </summary>
        [DataMember]
        [XmlIgnore()] 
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
    
        /// <summary>
        /// Runs when the tracker is about to enter a new state. Only a move to Deleted empties both
        /// child collections through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Private Methods
    
        /// <summary>
        /// True between the serializer's OnDeserializing and OnDeserialized callbacks. While it is
        /// set, the fixup methods return at once, because the serializer fills both ends of each
        /// association from the stream.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Once the graph is rebuilt, tracking is turned on, so edits from this point on are
        /// recorded.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called on deletion. Clearing through the getters creates empty collections if none exist
        /// yet.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Plantilla_conversion_linea.Clear();
            this.Plantillas_excel_lineas.Clear();
        }
    
        /// <summary>
        /// Keeps each line's back reference, the tracker and cascade delete in step with collection
        /// edits. For an added line it points the line at this template, starts tracking the line
        /// if this template is tracked, records the addition and subscribes the line to cascade
        /// delete. For a removed line it clears the back reference only if it still points here,
        /// records the removal and unsubscribes it.
        /// </summary>
        private void FixupPlantilla_conversion_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_conversion_linea item in e.NewItems)
                {
                    // Setting the back reference runs the line's own fixup, which copies Codigo
                    // into Fk_plantilla and calls Add on this collection for the same line. Any
                    // re-entry of this handler finds the reference already set, so the setter does
                    // nothing and the chain ends.
                    item.Plantilla_conversion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_conversion_linea", item);
                    }
                    // Subscribed whether or not tracking is on, so deleting this template marks
                    // the line deleted through HandleCascadeDelete. The removal branch below
                    // unsubscribes it again.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_conversion_linea item in e.OldItems)
                {
                    // Example: when line L is moved from template A to B, L.Plantilla_conversion
                    // is already B by the time A's collection reports the removal, so A leaves L's
                    // new parent alone.
                    if (ReferenceEquals(item.Plantilla_conversion, this))
                    {
                        item.Plantilla_conversion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_conversion_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same linking as for conversion lines: each added item's Plantilla_conversion is set and
        /// the change is recorded. There are no cascade-delete subscriptions here, so deleting the
        /// template does not mark these items deleted.
        /// </summary>
        private void FixupPlantillas_excel_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantillas_excel_lineas item in e.NewItems)
                {
                    item.Plantilla_conversion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_excel_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantillas_excel_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Plantilla_conversion, this))
                    {
                        item.Plantilla_conversion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_excel_lineas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Initialised to true when the object is constructed. Only OnPropertyChanged changes it
        /// afterwards.
        /// </summary>
        private bool _PuedeCerrar = true;
    }

    #endregion
    
    #region Plantilla_conversion_linea
    /// <summary>
    /// Child line of a conversion template, linked through both the Plantilla_conversion reference
    /// and the Fk_plantilla key, which the setters and fixup keep consistent. It also marks itself
    /// deleted when a template it is subscribed to is deleted.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Plantilla_conversion))]
    public class Plantilla_conversion_linea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and drops to false on any primitive property change, as in the template
        /// class.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
    
    
        /// <summary>
        /// Long key with the same rule as the template key: while tracked, it can change only in
        /// the Added state, or the setter throws.
        /// </summary>
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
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
        private long _codigo;
    
        /// <summary>
        /// Foreign key to the template. The old value goes to RecordOriginalValue before it
        /// changes. Outside deserialization, a key that no longer matches the loaded template's
        /// Codigo drops the reference. Example: with a template whose Codigo is 5, setting 7 sets
        /// Plantilla_conversion to null, whose fixup removes this line from that template's
        /// collection, and then 7 is stored. Setting 5 keeps the reference.
        /// </summary>
        [DataMember]
        public int Fk_plantilla
        {
            get { return _fk_plantilla; }
            set
            {
                if (_fk_plantilla != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla);
                    if (!IsDeserializing)
                    {
                        if (Plantilla_conversion != null && Plantilla_conversion.Codigo != value)
                        {
                            Plantilla_conversion = null;
                        }
                    }
                    _fk_plantilla = value;
                    OnPropertyChanged("Fk_plantilla");
                }
            }
        }
        private int _fk_plantilla;
    
        /// <summary>
        /// The three code strings are plain values. Changing one marks the line Modified through
        /// OnPropertyChanged and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Codigo_origen
        {
            get { return _codigo_origen; }
            set
            {
                if (_codigo_origen != value)
                {
                    _codigo_origen = value;
                    OnPropertyChanged("Codigo_origen");
                }
            }
        }
        private string _codigo_origen;
    
        [DataMember]
        public string Codigo_destino
        {
            get { return _codigo_destino; }
            set
            {
                if (_codigo_destino != value)
                {
                    _codigo_destino = value;
                    OnPropertyChanged("Codigo_destino");
                }
            }
        }
        private string _codigo_destino;
    
        [DataMember]
        public string Codigo_extra
        {
            get { return _codigo_extra; }
            set
            {
                if (_codigo_extra != value)
                {
                    _codigo_extra = value;
                    OnPropertyChanged("Codigo_extra");
                }
            }
        }
        private string _codigo_extra;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The new reference is stored before the fixup runs, so the fixup and any handlers it
        /// triggers already see the new parent. An unchanged reference returns early, which is what
        /// ends the round trip with the template's collection fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Plantilla_conversion Plantilla_conversion
        {
            get { return _plantilla_conversion; }
            set
            {
                if (!ReferenceEquals(_plantilla_conversion, value))
                {
                    var previousValue = _plantilla_conversion;
                    _plantilla_conversion = value;
                    FixupPlantilla_conversion(previousValue);
                    OnNavigationPropertyChanged("Plantilla_conversion");
                }
            }
        }
        private Plantilla_conversion _plantilla_conversion;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Same state rule as the template: Unchanged or Modified becomes Modified, while Added and
        /// Deleted are kept, then listeners are notified.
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
        /// Raises PropertyChanged only, without touching the state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily. HandleObjectStateChanging follows the current tracker when it is
        /// replaced.
        /// </summary>
        [DataMember]
        [XmlIgnore()] 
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
    
        /// <summary>
        /// On Deleted, it drops the template reference, which removes this line from the template's
        /// collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Private Methods
    
        /// <summary>
        /// Set only by the serialization callbacks below. It suppresses the fixup and the
        /// key-mismatch check in Fk_plantilla.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Turns tracking on after deserialization, so key changes after this point throw unless
        /// the line is Added.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted cascades; other state changes of the template leave the line
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Clearing the reference goes through the setter, so the fixup also removes this line from
        /// the template's collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Plantilla_conversion = null;
        }

        /// <summary>
        /// Runs after the reference has changed. It removes this line from the old template's
        /// collection, adds it to the new one and copies the new template's Codigo into
        /// Fk_plantilla. When tracking is on, it keeps one original-value entry for the reference
        /// and starts tracking a new template that is not yet tracked.
        /// </summary>
        private void FixupPlantilla_conversion(Plantilla_conversion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips the removal when the old template's collection no longer
            // holds this line.
            if (previousValue != null && previousValue.Plantilla_conversion_linea.Contains(this))
            {
                previousValue.Plantilla_conversion_linea.Remove(this);
            }
    
            if (Plantilla_conversion != null)
            {
                Plantilla_conversion.Plantilla_conversion_linea.Add(this);
                // Copying the key goes through the Fk_plantilla setter. Since the value equals the
                // new template's Codigo, that setter keeps the reference. Setting the reference to
                // null leaves Fk_plantilla at its old value.
                Fk_plantilla = Plantilla_conversion.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: moving from template A to B, with no entry yet, records A as the
                // original. Moving back from B to A finds the stored A equal to the current
                // reference and removes the entry, so the tracker no longer holds an original
                // value for it. The comparison is by reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Plantilla_conversion")
                    && (ChangeTracker.OriginalValues["Plantilla_conversion"] == Plantilla_conversion))
                {
                    ChangeTracker.OriginalValues.Remove("Plantilla_conversion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Plantilla_conversion", previousValue);
                }
                // A template reached through a tracked line is put under tracking too, so its
                // later edits are recorded.
                if (Plantilla_conversion != null && !Plantilla_conversion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Plantilla_conversion.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Initialised to true on construction; only OnPropertyChanged changes it afterwards.
        /// </summary>
        private bool _PuedeCerrar = true;
    }

    #endregion
    
    #region Plantilla_precios_liquidacion
    /// <summary>
    /// Price template that refers to a campaign, a section, an article and an optional analysis
    /// parameter. Each reference is paired with a key property, and each fixup adds or removes this
    /// entity in the referenced object's Plantilla_precios_liquidacion collection.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Articulo))]
    public class Plantilla_precios_liquidacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and drops to false on any primitive property change.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
    
    
        /// <summary>
        /// Key of the price template. It may change only while untracked or Added; otherwise the
        /// setter throws.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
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
        private int _codigo;
    
        /// <summary>
        /// Same pattern as the line's key. The old value is recorded, and a new value that differs
        /// from the loaded campaign's Codigo drops the Campañas reference before the key is stored.
        /// During deserialization the reference is kept as read.
        /// </summary>
        [DataMember]
        public int Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }
        private int _fk_campana;
    
        /// <summary>
        /// Same rule for the section: a mismatching key clears Seccione outside deserialization.
        /// </summary>
        [DataMember]
        public int Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private int _fk_seccion;
    
        /// <summary>
        /// Same rule for the article, with a string key compared against Articulo.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Nullable key for the optional parameter reference. It is the only key here that a fixup
        /// resets to null when its reference is cleared.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private Nullable<int> _fk_parametro;
    
        /// <summary>
        /// Plain flag; a change marks the entity Modified like any primitive property.
        /// </summary>
        [DataMember]
        public bool Valor_porcentaje
        {
            get { return _valor_porcentaje; }
            set
            {
                if (_valor_porcentaje != value)
                {
                    _valor_porcentaje = value;
                    OnPropertyChanged("Valor_porcentaje");
                }
            }
        }
        private bool _valor_porcentaje;
    
        /// <summary>
        /// Plain text value handled through OnPropertyChanged.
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
        /// Like every reference setter here, the field is stored before the fixup runs, and
        /// assigning the same object does nothing.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        /// <summary>
        /// Setting this to null also clears Fk_parametro through the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
    
        /// <summary>
        /// Setting null leaves Fk_seccion unchanged.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;
    
        /// <summary>
        /// Setting null leaves Fk_articulo unchanged.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Unchanged or Modified becomes Modified, while Added and Deleted are kept. Listeners are
        /// then notified and PuedeCerrar is cleared.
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
        /// Raises PropertyChanged only, without touching the state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily. The subscription to HandleObjectStateChanging moves along when the
        /// tracker is replaced.
        /// </summary>
        [DataMember]
        [XmlIgnore()] 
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
    
        /// <summary>
        /// On Deleted, all four references are cleared, removing this template from each referenced
        /// object's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Private Methods
    
        /// <summary>
        /// Suppresses all four fixups and the key-mismatch checks while the serializer is filling
        /// the object.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking starts only after the whole object has been read.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup. Clearing Parametros_analisis also
        /// sets Fk_parametro to null, while the other three keys keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Campañas = null;
            Parametros_analisis = null;
            Seccione = null;
            Articulo = null;
        }

        /// <summary>
        /// Same steps as the line's template fixup: it unlinks from the old campaign's collection,
        /// links into the new one and copies its Codigo into Fk_campana, then adjusts the
        /// original-value entry and starts tracking the campaign if needed. A null campaign leaves
        /// Fk_campana as it was.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_precios_liquidacion.Contains(this))
            {
                previousValue.Plantilla_precios_liquidacion.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Plantilla_precios_liquidacion.Add(this);
                Fk_campana = Campañas.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }    
        }
    
        /// <summary>
        /// Differs from the other fixups in two ways: it takes a skipKeys flag, and when the new
        /// reference is null and skipKeys is false, it sets Fk_parametro to null. The only caller
        /// in this class passes no flag, so clearing the reference clears the key here.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_precios_liquidacion.Contains(this))
            {
                previousValue.Plantilla_precios_liquidacion.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Plantilla_precios_liquidacion.Add(this);
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else if(!skipKeys)
            {
                // Setting the key to null runs the Fk_parametro setter, which finds no loaded
                // reference and so only records the old key and marks the entity Modified. If the
                // key is already null, nothing happens.
                Fk_parametro = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && (ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }    
        }
    
        /// <summary>
        /// Same steps for the section: it moves this template between the sections' collections,
        /// copies Codigo into Fk_seccion when a section is set, and keeps the original-value entry
        /// for Seccione.
        /// </summary>
        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_precios_liquidacion.Contains(this))
            {
                previousValue.Plantilla_precios_liquidacion.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Plantilla_precios_liquidacion.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        /// <summary>
        /// Example: replacing article X with Y removes this template from X's collection, adds it
        /// to Y's and copies Y's Codigo into Fk_articulo. The Fk_articulo setter then sees a
        /// matching Codigo and keeps Y.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Plantilla_precios_liquidacion.Contains(this))
            {
                previousValue.Plantilla_precios_liquidacion.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Plantilla_precios_liquidacion.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }    
        }

        #endregion

        /// <summary>
        /// Initialised to true on construction; only OnPropertyChanged changes it afterwards.
        /// </summary>
        private bool _PuedeCerrar = true;
    }

    #endregion
    
    #endregion
}

/*
 * Ped_compra_lineas keeps a line's scalar values and its links in a change-tracked form. Scalar
 * setters ignore equal values; otherwise they mark the ChangeTracker Modified, raise
 * PropertyChanged and clear PuedeCerrar. The Id setter rejects changes once the line is tracked
 * and not Added. A reference setter stores the new parent first, and its fixup then moves this
 * line between the parents' Ped_compra_lineas collections and copies the parent key into the Fk
 * property. The two child collections are watched through CollectionChanged, so adding or removing
 * a child repoints that child. Deserialization suspends fixup and ends with tracking switched on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.Json.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContract serialization keep object identity, so a parent or
    /// child shared by several lines is written once. The KnownType list names the types reachable
    /// through the navigation properties.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ped_compra))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Ped_compra_repartos))]
    [KnownType(typeof(Ped_compra_seguimiento_compra))]
    public class Ped_compra_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A changed key is accepted only while tracking is off or the line is still
                    // Added. For example, a tracked line in any other state throws here. Assigning
                    // the same Guid again never reaches this check, because of the equality test
                    // above.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember]
        public System.Guid Fk_ped_compra
        {
            get { return _fk_ped_compra; }
            set
            {
                if (_fk_ped_compra != value)
                {
                    // The old key goes to the tracker before anything changes, so what is recorded
                    // is the value held before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_ped_compra", _fk_ped_compra);
                    if (!IsDeserializing)
                    {
                        // A loaded parent that no longer matches the new key is dropped. Setting
                        // it to null runs FixupPed_compra, which takes this line out of that
                        // parent's Ped_compra_lineas. When FixupPed_compra itself writes this key
                        // from Ped_compra.Id, the Ids already match, so this branch is skipped and
                        // no loop occurs.
                        if (Ped_compra != null && Ped_compra.Id != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _fk_ped_compra = value;
                    OnPropertyChanged("Fk_ped_compra");
                }
            }
        }
		private System.Guid _fk_ped_compra;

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
                        // The same rule applies to the article, with Codigo as the key. C# string
                        // inequality compares by value, so a key that differs only in letter case
                        // still clears the reference.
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

        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        /// <summary>
        /// A new line starts with Cantidad 1. Field initializers run only when the object is
        /// constructed.
        /// </summary>
        private decimal _cantidad= 1;

        [DataMember]
        public Nullable<decimal> Dto
        {
            get { return _dto; }
            set
            {
                if (_dto != value)
                {
                    _dto = value;
                    OnPropertyChanged("Dto");
                }
            }
        }
        /// <summary>
        /// Dto starts at 0 rather than null, so a new line reports a zero discount until one is
        /// set.
        /// </summary>
        private Nullable<decimal> _dto =0;

    
    [DataMember]
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal _precio = 0;

    
    [DataMember]
        public int Cajas
        {
            get { return _cajas; }
            set
            {
                if (_cajas != value)
                {
                    _cajas = value;
                    OnPropertyChanged("Cajas");
                }
            }
        }
        private int _cajas = 0;

        /// <summary>
        /// PuedeCerrar is not a DataMember and raises no event. It starts true, and
        /// OnPropertyChanged sets it to false after any scalar change. Navigation changes leave it
        /// alone, and callers may set it back directly.
        /// </summary>
        public System.Nullable<bool> PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private System.Nullable<bool> _PuedeCerrar = true;

   
    #endregion


    #region Navigation Properties

    [DataMember]
        [XmlIgnore]
        [JsonIgnore]
        public Ped_compra Ped_compra
        {
            get { return _ped_compra; }
            set
            {
                // Reassigning the same instance does nothing: no fixup runs and no notification is
                // raised.
                if (!ReferenceEquals(_ped_compra, value))
                {
                    var previousValue = _ped_compra;
                    _ped_compra = value;
                    // The field is written before the fixup because FixupPed_compra reads
                    // Ped_compra as the new parent and receives only the old one as its argument.
                    FixupPed_compra(previousValue);
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        private Ped_compra _ped_compra;

        [DataMember]
        [XmlIgnore]
        [JsonIgnore]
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

        [DataMember]
        [XmlIgnore]
        [JsonIgnore]
        public FixupCollection<Ped_compra_repartos> Ped_compra_repartos
        {
            get
            {
                // The collection is created on first read, and its CollectionChanged is hooked at
                // once, so changes made through it reach FixupPed_compra_repartos.
                if (_ped_compra_repartos == null)
                {
                    _ped_compra_repartos = new FixupCollection<Ped_compra_repartos>();
                    _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                }
                return _ped_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_repartos, value))
                {
                    // A replaced collection is unhooked before the new one is hooked, so later
                    // changes to the old collection no longer repoint shares to this line. Items
                    // already inside the incoming collection are not fixed up here; only later
                    // changes are.
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged -= FixupPed_compra_repartos;
                    }
                    _ped_compra_repartos = value;
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_repartos");
                }
            }
        }
        private FixupCollection<Ped_compra_repartos> _ped_compra_repartos;

        [DataMember]
        [XmlIgnore]
        [JsonIgnore]
        public FixupCollection<Ped_compra_seguimiento_compra> Ped_compra_seguimiento_compra
        {
            get
            {
                // Uses the same lazy creation and handler hookup as Ped_compra_repartos, wired to
                // FixupPed_compra_seguimiento_compra.
                if (_ped_compra_seguimiento_compra == null)
                {
                    _ped_compra_seguimiento_compra = new FixupCollection<Ped_compra_seguimiento_compra>();
                    _ped_compra_seguimiento_compra.CollectionChanged += FixupPed_compra_seguimiento_compra;
                }
                return _ped_compra_seguimiento_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_seguimiento_compra, value))
                {
                    if (_ped_compra_seguimiento_compra != null)
                    {
                        _ped_compra_seguimiento_compra.CollectionChanged -= FixupPed_compra_seguimiento_compra;
                    }
                    _ped_compra_seguimiento_compra = value;
                    if (_ped_compra_seguimiento_compra != null)
                    {
                        _ped_compra_seguimiento_compra.CollectionChanged += FixupPed_compra_seguimiento_compra;
                    }
                    OnNavigationPropertyChanged("Ped_compra_seguimiento_compra");
                }
            }
        }
        private FixupCollection<Ped_compra_seguimiento_compra> _ped_compra_seguimiento_compra;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and any other state becomes Modified. There
            // is no ChangeTrackingEnabled check, so an untracked line whose Id changes still moves
            // to Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is set after the handlers run, so a PropertyChanged handler that reads
            // PuedeCerrar still sees the earlier value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify; they touch neither ChangeTracker.State nor PuedeCerrar.
        /// Those change only if the fixup then writes a different Fk value through its setter.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so subscribers attach through an
        /// INotifyPropertyChanged reference, and the private event holds them.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        [JsonIgnore]
        
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is built on first access, so the first Fk setter call to
                // RecordOriginalValue creates one. The state handler is attached at creation, so a
                // later move to Deleted clears the navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the handler, so only the current tracker can trigger
                // ClearNavigationProperties. Assigning null leaves no tracker until the getter
                // builds a new one.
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
            // Only a move to Deleted acts here; every other state change is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true between OnDeserializingMethod and OnDeserializedMethod. While it is set,
        /// the Fk setters keep their references and every fixup method returns at once, so the
        /// graph is left as it is read.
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
            // Every line read back through serialization ends with tracking enabled, whatever its
            // earlier setting.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()

        {
            // The references are nulled through their setters, so the fixups remove this line from
            // the parent's and the article's Ped_compra_lineas before the child collections are
            // cleared.
            Ped_compra = null;
            Articulo = null;
            Ped_compra_repartos.Clear();
            Ped_compra_seguimiento_compra.Clear();
        }
        #endregion

        #region Association Fixup
        private void FixupPed_compra(Ped_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked first, so Remove is attempted only when the previous parent
            // actually lists this line.
            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }

            // Adding the line to the new parent and then writing Fk_ped_compra from its Id keeps
            // the key and the reference in step. The Fk setter then finds equal Ids and keeps the
            // reference.
            if (Ped_compra != null)
            {
                Ped_compra.Ped_compra_lineas.Add(this);
                Fk_ped_compra = Ped_compra.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the instance now assigned, the change has been
                // undone and the entry is removed; otherwise previousValue is passed to
                // RecordOriginalValue. For example, with A recorded as original, moving the line
                // from A to B and back to A removes the entry on the return.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ped_compra"], Ped_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra", previousValue);
                }
                // A newly attached parent that is not yet tracking is started, so tracking spreads
                // through the graph as references are set.
                if (Ped_compra != null && !Ped_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as FixupPed_compra, for the article: it uses
        /// Articulo.Ped_compra_lineas, copies Codigo into Fk_articulo and keeps the "Articulo"
        /// original-value entry.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ped_compra_lineas.Contains(this))
            {
                previousValue.Ped_compra_lineas.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Ped_compra_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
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

        private void FixupPed_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each new share is pointed at this line, and its fixup copies this Id into fk_linea.
            // Removed shares drop their reference to this line, and the removal is recorded.
            if (e.NewItems != null)
            {
                foreach (Ped_compra_repartos item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra_repartos item in e.OldItems)
                {
                    // Only a share that still points here is nulled. When a share's own setter
                    // moves it to another line, that setter stores the new line before this
                    // collection reports the removal, so the check fails and the share keeps its
                    // new line.
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    // The removal is recorded even when the share's reference was left in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_repartos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles Ped_compra_seguimiento_compra the same way FixupPed_compra_repartos handles
        /// shares: new items point at this line, removed items that still point here are cleared,
        /// and removals are recorded while tracking is enabled.
        /// </summary>
        private void FixupPed_compra_seguimiento_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Ped_compra_seguimiento_compra item in e.NewItems)
                {
                    item.Ped_compra_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra_seguimiento_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_compra_lineas, this))
                    {
                        item.Ped_compra_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_seguimiento_compra", item);
                    }
                }
            }
        }

        #endregion
    }
}

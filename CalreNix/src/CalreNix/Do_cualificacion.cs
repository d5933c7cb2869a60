/*
 * Holds one record with a string key, an optional short key into a Denom_origen parent, several
 * nullable values and notes, a link to that parent and a collection of Lote children, and keeps
 * the key and both sides of each link in step. Primitive setters write only on change and then
 * call OnPropertyChanged, which moves the tracker to Modified and clears PuedeCerrar. Navigation
 * setters go through the Fixup methods, which update the other side, copy or clear Fk_do and log
 * original values or collection changes on the ChangeTracker. The tracker is created lazily, and
 * its ObjectStateChanging event clears every link when the state becomes Deleted. Data-contract
 * deserialization turns fixup off through IsDeserializing and switches tracking on when the object
 * is complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [Serializable]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Lote))]
    public class Do_cualificacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private String _id;
        private Nullable<short> _fk_do;
        private Nullable<System.DateTime> _fecha_solicitud;
        private Nullable<int> _añada;
        private Nullable<int> _cantidad_hecto;
        private String _notas;
        
        #region Extended Properties
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any
        /// primitive-property change clears it; navigation changes alone do not, and nothing in
        /// this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #endregion

        #region Primitive Properties
    
        [DataMember]
        public String Id
        {
            get
            {
                return _id;
            }
            set
            {
                // String comparison is by value, so assigning an equal string is a no-op that
                // neither throws nor marks the object Modified.
                if (_id != value)
                {
                    // Key rule: once tracking is on, Id may change only in the Added state;
                    // otherwise the setter throws and _id keeps its old value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
                    // The value passed to the tracker is the one before this change, read before
                    // _fk_do is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    // While IsDeserializing is true the key is stored without looking at
                    // Denom_origen, so restoring members does not drop a reference restored
                    // earlier.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached parent drops the reference.
                        // Example: with Denom_origen.Codigo 5, setting Fk_do to 7 nulls
                        // Denom_origen; its fixup sets Fk_do to null through this same setter
                        // (which still sees 5 stored), then this outer call stores 7, so Fk_do is
                        // announced twice and ends as 7.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
    
        /// <summary>
        /// Plain value property: written only on change and then passed to OnPropertyChanged;
        /// assigning null over null does nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_solicitud
        {
            get
            {
                return _fecha_solicitud;
            }
            set
            {
                if (_fecha_solicitud != value)
                {
                    _fecha_solicitud = value;
                    OnPropertyChanged("Fecha_solicitud");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Añada
        {
            get
            {
                return _añada;
            }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Cantidad_hecto
        {
            get
            {
                return _cantidad_hecto;
            }
            set
            {
                if (_cantidad_hecto != value)
                {
                    _cantidad_hecto = value;
                    OnPropertyChanged("Cantidad_hecto");
                }
            }
        }
    
        [DataMember]
        public String Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                // Reference comparison, so assigning the same instance again runs no fixup and
                // raises no event.
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    // The field is set before FixupDenom_origen because the fixup writes Fk_do,
                    // whose setter compares against the current Denom_origen; with the new parent
                    // already in place the codes match and the reference survives.
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lote> Lotes
        {
            get
            {
                // Created on first read with FixupLotes attached, so the getter never returns null
                // and every later add or remove is fixed up.
                if (_lotes == null)
                {
                    _lotes = new TrackableCollection<Lote>();
                    _lotes.CollectionChanged += FixupLotes;
                }
                return _lotes;
            }
            set
            {
                if (!ReferenceEquals(_lotes, value))
                {
                    // Swapping the whole collection is refused while tracking is on; only changes
                    // through the collection itself get recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_lotes != null)
                    {
                        // The handler moves to the new collection so changes to the old one no
                        // longer touch this object.
                        _lotes.CollectionChanged -= FixupLotes;
                    }
                    _lotes = value;
                    if (_lotes != null)
                    {
                        _lotes.CollectionChanged += FixupLotes;
                    }
                    OnNavigationPropertyChanged("Lotes");
                }
            }
        }
        private TrackableCollection<Lote> _lotes;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified; a new or removed object
            // keeps its state.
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
        /// Unlike OnPropertyChanged, leaves the tracker state and PuedeCerrar untouched; link
        /// changes are recorded by the Fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: handlers can only be attached through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region IObjectWithChangeTracker
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and wired to HandleObjectStateChanging, so every access
                // path sees a tracker that reacts to deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Rewiring keeps exactly one tracker, the current one, subscribed to this object's
                // handler.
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
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears the links; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on for every deserialized instance, whatever it was before
            // serialization.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reacts only to a new state of Deleted, by calling MarkAsDeleted on this object; nothing
        /// in this class subscribes it.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Clearing the reference also clears Fk_do through the fixup; reading Lotes creates an
            // empty collection if none exists, so Clear never runs on null.
            Denom_origen = null;
            Lotes.Clear();
        }

        /// <summary>
        /// skipKeys is never passed in this class, so removing the parent always clears Fk_do as
        /// well.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this object from the old parent's collection, and only if it is there.
            if (previousValue != null && previousValue.Do_cualificacion.Contains(this))
            {
                previousValue.Do_cualificacion.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Do_cualificacion.Add(this);
                // Copying the parent's code into Fk_do keeps the key in step with the reference.
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An undone change erases the log entry. Example: moving from A to B records A;
                // moving back to A finds A recorded, equal to the current Denom_origen, and
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A parent attached to a tracked object is started tracking too.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
    
        private void FixupLotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lote item in e.NewItems)
                {
                    // Each added Lote is pointed back at this object before its addition is
                    // recorded.
                    item.Do_cualificacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    // Only a back-reference still pointing here is cleared, so a Lote already
                    // moved to another owner keeps that owner.
                    if (ReferenceEquals(item.Do_cualificacion, this))
                    {
                        item.Do_cualificacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes", item);
                    }
                }
            }
        }

        #endregion
    
        #endregion
    
    }
}

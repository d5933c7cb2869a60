/*
 * Holds one link record that joins an optional Personas_direcciones, by the Guid key
 * Fk_personas_direcciones, to an optional Denom_origen, by the Int16 key Fk_DO. It keeps each key,
 * its navigation reference and the parent's Personas_direcciones_DOs collection in agreement.
 * Setting a reference runs its Fixup method, which moves this object from the old parent's
 * collection to the new one, copies the parent's Codigo into the key and records the replaced
 * reference in ChangeTracker. Setting a key to a value that no longer matches the loaded parent
 * drops that reference. While data-contract deserialization runs, IsDeserializing turns these
 * fixups off, and once it ends change tracking is switched on.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace CalreNix {
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Personas_direcciones))]
    public class Personas_direcciones_DOs: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and is set to false by every scalar change through OnPropertyChanged;
        /// navigation changes alone leave it as is, and nothing in this class sets it back to true.
        /// It has no DataMember, so it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar 
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key: once tracking is on, it may change only while the object is
                    // Added. Assigning the value it already holds never reaches this check, so it
                    // never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.Nullable<global::System.Guid> Fk_personas_direcciones
        {
            get { return _fk_personas_direcciones; }
            set
            {
                if (_fk_personas_direcciones != value)
                {
                    // The current value is handed to RecordOriginalValue before the field is
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_personas_direcciones", _fk_personas_direcciones);
                    // While the object is being read from a stream, the key and the reference
                    // arrive separately, so they are not checked against each other.
                    if (!IsDeserializing)
                    {
                        // A loaded parent whose Codigo differs from the new key is dropped. For
                        // example, with parent Codigo G1 and the key set to G2, the reference
                        // becomes null. Its fixup removes this from the parent's collection and
                        // re-enters this setter to set the key to null, and the assignment below
                        // then stores G2.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_personas_direcciones = value;
                    OnPropertyChanged("Fk_personas_direcciones");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _fk_personas_direcciones;
    
        [DataMember]
        public global::System.Nullable<global::System.Int16> Fk_DO
        {
            get { return _fk_DO; }
            set
            {
                if (_fk_DO != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO);
                    if (!IsDeserializing)
                    {
                        // Same rule as for Fk_personas_direcciones: a loaded Denom_origen whose
                        // Codigo differs from the new Fk_DO is dropped before the value is stored.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_DO = value;
                    OnPropertyChanged("Fk_DO");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _fk_DO;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                // The comparison is by reference, so assigning the instance already held runs no
                // fixup and raises no event.
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    // The field is set first so that the fixup reads the new parent through the
                    // property and gets the replaced one as its argument.
                    FixupDenom_origen(previousValue);
                    // Raises PropertyChanged only; the tracker becomes Modified through the key
                    // change that the fixup makes.
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state, Unchanged included, becomes
            // Modified.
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
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit interface implementation, so subscribers must go through
        /// INotifyPropertyChanged. Handlers are held in _propertyChanged and raised by both
        /// notification methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ObjectChangeTracker
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, with the deletion handler attached, so
                // every read returns a usable tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the deletion handler from the old tracker to the new
                // one, so the old tracker no longer clears this object's references. After a null
                // assignment, the next read creates a fresh tracker.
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
            // Entering Deleted clears both references. Their fixups remove this from the parents'
            // collections and set both keys to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region EF Support
    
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
            // An object read through the data contract comes back with tracking on, so from then
            // on Id can change only while the object is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Meant to be subscribed to another object's state changes; when that object moves to
        /// Deleted, this one is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Denom_origen = null;
            Personas_direcciones = null;
        }

        #endregion
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// With skipKeys true, clearing the reference leaves Fk_DO unchanged. The callers in this
        /// class use the default of false.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes removal from the old parent happen only if this object is
            // still listed there.
            if (previousValue != null && previousValue.Personas_direcciones_DOs.Contains(this))
            {
                previousValue.Personas_direcciones_DOs.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Personas_direcciones_DOs.Add(this);
                // The key always follows the new parent, e.g. a parent with Codigo 3 sets Fk_DO to
                // 3.
                Fk_DO = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_DO = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original cancels the record: changing
                // A to B records A, and changing B back to A finds A and removes the entry, so no
                // change remains recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Denom_origen"], Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A new parent that is not yet tracked starts tracking once it is attached to a
                // tracked object.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works like FixupDenom_origen, but for Personas_direcciones and Fk_personas_direcciones,
        /// with the same skipKeys rule and the same undo of the recorded original.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones_DOs.Contains(this))
            {
                previousValue.Personas_direcciones_DOs.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Personas_direcciones_DOs.Add(this);
                Fk_personas_direcciones = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_personas_direcciones = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Personas_direcciones"], Personas_direcciones))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }

        #endregion
    }
}

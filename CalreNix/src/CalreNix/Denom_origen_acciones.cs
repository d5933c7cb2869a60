/*
 * Stores one row that links a Denom_origen to an Accion, with an optional Fecha_baja, and keeps
 * the scalar keys, the navigation references and the parents' Denom_origen_acciones collections in
 * step. Assigning a navigation runs its Fixup method. That method moves this row between parent
 * collections, copies the parent key into the matching Fk property and passes the old reference to
 * the ChangeTracker. Assigning an Fk that no longer matches the attached parent drops that parent.
 * Scalar changes go through OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. During deserialization IsDeserializing suppresses the fixups, and
 * OnDeserializedMethod turns tracking on afterwards.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Accion))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Denom_origen))]
    public class Denom_origen_acciones: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and becomes false on the first scalar change through OnPropertyChanged.
        /// Navigation changes leave it untouched, and nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true; 
        public bool PuedeCerrar
        {
          get { return _PuedeCerrar; }
          set { _PuedeCerrar = value; }
        }


        private System.Guid _id;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // With tracking off, or in the Added state, Id may change freely. In any other
                    // tracked state the setter throws before assigning, so neither the field nor
                    // the listeners see the new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private short _fk_Do;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Fk_Do
        {
            get
            {
                return _fk_Do;
            }
            set
            {
                if (_fk_Do != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Do", _fk_Do);
                    if (!IsDeserializing)
                    {
                        // If the attached Denom_origen has another Codigo, the reference is
                        // cleared first, which runs FixupDenom_origen and takes this row out of
                        // that parent's collection. A null or matching Denom_origen is kept. The
                        // check is skipped while deserializing, when the navigation may not be
                        // read yet.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_Do = value;
                    OnPropertyChanged("Fk_Do");
                }
            }
        }
        private long _fk_accion;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Fk_accion
        {
            get
            {
                return _fk_accion;
            }
            set
            {
                if (_fk_accion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion);
                    if (!IsDeserializing)
                    {
                        // Example: Accion.Id is 42 and Fk_accion is set to 9. Accion becomes null
                        // and this row leaves that Accion's Denom_origen_acciones; only then does
                        // _fk_accion take 9 and the object turn Modified.
                        if (Accion != null && Accion.Id != value)
                        {
                            Accion = null;
                        }
                    }
                    _fk_accion = value;
                    OnPropertyChanged("Fk_accion");
                }
            }
        }
        /// <summary>
        /// Unlike the keys, no original value is recorded and no link is checked. A change from
        /// null to a date, or back, still counts as a change.
        /// </summary>
        private Nullable<System.DateTime> _fecha_baja;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }

        #region NavigationProperties
    
        private Accion _accion;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Accion Accion
        {
            get
            {
                return _accion;
            }
            set
            {
                if (!ReferenceEquals(_accion, value))
                {
                    var previousValue = _accion;
                    _accion = value;
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Denom_origen _denom_origen;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }

        #endregion


        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, so a new row stays Added and
            // a deleted one stays Deleted. Navigation changes do not pass through here.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
            
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, and the deletion handler is attached at the same moment,
                // so a tracker made here reports state changes to this object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the HandleObjectStateChanging subscription from the old tracker to the new
                // one. After assigning null, the next read creates a fresh tracker.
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
            // On a move to Deleted both navigations are set to null, and through the fixups this
            // row leaves both parents' collections. Fk_accion and Fk_Do keep their values because
            // the fixups copy keys only from a non-null parent.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion


        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // While true, the Fk setters keep their navigations and both fixups return at once.
            // Members are assigned one by one, so checks against half-read objects would drop
            // valid links.
            IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Used as a handler for another object's state changes: when that object moves to
            // Deleted, this row is marked deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Accion = null;
            Denom_origen = null;
        }

        private void FixupAccion(Accion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Denom_origen_acciones.Contains(this))
            {
                previousValue.Denom_origen_acciones.Remove(this);
            }
        
            if (Accion != null)
            {
                Accion.Denom_origen_acciones.Add(this);
                // The key is copied only when it differs: Fk_accion 7 with Accion.Id 42 becomes
                // 42. Because Accion.Id now equals the new value, the Fk setter keeps the
                // navigation instead of clearing it.
                if (Fk_accion != Accion.Id)
                {
                    Fk_accion = Accion.Id;
                }
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the current reference, the change has been undone.
                // For example, if A was recorded on a move from A to B, moving back to A removes
                // that entry. Otherwise previousValue goes to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Accion")
                    && (ChangeTracker.OriginalValues["Accion"] == Accion))
                {
                    ChangeTracker.OriginalValues.Remove("Accion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Accion", previousValue);
                }
                // A newly attached Accion that is not tracking yet gets StartTracking, so both
                // ends of the link track together.
                if (Accion != null && !Accion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Accion.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupAccion for the Denom_origen side, using that parent's
        /// Denom_origen_acciones collection and copying its Codigo into Fk_Do.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Denom_origen_acciones.Contains(this))
            {
                previousValue.Denom_origen_acciones.Remove(this);
            }
        
            if (Denom_origen != null)
            {
                Denom_origen.Denom_origen_acciones.Add(this);
                if (Fk_Do != Denom_origen.Codigo)
                {
                    Fk_Do = Denom_origen.Codigo;
                }
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Stores one row that links a Denom_origen to an Articulo, keyed by a Guid Codigo, and keeps
 * Fk_do, Fk_Art, the two navigation references and both parents' Denom_origen_art collections
 * consistent. Setting Denom_origen or Articulo runs the matching Fixup, which updates the
 * collections, copies the parent key into the Fk property and records the previous reference.
 * Setting an Fk to a value the attached parent does not have detaches that parent first.
 * OnPropertyChanged turns scalar edits into the Modified state and clears PuedeCerrar. A lazily
 * built ObjectChangeTracker clears both navigations when the row moves to Deleted.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Denom_origen))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo))]
    public class Denom_origen_art: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// True until a scalar property changes. OnNavigationPropertyChanged does not touch it, so
        /// a parent swap clears it only when the copied key differs.
        /// </summary>
        private bool _PuedeCerrar = true; 
        public bool PuedeCerrar
        {
          get { return _PuedeCerrar; }
          set { _PuedeCerrar = value; }
        }


        private System.Guid _codigo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key. Any change while tracking is on and the state is not
                    // Added throws, leaving _codigo and the listeners untouched; untracked or
                    // Added objects may change it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _fk_do;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
                    // The old key is handed to the tracker before anything else, on every real
                    // change, including while deserializing.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        // Only a parent whose Codigo differs from the new value is detached,
                        // through the Denom_origen setter and FixupDenom_origen. This check is
                        // what keeps FixupDenom_origen's own write to Fk_do from undoing the link
                        // it has just made.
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
        private string _fk_Art;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_Art
        {
            get
            {
                return _fk_Art;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string is a no-op, while a
                // change from null to text or back counts as a change.
                if (_fk_Art != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Art", _fk_Art);
                    if (!IsDeserializing)
                    {
                        // Example: Articulo.Codigo is "A" and Fk_Art is set to "B". Articulo
                        // becomes null and this row leaves that Articulo's Denom_origen_art before
                        // _fk_Art takes "B".
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_Art = value;
                    OnPropertyChanged("Fk_Art");
                }
            }
        }

        #region NavigationProperties
    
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
                // Reference comparison, so reassigning the same instance neither runs the fixup
                // nor raises a notification.
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Articulo _articulo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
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

        #endregion


        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, and any other state becomes Modified. Then
            // listeners are told and PuedeCerrar is cleared.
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
    
        /// <summary>
        /// Only notifies. The state change for a new parent arrives through the Fk setter when the
        /// fixup copies a different key.
        /// </summary>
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before storing the new one, so a replaced
                // tracker no longer clears this row's navigations.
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
            // Going to Deleted sets Denom_origen and then Articulo to null. Each fixup takes this
            // row out of that parent's collection, while Fk_do and Fk_Art keep their last values.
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
            // Both fixups and the detaching checks in the Fk setters are skipped until
            // OnDeserializedMethod resets this flag.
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
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Denom_origen = null;
            Articulo = null;
        }

        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Denom_origen_art.Contains(this))
            {
                previousValue.Denom_origen_art.Remove(this);
            }
        
            if (Denom_origen != null)
            {
                // Adds this row to the new parent's collection and copies the parent's Codigo only
                // if Fk_do differs, so an already matching key raises no change.
                Denom_origen.Denom_origen_art.Add(this);
                if (Fk_do != Denom_origen.Codigo)
                {
                    Fk_do = Denom_origen.Codigo;
                }
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning a parent back to the recorded original removes the entry, so a move
                // from A to B and back to A leaves none behind. Any other move passes
                // previousValue, which may be null, to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A new parent that is not tracking yet is started, so it tracks together with
                // this row.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupDenom_origen for the Articulo side, using Articulo.Denom_origen_art
        /// and copying Articulo.Codigo into Fk_Art.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Denom_origen_art.Contains(this))
            {
                previousValue.Denom_origen_art.Remove(this);
            }
        
            if (Articulo != null)
            {
                Articulo.Denom_origen_art.Add(this);
                if (Fk_Art != Articulo.Codigo)
                {
                    Fk_Art = Articulo.Codigo;
                }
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
    }
}

/*
 * Stores one row that ties a Parametros_analisis to a Denom_origen together with three optional
 * decimal values, Valor_min, Valor_opt and Valor_max. It keeps the Fk_do and Fk_param keys aligned
 * with the two navigation references and with each parent's Denom_origen_param collection.
 * Navigation setters hand off to FixupParametros_analisis or FixupDenom_origen, which update the
 * collections, copy the parent's Codigo into the key and record the replaced reference. Key
 * setters detach a parent whose Codigo no longer matches. Every scalar edit runs
 * OnPropertyChanged, and IsDeserializing, set by the serialization callbacks, switches the linking
 * logic off while an instance is being read.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Parametros_analisis))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Denom_origen))]
    public class Denom_origen_param: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Cleared by OnPropertyChanged on the first scalar edit, including a key copied in by a
        /// fixup. It stays true for navigation changes that leave the keys as they were.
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
                    // Codigo may be changed only with tracking off or in the Added state.
                    // Otherwise the setter throws before assigning, so no notification is raised.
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
                    // The previous key is recorded before the navigation check and the assignment,
                    // each time the value really changes.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        // Example: Denom_origen.Codigo is 3 and Fk_do is set to 5. Denom_origen is
                        // set to null and this row leaves that parent's Denom_origen_param; then
                        // _fk_do takes 5, and the state becomes Modified unless it is Added or
                        // Deleted.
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
        private int _fk_param;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Fk_param
        {
            get
            {
                return _fk_param;
            }
            set
            {
                if (_fk_param != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_param", _fk_param);
                    if (!IsDeserializing)
                    {
                        // The int key follows the same rule against Parametros_analisis.Codigo: a
                        // mismatch detaches the parent through its setter, while a match or a null
                        // parent leaves it. The check is skipped while deserializing.
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_param = value;
                    OnPropertyChanged("Fk_param");
                }
            }
        }
        private Nullable<decimal> _valor_max;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_max
        {
            get
            {
                return _valor_max;
            }
            set
            {
                // Nullable comparison: null against a number, or two different numbers, counts as
                // a change, while equal values or null against null raise nothing. Unlike the
                // keys, no original value is recorded.
                if (_valor_max != value)
                {
                    _valor_max = value;
                    OnPropertyChanged("Valor_max");
                }
            }
        }
        private Nullable<decimal> _valor_min;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_min
        {
            get
            {
                return _valor_min;
            }
            set
            {
                // Each of the three values is stored on its own, and setting one does not touch
                // the others.
                if (_valor_min != value)
                {
                    _valor_min = value;
                    OnPropertyChanged("Valor_min");
                }
            }
        }
        private Nullable<decimal> _valor_opt;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Valor_opt
        {
            get
            {
                return _valor_opt;
            }
            set
            {
                if (_valor_opt != value)
                {
                    _valor_opt = value;
                    OnPropertyChanged("Valor_opt");
                }
            }
        }

        #region NavigationProperties
    
        private Parametros_analisis _parametros_analisis;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Parametros_analisis Parametros_analisis
        {
            get
            {
                return _parametros_analisis;
            }
            set
            {
                // Reference comparison: only a different instance, or a change to or from null,
                // triggers FixupParametros_analisis and the notification.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    // _parametros_analisis already holds the new value when the fixup runs, so the
                    // old parent reaches it only as previousValue.
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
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
            // Leaves Added and Deleted alone and turns any other state into Modified before
            // listeners hear of the change.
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
        /// Gives listeners the navigation name without touching the state or PuedeCerrar.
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
                    // Any first read of ChangeTracker, even from a setter, creates the tracker and
                    // subscribes HandleObjectStateChanging to it.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Entering Deleted clears Parametros_analisis and then Denom_origen, so both
                // parents drop this row from Denom_origen_param. The key values remain because the
                // fixups copy keys only from a non-null parent.
                ClearNavigationProperties();
            }
        }

        #endregion


        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Set before members are read. The Fk setters then store keys without comparing them
            // against navigations that may still be empty, and both fixups do nothing.
            IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Reset only after all members are in place. Tracking is then enabled, so the Codigo
            // key guard applies from here on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // For use as a handler of another object's state changes: that object's move to
            // Deleted marks this row deleted too.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Parametros_analisis = null;
            Denom_origen = null;
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Only a non-null previous parent that actually lists this row has it removed.
            if (previousValue != null && previousValue.Denom_origen_param.Contains(this))
            {
                previousValue.Denom_origen_param.Remove(this);
            }
        
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Denom_origen_param.Add(this);
                // Example: Fk_param 0 with Parametros_analisis.Codigo 12 sets Fk_param to 12. The
                // Fk setter then sees matching codes and keeps the navigation it would otherwise
                // clear.
                if (Fk_param != Parametros_analisis.Codigo)
                {
                    Fk_param = Parametros_analisis.Codigo;
                }
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original for Parametros_analisis is the current reference, the
                // assignment has been undone and the entry is removed. Otherwise previousValue
                // goes to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && (ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A newly attached Parametros_analisis that is not tracking yet gets
                // StartTracking, so both ends track together.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupParametros_analisis for the Denom_origen side, using
        /// Denom_origen.Denom_origen_param and copying its Codigo into Fk_do.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Denom_origen_param.Contains(this))
            {
                previousValue.Denom_origen_param.Remove(this);
            }
        
            if (Denom_origen != null)
            {
                Denom_origen.Denom_origen_param.Add(this);
                if (Fk_do != Denom_origen.Codigo)
                {
                    Fk_do = Denom_origen.Codigo;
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

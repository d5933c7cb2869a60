/*
 * Links a Finca to a Denom_origen, with an optional Orden, as a serializable self-tracking entity
 * whose key is the pair Fk_finca and Fk_do. Both relationships are identifying: once tracking is
 * on and the object is not Added, neither a key nor the matching navigation reference can change
 * to a different code, though either reference may be set to null. Navigation setters store the
 * reference and run a Fixup that moves this object between the related Fincas_do collections and
 * copies Codigo into the key. The key setter in turn drops a reference that no longer matches. The
 * deserialization callbacks suspend the fixups and enable tracking at the end.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Finca))]
    public class Fincas_do: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Each half of the composite key refers to its principal by Codigo: Fk_finca to Finca, and
        /// Fk_do to Denom_origen.
        /// </summary>
        private int _fk_finca;
        private short _fk_do;
        private Nullable<byte> _orden;

        private Denom_origen _denom_origen;
        private Finca _finca;


        [DataMember]
        public int Fk_finca
        {
            get { return _fk_finca; }
            set
            {
                if (_fk_finca != value)
                {
                    // These key setters record no original value. Instead they throw when tracking
                    // is enabled and the state is not Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Fk_finca" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // A Finca whose Codigo differs from the new key is detached. For example,
                        // Codigo 12 with a new Fk_finca of 15 clears Finca, and the key keeps 15.
                        if (Finca != null && Finca.Codigo != value)
                        {
                            Finca = null;
                        }
                    }
                    _fk_finca = value;
                    OnPropertyChanged("Fk_finca");
                }
            }
        }
        [DataMember]
        public short Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Fk_do" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Same rule for the denomination: a Denom_origen whose Codigo differs from
                        // the new Fk_do is detached before the key is stored.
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
        [DataMember]
        public Nullable<byte> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    // Identifying-relationship guard. A tracked, non-Added object refuses a
                    // principal with a different Codigo, while null always passes so that deletion
                    // can clear the reference. A principal with the same Codigo is accepted; the
                    // fixup then writes an identical key, so the key guard does not fire.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_do != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _denom_origen;
                    // Assigned before the fixup, so the Fk_do write inside FixupDenom_origen sees
                    // a matching Codigo and keeps this reference.
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    // Same guard for Finca, compared on Fk_finca.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_finca != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
    
        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, then PropertyChanged is raised.
        /// Reading ChangeTracker creates a tracker if needed.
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
        /// Navigation edits raise PropertyChanged without changing the tracker state directly.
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Lazily created and subscribed, so a Deleted transition always reaches
                // HandleObjectStateChanging.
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
        /// On deletion the references are cleared through their setters, where null passes the
        /// identifying guard, and the fixups remove this row from both Fincas_do collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    	/// <summary>
    	/// Starts true, and OnPropertyChanged sets it to false after any scalar change.
    	/// </summary>
    	private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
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
            // Tracking starts only after every member is restored, so the key guards cannot throw
            // while stored keys are being read.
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
            Denom_origen = null;
            Finca = null;
        }

        /// <summary>
        /// Returns at once during deserialization. Otherwise it unlinks this row from the previous
        /// principal's Fincas_do and links it to the new one. With a null principal, Fk_do keeps
        /// its current value.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fincas_do.Contains(this))
            {
                previousValue.Fincas_do.Remove(this);
            }

            if (Denom_origen != null)
            {
                Denom_origen.Fincas_do.Add(this);

                // For a tracked, non-Added object this line runs only with an equal Codigo,
                // because the Denom_origen setter has already thrown otherwise, so the key guard
                // stays silent.
                Fk_do = Denom_origen.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the originally recorded reference removes the entry. Any other
                // change passes the previous reference to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A newly attached principal that is not yet tracking has StartTracking called on
                // it.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fincas_do.Contains(this))
            {
                previousValue.Fincas_do.Remove(this);
            }

            if (Finca != null)
            {
                Finca.Fincas_do.Add(this);

                // Copies Finca.Codigo into Fk_finca. The Fk_finca setter then finds a matching
                // Finca and keeps it.
                Fk_finca = Finca.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for Denom_origen: returning to the recorded
                // Finca clears the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Finca")
                    && (ChangeTracker.OriginalValues["Finca"] == Finca))
                {
                    ChangeTracker.OriginalValues.Remove("Finca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca", previousValue);
                }
                if (Finca != null && !Finca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca.StartTracking();
                }
            }
        }

   }
}

/*
 * Divisas_cambios holds an exchange rate (Cambio) from an origin currency to a destination
 * currency, valid from Desde_fecha. Its three key properties refuse changes once tracking is on,
 * unless the object is in the Added state. Each key setter also drops a linked Divisa whose Codigo
 * no longer matches. Assigning Divisa or Divisa1 runs a fixup that moves this entry between the
 * old and new Divisa's collection, copies the Codigo into the matching key and records the
 * previous reference in the change tracker. Deserialization raises IsDeserializing so that
 * reconciliation is skipped, and afterwards tracking is switched on.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for CalreNix.Divisas_cambios in the schema.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Divisa))]
    public class Divisas_cambios: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private short _fk_divisa_origen;
        private short _fk_divisa_destino;
        private System.DateTime _desde_fecha;
        private decimal _cambio;
        private Divisa _divisa;
        private Divisa _divisa1;
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any scalar change;
        /// OnNavigationPropertyChanged leaves it alone, and nothing in this class sets it back to
        /// true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        /// <summary>
        /// There are no comments for Fk_divisa_origen in the schema.
        /// </summary>
        [DataMember]
        public short Fk_divisa_origen
        {
            get { return _fk_divisa_origen; }
            set
            {
                // An equal value returns at once, so a no-op assignment raises no exception,
                // changes no state and fires no event.
                if (_fk_divisa_origen != value)
                {
                    // Key guard: with tracking enabled the key can change only while the object is
                    // Added; an untracked object, such as one still being deserialized, can change
                    // it freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_divisa_origen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Outside deserialization the reference is made to agree with the new key. For
                    // example, if Divisa.Codigo is 3 and value is 5, Divisa becomes null first,
                    // which runs FixupDivisa to detach this entry, and then the field becomes 5.
                    if (!IsDeserializing)
                    {
                        if (Divisa != null && Divisa.Codigo != value)
                        {
                            Divisa = null;
                        }
                    }
                    _fk_divisa_origen = value;
                    OnPropertyChanged("Fk_divisa_origen");
                }
            }
        }
        /// <summary>
        /// There are no comments for Fk_divisa_destino in the schema.
        /// </summary>
        [DataMember]
        public short Fk_divisa_destino
        {
            get { return _fk_divisa_destino; }
            set
            {
                if (_fk_divisa_destino != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_divisa_destino' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Same reconciliation as the origin key, against Divisa1 and its Codigo.
                        if (Divisa1 != null && Divisa1.Codigo != value)
                        {
                            Divisa1 = null;
                        }
                    }
                    _fk_divisa_destino = value;
                    OnPropertyChanged("Fk_divisa_destino");
                }
            }
        }
        /// <summary>
        /// There are no comments for Desde_fecha in the schema.
        /// </summary>
        [DataMember]
        public System.DateTime Desde_fecha
        {
            get { return _desde_fecha; }
            set
            {
                if (_desde_fecha != value)
                {
                    // Desde_fecha has no navigation property, so only the key guard applies.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Desde_fecha' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _desde_fecha = value;
                    OnPropertyChanged("Desde_fecha");
                }
            }
        }
        /// <summary>
        /// There are no comments for Cambio in the schema.
        /// </summary>
        [DataMember]
        public decimal Cambio
        {
            get { return _cambio; }
            set
            {
                // Cambio is not part of the key, so it can change in any state; OnPropertyChanged
                // then marks a tracked Unchanged object as Modified.
                if (_cambio != value)
                {
                    _cambio = value;
                    OnPropertyChanged("Cambio");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Divisa in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                // Compares references, not Codigo: a different Divisa object with the same code
                // still counts as a change and runs the fixup.
                if (!ReferenceEquals(_divisa, value))
                {
                    // Once tracked and not Added, only a non-null Divisa whose Codigo already
                    // equals Fk_divisa_origen is accepted; null, or a Divisa with the same code,
                    // passes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_divisa_origen != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _divisa;
                    // The field is written before the fixup because FixupDivisa reads the new
                    // value through the Divisa property and needs previousValue to detach from the
                    // old one.
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        /// <summary>
        /// There are no comments for CalreNix.Divisa1 in the schema.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    // Same identifying-relationship guard as Divisa, checked against
                    // Fk_divisa_destino.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_divisa_destino != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        /// <summary>
        /// Only a state other than Added or Deleted is promoted to Modified, so new and deleted
        /// objects keep their state.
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
        /// Reference changes only raise the event; any state change comes from the key assignment
        /// made in the fixup.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers reach the private _propertyChanged only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so a Deleted transition always
                // reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one. Assigning null
                // leaves nothing subscribed, and the next get creates a fresh tracker.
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
            // On deletion both references are cleared, and each fixup removes this entry from that
            // Divisa's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts only to a transition into Deleted, by marking this entry deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns the DataMember properties, so the setters and
            // fixups leave references and collections as deserialized.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is on from here, so the three key properties are locked unless the state is
            // Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs its own fixup, detaching this entry from both currencies'
            // collections.
            Divisa = null;
            Divisa1 = null;
        }

        private void FixupDivisa(Divisa previousValue)
        {
            // During deserialization nothing is reconciled or recorded.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from acting on an entry that is already gone.
            if (previousValue != null && previousValue.Divisas_cambios.Contains(this))
            {
                previousValue.Divisas_cambios.Remove(this);
            }

            if (Divisa != null)
            {
                Divisa.Divisas_cambios.Add(this);
                // Copying Codigo into the key makes the Fk_divisa_origen setter find a match, so
                // it does not null Divisa again. When Divisa is null the key keeps its value.
                Fk_divisa_origen = Divisa.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the assignment returned
                // to its start, so the entry is dropped. For example, A to B records A, and B back
                // to A finds A and removes it. Otherwise previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && (ChangeTracker.OriginalValues["Divisa"] == Divisa))
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                // A newly linked Divisa that is not yet tracked starts tracking, so later changes
                // on it are recorded too.
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }

        private void FixupDivisa1(Divisa previousValue)
        {
            // Mirror of FixupDivisa for the destination side, using Divisas_cambios1 and
            // Fk_divisa_destino.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Divisas_cambios1.Contains(this))
            {
                previousValue.Divisas_cambios1.Remove(this);
            }

            if (Divisa1 != null)
            {
                Divisa1.Divisas_cambios1.Add(this);
                // Same key copy as the origin side; a null Divisa1 leaves Fk_divisa_destino
                // unchanged.
                Fk_divisa_destino = Divisa1.Codigo;
            }
            // Original-value bookkeeping under the name "Divisa1", with the same revert detection
            // as FixupDivisa.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && (ChangeTracker.OriginalValues["Divisa1"] == Divisa1))
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }

    }
}

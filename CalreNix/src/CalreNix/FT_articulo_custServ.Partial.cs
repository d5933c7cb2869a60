/*
 * Links one FT_articulos record to one FT_CustServ record, and keeps the string keys, the
 * navigation references and both parents' FT_articulo_custServ collections consistent. Setting a
 * navigation calls a fixup that unlinks from the previous parent, links to the new one, copies
 * that parent's code into the matching key and logs the previous reference with the
 * ObjectChangeTracker. Setting a key to a code the loaded parent does not have clears the
 * navigation. Scalar changes update the tracker state, raise PropertyChanged and clear
 * PuedeCerrar. Deserialization callbacks suspend fixups and enable tracking afterwards.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract with reference preservation, needed because each parent's collection points
    /// back at this object; both navigation types are declared as known types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(FT_CustServ))]
    [KnownType(typeof(FT_articulos))]
    public class FT_articulo_custServ : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _fk_codigo_FT;
        private string _fk_custServ;
        private FT_CustServ _fT_CustServ;
        private FT_articulos _fT_articulos;
        /// <summary>
        /// Lazily created by the ChangeTracker getter, which also attaches
        /// HandleObjectStateChanging; other members reach it only through that property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        // CAMPO NO MAPEADO
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Left true on a new object and set false by OnPropertyChanged, whether a caller or a
        /// fixup changed the scalar value.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is enabled, only an object still in the Added state may take a
                    // new Id; any other tracked state throws InvalidOperationException.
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
        public string Fk_codigo_FT
        {
            get { return _fk_codigo_FT; }
            set
            {
                if (_fk_codigo_FT != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_FT", _fk_codigo_FT);
                    // Clears FT_articulos when it no longer agrees with the new key. Its fixup
                    // then calls this setter with null, which is recorded and stored, before the
                    // outer call stores the requested value; so two PropertyChanged events are
                    // raised.
                    if (!IsDeserializing && this.FT_articulos != null && this.FT_articulos.Codigo_FT != value)
                    {
                        this.FT_articulos = null;
                    }
                    _fk_codigo_FT = value;
                    OnPropertyChanged("Fk_codigo_FT");
                }
            }
        }

        [DataMember]
        public string Fk_custServ
        {
            get { return _fk_custServ; }
            set
            {
                if (_fk_custServ != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_custServ", _fk_custServ);
                    // Nulls FT_CustServ when its Codigo differs from the new key. Example: Codigo
                    // "X" with a new key "Y" detaches the customer-service record, and the key
                    // ends up "Y".
                    if (!IsDeserializing && this.FT_CustServ != null && this.FT_CustServ.Codigo != value)
                    {
                        this.FT_CustServ = null;
                    }
                    _fk_custServ = value;
                    OnPropertyChanged("Fk_custServ");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public FT_CustServ FT_CustServ
        {
            get { return _fT_CustServ; }
            set
            {
                // Reference comparison: reassigning the same instance does nothing, while a
                // distinct object with the same Codigo still triggers the full fixup.
                if (!ReferenceEquals(_fT_CustServ, value))
                {
                    FT_CustServ previousValue = _fT_CustServ;
                    _fT_CustServ = value;
                    FixupFT_CustServ(previousValue);
                    // Only the event is raised here; tracker state and PuedeCerrar move when the
                    // fixup writes Fk_custServ.
                    OnNavigationPropertyChanged("FT_CustServ");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    FT_articulos previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Keeps Added and Deleted intact and marks everything else Modified before notifying
            // listeners.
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

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event: subscribers must go through an INotifyPropertyChanged
        /// reference, and both event helpers fire _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        [XmlIgnore]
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
                // Detaches from the current tracker before swapping, so the object never stays
                // subscribed to a tracker it no longer uses.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Deleting clears both navigations, which removes this link from each parent's
            // collection and nulls Fk_custServ and Fk_codigo_FT.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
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
            // Runs once the serializer has filled every member; tracking is enabled
            // unconditionally.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Lets this link follow another object into Deleted when attached to that object's
            // state-changing event.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            this.FT_CustServ = null;
            this.FT_articulos = null;
        }

        /// <summary>
        /// Keeps the customer-service side consistent: leaves the previous parent's collection if
        /// present, joins the new parent's collection and syncs Fk_custServ. With skipKeys false,
        /// the only value used by calls here, clearing the navigation also clears the key.
        /// </summary>
        private void FixupFT_CustServ(FT_CustServ previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulo_custServ.Contains(this))
            {
                previousValue.FT_articulo_custServ.Remove(this);
            }

            if (this.FT_CustServ != null)
            {
                this.FT_CustServ.FT_articulo_custServ.Add(this);
                // Writes through the key setter; since the codes match, FT_CustServ stays, the old
                // key is recorded and PuedeCerrar turns false.
                Fk_custServ = this.FT_CustServ.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_custServ = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original drops the entry rather than recording again;
                // e.g. P to Q records P, and Q back to P removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_CustServ")
                    && ChangeTracker.OriginalValues["FT_CustServ"] == this.FT_CustServ)
                {
                    ChangeTracker.OriginalValues.Remove("FT_CustServ");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_CustServ", previousValue);
                }
                if (this.FT_CustServ != null && !this.FT_CustServ.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.FT_CustServ.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup for the article side, using FT_articulos.Codigo_FT and the article's
        /// FT_articulo_custServ collection.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulo_custServ.Contains(this))
            {
                previousValue.FT_articulo_custServ.Remove(this);
            }

            if (this.FT_articulos != null)
            {
                this.FT_articulos.FT_articulo_custServ.Add(this);
                Fk_codigo_FT = this.FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_codigo_FT = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && ChangeTracker.OriginalValues["FT_articulos"] == this.FT_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                // With tracking on here, a related article whose tracking is off is started too.
                if (this.FT_articulos != null && !this.FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.FT_articulos.StartTracking();
                }
            }
        }
    }
}

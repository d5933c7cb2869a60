/*
 * Links an FT_articulos record to an FT_com_ons record, and also carries an identifier code and
 * free-text observations. The two foreign keys, the navigation references and the parents'
 * FT_articulos_identificadores collections stay consistent through per-navigation fixup methods
 * and key setters that drop a mismatched navigation. Fk_identificador and Observaciones are plain
 * scalars without a navigation. Every scalar change flows through OnPropertyChanged to the
 * ObjectChangeTracker and PropertyChanged. Serialization callbacks pause the fixups and enable
 * tracking afterwards.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Reference-preserving data contract, so the back-references from both parents' collections
    /// serialize once; FT_com_ons and FT_articulos are declared as known types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(FT_com_ons))]
    [KnownType(typeof(FT_articulos))]
    public class FT_articulos_identificadores : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _fk_codigo_FT;
        private string _fk_identificador;
        private string _fk_com_on;
        private string _observaciones;
        private FT_com_ons _fT_com_ons;
        private FT_articulos _fT_articulos;
        private ObjectChangeTracker _changeTracker;

        // CAMPO NO MAPEADO
        private bool _PuedeCerrar = true;
        /// <summary>
        /// True until OnPropertyChanged runs for any scalar edit, including a key synced by a
        /// fixup; this class never resets it.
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
                    // A tracked object can change Id only while Added; Unchanged, Modified or
                    // Deleted throw, and untracked objects accept any Guid.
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
                    // A key mismatching the loaded article's Codigo_FT nulls FT_articulos; that
                    // fixup briefly writes null into this key, then the new value is stored.
                    // Skipped during deserialization.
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
        public string Fk_identificador
        {
            get { return _fk_identificador; }
            set
            {
                // No navigation sits behind this key: it is not passed to RecordOriginalValue, and
                // a change only goes through OnPropertyChanged.
                if (_fk_identificador != value)
                {
                    _fk_identificador = value;
                    OnPropertyChanged("Fk_identificador");
                }
            }
        }

        [DataMember]
        public string Fk_com_on
        {
            get { return _fk_com_on; }
            set
            {
                if (_fk_com_on != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_com_on", _fk_com_on);
                    // Same rule for the FT_com_ons side: the navigation is dropped when its Codigo
                    // differs from the new key. E.g. Codigo "K" and new key "M" leave FT_com_ons
                    // null and Fk_com_on "M".
                    if (!IsDeserializing && this.FT_com_ons != null && this.FT_com_ons.Codigo != value)
                    {
                        this.FT_com_ons = null;
                    }
                    _fk_com_on = value;
                    OnPropertyChanged("Fk_com_on");
                }
            }
        }

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                // Free-text value handled like Fk_identificador: there is no original-value call,
                // so only the state change and notification follow.
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public FT_com_ons FT_com_ons
        {
            get { return _fT_com_ons; }
            set
            {
                // Only a different instance runs the fixup; setting the same reference again
                // raises no event.
                if (!ReferenceEquals(_fT_com_ons, value))
                {
                    FT_com_ons previousValue = _fT_com_ons;
                    _fT_com_ons = value;
                    FixupFT_com_ons(previousValue);
                    OnNavigationPropertyChanged("FT_com_ons");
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
            // Added and Deleted states stay as they are; other states move to Modified, then
            // listeners are notified and PuedeCerrar is cleared.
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
        /// Raised for navigation changes, and leaves the tracker state alone; the fixup's key write
        /// does that instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation, so a fresh object has a tracker and a state-changing handler on
                // first access.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks from the old tracker before the swap, so a dropped tracker no longer
                // clears this object's navigations.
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
            // On Deleted both navigations are cleared, unlinking this object from both parents and
            // nulling Fk_com_on and Fk_codigo_FT.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are assigned, so navigation setters skip fixups and key setters
            // skip the mismatch check.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enables tracking after deserialization completes, whatever the tracker carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.FT_com_ons = null;
            this.FT_articulos = null;
        }

        /// <summary>
        /// Called after FT_com_ons changes. It removes this link from the previous parent's
        /// collection, adds it to the new parent's collection, copies Codigo into Fk_com_on and
        /// records the previous reference. When skipKeys is true a clear leaves the key; each call
        /// shown uses false.
        /// </summary>
        private void FixupFT_com_ons(FT_com_ons previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulos_identificadores.Contains(this))
            {
                previousValue.FT_articulos_identificadores.Remove(this);
            }

            if (this.FT_com_ons != null)
            {
                this.FT_com_ons.FT_articulos_identificadores.Add(this);
                Fk_com_on = this.FT_com_ons.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the navigation also clears the key; this runs through the Fk_com_on
                // setter, which records the old key.
                Fk_com_on = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the original stored earlier is the reference now assigned, the entry is
                // removed; otherwise previousValue is recorded. E.g. R to S records R, and S back
                // to R removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_com_ons")
                    && ChangeTracker.OriginalValues["FT_com_ons"] == this.FT_com_ons)
                {
                    ChangeTracker.OriginalValues.Remove("FT_com_ons");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_com_ons", previousValue);
                }
                // A related FT_com_ons that is not tracking yet has tracking started, and only
                // while this object tracks.
                if (this.FT_com_ons != null && !this.FT_com_ons.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.FT_com_ons.StartTracking();
                }
            }
        }

        /// <summary>
        /// Article-side counterpart, syncing Fk_codigo_FT from Codigo_FT and using the article's
        /// FT_articulos_identificadores collection.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulos_identificadores.Contains(this))
            {
                previousValue.FT_articulos_identificadores.Remove(this);
            }

            if (this.FT_articulos != null)
            {
                this.FT_articulos.FT_articulos_identificadores.Add(this);
                // Uses the key setter; since the codes now match, FT_articulos survives, the old
                // key is recorded and a change is raised.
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
                if (this.FT_articulos != null && !this.FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.FT_articulos.StartTracking();
                }
            }
        }
    }
}

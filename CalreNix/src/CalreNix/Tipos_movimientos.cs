/*
 * Holds a record with a string key Codigo, a description, an optional last number and a blocked
 * flag, plus Copage items kept in step with each Copage's Tipos_movimientos back-reference. Scalar
 * setters go through OnPropertyChanged, which marks the object Modified and sets PuedeCerrar to
 * false. Adding to or removing from Copages runs FixupCopages, which writes or clears the
 * back-reference and records the change while tracking. IsDeserializing keeps that fixup idle
 * until OnDeserializedMethod enables tracking, and a move to Deleted empties Copages.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true lets the Copage items and this object refer to each other without endless
    /// recursion when serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Copage))]
    public class Tipos_movimientos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _codigo;
        private string _descripcion;
        private Nullable<long> _ultimo_numero;
        private bool _bloqueado;
        private TrackableCollection<Copage> _copages;
        private ObjectChangeTracker _changeTracker;


        /// <summary>
        /// Backed by _PuedeCerrar at the end of the class, which starts true. OnPropertyChanged
        /// sets it to false, and nothing here restores it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    // The key may change only while untracked or in the Added state; assigning the
                    // same value never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        [DataMember]
        public Nullable<long> Ultimo_numero
        {
            // Nullable, so assigning null over a number, or a number over null, counts as a change
            // and marks the object Modified.
            get
            {
                return _ultimo_numero;
            }
            set
            {
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }

        [DataMember]
        public bool Bloqueado
        {
            get
            {
                return _bloqueado;
            }
            set
            {
                if (_bloqueado != value)
                {
                    _bloqueado = value;
                    OnPropertyChanged("Bloqueado");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                if (_copages == null)
                {
                    // Created on first read with FixupCopages attached, so the getter never
                    // returns null.
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                if (!ReferenceEquals(_copages, value))
                {
                    // Replacing the collection is refused while tracking is on. Items already in a
                    // new collection skip FixupCopages; only later changes run it.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive an edit; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Each effective scalar change, including one made while deserializing, leaves
            // PuedeCerrar false.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation changes only notify listeners; they leave the state and PuedeCerrar as
            // they are.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
                if (_changeTracker != null)
                {
                    // The old tracker loses the subscription, so only the current one can clear
                    // Copages on deletion.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Deletion empties Copages, and its handler detaches each Copage from this object.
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
            // Tracking begins only after the graph is rebuilt, so the fixup did not record the
            // deserialized items as additions.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Copages.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupCopages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    // Added Copage items point back here. When this object is tracked, each item
                    // starts tracking and the addition is recorded under "Copages".
                    item.Tipos_movimientos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    // Only a back-reference still naming this object is cleared, so a Copage
                    // already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.Tipos_movimientos, this))
                    {
                        item.Tipos_movimientos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Initial value true means a freshly built object reports PuedeCerrar true until its first
        /// effective scalar change.
        /// </summary>
        private bool _PuedeCerrar=true;
    }
}

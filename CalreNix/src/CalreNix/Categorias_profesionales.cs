/*
 * Entity for a professional category, keyed by Codigo, with a Descripcion and a collection of
 * Operario that point back to it. Scalar setters report changes through OnPropertyChanged, which
 * marks the ObjectChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. FixupOperarios keeps the Operarios collection in step with each Operario's
 * Categorias_profesionales reference, and once tracking is on it also records additions and
 * removals in the tracker. Serialization callbacks suspend that fixup while data is read and
 * switch tracking on afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Operario)) ]
    public class Categorias_profesionales : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _codigo;
        private string _descripcion;
        private TrackableCollection<Operario> _operarios;
        /// <summary>
        /// Starts true and turns false on the first change that goes through OnPropertyChanged;
        /// nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key. Once tracking is enabled it may change only while the
                    // object is Added, while an untracked object can take any value. Assigning the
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
            get { return _descripcion; }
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
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                // The collection is built on first read, so the getter never returns null.
                // FixupOperarios is hooked to it at once, so every later Add or Remove also
                // updates the Operario side.
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    // The whole collection can be replaced only while tracking is off; with
                    // tracking on, items must be added or removed one by one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one, so edits to the
                    // detached collection no longer touch this object. A null value is accepted,
                    // and the next read then builds a fresh collection.
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new object does not turn it
            // into an update and a deleted one stays deleted. Every other state becomes Modified.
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
        /// Used for navigation changes: it raises PropertyChanged but leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;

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

        #endregion

        #region ChangeTracking
        private ObjectChangeTracker _changeTracker;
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
            // Objects that come through the serializer end with tracking on, so from then on key
            // changes outside the Added state and collection replacement are refused.
            ChangeTracker.ChangeTrackingEnabled = true; ;
        }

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
            // Deleting the category empties its Operario list.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion


        protected virtual void ClearNavigationProperties()
        {
            Operarios.Clear();
        }

        private void FixupOperarios(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While data is being deserialized, links are left as read, so no back reference is
            // rewritten and nothing is recorded as a change.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    // Each added Operario is pointed back at this category. When this object is
                    // tracked, an untracked Operario starts tracking before the addition is
                    // recorded, so both sides of the link are tracked.
                    item.Categorias_profesionales = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an Operario
                    // already moved to another category keeps its new link.
                    if (ReferenceEquals(item.Categorias_profesionales, this))
                    {
                        item.Categorias_profesionales = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }

        private string _displayValue;
        [DataMember]
        public string DisplayValue
        {
            get
            {
                    // The stored _displayValue is ignored. The text is always rebuilt: Codigo "A1"
                    // with Descripcion "Peón" gives "A1 - Peón", and a null Descripcion gives "A1
                    // - ". A null Codigo is treated as empty text.
                    return _codigo + " - " + this.Descripcion;
            }
            // Assigning DisplayValue still marks the object changed and clears PuedeCerrar, even
            // though the getter rebuilds the text.
            set
            {
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
    }
}

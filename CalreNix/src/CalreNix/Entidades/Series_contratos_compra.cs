/*
 * Holds one Series_contratos_compra row together with its Contratos_compra collection. It keeps
 * the back reference on each contract consistent and reports edits and collection changes to a
 * change tracker. Primitive setters store a changed value and call OnPropertyChanged, which marks
 * the entity Modified unless it is Added or Deleted. Serie also passes its previous value to
 * RecordOriginalValue first. The collection is created on demand with FixupContratos_compra
 * attached, so adding an item points it at this series and removing one clears that pointer. A
 * move to Deleted calls Clear on the collection through ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Series_contratos_compra: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contratos_compra))]
    [Serializable]
    public partial class Series_contratos_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public String Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The old Serie is handed to the tracker before it is overwritten. No other
                    // property in this class records its previous value.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private String _serie;

        [DataMember]
        public String Descripcion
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
        private String _descripcion;

        [DataMember]
        public Int64? Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                // Null and 0 are different values here, so setting 0 over null counts as an edit
                // and marks the entity Modified.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private Int64? _ultimo_numero;

        [DataMember]
        public Boolean? Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Boolean? _cerrada;

        [DataMember]
        public String Report_habitual
        {
            get { return _report_habitual; }
            set
            {
                // Empty text and null are distinct values, so changing "" to null counts as an
                // edit.
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        private String _report_habitual;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                // Lazy creation hooks the fixup handler at once, so every later add or remove on
                // the collection runs FixupContratos_compra.
                if (_contratos_compra == null)
                {
                    _contratos_compra = new TrackableCollection<Contratos_compra>();
                    _contratos_compra.CollectionChanged += FixupContratos_compra;
                }
                return _contratos_compra;
            }
            set
            {
                // Assigning the same instance does nothing.
                if (!ReferenceEquals(_contratos_compra, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. After
                    // deserialization turns tracking on, any assignment of a different instance
                    // throws InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked first so its later changes no longer rewrite
                    // this entity's contracts.
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged -= FixupContratos_compra;
                    }
                    _contratos_compra = value;
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged += FixupContratos_compra;
                    }
                    // Items already in the assigned collection do not pass through the fixup; only
                    // later changes do. The swap raises PropertyChanged but leaves State
                    // unchanged.
                    OnNavigationPropertyChanged("Contratos_compra");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept; any other state becomes Modified before listeners are
            // told.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because the implementation is explicit, subscribers reach the private event only through
        /// an INotifyPropertyChanged reference.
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
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before replacement. A null value is allowed, and the
                // next read creates a new tracker.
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
            // Only a move to Deleted triggers a reaction.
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
            // Tracking starts only after every member, the collection included, has been read.
            // This read creates a tracker if the stream held none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any new state other than Deleted leaves this entity alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the getter, so a missing collection is first created empty and then
            // cleared.
            Contratos_compra.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, collection changes pass through untouched: no back reference
            // is set and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Runs whether or not tracking is on, so the contract always ends up pointing
                    // at the series it was added to.
                    item.Series_contratos_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added contract that is not yet tracked is started with StartTracking
                        // before its addition is recorded under the name "Contratos_compra".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // The pointer is cleared only while it still points here, so a contract
                    // already moved to another series keeps its new owner.
                    if (ReferenceEquals(item.Series_contratos_compra, this))
                    {
                        item.Series_contratos_compra = null;
                    }
                    // The removal is recorded even when the back reference had already changed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Holds a Cargo with change tracking built in: its Codigo, Desc_corta and Descripcion values and
 * its Operarios collection. It is serialized by data contract with object references preserved.
 * Setting a value raises PropertyChanged and moves the ChangeTracker state to Modified unless the
 * state is Added or Deleted. Only Codigo also stores its previous value. The ChangeTracker is
 * created on demand and watched, so a move to Deleted empties Operarios. Deserialization suspends
 * association fixup and turns tracking on once it has finished.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Cargo: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Operario))]
    [Serializable]
    public partial class Cargo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This is the only primitive whose setter calls RecordOriginalValue.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The record is made before the field is overwritten so that the tracker
                    // receives the old number.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                // String != compares text, so assigning equal text raises nothing and leaves the
                // state as it is. The old text is not kept as an original value.
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;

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
        private string _descripcion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Lists the Operario items whose Cargo points at this entity. It is created on first read,
        /// and the setter swaps the collection object only while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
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
                    // The swap itself runs no fixup and records nothing, which is why it is
                    // refused while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
        private TrackableCollection<Operario> _operarios;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Example: an Unchanged Cargo whose Descripcion is set becomes Modified. An Added Cargo
        /// stays Added, and a Deleted one stays Deleted.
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
        }

        /// <summary>
        /// Relation changes notify listeners but leave the state alone. Those changes are recorded
        /// through the collection records and original values instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit implementation over a private event, so handlers can attach only
        /// through the INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read and subscribed to HandleObjectStateChanging, so reading the
            // ChangeTracker never returns null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the state-change subscription from the old tracker to the new one. Assigning
            // null drops the subscription, and the next read creates a fresh tracker.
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
            // Entering Deleted empties Operarios, so a deleted Cargo keeps no operarios listed.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set as serialization begins so that fixup handlers return early while the serializer
            // rebuilds the graph.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after deserialization, so a Cargo received this way records
            // later edits without further setup.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other states pass through; only the move to Deleted cascades.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Virtual, so a derived type can clear further relations when the entity is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Operarios.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps each Operario's Cargo pointing at the Cargo whose list holds it. When this Cargo
        /// tracks changes, each addition also brings the operario under tracking.
        /// </summary>
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    // Overwrites any Cargo the operario named before.
                    item.Cargo = this;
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
                    // Example: an operario added to Cargo B's list after this one keeps B as its
                    // Cargo when it is later removed here.
                    if (ReferenceEquals(item.Cargo, this))
                    {
                        item.Cargo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }

        #endregion
    }
}

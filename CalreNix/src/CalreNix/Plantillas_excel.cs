/*
 * Holds a template header keyed by Codigo, with a description, two short numeric settings and a
 * collection of Plantillas_excel_lineas. Changes to its own values go through OnPropertyChanged,
 * which marks it Modified and clears PuedeCerrar. Adds and removes in the child collection run
 * FixupPlantillas_excel_lineas. It sets each child's Plantillas_excel back-reference, records the
 * change when tracking is on, and subscribes or unsubscribes the child's HandleCascadeDelete on
 * this object's tracker. Fixup is off during deserialization, after which tracking is enabled.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps the parent–child cycle with Plantillas_excel_lineas as references
    /// when serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Plantillas_excel_lineas))]
    public class Plantillas_excel: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region ESPECIAL PARA FORMULARIO PRIVADO
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #endregion
        #region Primitive Properties
    
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key. Once tracked, it may change only while the state is
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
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
    
        [DataMember]
        public Nullable<short> Primera_fila_datos
        {
            get { return _primera_fila_datos; }
            set
            {
                if (_primera_fila_datos != value)
                {
                    _primera_fila_datos = value;
                    OnPropertyChanged("Primera_fila_datos");
                }
            }
        }
        private Nullable<short> _primera_fila_datos;
    
        [DataMember]
        public Nullable<short> Num_filas_en_blanco
        {
            get { return _num_filas_en_blanco; }
            set
            {
                if (_num_filas_en_blanco != value)
                {
                    _num_filas_en_blanco = value;
                    OnPropertyChanged("Num_filas_en_blanco");
                }
            }
        }
        private Nullable<short> _num_filas_en_blanco;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Plantillas_excel_lineas> Plantillas_excel_lineas
        {
            get
            {
                if (_plantillas_excel_lineas == null)
                {
                    _plantillas_excel_lineas = new TrackableCollection<Plantillas_excel_lineas>();
                    _plantillas_excel_lineas.CollectionChanged += FixupPlantillas_excel_lineas;
                }
                return _plantillas_excel_lineas;
            }
            set
            {
                // Swapping the collection is allowed only with tracking off. Each old item's
                // HandleCascadeDelete is removed from this tracker and each new item's is added.
                // For example, replacing three items with two leaves only the two new ones
                // reacting to this header's state changes.
                if (!ReferenceEquals(_plantillas_excel_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_plantillas_excel_lineas != null)
                    {
                        _plantillas_excel_lineas.CollectionChanged -= FixupPlantillas_excel_lineas;
                        foreach (var item in _plantillas_excel_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _plantillas_excel_lineas = value;
                    if (_plantillas_excel_lineas != null)
                    {
                        _plantillas_excel_lineas.CollectionChanged += FixupPlantillas_excel_lineas;
                        foreach (var item in _plantillas_excel_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Plantillas_excel_lineas");
                }
            }
        }
        private TrackableCollection<Plantillas_excel_lineas> _plantillas_excel_lineas;

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Added and Deleted are kept; any other state becomes Modified. PuedeCerrar then drops to
        /// false, and nothing in this class sets it back.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            //Importante para que se actualice la entidad y se pueda guardar
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Called when this header moves to Deleted; it empties the child collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Plantillas_excel_lineas.Clear();
        }
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps each child's Plantillas_excel equal to the collection that holds it, and records
        /// adds and removes when tracking is on. It does nothing while deserializing.
        /// </summary>
        private void FixupPlantillas_excel_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantillas_excel_lineas item in e.NewItems)
                {
                    item.Plantillas_excel = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_excel_lineas", item);
                    }
                    // Subscription happens whether or not tracking is on, so every child added
                    // through the collection reacts to this header's state changes through
                    // HandleCascadeDelete until it is removed.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantillas_excel_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another header keeps its new parent.
                    if (ReferenceEquals(item.Plantillas_excel, this))
                    {
                        item.Plantillas_excel = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_excel_lineas", item);
                    }
                    // Unsubscribing on removal means a detached child no longer reacts to this
                    // header's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        #region ObjectWithChangeTracker
    
        /// <summary>
        /// Created on first read. The setter moves only this object's own
        /// HandleObjectStateChanging; child HandleCascadeDelete handlers stay on whichever tracker
        /// they were added to.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// On a change to Deleted, the children are cleared through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two deserialization callbacks, during which the collection fixup
        /// returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // A deserialized header comes back with tracking on. From then on Codigo is locked
            // unless the state is Added, and the collection can no longer be replaced.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

    }
}

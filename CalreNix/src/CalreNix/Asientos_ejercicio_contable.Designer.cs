#pragma warning disable 1591

namespace CalreNix
{
    /// <and summary>
    /// The object representation of the Asientos_ejercicio_contable entity.
    /// </and summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [System.Runtime.Serialization.KnownType(typeof(Asientos_cabecera))]
    public class Asientos_ejercicio_contable: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("codigo");
                }
            }
        }
        private short _codigo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("fecha_inicio");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_inicio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("fecha_fin");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_fin;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ultimo_asiento
        {
            get
            {
                return _ultimo_asiento;
            }
            set
            {
                if (_ultimo_asiento != value)
                {
                    _ultimo_asiento = value;
                    OnPropertyChanged("ultimo_asiento");
                }
            }
        }
        private global::System.Nullable<short> _ultimo_asiento;

        #endregion

        #region Navigation Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore] // Mark this property as non-serializable to avoid runtime exception: https://github.com/restsharp/RestSharp/issues/417
        public TrackableCollection<Asientos_cabecera> Asientos_cabecera
        {
            get
            {
                if (_asientos_cabecera == null)
                {
                    _asientos_cabecera = new TrackableCollection<Asientos_cabecera>();
                    _asientos_cabecera.CollectionChanged += FixupAsientos_cabecera;
                }
                return _asientos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_cabecera != null)
                    {
                        _asientos_cabecera.CollectionChanged -= FixupAsientos_cabecera;
                    }
                    _asientos_cabecera = value;
                    if (_asientos_cabecera != null)
                    {
                        _asientos_cabecera.CollectionChanged += FixupAsientos_cabecera;
                    }
                    OnNavigationPropertyChanged("Asientos_cabecera");
                }
            }
        }
        private TrackableCollection<Asientos_cabecera> _asientos_cabecera;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        /// <and summary>
        /// The ChangeTracker will determine if and how the object has changed.
        /// </and summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore] // Mark this property as non-serializable to avoid runtime exception: https://github.com/restsharp/RestSharp/issues/417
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

        /// <and summary>
        /// Handles setting the State property in the ChangeTracker when the ObjectState changes.
        /// </and summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <and summary>
        /// Determines if the object is currently being deserialized.
        /// </and summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <and summary>
        /// Clears the navigation properties when the object is marked as Deleted so that it is no longer in a graph of modified objects.  The
        /// object can then be safely attached to other graphs.
        /// </and summary>
        protected virtual void ClearNavigationProperties()
        {
    
            this.Asientos_cabecera.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <and summary>
        /// Since the Asientos_cabecera collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupAsientos_cabecera(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Asientos_cabecera item in e.NewItems)
                {
                    item.Asientos_ejercicio_contable = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_cabecera", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Asientos_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_ejercicio_contable, this))
                    {
                        item.Asientos_ejercicio_contable = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_cabecera", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
#pragma warning restore 1591

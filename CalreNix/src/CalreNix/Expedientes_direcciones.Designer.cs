using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Expedientes_direcciones_actividades))]
    [KnownType(typeof(Expedientes_direcciones_DOs))]
    public partial class Expedientes_direcciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        
        [DataMemberAttribute()]
        public global::System.Guid Fk_expediente
        {
            get
            {
                return _fk_expediente;
            }
            set
            {
                if (_fk_expediente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    if (!IsDeserializing)
                    {
                        if (Expediente != null && Expediente.Id != value)
                        {
                            Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private global::System.Guid _fk_expediente;
        
        [DataMemberAttribute()]
        public global::System.Guid Fk_direccion
        {
            get
            {
                return _fk_direccion;
            }
            set
            {
                if (_fk_direccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion", _fk_direccion);
                    if (!IsDeserializing)
                    {
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion = value;
                    OnPropertyChanged("Fk_direccion");
                }
            }
        }
        private global::System.Guid _fk_direccion;
        
        [DataMemberAttribute()]
        public string Usuario_alta
        {
            get
            {
                return _usuario_alta;
            }
            set
            {
                if (_usuario_alta != value)
                {
                    _usuario_alta = value;
                    OnPropertyChanged("Usuario_alta");
                }
            }
        }
        private string _usuario_alta;
        
        [DataMemberAttribute()]
        public global::System.DateTime Fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private global::System.DateTime _fecha_alta;
        
        [DataMemberAttribute()]
        public string Usuario_baja
        {
            get
            {
                return _usuario_baja;
            }
            set
            {
                if (_usuario_baja != value)
                {
                    _usuario_baja = value;
                    OnPropertyChanged("Usuario_baja");
                }
            }
        }
        private string _usuario_baja;
        
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_baja;
        
        [DataMemberAttribute()]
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
        private string _descripcion;
        
        [DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
        
        [DataMemberAttribute()]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;
        
        [DataMemberAttribute()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
        
        [DataMemberAttribute()]
        public string Comarca
        {
            get
            {
                return _comarca;
            }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;
        
        [DataMemberAttribute()]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;

        #endregion

        #region Navigation Properties
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Expediente Expediente
        {
            get
            {
                return _expediente;
            }
            set
            {
                if ((global::System.Object)_expediente != (global::System.Object)value)
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if ((global::System.Object)_personas_direcciones != (global::System.Object)value)
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public TrackableCollection<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades
        {
            get
            {
                if (_expedientes_direcciones_actividades == null)
                {
                    _expedientes_direcciones_actividades = new TrackableCollection<Expedientes_direcciones_actividades>();
                    _expedientes_direcciones_actividades.CollectionChanged += FixupExpedientes_direcciones_actividades;
                }
                return _expedientes_direcciones_actividades;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones_actividades, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expedientes_direcciones_actividades != null)
                    {
                        _expedientes_direcciones_actividades.CollectionChanged -= FixupExpedientes_direcciones_actividades;
                        foreach (var item in _expedientes_direcciones_actividades)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expedientes_direcciones_actividades = value;
                    if (_expedientes_direcciones_actividades != null)
                    {
                        _expedientes_direcciones_actividades.CollectionChanged += FixupExpedientes_direcciones_actividades;
                        foreach (var item in _expedientes_direcciones_actividades)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones_actividades");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones_actividades> _expedientes_direcciones_actividades;
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public TrackableCollection<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs
        {
            get
            {
                if (_expedientes_direcciones_DOs == null)
                {
                    _expedientes_direcciones_DOs = new TrackableCollection<Expedientes_direcciones_DOs>();
                    _expedientes_direcciones_DOs.CollectionChanged += FixupExpedientes_direcciones_DOs;
                }
                return _expedientes_direcciones_DOs;
            }
            set
            {
                if (!ReferenceEquals(_expedientes_direcciones_DOs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expedientes_direcciones_DOs != null)
                    {
                        _expedientes_direcciones_DOs.CollectionChanged -= FixupExpedientes_direcciones_DOs;
                        foreach (var item in _expedientes_direcciones_DOs)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _expedientes_direcciones_DOs = value;
                    if (_expedientes_direcciones_DOs != null)
                    {
                        _expedientes_direcciones_DOs.CollectionChanged += FixupExpedientes_direcciones_DOs;
                        foreach (var item in _expedientes_direcciones_DOs)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Expedientes_direcciones_DOs");
                }
            }
        }
        private TrackableCollection<Expedientes_direcciones_DOs> _expedientes_direcciones_DOs;

        #endregion

        #region ChangeTracking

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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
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
        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set;}

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
      
        protected virtual void ClearNavigationProperties()
        {
            Expediente = null;
            Personas_direcciones = null;
            this.Expedientes_direcciones_actividades.Clear();
            this.Expedientes_direcciones_DOs.Clear();
        }

        #endregion

        #region Association Fixup
        
        private void FixupExpediente(Expediente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes_direcciones.Contains(this))
            {
                previousValue.Expedientes_direcciones.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Expedientes_direcciones.Add(this);
                if (Fk_expediente != Expediente.Id)
                {
                    Fk_expediente = Expediente.Id;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && (ChangeTracker.OriginalValues["Expediente"] == Expediente))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
    
        private void FixupPersonas_direcciones(Personas_direcciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes_direcciones.Contains(this))
            {
                previousValue.Expedientes_direcciones.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Expedientes_direcciones.Add(this);
                if (Fk_direccion != Personas_direcciones.Codigo)
                {
                    Fk_direccion = Personas_direcciones.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && (ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }

        private void FixupExpedientes_direcciones_actividades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones_actividades item in e.NewItems)
                {
                    item.Expedientes_direcciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones_actividades", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones_actividades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expedientes_direcciones, this))
                    {
                        item.Expedientes_direcciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones_actividades", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupExpedientes_direcciones_DOs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Expedientes_direcciones_DOs item in e.NewItems)
                {
                    item.Expedientes_direcciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes_direcciones_DOs", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expedientes_direcciones_DOs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expedientes_direcciones, this))
                    {
                        item.Expedientes_direcciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes_direcciones_DOs", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}

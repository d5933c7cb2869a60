using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace CalreNix
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Actividade))]
    [KnownType(typeof(Expedientes_direcciones))]
    public partial class Expedientes_direcciones_actividades : IObjectWithChangeTracker, INotifyPropertyChanged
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
        public Nullable<global::System.Guid> Fk_Expedientes_direcciones
        {
            get
            {
                return _Fk_Expedientes_direcciones;
            }
            set
            {
                if (_Fk_Expedientes_direcciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Expedientes_direcciones", _Fk_Expedientes_direcciones);
                    if (!IsDeserializing)
                    {
                        if (Expedientes_direcciones != null && Expedientes_direcciones.Id != value)
                        {
                            Expedientes_direcciones = null;
                        }
                    }
                    _Fk_Expedientes_direcciones = value;
                    OnPropertyChanged("Fk_Expedientes_direcciones");
                }
            }
        }
        private Nullable<global::System.Guid> _Fk_Expedientes_direcciones;
        
        [DataMemberAttribute()]
        public string Fk_actividades
        {
            get
            {
                return _fk_actividades;
            }
            set
            {
                if (_fk_actividades != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_actividades", _fk_actividades);
                    if (!IsDeserializing)
                    {
                        if (Actividade != null && Actividade.Codigo != value)
                        {
                            Actividade = null;
                        }
                    }
                    _fk_actividades = value;
                    OnPropertyChanged("Fk_actividades");
                }
            }
        }
        private string _fk_actividades;

        #endregion

        #region Navigation Properties
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Actividade Actividade
        {
            get
            {
                return _actividade;
            }
            set
            {
                if ((global::System.Object)_actividade != (global::System.Object)value)
                {
                    var previousValue = _actividade;
                    _actividade = value;
                    FixupActividade(previousValue);
                    OnNavigationPropertyChanged("Actividade");
                }
            }
        }
        private Actividade _actividade;
        
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Expedientes_direcciones Expedientes_direcciones
        {
            get
            {
                return _expedientes_direcciones;
            }
            set
            {
                if ((global::System.Object)_expedientes_direcciones != (global::System.Object)value)
                {
                    var previousValue = _expedientes_direcciones;
                    _expedientes_direcciones = value;
                    FixupExpedientes_direcciones(previousValue);
                    OnNavigationPropertyChanged("Expedientes_direcciones");
                }
            }
        }
        private Expedientes_direcciones _expedientes_direcciones;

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
            Actividade = null;
            Expedientes_direcciones = null;
        }

        #endregion

        #region Association Fixup
        
        private void FixupActividade(Actividade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes_direcciones_actividades.Contains(this))
            {
                previousValue.Expedientes_direcciones_actividades.Remove(this);
            }
    
            if (Actividade != null)
            {
                Actividade.Expedientes_direcciones_actividades.Add(this);
                if (Fk_actividades != Actividade.Codigo)
                {
                    Fk_actividades = Actividade.Codigo;
                }
            }
            else if (!skipKeys)
            {
                Fk_actividades = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Actividade")
                    && (ChangeTracker.OriginalValues["Actividade"] == Actividade))
                {
                    ChangeTracker.OriginalValues.Remove("Actividade");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Actividade", previousValue);
                }
                if (Actividade != null && !Actividade.ChangeTracker.ChangeTrackingEnabled)
                {
                    Actividade.StartTracking();
                }
            }
        }
    
        private void FixupExpedientes_direcciones(Expedientes_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expedientes_direcciones_actividades.Contains(this))
            {
                previousValue.Expedientes_direcciones_actividades.Remove(this);
            }
    
            if (Expedientes_direcciones != null)
            {
                Expedientes_direcciones.Expedientes_direcciones_actividades.Add(this);
                if (Fk_Expedientes_direcciones != Expedientes_direcciones.Id)
                {
                    Fk_Expedientes_direcciones = Expedientes_direcciones.Id;
                }
            }
            else if (!skipKeys)
            {
                Fk_Expedientes_direcciones = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expedientes_direcciones")
                    && (ChangeTracker.OriginalValues["Expedientes_direcciones"] == Expedientes_direcciones))
                {
                    ChangeTracker.OriginalValues.Remove("Expedientes_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expedientes_direcciones", previousValue);
                }
                if (Expedientes_direcciones != null && !Expedientes_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expedientes_direcciones.StartTracking();
                }
            }
        }

        #endregion
    }
}

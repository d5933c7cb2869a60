namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Una instancia de Model.Auditoria, representa una entidad que se corresponde a una fila concreta de la tabla "Auditoria" de la Biografia de Bases de Datos.
    /// </summary>
    [DataContract(IsReference=true)]
    [System.SerializableAttribute()]
    public class Auditoria : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set to false by every property change in this class. Nothing here
        /// sets it back to true. It has no [DataMember], and a data-contract serializer skips field
        /// initializers, so a deserialized instance starts with false.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Id] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Int64 Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Assigning the current value is a no-op and never throws.
                if (this._id != value)
                {
                    // The Int64 key may change only while tracking is off or the entity is still
                    // Added; otherwise the setter throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Int64 _id;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Fecha_hora] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return this._fecha_hora;
            }
            set
            {
                // Null and a value always differ. Two values are compared by ticks only, so the
                // same clock time with another DateTimeKind is no change. Example: 10:00 Local
                // over 10:00 Utc does nothing.
                if (this._fecha_hora != value)
                {
                    this._fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_hora;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Tipo_proceso] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Nullable<System.Byte> Tipo_proceso
        {
            get
            {
                return this._tipo_proceso;
            }
            set
            {
                // Any byte from 0 to 255, or null; null and 0 count as different values.
                if (this._tipo_proceso != value)
                {
                    this._tipo_proceso = value;
                    OnPropertyChanged("Tipo_proceso");
                }
            }
        }
        private System.Nullable<System.Byte> _tipo_proceso;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Tipo_objeto] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Tipo_objeto
        {
            get
            {
                return this._tipo_objeto;
            }
            set
            {
                // String != compares text ordinally and case-sensitively. "abc" over an equal
                // "abc" from another instance is no change, "ABC" over "abc" is, and null over any
                // text is.
                if (this._tipo_objeto != value)
                {
                    this._tipo_objeto = value;
                    OnPropertyChanged("Tipo_objeto");
                }
            }
        }
        private string _tipo_objeto;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Tipo_accion] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Nullable<System.Byte> Tipo_accion
        {
            get
            {
                return this._tipo_accion;
            }
            set
            {
                if (this._tipo_accion != value)
                {
                    this._tipo_accion = value;
                    OnPropertyChanged("Tipo_accion");
                }
            }
        }
        private System.Nullable<System.Byte> _tipo_accion;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Usuario] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if (this._usuario != value)
                {
                    this._usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Descripcion] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                if (this._descripcion != value)
                {
                    this._descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Articulo] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get
            {
                return this._articulo;
            }
            set
            {
                if (this._articulo != value)
                {
                    this._articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Persona] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Persona
        {
            get
            {
                return this._persona;
            }
            set
            {
                if (this._persona != value)
                {
                    this._persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private string _persona;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [SerieTipoDoc] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string SerieTipoDoc
        {
            get
            {
                return this._serieTipoDoc;
            }
            set
            {
                if (this._serieTipoDoc != value)
                {
                    this._serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Serie] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                if (this._serie != value)
                {
                    this._serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Numero] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int64> Numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                // Null and 0 are different values here, so switching between them marks the entity
                // Modified.
                if (this._numero != value)
                {
                    this._numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private System.Nullable<System.Int64> _numero;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Observaciones] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Observaciones
        {
            get
            {
                return this._observaciones;
            }
            set
            {
                if (this._observaciones != value)
                {
                    this._observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Programa] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string Programa
        {
            get
            {
                return this._programa;
            }
            set
            {
                if (this._programa != value)
                {
                    this._programa = value;
                    OnPropertyChanged("Programa");
                }
            }
        }
        private string _programa;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [ObjetoJson] en la tabla [Auditoria] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string ObjetoJson
        {
            get
            {
                return this._objetoJson;
            }
            set
            {
                // Stored as the given text; nothing in this class parses it.
                if (this._objetoJson != value)
                {
                    this._objetoJson = value;
                    OnPropertyChanged("ObjetoJson");
                }
            }
        }
        private string _objetoJson;

        #endregion

    #region Change Tracking
    
        /// <summary>
        /// Eventos de alerta disparados cuando el objeto actual es alterado
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only the state is updated. The setters in this class never call RecordOriginalValue,
            // so the tracker learns that the row changed but not which old values it held.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers have run.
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
        /// Reachable only through an INotifyPropertyChanged reference, because the event is
        /// implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// A non-generated property used to record and track changes to this instance of Model.Auditoria
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read. If the property is set to null, the next read builds a
                // fresh tracker with none of the earlier state.
                if(this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The old tracker is unhooked so its later state changes no longer reach this
                // entity.
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                this._changeTracker = value;
                
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // ClearNavigationProperties is empty here, so a move to Deleted changes only the
            // state.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
           this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // A deserialized entry is always tracked, so its Id setter then throws unless the
            // state is Added.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
                        
        /// <summary>
        /// Borra todas las propiedades de navegación
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    #endregion
    }
}

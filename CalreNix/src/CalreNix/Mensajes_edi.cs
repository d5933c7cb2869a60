/*
 * Holds one Mensajes_edi row as a serializable entity that records its own edits. Each data
 * property setter other than ChangeTracker ignores assignments that leave the value unchanged,
 * then calls OnPropertyChanged. That method marks the lazily created tracker Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The Id setter also throws while
 * tracking is on and the state is not Added. Deserialization raises IsDeserializing around the
 * load and switches tracking on only once every member is read.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
    using System.Linq;
    using System.Data.Objects;
    using System.Transactions;
using BelteFen;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
using Newtonsoft.Json;


    /// <summary>
    /// IsReference = true makes DataContractSerializer write a shared instance once and refer to it
    /// elsewhere, instead of copying it for each reference in the graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class Mensajes_edi: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.DateTime> _fecha;
        private Nullable<byte> _tipo;
        private string _serieTipoDoc;
        private Nullable<long> _numero_doc;
        private Nullable<System.DateTime> _fecha_doc;
        private string _mensaje;
        private Nullable<System.DateTime> _fecha_presentacion;
        private Nullable<byte> _estado;
        private string _serie_doc;
        private Nullable<long> _id_mensaje;
        private string _usuario_envio;
        /// <summary>
        /// Stays null until ChangeTracker is first read, or when a caller assigns null through its
        /// setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Looks up the first ColEdiEstado entry whose byteCodigo equals Estado and returns its
        /// Descripcion, or an empty string when no entry matches. It has no DataMember attribute,
        /// so data contract serialization leaves it out and it is recomputed on each read.
        /// </summary>
        public string DescEstado
        {
            get
            {
                ColCombo oC = Globales.EnumColecciones.ColEdiEstado.FirstOrDefault(x => x.byteCodigo == this.Estado);
    
                if ((oC == null))
                {
                    return "";
                }
                else
                {
                    return oC.Descripcion;
                }
            }
        }
        /// <summary>
        /// Starts true and becomes false after any data property change made through
        /// OnPropertyChanged; only this setter can turn it back to true. It is not a DataMember,
        /// and data contract deserialization skips field initializers, so a deserialized instance
        /// starts with it false.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
        private bool _PuedeCerrar = true;
    
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The key may change only while tracking is off or the object is still Added.
                // Otherwise the setter throws before the field is touched, so the tracker never
                // holds a changed key.
                if (_id != value)
                {
                	if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                   	{
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                	}
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // Nullable comparison treats null == null as equal, so assigning null over null,
                // or the same date, raises nothing and leaves tracker state and PuedeCerrar as
                // they were.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember()]
        public Nullable<byte> Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
    
        [DataMember()]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // counts as no change.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
    
        [DataMember()]
        public Nullable<long> Numero_doc
        {
            get
            {
                return _numero_doc;
            }
            set
            {
                if (_numero_doc != value)
                {
                    _numero_doc = value;
                    OnPropertyChanged("Numero_doc");
                }
            }
        }
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_doc
        {
            get
            {
                return _fecha_doc;
            }
            set
            {
                if (_fecha_doc != value)
                {
                    _fecha_doc = value;
                    OnPropertyChanged("Fecha_doc");
                }
            }
        }
    
        [DataMember()]
        public string Mensaje
        {
            get
            {
                return _mensaje;
            }
            set
            {
                if (_mensaje != value)
                {
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_presentacion
        {
            get
            {
                return _fecha_presentacion;
            }
            set
            {
                if (_fecha_presentacion != value)
                {
                    _fecha_presentacion = value;
                    OnPropertyChanged("Fecha_presentacion");
                }
            }
        }
    
        [DataMember()]
        public Nullable<byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
        [DataMember()]
        public string Serie_doc
        {
            get
            {
                return _serie_doc;
            }
            set
            {
                if (_serie_doc != value)
                {
                    _serie_doc = value;
                    OnPropertyChanged("Serie_doc");
                }
            }
        }
    
        [DataMember()]
        public Nullable<long> Id_mensaje
        {
            get
            {
                return _id_mensaje;
            }
            set
            {
                if (_id_mensaje != value)
                {
                    _id_mensaje = value;
                    OnPropertyChanged("Id_mensaje");
                }
            }
        }
    
        [DataMember()]
        public string Usuario_envio
        {
            get
            {
                return _usuario_envio;
            }
            set
            {
                if (_usuario_envio != value)
                {
                    _usuario_envio = value;
                    OnPropertyChanged("Usuario_envio");
                }
            }
        }
    
        /// <summary>
        /// Added and Deleted are left alone so that a pending insert or delete is not turned into
        /// an update. Any other state becomes Modified. Reading ChangeTracker here creates the
        /// tracker if none exists yet.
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
             // Runs whether or not anyone listens to PropertyChanged, so every real data change
             // marks the object as not closable.
             PuedeCerrar=false;
        }

        
    
        /// <summary>
        /// Only raises PropertyChanged. It does not touch tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so a subscriber must go through an INotifyPropertyChanged
        /// reference. Handlers are stored in the private delegate that both raise methods invoke.
        /// </summary>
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

        /// <summary>
        /// As a DataMember, the tracker's state travels with the entity over data contract
        /// serialization. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
              // Moves the ObjectStateChanging subscription from the old tracker to the new one, so
              // a replaced tracker can no longer call HandleObjectStateChanging on this object.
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

        /// <summary>
        /// Clears navigation properties when the tracker moves to Deleted. In this class
        /// ClearNavigationProperties has no body, so nothing changes here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) 
        { 
          if (e.NewState == ObjectState.Deleted) 
          { 
              ClearNavigationProperties(); 
          } 
        } 

        #region Serialization
        /// <summary>
        /// Runs before any member is filled in. IsDeserializing stays true until
        /// OnDeserializedMethod resets it.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on only after all members, including ChangeTracker itself, are
            // loaded, so later edits to the received copy are recorded.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }
        #endregion
        #region Methods
    
        /// <summary>
        /// Has an empty body because this entity declares no navigation properties; an override
        /// clears its own.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        #endregion

        /// <summary>
        /// Leaves every field at its default except PuedeCerrar. The tracker is created on first
        /// access.
        /// </summary>
        public Mensajes_edi()
        {
        }
    }
}

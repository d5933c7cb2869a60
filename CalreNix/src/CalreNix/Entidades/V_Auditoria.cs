/*
 * Keeps the values of one record in an object that tracks its own edits and can be carried through
 * data contract serialization. Each setter compares the incoming value with its backing field and,
 * only when they differ, stores it and calls OnPropertyChanged. That method marks the shared
 * ObjectChangeTracker Modified unless it is Added or Deleted, then notifies PropertyChanged
 * listeners. The tracker is created on first read, rewired whenever it is replaced, and switched
 * on by OnDeserializedMethod once a deserialized copy is complete. No setter here records an
 * original value, and the navigation regions are empty, so a delete has nothing to clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_Auditoria: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_Auditoria : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a plain Int64 that starts at 0 on a new instance; assigning 0 then counts as no
        /// change, so the tracker state is left as it was and no event fires.
        /// </summary>
        [DataMember]
        public Int64 Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Int64 _id;

        /// <summary>
        /// The lifted != on DateTime? treats null and null as equal, and null against any date as a
        /// change; two dates are compared by ticks only, so the same tick count with a different
        /// Kind raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        [DataMember]
        public Byte? Tipo_proceso
        {
            get { return _tipo_proceso; }
            set
            {
                if (_tipo_proceso != value)
                {
                    _tipo_proceso = value;
                    OnPropertyChanged("Tipo_proceso");
                }
            }
        }
        private Byte? _tipo_proceso;

        [DataMember]
        public String Tipo_objeto
        {
            get { return _tipo_objeto; }
            set
            {
                // String != compares characters ordinally and case-sensitively: "abc" to "ABC" is
                // a change, while an equal string built elsewhere is not.
                if (_tipo_objeto != value)
                {
                    // The field is written before OnPropertyChanged so a listener that reads
                    // Tipo_objeto inside its handler already sees the new value.
                    _tipo_objeto = value;
                    OnPropertyChanged("Tipo_objeto");
                }
            }
        }
        private String _tipo_objeto;

        [DataMember]
        public Byte? Tipo_accion
        {
            get { return _tipo_accion; }
            set
            {
                if (_tipo_accion != value)
                {
                    _tipo_accion = value;
                    OnPropertyChanged("Tipo_accion");
                }
            }
        }
        private Byte? _tipo_accion;

        [DataMember]
        public String Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private String _usuario;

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
        public String Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private String _articulo;

        [DataMember]
        public String Persona
        {
            get { return _persona; }
            set
            {
                if (_persona != value)
                {
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private String _persona;

        [DataMember]
        public String SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private String _serieTipoDoc;

        [DataMember]
        public String Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private String _serie;

        [DataMember]
        public Int64? Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Int64? _numero;

        [DataMember]
        public String Programa
        {
            get { return _programa; }
            set
            {
                if (_programa != value)
                {
                    _programa = value;
                    OnPropertyChanged("Programa");
                }
            }
        }
        private String _programa;

        [DataMember]
        public String Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private String _observaciones;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Each primitive setter ends here after storing its field; this is what turns a plain
        /// assignment into both a tracked edit and a notification.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates one if none exists. Added and Deleted are kept, so an
            // edit cannot turn a new or removed entity into a modified one; any other state
            // becomes Modified, even when it already was.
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
        /// Unlike OnPropertyChanged this only notifies and leaves the tracker state alone, so a
        /// change reported through it does not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners can attach only through an INotifyPropertyChanged reference; add and remove
        /// forward to the private _propertyChanged event, which is null while nobody has
        /// subscribed.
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
                // Creating the tracker here and hooking HandleObjectStateChanging at once means
                // the getter never returns null, and a tracker made on demand still reacts to
                // Deleted.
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
                    // The handler is removed from the outgoing tracker so that a replaced tracker
                    // stops calling back into this entity; setting null leaves no tracker until
                    // the next read creates a fresh one.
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
            // Only a move to Deleted triggers the clearing step; every other transition passes
            // through untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // IsDeserializing is true from this callback until OnDeserializedMethod, so protected
            // code can tell serializer assignments from ordinary edits.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been restored, and reading
            // ChangeTracker here creates a tracker if the stream carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The body is empty because this entity declares no navigation properties; it is virtual
        /// so a derived class can choose what a delete clears.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

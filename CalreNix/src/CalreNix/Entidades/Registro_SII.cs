/*
 * Holds one Registro_SII row as a self-tracking entity with scalar columns only and no references
 * to other entities. Each setter stores a value only when it differs from the current one, then
 * calls OnPropertyChanged. That call marks the tracker Modified unless the entity is Added or
 * Deleted, and raises PropertyChanged. No setter here records an original value. The tracker is
 * created on first use and wired to HandleObjectStateChanging, and the deserialization callbacks
 * bracket the IsDeserializing flag and switch tracking on once the object is restored.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Registro_SII: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Registro_SII : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is tracked like any other column: changing it marks an unchanged entity Modified.
        /// </summary>
        [DataMember]
        public Guid Id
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
        private Guid _id;

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                // String inequality compares content, so null against a non-null string counts as
                // a change while two equal strings do not.
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public DateTime? FechaSII
        {
            get { return _fechaSII; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind is treated as unchanged and dropped.
                if (_fechaSII != value)
                {
                    _fechaSII = value;
                    OnPropertyChanged("FechaSII");
                }
            }
        }
        private DateTime? _fechaSII;

        [DataMember]
        public string Tipo_Factura
        {
            get { return _tipo_Factura; }
            set
            {
                if (_tipo_Factura != value)
                {
                    _tipo_Factura = value;
                    OnPropertyChanged("Tipo_Factura");
                }
            }
        }
        private string _tipo_Factura;

        [DataMember]
        public string Serie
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
        private string _serie;

        [DataMember]
        public long? Numero
        {
            get { return _numero; }
            set
            {
                // Lifted comparison on long?: clearing an already null Numero raises nothing,
                // while null against any number counts as a change.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long? _numero;

        [DataMember]
        public short? Tipo_SII
        {
            get { return _tipo_SII; }
            set
            {
                if (_tipo_SII != value)
                {
                    _tipo_SII = value;
                    OnPropertyChanged("Tipo_SII");
                }
            }
        }
        private short? _tipo_SII;

        [DataMember]
        public short? Respuesta_SII
        {
            get { return _respuesta_SII; }
            set
            {
                // Same nullable rule for short?: only a different number, or a switch between null
                // and a number, reaches OnPropertyChanged.
                if (_respuesta_SII != value)
                {
                    _respuesta_SII = value;
                    OnPropertyChanged("Respuesta_SII");
                }
            }
        }
        private short? _respuesta_SII;

        [DataMember]
        public string CSV_SII
        {
            get { return _cSV_SII; }
            set
            {
                if (_cSV_SII != value)
                {
                    _cSV_SII = value;
                    OnPropertyChanged("CSV_SII");
                }
            }
        }
        private string _cSV_SII;

        [DataMember]
        public string Observaciones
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
        private string _observaciones;

        [DataMember]
        public string CSV_envio
        {
            get { return _cSV_envio; }
            set
            {
                if (_cSV_envio != value)
                {
                    _cSV_envio = value;
                    OnPropertyChanged("CSV_envio");
                }
            }
        }
        private string _cSV_envio;

        [DataMember]
        public byte? Tipo_registro
        {
            get { return _tipo_registro; }
            set
            {
                // byte? follows the same rule, so the stored value stays within the byte range and
                // null is allowed.
                if (_tipo_registro != value)
                {
                    _tipo_registro = value;
                    OnPropertyChanged("Tipo_registro");
                }
            }
        }
        private byte? _tipo_registro;

        [DataMember]
        public string Codigo_error
        {
            get { return _codigo_error; }
            set
            {
                if (_codigo_error != value)
                {
                    _codigo_error = value;
                    OnPropertyChanged("Codigo_error");
                }
            }
        }
        private string _codigo_error;

        [DataMember]
        public string Respuesta
        {
            get { return _respuesta; }
            set
            {
                if (_respuesta != value)
                {
                    _respuesta = value;
                    OnPropertyChanged("Respuesta");
                }
            }
        }
        private string _respuesta;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept; any other state, Unchanged included, becomes Modified on
        /// each scalar change that gets past a setter's comparison.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event, forwarded to the private _propertyChanged so handlers attach
        /// only through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means every access sees a tracker already subscribed to
            // HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribes from the previous tracker before subscribing to the new one. The
            // DataContract serializer restores the tracker through this setter, so a received
            // tracker gets wired here as well.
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

        /// <summary>
        /// Reacts only to a move to Deleted; in this entity ClearNavigationProperties has no
        /// references to release.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by OnDeserializingMethod and cleared by OnDeserializedMethod; the private setter
        /// keeps other code from changing it.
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
            IsDeserializing = false;
            // Once the serializer finishes, tracking is switched on so later edits to the received
            // entity are followed.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other states pass through untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Virtual, so a subclass holding references can override it to release them on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

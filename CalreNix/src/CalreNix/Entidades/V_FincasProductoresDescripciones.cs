/*
 * Holds one row of farm, producer and description data as a change-tracked entity that can be
 * serialized by data contract or binary serialization. Every setter compares the incoming value
 * with the stored one and, when they differ, stores it and calls OnPropertyChanged. None of these
 * setters records an original value with the tracker. OnPropertyChanged marks the entity Modified
 * unless it is Added or Deleted, then notifies PropertyChanged listeners. The ChangeTracker
 * property creates its tracker on demand and wires HandleObjectStateChanging to it, so marking the
 * entity Deleted runs ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_FincasProductoresDescripciones: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_FincasProductoresDescripciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is an int, so it is 0 on a new instance. Setting 0 on such an instance is skipped
        /// by the check below and leaves the tracker state as it was.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        [DataMember]
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                // String inequality compares contents, so assigning an equal string built
                // elsewhere raises nothing.
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;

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
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;

        [DataMember]
        public DateTime? Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                // With DateTime?, changing a date to null or null to a date counts as a change and
                // is tracked; null to null does not.
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private DateTime? _fecha_baja;

        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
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

        [DataMember]
        public string DescMunicipio
        {
            get { return _descMunicipio; }
            set
            {
                if (_descMunicipio != value)
                {
                    _descMunicipio = value;
                    OnPropertyChanged("DescMunicipio");
                }
            }
        }
        private string _descMunicipio;

        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;

        [DataMember]
        public string Desc_tipo_seccion
        {
            get { return _desc_tipo_seccion; }
            set
            {
                if (_desc_tipo_seccion != value)
                {
                    _desc_tipo_seccion = value;
                    OnPropertyChanged("Desc_tipo_seccion");
                }
            }
        }
        private string _desc_tipo_seccion;

        [DataMember]
        public string Codigos_persona
        {
            get { return _codigos_persona; }
            set
            {
                if (_codigos_persona != value)
                {
                    _codigos_persona = value;
                    OnPropertyChanged("Codigos_persona");
                }
            }
        }
        private string _codigos_persona;

        [DataMember]
        public string Nombres_persona
        {
            get { return _nombres_persona; }
            set
            {
                if (_nombres_persona != value)
                {
                    _nombres_persona = value;
                    OnPropertyChanged("Nombres_persona");
                }
            }
        }
        private string _nombres_persona;

        [DataMember]
        public string Identificadores_persona
        {
            get { return _identificadores_persona; }
            set
            {
                if (_identificadores_persona != value)
                {
                    _identificadores_persona = value;
                    OnPropertyChanged("Identificadores_persona");
                }
            }
        }
        private string _identificadores_persona;

        [DataMember]
        public Guid? Id_auto
        {
            get { return _id_auto; }
            set
            {
                // Guid? compares by value when both sides hold a Guid, and two nulls are equal. A
                // null-to-Guid assignment therefore always counts as a change.
                if (_id_auto != value)
                {
                    _id_auto = value;
                    OnPropertyChanged("Id_auto");
                }
            }
        }
        private Guid? _id_auto;

        [DataMember]
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;

        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private string _parcela;

        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                // Estado is a byte holding 0 to 255, and a change between any two of these values
                // marks the entity Modified.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept, and any other state becomes Modified. So a change to Paraje
        /// on an Added entity leaves it Added, while the same change on an entity in another
        /// non-Deleted state gives Modified. The event carries the property name in both cases.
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
        /// This only notifies and does not touch the tracker; none of the properties above call it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Because the event is implemented explicitly, code holding the concrete type must cast to
        /// INotifyPropertyChanged to subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// As a data contract member, the tracker travels with the entity; XmlSerializer leaves it
        /// out.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first access builds the tracker and hooks HandleObjectStateChanging.
                // OnPropertyChanged relies on this, since it reads this property on every change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // This detaches before swapping, so the old tracker's state changes no longer
                // reach this entity. It then attaches to the new tracker only if that tracker is
                // not null.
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
            // Only the transition to Deleted is handled here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is set by the two serialization callbacks below and cleared once the object is
        /// rebuilt.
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
            // This runs after the members are restored. Reading ChangeTracker builds a tracker if
            // none was deserialized, and tracking is switched on for it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other new states of the principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The body is empty because no navigation properties exist. HandleObjectStateChanging
        /// still calls it on delete, so an override in a derived class takes effect there.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

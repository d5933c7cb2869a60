/*
 * Holds one Portal_WebLog row (a long Id, Usuario and IP strings, optional start and end times and
 * an optional byte Origen) with its own tracker and no navigation properties. Each setter ignores
 * a value equal to the current one; otherwise it stores the value and calls OnPropertyChanged,
 * which moves an entity that is neither Added nor Deleted to Modified and raises PropertyChanged.
 * The tracker is made on first use with HandleObjectStateChanging attached. The deserialization
 * callbacks switch tracking on once the object is rebuilt, and HandleCascadeDelete marks it
 * deleted when its principal is deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Portal_WebLog: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Portal_WebLog : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public long Id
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
        private long _id;

        [DataMember]
        public string Usuario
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
        private string _usuario;

        [DataMember]
        public DateTime? Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                // Lifted comparison on DateTime?: null to null is no change, null to a date or
                // back is one, and two dates differ only when their ticks differ, since Kind is
                // not compared.
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private DateTime? _fecha_inicio;

        [DataMember]
        public DateTime? Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                // Nothing ties Fecha_fin to Fecha_inicio; an end before the start, or an end
                // without a start, is stored as given.
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private DateTime? _fecha_fin;

        [DataMember]
        public string IP
        {
            get { return _iP; }
            set
            {
                // Any string is stored; no address format is checked here.
                if (_iP != value)
                {
                    _iP = value;
                    OnPropertyChanged("IP");
                }
            }
        }
        private string _iP;

        [DataMember]
        public byte? Origen
        {
            get { return _origen; }
            set
            {
                // Same lifted rule as the dates: null over null raises nothing, while 0 and null
                // count as different.
                if (_origen != value)
                {
                    _origen = value;
                    OnPropertyChanged("Origen");
                }
            }
        }
        private byte? _origen;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Only scalar edits change the state here; OnNavigationPropertyChanged below
                // raises the event alone.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers added through the explicit INotifyPropertyChanged event receive the
                // property's name after the state has been updated.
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

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // Because of lazy creation, an entity built with new has a tracker as soon as
                    // anything reads ChangeTracker, its own setters included.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so a Deleted state leaves
                // every field as it was.
                ClearNavigationProperties();
            }
        }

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

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

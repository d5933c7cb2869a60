/*
 * A Codigos_postales entity with its own change tracker, linked to one Municipio. Setting
 * Municipio runs FixupMunicipio, which moves this entity from the old Municipio's Codigos_postales
 * to the new one's and keeps the tracker's original Municipio value, so both sides of the link
 * stay consistent. Primitive setters mark the entity Modified. Marking it Deleted sets Municipio
 * to null, which detaches it through the same fixup.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Codigos_postales: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Municipio))]
    [Serializable]
    public partial class Codigos_postales : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id_municipio
        {
            get { return _id_municipio; }
            set
            {
                // Guid comparison is by value, so assigning the same id does nothing; in this
                // class, changing Id_municipio does not touch the Municipio reference.
                if (_id_municipio != value)
                {
                    _id_municipio = value;
                    OnPropertyChanged("Id_municipio");
                }
            }
        }
        private Guid _id_municipio;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Municipio Municipio
        {
            get { return _municipio; }
            set
            {
                if (!ReferenceEquals(_municipio, value))
                {
                    // The old value is captured before assignment so the fixup can detach this
                    // entity from it; the fixup reads the new value back through Municipio.
                    var previousValue = _municipio;
                    _municipio = value;
                    FixupMunicipio(previousValue);
                    OnNavigationPropertyChanged("Municipio");
                }
            }
        }
        private Municipio _municipio;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Example: an Unchanged entity whose Codigo_postal is edited becomes Modified, while
            // an Added one stays Added.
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
            // Tracking starts once deserialization ends, so FixupMunicipio records original values
            // from then on.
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
            // Goes through the setter, so FixupMunicipio removes this entity from the Municipio's
            // Codigos_postales and, with tracking on, records the old Municipio.
            Municipio = null;
        }

        #endregion

        #region Association Fixup

        private void FixupMunicipio(Municipio previousValue)
        {
            // While deserializing, the reference and both collections are kept exactly as they
            // were read.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks let the fixup run when a collection has already been updated,
            // without a second Remove or a duplicate Add.
            if (previousValue != null && previousValue.Codigos_postales.Contains(this))
            {
                previousValue.Codigos_postales.Remove(this);
            }

            if (Municipio != null)
            {
                if (!Municipio.Codigos_postales.Contains(this))
                {
                    Municipio.Codigos_postales.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new Municipio is the one already stored as original, the change has been
                // undone and the entry is dropped. Example: with original A, setting B records A;
                // setting A again finds A stored and removes the key, so Municipio no longer reads
                // as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Municipio")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Municipio"], Municipio))
                {
                    ChangeTracker.OriginalValues.Remove("Municipio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Municipio", previousValue);
                }
                // A newly linked Municipio that is not yet tracked has tracking started, so its
                // own edits are recorded too.
                if (Municipio != null && !Municipio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Municipio.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one Patron_repartos row as an entity that tracks its own changes: five serialized column
 * properties, a lazily created ObjectChangeTracker, and hooks that run around serialization.
 * Column setters go through OnPropertyChanged, which moves the tracker to Modified unless the
 * entity is Added or Deleted, then notifies listeners. Deserialization sets IsDeserializing so the
 * fixup code of the class stays idle, and ends by switching tracking on. A move to Deleted calls
 * ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Patron_repartos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Patron_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public short fk_Codigo_reparto
        {
            get { return _fk_Codigo_reparto; }
            set
            {
                if (_fk_Codigo_reparto != value)
                {
                    // The old key value is handed to RecordOriginalValue before it is overwritten;
                    // of the five columns only fk_Codigo_reparto and fk_linea do this.
                    ChangeTracker.RecordOriginalValue("fk_Codigo_reparto", _fk_Codigo_reparto);
                    _fk_Codigo_reparto = value;
                    OnPropertyChanged("fk_Codigo_reparto");
                }
            }
        }
        private short _fk_Codigo_reparto;

        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                // Decimal equality ignores scale, so going from 1.0 to 1.00 counts as no change
                // and leaves the state as it is.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;

        [DataMember]
        public Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private Guid _fk_linea;

        [DataMember]
        public decimal? Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Lifted comparison on decimal?: null to 0 counts as a change and raises it, while
                // 5 to 5.0 does not.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private decimal? _porcentaje;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted keep their state, so editing a just-added row leaves it Added
            // rather than Modified.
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
        /// Unlike OnPropertyChanged, leaves ChangeTracker.State alone; a reference change only
        /// notifies.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: listeners subscribe through INotifyPropertyChanged
        /// while the backing event stays private.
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
                // Created on first read and subscribed at once, so any access, including from a
                // setter, yields a tracker wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the replaced tracker so its later state changes no longer reach this
                // entity.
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
            // Only a move to Deleted triggers the clearing; other transitions are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are filled; while true, the fixup code of this class returns
            // early, so values set by the serializer are not mirrored or logged.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading the tracker here also creates it if the serialized data carried none.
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
        /// Called on delete; virtual so a derived class can add its own clearing, and this body
        /// does nothing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

/*
 * Holds a Param_analisis_opciones row: an integer parameter key, an option code and a description,
 * plus a reference to a Parametros_analisis. Scalar setters skip equal values, mark the entity
 * Modified and raise PropertyChanged; only Fk_parametro also hands its old value to the change
 * tracker. Setting Parametros_analisis runs FixupParametros_analisis, which moves this entity
 * between the old and new parent's Param_analisis_opciones collections and records the old
 * reference. A tracker moving to Deleted clears the reference through the same path. The
 * deserialization callbacks hold fixups off until the object is complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Param_analisis_opciones: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [Serializable]
    public partial class Param_analisis_opciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int Fk_parametro
        {
            get { return _fk_parametro; }
            set
            {
                // Integer compare; the previous key, 0 on a freshly created object, goes to the
                // tracker before it is replaced.
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        private int _fk_parametro;

        [DataMember]
        public string Codigo_opcion
        {
            get { return _codigo_opcion; }
            set
            {
                // Codigo_opcion and Descripcion record no original value, unlike Fk_parametro;
                // string != compares contents.
                if (_codigo_opcion != value)
                {
                    _codigo_opcion = value;
                    OnPropertyChanged("Codigo_opcion");
                }
            }
        }
        private string _codigo_opcion;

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
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                // Reference comparison; the field is set first so the fixup reads the new parent
                // through the property and receives the old one.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // From Unchanged or Modified the state becomes Modified; Added stays Added and Deleted
            // stays Deleted.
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
        /// Reference changes notify listeners but leave State as it is; their old value is recorded
        /// in FixupParametros_analisis.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event forwarding to the private field, so handlers attach through an
        /// INotifyPropertyChanged reference.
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
                // A tracker made here already has HandleObjectStateChanging attached, so deletion
                // still clears the reference.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detach from the old tracker before replacing it, then attach to the new one if
                // it is not null, so only one tracker drives this entity's clearing.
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
            // Any new state other than Deleted is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are assigned, so the reference setter's fixup returns early while
            // the serializer fills this object.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts once deserialization has finished, after IsDeserializing is lowered.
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
            // Uses the setter, so the fixup takes this entity out of the parent's
            // Param_analisis_opciones collection and, with tracking on, records the old parent.
            Parametros_analisis = null;
        }

        #endregion

        #region Association Fixup

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            // Returning here keeps deserialization from adding to collections or recording
            // original values.
            if (IsDeserializing)
            {
                return;
            }

            // Checked with Contains, so an entity missing from the old parent's list is not
            // removed again.
            if (previousValue != null && previousValue.Param_analisis_opciones.Contains(this))
            {
                previousValue.Param_analisis_opciones.Remove(this);
            }

            // Only a non-null new parent gets this entity added, and only when it is not already
            // in its list, so no duplicate appears.
            if (Parametros_analisis != null)
            {
                if (!Parametros_analisis.Param_analisis_opciones.Contains(this))
                {
                    Parametros_analisis.Param_analisis_opciones.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // With P recorded after moving from P to Q, moving back to P finds P stored and
                // removes the entry, leaving no change; moving on to R instead records Q.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // StartTracking is called on a newly linked parent whose tracking is off.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }

        #endregion
    }
}

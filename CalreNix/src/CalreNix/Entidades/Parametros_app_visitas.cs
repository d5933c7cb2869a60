/*
 * Self-tracking entity for Parametros_app_visitas. Its scalar properties raise PropertyChanged and
 * mark the entity Modified, and its Tipo_incidencia reference is kept in step with that entity's
 * Parametros_app_visitas collection. State lives in a lazily created ObjectChangeTracker, whose
 * ObjectStateChanging event clears navigation properties when the entity goes to Deleted. Data
 * contract serialization sets IsDeserializing around the load so fixups stay idle, then enables
 * tracking. HandleCascadeDelete lets a principal entity's delete mark this one deleted as well.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Parametros_app_visitas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Tipo_incidencia))]
    [Serializable]
    public partial class Parametros_app_visitas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is a byte, so it holds 0 to 255. Unlike the Fk_ properties, its setter records no
        /// original value; it only marks the entity Modified.
        /// </summary>
        [DataMember]
        public byte Codigo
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
        private byte _codigo;

        [DataMember]
        public string Fk_tipo_incidencia
        {
            get { return _fk_tipo_incidencia; }
            set
            {
                if (_fk_tipo_incidencia != value)
                {
                    // The old key is recorded before the field changes, so the tracker receives
                    // the value as it was before this edit.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia);
                    _fk_tipo_incidencia = value;
                    OnPropertyChanged("Fk_tipo_incidencia");
                }
            }
        }
        private string _fk_tipo_incidencia;

        [DataMember]
        public string Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                // Fk_proyecto is a plain string. Setting it does not change the Proyecto
                // reference, and FixupProyecto does not change it either.
                if (_fk_proyecto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        private string _fk_proyecto;

        [DataMember]
        public bool? Ver_todos_clientes
        {
            get { return _ver_todos_clientes; }
            set
            {
                // Nullable comparison treats null and false as different, so going from null to
                // false counts as a change and marks the entity Modified.
                if (_ver_todos_clientes != value)
                {
                    _ver_todos_clientes = value;
                    OnPropertyChanged("Ver_todos_clientes");
                }
            }
        }
        private bool? _ver_todos_clientes;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An entity in the Added or Deleted state stays there, so editing a new entity does
            // not turn it into an update.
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
        /// Navigation changes only notify listeners and leave the state as it is; the fixups record
        /// these changes in the tracker instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The interface event is implemented explicitly over a private field, so listeners
        /// subscribe through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read and hooked to HandleObjectStateChanging. The
            // setter moves that hook from the old tracker to the new one, so only the current
            // tracker triggers the clean-up on delete.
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
            // Going to Deleted clears the navigation references. Through FixupTipo_incidencia,
            // this removes the entity from its Tipo_incidencia's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is true, every fixup returns at once, so references set during the
            // load do not edit inverse collections or the tracker.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // After deserialization the entity tracks changes without a separate StartTracking
            // call.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted cascades; other state changes of the principal leave this
            // entity as it is.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Setting Tipo_incidencia to null runs its fixup, which detaches this entity from the
            // previous Tipo_incidencia.
            Tipo_incidencia = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Same detach, attach and original-value steps as the other reference fixups, with
        /// "Tipo_incidencia" as the tracker key.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros_app_visitas.Contains(this))
            {
                previousValue.Parametros_app_visitas.Remove(this);
            }

            if (Tipo_incidencia != null)
            {
                if (!Tipo_incidencia.Parametros_app_visitas.Contains(this))
                {
                    Tipo_incidencia.Parametros_app_visitas.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Tipo_incidencia"], Tipo_incidencia))
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                // A newly linked Tipo_incidencia that is not yet tracking is switched on, so edits
                // through it after the link are also recorded.
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }

        #endregion
    }
}

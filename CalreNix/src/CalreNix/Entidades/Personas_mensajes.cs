/*
 * Self-tracking entity whose scalar setters mark it as Modified and raise PropertyChanged, while
 * its Mensaje reference keeps the message's Personas_mensajes collection in step and is recorded
 * in the change tracker. The tracker is created lazily on first access, and its
 * ObjectStateChanging event is wired to clear navigation properties when the entity becomes
 * Deleted. Serialization callbacks raise IsDeserializing so that fixups are suspended while the
 * serializer rebuilds the graph, and they switch tracking on once it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Personas_mensajes: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Mensaje))]
    [Serializable]
    public partial class Personas_mensajes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Only a real change reaches OnPropertyChanged, so assigning the same Guid does
                // not mark the entity as Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Unlike most scalars here, the two key columns hand their previous value to
                    // the tracker before it is overwritten, so the tracker receives the value as
                    // it was before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string Fk_mensaje
        {
            get { return _fk_mensaje; }
            set
            {
                if (_fk_mensaje != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mensaje", _fk_mensaje);
                    _fk_mensaje = value;
                    OnPropertyChanged("Fk_mensaje");
                }
            }
        }
        private string _fk_mensaje;

        [DataMember]
        public DateTime? Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // Lifted != on DateTime? treats null and a value as different and two nulls as
                // equal, so clearing a date raises a change while clearing it again does not.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private DateTime? _fecha_desde;

        [DataMember]
        public DateTime? Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private DateTime? _fecha_hasta;

        [DataMember]
        public DateTime? Fecha_desactivado
        {
            get { return _fecha_desactivado; }
            set
            {
                if (_fecha_desactivado != value)
                {
                    _fecha_desactivado = value;
                    OnPropertyChanged("Fecha_desactivado");
                }
            }
        }
        private DateTime? _fecha_desactivado;

        [DataMember]
        public string Usuario_desativado
        {
            get { return _usuario_desativado; }
            set
            {
                if (_usuario_desativado != value)
                {
                    _usuario_desativado = value;
                    OnPropertyChanged("Usuario_desativado");
                }
            }
        }
        private string _usuario_desativado;

        [DataMember]
        public string Series_tipo_doc
        {
            get { return _series_tipo_doc; }
            set
            {
                if (_series_tipo_doc != value)
                {
                    _series_tipo_doc = value;
                    OnPropertyChanged("Series_tipo_doc");
                }
            }
        }
        private string _series_tipo_doc;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Mensaje Mensaje
        {
            get { return _mensaje; }
            set
            {
                // This is the same guard as in the scalar setters but by reference; the fixup runs
                // before notification, so listeners see both sides already linked.
                if (!ReferenceEquals(_mensaje, value))
                {
                    var previousValue = _mensaje;
                    _mensaje = value;
                    FixupMensaje(previousValue);
                    OnNavigationPropertyChanged("Mensaje");
                }
            }
        }
        private Mensaje _mensaje;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are: a new entity stays Added when edited and a
            // deleted one is not turned back into Modified; any other state becomes Modified.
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
        /// Reference changes only notify and leave State untouched; in this class their change goes
        /// into the tracker's original values instead.
        /// </summary>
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
                // The tracker is created on first read, so callers never see null here, and the
                // state-change handler is attached at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription from the old tracker to the new one keeps a replaced
                // tracker from still clearing this entity's references; a null value is accepted,
                // and the getter builds a fresh tracker on the next read.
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
            // Only a change to Deleted clears references; every other new state is ignored.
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
            // The flag is cleared first so that fixups triggered by later assignments run
            // normally; tracking is then enabled for every deserialized instance.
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
            // Only Mensaje is cleared here; setting it to null goes through FixupMensaje, which
            // takes this entity out of that message's Personas_mensajes collection.
            Mensaje = null;
        }

        #endregion

        #region Association Fixup

        private void FixupMensaje(Mensaje previousValue)
        {
            // During deserialization, links are left exactly as read: no collection edits and no
            // original-value records are made.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas_mensajes.Contains(this))
            {
                previousValue.Personas_mensajes.Remove(this);
            }

            if (Mensaje != null)
            {
                if (!Mensaje.Personas_mensajes.Contains(this))
                {
                    Mensaje.Personas_mensajes.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original cancels the record. For
                // example, with original M1, changing to M2 stores M1; setting M1 again finds the
                // stored M1 equal to the current value and removes the entry instead of recording
                // M2.
                if (ChangeTracker.OriginalValues.ContainsKey("Mensaje")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Mensaje"], Mensaje))
                {
                    ChangeTracker.OriginalValues.Remove("Mensaje");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Mensaje", previousValue);
                }
                // The related message starts tracking too, so its later changes are tracked
                // alongside this entity's.
                if (Mensaje != null && !Mensaje.ChangeTracker.ChangeTrackingEnabled)
                {
                    Mensaje.StartTracking();
                }
            }
        }

        #endregion
    }
}

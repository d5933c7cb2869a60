/*
 * Holds one row's columns as properties. Each setter stores a value only when it differs from the
 * current one, then calls OnPropertyChanged. That call moves the lazily created
 * ObjectChangeTracker to Modified, unless the entity is Added or Deleted, and then raises
 * PropertyChanged. The tracker reports back through HandleObjectStateChanging, so a move to
 * Deleted runs ClearNavigationProperties. The serialization callbacks bracket loading with
 * IsDeserializing and switch tracking on at the end. HandleCascadeDelete lets another entity's
 * tracker delete this one with it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ArticulosFito: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ArticulosFito : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Strings are compared by value and case, so assigning an equal string raises nothing and
        /// leaves the state as it was, and null to null is no change, while "a" to "A" is a change.
        /// </summary>
        [DataMember]
        public string Codigo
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
        private string _codigo;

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

        /// <summary>
        /// The lifted != on short? treats null to null and 3 to 3 as no change, but null to 3 or 3
        /// to null as a change.
        /// </summary>
        [DataMember]
        public short? Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private short? _fito_categoria;

        [DataMember]
        public string Expr1
        {
            get { return _expr1; }
            set
            {
                if (_expr1 != value)
                {
                    _expr1 = value;
                    OnPropertyChanged("Expr1");
                }
            }
        }
        private string _expr1;

        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;

        /// <summary>
        /// A plain bool starts as false, so assigning false to a fresh instance neither raises the
        /// event nor marks it Modified.
        /// </summary>
        [DataMember]
        public bool Carnet_aplicador
        {
            get { return _carnet_aplicador; }
            set
            {
                if (_carnet_aplicador != value)
                {
                    _carnet_aplicador = value;
                    OnPropertyChanged("Carnet_aplicador");
                }
            }
        }
        private bool _carnet_aplicador;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The state is set before the event, so listeners already see Modified. For example,
        /// changing Codigo on an Unchanged entity sets Modified and then raises "Codigo", while an
        /// Added entity stays Added and a Deleted one stays Deleted.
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
        /// Raises the same event but leaves the tracker state alone, so a navigation change by
        /// itself does not mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers reach this event only through an INotifyPropertyChanged reference, and the
        /// private event below holds their handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The getter builds a tracker on first read and hooks HandleObjectStateChanging, so it
        /// never returns null. The setter unhooks the old tracker before hooking the new one, so a
        /// replaced tracker stops calling into this entity. Assigning null is allowed, and the next
        /// read builds a fresh tracker.
        /// </summary>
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

        /// <summary>
        /// Only a new state of Deleted leads to clearing, and every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, which are
        /// the only places that set it.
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
            // Reads through the getter, so a tracker is created here if none came with the
            // serialized data.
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
        /// The body is empty because this entity has no navigation properties, and being virtual it
        /// can be overridden.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

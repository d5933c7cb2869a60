/*
 * Represents one line of a purchase receipt-date control view as a self-tracking, serializable
 * entity. The line carries an id, supplier code and name, order and delivery-note series and
 * numbers, article code and description, several dates, day-difference counts and a company key.
 * Each setter writes only when the value changes and calls OnPropertyChanged. That method marks
 * the lazily created ChangeTracker Modified unless it is Added or Deleted, then raises
 * PropertyChanged. Fk_empresa also hands its prior value to the tracker before overwriting it.
 * HandleObjectStateChanging listens to the tracker, and the deserialization callbacks enable
 * tracking after the members are filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ControlFechasRecepcion: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ControlFechasRecepcion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Guid equality compares all 16 bytes, so assigning a Guid with the same value as the
        /// current one raises nothing.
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

        /// <summary>
        /// String here is the same type as string. Comparison is by contents, and null versus empty
        /// counts as a change.
        /// </summary>
        [DataMember]
        public String Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private String _codigo_persona;

        [DataMember]
        public String NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private String _nombreCompleto;

        [DataMember]
        public String Serie_pedido
        {
            get { return _serie_pedido; }
            set
            {
                if (_serie_pedido != value)
                {
                    _serie_pedido = value;
                    OnPropertyChanged("Serie_pedido");
                }
            }
        }
        private String _serie_pedido;

        /// <summary>
        /// Int64? is long?. A null order number and 0 are different values, so switching between
        /// them marks the entity Modified.
        /// </summary>
        [DataMember]
        public Int64? Numero_pedido
        {
            get { return _numero_pedido; }
            set
            {
                if (_numero_pedido != value)
                {
                    _numero_pedido = value;
                    OnPropertyChanged("Numero_pedido");
                }
            }
        }
        private Int64? _numero_pedido;

        /// <summary>
        /// Estado_asociado is a nullable int that is stored as given. Nothing in this class
        /// interprets its values.
        /// </summary>
        [DataMember]
        public Int32? Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        private Int32? _estado_asociado;

        [DataMember]
        public String Serie_albaran
        {
            get { return _serie_albaran; }
            set
            {
                if (_serie_albaran != value)
                {
                    _serie_albaran = value;
                    OnPropertyChanged("Serie_albaran");
                }
            }
        }
        private String _serie_albaran;

        [DataMember]
        public Int64? Numero_albaran
        {
            get { return _numero_albaran; }
            set
            {
                if (_numero_albaran != value)
                {
                    _numero_albaran = value;
                    OnPropertyChanged("Numero_albaran");
                }
            }
        }
        private Int64? _numero_albaran;

        [DataMember]
        public String Codigo_articulo
        {
            get { return _codigo_articulo; }
            set
            {
                if (_codigo_articulo != value)
                {
                    _codigo_articulo = value;
                    OnPropertyChanged("Codigo_articulo");
                }
            }
        }
        private String _codigo_articulo;

        [DataMember]
        public String Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private String _desc_articulo;

        /// <summary>
        /// The DateTime? comparison treats null versus a date as a change. Two dates with equal
        /// ticks but a different Kind are equal, so no event fires.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_recepcion_Alb
        {
            get { return _fecha_recepcion_Alb; }
            set
            {
                if (_fecha_recepcion_Alb != value)
                {
                    _fecha_recepcion_Alb = value;
                    OnPropertyChanged("Fecha_recepcion_Alb");
                }
            }
        }
        private DateTime? _fecha_recepcion_Alb;

        [DataMember]
        public DateTime? Fecha_alb_proveedor
        {
            get { return _fecha_alb_proveedor; }
            set
            {
                if (_fecha_alb_proveedor != value)
                {
                    _fecha_alb_proveedor = value;
                    OnPropertyChanged("Fecha_alb_proveedor");
                }
            }
        }
        private DateTime? _fecha_alb_proveedor;

        [DataMember]
        public DateTime? Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private DateTime? _fecha_prevista_entrega;

        [DataMember]
        public DateTime? Fecha_confirm_prov
        {
            get { return _fecha_confirm_prov; }
            set
            {
                if (_fecha_confirm_prov != value)
                {
                    _fecha_confirm_prov = value;
                    OnPropertyChanged("Fecha_confirm_prov");
                }
            }
        }
        private DateTime? _fecha_confirm_prov;

        [DataMember]
        public DateTime? Fecha_realizacion_pedido
        {
            get { return _fecha_realizacion_pedido; }
            set
            {
                if (_fecha_realizacion_pedido != value)
                {
                    _fecha_realizacion_pedido = value;
                    OnPropertyChanged("Fecha_realizacion_pedido");
                }
            }
        }
        private DateTime? _fecha_realizacion_pedido;

        /// <summary>
        /// The day differences are stored as received. Nothing in this class derives them from the
        /// dates above, so setting a date does not update them.
        /// </summary>
        [DataMember]
        public Int32? Dias_dif_prevista_confirmada
        {
            get { return _dias_dif_prevista_confirmada; }
            set
            {
                if (_dias_dif_prevista_confirmada != value)
                {
                    _dias_dif_prevista_confirmada = value;
                    OnPropertyChanged("Dias_dif_prevista_confirmada");
                }
            }
        }
        private Int32? _dias_dif_prevista_confirmada;

        [DataMember]
        public Int32? Dias_dif_recepcion_confirmada
        {
            get { return _dias_dif_recepcion_confirmada; }
            set
            {
                if (_dias_dif_recepcion_confirmada != value)
                {
                    _dias_dif_recepcion_confirmada = value;
                    OnPropertyChanged("Dias_dif_recepcion_confirmada");
                }
            }
        }
        private Int32? _dias_dif_recepcion_confirmada;

        [DataMember]
        public Int32? Dias_dif_recepcion_alb_proveedor
        {
            get { return _dias_dif_recepcion_alb_proveedor; }
            set
            {
                if (_dias_dif_recepcion_alb_proveedor != value)
                {
                    _dias_dif_recepcion_alb_proveedor = value;
                    OnPropertyChanged("Dias_dif_recepcion_alb_proveedor");
                }
            }
        }
        private Int32? _dias_dif_recepcion_alb_proveedor;

        /// <summary>
        /// Fk_empresa is nullable, so the value handed to RecordOriginalValue can itself be null.
        /// </summary>
        [DataMember]
        public Int32? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // Recording before the assignment captures the old value. Changing from null
                    // to 4 passes null, and 4 to 9 passes 4. If the two lines were swapped, the
                    // new value would be recorded instead.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Int32? _fk_empresa;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Reading ChangeTracker may create the tracker. Unchanged or Modified becomes Modified,
        /// while Added and Deleted stay as they are. For example, an Added entity whose
        /// Fecha_prevista_entrega changes is still Added. The event is raised after the state
        /// update in all cases.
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
        /// This raises PropertyChanged without changing the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface event, so handlers attach through an
        /// INotifyPropertyChanged reference. Both raise methods invoke the private field and skip
        /// the call when it has no subscribers.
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
                // The tracker is built on first access, and the state-changing handler is hooked
                // at that moment.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is unhooked from the previous tracker before the new one is stored,
                // so only the current tracker triggers HandleObjectStateChanging.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null may be stored here, and the next read of the getter replaces it with a new
                // tracker.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Only a transition to Deleted reaches ClearNavigationProperties, which is empty here
        /// because the class has no navigation properties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This flag is true only while the serializer is filling the object, set by the two
        /// callbacks below.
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
            // Tracking is switched on only after deserialization finishes. Reading ChangeTracker
            // creates a tracker if the data carried none.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a principal moving to Deleted cascades here. Other state changes on the
            // principal leave this entity alone.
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

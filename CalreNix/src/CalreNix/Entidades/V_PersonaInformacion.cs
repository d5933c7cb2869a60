/*
 * Holds one V_PersonaInformacion row as a self-tracking entity with change notification. Each
 * setter returns early when the new value equals the stored one; otherwise it stores the value and
 * calls OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted and then
 * raises PropertyChanged. None of these properties records an original value, so the tracker keeps
 * only the state, not earlier values. The ChangeTracker is built on first access and tied to
 * HandleObjectStateChanging, and the serialization callbacks bracket IsDeserializing and switch
 * tracking back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_PersonaInformacion: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_PersonaInformacion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                // Ordinal string comparison: assigning the same code again, even as a new string
                // instance, neither stores it nor changes the tracker state.
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;

        [DataMember]
        public decimal? Riesgo_concedido
        {
            get { return _riesgo_concedido; }
            set
            {
                // Decimal? compares numerically: 1500.0m and 1500.00m are equal and raise nothing,
                // while null to 0m is a change that marks the entity.
                if (_riesgo_concedido != value)
                {
                    _riesgo_concedido = value;
                    OnPropertyChanged("Riesgo_concedido");
                }
            }
        }
        private decimal? _riesgo_concedido;

        [DataMember]
        public decimal? Importe_pendiente_albaranes_venta
        {
            get { return _importe_pendiente_albaranes_venta; }
            set
            {
                if (_importe_pendiente_albaranes_venta != value)
                {
                    _importe_pendiente_albaranes_venta = value;
                    OnPropertyChanged("Importe_pendiente_albaranes_venta");
                }
            }
        }
        private decimal? _importe_pendiente_albaranes_venta;

        [DataMember]
        public decimal? Importe_pendiente_ped_venta
        {
            get { return _importe_pendiente_ped_venta; }
            set
            {
                if (_importe_pendiente_ped_venta != value)
                {
                    _importe_pendiente_ped_venta = value;
                    OnPropertyChanged("Importe_pendiente_ped_venta");
                }
            }
        }
        private decimal? _importe_pendiente_ped_venta;

        [DataMember]
        public string Imp_total_venc_no_cobrados
        {
            get { return _imp_total_venc_no_cobrados; }
            set
            {
                // These amounts are held as text, so equality is by characters: going from "100"
                // to "100.00" counts as a change and marks the entity, although the figure is the
                // same.
                if (_imp_total_venc_no_cobrados != value)
                {
                    _imp_total_venc_no_cobrados = value;
                    OnPropertyChanged("Imp_total_venc_no_cobrados");
                }
            }
        }
        private string _imp_total_venc_no_cobrados;

        [DataMember]
        public string Riesgo_disponible
        {
            get { return _riesgo_disponible; }
            set
            {
                if (_riesgo_disponible != value)
                {
                    _riesgo_disponible = value;
                    OnPropertyChanged("Riesgo_disponible");
                }
            }
        }
        private string _riesgo_disponible;

        [DataMember]
        public string Imp_total_venc_ca_no_cobrados
        {
            get { return _imp_total_venc_ca_no_cobrados; }
            set
            {
                if (_imp_total_venc_ca_no_cobrados != value)
                {
                    _imp_total_venc_ca_no_cobrados = value;
                    OnPropertyChanged("Imp_total_venc_ca_no_cobrados");
                }
            }
        }
        private string _imp_total_venc_ca_no_cobrados;

        [DataMember]
        public string Imp_total_venc_no_cobrados_vencidos
        {
            get { return _imp_total_venc_no_cobrados_vencidos; }
            set
            {
                if (_imp_total_venc_no_cobrados_vencidos != value)
                {
                    _imp_total_venc_no_cobrados_vencidos = value;
                    OnPropertyChanged("Imp_total_venc_no_cobrados_vencidos");
                }
            }
        }
        private string _imp_total_venc_no_cobrados_vencidos;

        [DataMember]
        public string Imp_total_venc_no_cobrados_vigentes
        {
            get { return _imp_total_venc_no_cobrados_vigentes; }
            set
            {
                if (_imp_total_venc_no_cobrados_vigentes != value)
                {
                    _imp_total_venc_no_cobrados_vigentes = value;
                    OnPropertyChanged("Imp_total_venc_no_cobrados_vigentes");
                }
            }
        }
        private string _imp_total_venc_no_cobrados_vigentes;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// State rule: Unchanged or Modified becomes Modified; Added and Deleted stay, so a pending
        /// insert or delete is not turned into an update. Listeners are notified afterwards and see
        /// the new state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, so the invocation is skipped.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Same notification path as OnPropertyChanged but without changing ChangeTracker.State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exposed only through the interface: code must cast to INotifyPropertyChanged to
        /// subscribe, and the accessors forward to _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Sent with data-contract serialization, left out by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation makes ChangeTracker safe to dereference everywhere in this class;
                // the subscription is made at the same moment so delete handling is never missed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches the handler from the previous tracker before swapping, so only the
                // current tracker can trigger ClearNavigationProperties; assigning null just
                // defers creation of a new tracker to the next get.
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
            // Only the transition to Deleted matters; every other new state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Readable by derived classes to tell whether a deserialize is in progress; set only by
        /// the two callbacks below.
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
            // Turns tracking on only after every member has been read; goes through the getter, so
            // a tracker is created if the serialized data lacked one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // The principal's other state changes pass through without effect; only a deletion
            // cascades to this entity.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Nothing to clear in this entity; protected virtual so a derived class can add its own
        /// cleanup on deletion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

/*
 * Holds one row of weight-control validation data as a self-tracking entity. The row has a Guid
 * key and seven nullable numeric columns. Each setter stores a value only when it differs from the
 * current one, then calls OnPropertyChanged. That call moves the lazily created ChangeTracker to
 * Modified, unless the entity is Added or Deleted, and raises PropertyChanged. The entity has no
 * navigation properties, so when the tracker reports a move to Deleted, ClearNavigationProperties
 * has nothing to clear. The serializer callbacks raise IsDeserializing for the duration of a load
 * and switch tracking on once it ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Validacion_control_pesos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Validacion_control_pesos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The setter records no original value with the tracker, so this key edit is marked only
        /// by the state change in OnPropertyChanged.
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
        /// The lifted != operator compares nullable decimals. Going from null to 5 is a change.
        /// Going from 5 to 5.0 is not, because decimal equality ignores trailing zeros, so no state
        /// change or event happens.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_lote
        {
            get { return _cantidad_lote; }
            set
            {
                if (_cantidad_lote != value)
                {
                    _cantidad_lote = value;
                    OnPropertyChanged("Cantidad_lote");
                }
            }
        }
        private decimal? _cantidad_lote;

        /// <summary>
        /// Nullable short. Null and 0 are distinct values, so setting 0 on a null Orden counts as
        /// an edit and marks the entity Modified.
        /// </summary>
        [DataMember]
        public short? Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short? _orden;

        [DataMember]
        public int? Muestras_acumuladas
        {
            get { return _muestras_acumuladas; }
            set
            {
                if (_muestras_acumuladas != value)
                {
                    _muestras_acumuladas = value;
                    OnPropertyChanged("Muestras_acumuladas");
                }
            }
        }
        private int? _muestras_acumuladas;

        [DataMember]
        public int? Criterio_aceptacion
        {
            get { return _criterio_aceptacion; }
            set
            {
                if (_criterio_aceptacion != value)
                {
                    _criterio_aceptacion = value;
                    OnPropertyChanged("Criterio_aceptacion");
                }
            }
        }
        private int? _criterio_aceptacion;

        /// <summary>
        /// Follows the same rule as Cantidad_lote. The setter does not compare this value with
        /// Cantidad_lote, so any pair of values is accepted.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_lote_hasta
        {
            get { return _cantidad_lote_hasta; }
            set
            {
                if (_cantidad_lote_hasta != value)
                {
                    _cantidad_lote_hasta = value;
                    OnPropertyChanged("Cantidad_lote_hasta");
                }
            }
        }
        private decimal? _cantidad_lote_hasta;

        [DataMember]
        public int? Criterio_rechazo
        {
            get { return _criterio_rechazo; }
            set
            {
                if (_criterio_rechazo != value)
                {
                    _criterio_rechazo = value;
                    OnPropertyChanged("Criterio_rechazo");
                }
            }
        }
        private int? _criterio_rechazo;

        [DataMember]
        public decimal? Valor_t_raiz
        {
            get { return _valor_t_raiz; }
            set
            {
                if (_valor_t_raiz != value)
                {
                    _valor_t_raiz = value;
                    OnPropertyChanged("Valor_t_raiz");
                }
            }
        }
        private decimal? _valor_t_raiz;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are. Any other state becomes Modified, so an
        /// Unchanged entity turns Modified on its first real edit. A new entity stays Added, and a
        /// deleted one is not pulled back into an update state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The private event field is null while nobody has subscribed, so this check avoids a
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves ChangeTracker.State alone. It only notifies
        /// listeners that a relation property changed.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit interface implementation: subscribers reach it only through an
        /// INotifyPropertyChanged reference. The private backing event lets the class test for null
        /// and raise it directly.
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
                // The tracker is created on first read. OnPropertyChanged reads
                // ChangeTracker.State, so the first effective property set also creates it and
                // attaches the Deleted handler.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker so a discarded tracker can no
                // longer trigger ClearNavigationProperties on this entity. Null may be assigned,
                // and the next read then builds a fresh tracker.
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
        /// The tracker reports state changes here. Only a move to Deleted has an effect: it clears
        /// the entity's relations.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// Relation fixup code checks it to stay idle while members are being filled in.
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
            // Tracking is switched on once loading completes, so edits made to a deserialized
            // instance from then on are recorded.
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
        /// Does nothing because this entity declares no relations to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

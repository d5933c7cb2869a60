/*
 * Stores one row of quantities, keyed by three Fk_ columns, in an object that tracks its own
 * edits. The three Fk_ setters pass the property name and the outgoing value to
 * ChangeTracker.RecordOriginalValue before overwriting, while the other setters only store and
 * notify. Every setter then goes through OnPropertyChanged, which marks the tracker Modified
 * unless it is Added or Deleted and raises PropertyChanged. The quantity columns are independent:
 * setting one never recalculates another. The tracker is built on first read, rewired when
 * replaced and enabled after deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_AutoConsumos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_AutoConsumos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Fk_persona keeps its previous value: changing "A" to "B" hands "A" to
        /// RecordOriginalValue before the field becomes "B".
        /// </summary>
        [DataMember]
        public String Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The call has to come before the assignment, otherwise the old value would
                    // already be overwritten; it is skipped entirely when the value does not
                    // change.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private String _fk_persona;

        [DataMember]
        public String NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                // NombreCompleto records no original value, so only the tracker state and the
                // event show that it was edited.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private String _nombreCompleto;

        [DataMember]
        public String Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private String _fk_articulo;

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

        [DataMember]
        public Int32? Fk_campana
        {
            get { return _fk_campana; }
            set
            {
                if (_fk_campana != value)
                {
                    // A null previous value is recorded as well, so a first assignment from null
                    // to 5 records null.
                    ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana);
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }
        private Int32? _fk_campana;

        [DataMember]
        public String Desc_campaña
        {
            get { return _desc_campaña; }
            set
            {
                if (_desc_campaña != value)
                {
                    _desc_campaña = value;
                    OnPropertyChanged("Desc_campaña");
                }
            }
        }
        private String _desc_campaña;

        /// <summary>
        /// A non-nullable Decimal starts at 0 and cannot express a missing amount, unlike the
        /// nullable pending columns.
        /// </summary>
        [DataMember]
        public Decimal Kilos_entrados
        {
            get { return _kilos_entrados; }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is not a change and
                // raises nothing, although the stored scale would have differed.
                if (_kilos_entrados != value)
                {
                    _kilos_entrados = value;
                    OnPropertyChanged("Kilos_entrados");
                }
            }
        }
        private Decimal _kilos_entrados;

        [DataMember]
        public Decimal Kilos_vendidos_autoconsumo
        {
            get { return _kilos_vendidos_autoconsumo; }
            set
            {
                if (_kilos_vendidos_autoconsumo != value)
                {
                    _kilos_vendidos_autoconsumo = value;
                    OnPropertyChanged("Kilos_vendidos_autoconsumo");
                }
            }
        }
        private Decimal _kilos_vendidos_autoconsumo;

        /// <summary>
        /// Kilos_pendientes is stored as given; nothing here derives it from Kilos_entrados or
        /// Kilos_vendidos_autoconsumo, so keeping the three consistent is left to whoever sets
        /// them.
        /// </summary>
        [DataMember]
        public Decimal? Kilos_pendientes
        {
            get { return _kilos_pendientes; }
            set
            {
                // With the lifted operator, null to 0 counts as a change while 0 to 0.00 does not.
                if (_kilos_pendientes != value)
                {
                    _kilos_pendientes = value;
                    OnPropertyChanged("Kilos_pendientes");
                }
            }
        }
        private Decimal? _kilos_pendientes;

        [DataMember]
        public Decimal Litros_entrados
        {
            get { return _litros_entrados; }
            set
            {
                if (_litros_entrados != value)
                {
                    _litros_entrados = value;
                    OnPropertyChanged("Litros_entrados");
                }
            }
        }
        private Decimal _litros_entrados;

        [DataMember]
        public Decimal Litros_vendidos_autoconsumo
        {
            get { return _litros_vendidos_autoconsumo; }
            set
            {
                if (_litros_vendidos_autoconsumo != value)
                {
                    _litros_vendidos_autoconsumo = value;
                    OnPropertyChanged("Litros_vendidos_autoconsumo");
                }
            }
        }
        private Decimal _litros_vendidos_autoconsumo;

        /// <summary>
        /// Like Kilos_pendientes, this value is set on its own and does not follow Litros_entrados
        /// or Litros_vendidos_autoconsumo.
        /// </summary>
        [DataMember]
        public Decimal? Litros_pendientes
        {
            get { return _litros_pendientes; }
            set
            {
                if (_litros_pendientes != value)
                {
                    _litros_pendientes = value;
                    OnPropertyChanged("Litros_pendientes");
                }
            }
        }
        private Decimal? _litros_pendientes;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state check runs on every real change, including an edit to an Fk_ column right
            // after its original value was recorded.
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
        /// Notifies listeners without altering the tracker state, which is the one difference from
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must hold the object as INotifyPropertyChanged to
        /// attach.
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
                if (_changeTracker == null)
                {
                    // The handler is attached as soon as the tracker is created, so even a tracker
                    // made on demand passes a move to Deleted on to this entity.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking before the swap keeps a discarded tracker from reaching back into this
                // object.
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
            // Set before members are read back from the stream, and cleared again in
            // OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turning tracking on here, after all members are restored, is the last step of
            // deserialization.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // The dependent entity marks itself deleted; the sender and the old state are not
                // inspected.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// There are no navigation properties to clear, so this does nothing unless overridden.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

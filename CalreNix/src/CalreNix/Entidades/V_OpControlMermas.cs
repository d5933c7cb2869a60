/*
 * Holds one row of V_OpControlMermas, which compares theoretical and closing quantities, merma
 * amounts and kilos for a component of an op with its series, number, centro and prices, as a
 * serializable object that tracks its own state. Setters write only changed values and then call
 * OnPropertyChanged, which marks the lazily created ObjectChangeTracker Modified, unless the row
 * is Added or Deleted, and raises PropertyChanged. The six Fk_ properties first hand their old
 * value to RecordOriginalValue so the tracker receives the previous key. The tracker is serialized
 * with the row and re-enabled by the OnDeserialized callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_OpControlMermas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_OpControlMermas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The old Fk_op is recorded before the write, so the tracker gets the previous Guid rather
        /// than the new one.
        /// </summary>
        [DataMember]
        public Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private Guid _fk_op;

        /// <summary>
        /// Fk_cierre is a nullable Guid: setting it from null to a value records null as the
        /// original. Assigning null over null is no change and records nothing.
        /// </summary>
        [DataMember]
        public Guid? Fk_cierre
        {
            get { return _fk_cierre; }
            set
            {
                if (_fk_cierre != value)
                {
                    // Recording has to precede the assignment; swapped, the tracker would receive
                    // the value being set.
                    ChangeTracker.RecordOriginalValue("Fk_cierre", _fk_cierre);
                    _fk_cierre = value;
                    OnPropertyChanged("Fk_cierre");
                }
            }
        }
        private Guid? _fk_cierre;

        /// <summary>
        /// String keys compare by content, so re-assigning the same code neither records an
        /// original value nor changes state.
        /// </summary>
        [DataMember]
        public string Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente);
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private string _fk_articulo_componente;

        /// <summary>
        /// Recorded, then stored, then announced, in the same order as every Fk_ setter in this
        /// class.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        /// <summary>
        /// Numero is a plain long, so unlike the Fk_ fields a change here only marks the row
        /// Modified.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// The previous Fk_articulo_op is captured before it is replaced.
        /// </summary>
        [DataMember]
        public string Fk_articulo_op
        {
            get { return _fk_articulo_op; }
            set
            {
                if (_fk_articulo_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_op", _fk_articulo_op);
                    _fk_articulo_op = value;
                    OnPropertyChanged("Fk_articulo_op");
                }
            }
        }
        private string _fk_articulo_op;

        /// <summary>
        /// Cantidad_teorica is nullable while Cantidad_cierre is not, so only the theoretical
        /// quantity can be left null; null to 0m is a change.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_teorica
        {
            get { return _cantidad_teorica; }
            set
            {
                if (_cantidad_teorica != value)
                {
                    _cantidad_teorica = value;
                    OnPropertyChanged("Cantidad_teorica");
                }
            }
        }
        private decimal? _cantidad_teorica;

        /// <summary>
        /// Non-nullable decimal that starts at 0; assigning 0m, or 0.00m, to a new row is not a
        /// change because decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public decimal Cantidad_cierre
        {
            get { return _cantidad_cierre; }
            set
            {
                if (_cantidad_cierre != value)
                {
                    _cantidad_cierre = value;
                    OnPropertyChanged("Cantidad_cierre");
                }
            }
        }
        private decimal _cantidad_cierre;

        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;

        [DataMember]
        public string Desc_articulo_op
        {
            get { return _desc_articulo_op; }
            set
            {
                if (_desc_articulo_op != value)
                {
                    _desc_articulo_op = value;
                    OnPropertyChanged("Desc_articulo_op");
                }
            }
        }
        private string _desc_articulo_op;

        /// <summary>
        /// Fk_centro is an int key: its old value is recorded before the write, and it starts at 0
        /// on a row built in code.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;

        /// <summary>
        /// Nullable DateTime compared by ticks only, so the same ticks with a different Kind are
        /// treated as unchanged and the old Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        /// <summary>
        /// Merma is a string, so it compares as text: "1.5" and "1.50" are different values and the
        /// second assignment marks the row Modified.
        /// </summary>
        [DataMember]
        public string Merma
        {
            get { return _merma; }
            set
            {
                if (_merma != value)
                {
                    _merma = value;
                    OnPropertyChanged("Merma");
                }
            }
        }
        private string _merma;

        /// <summary>
        /// Porcentaje_merma is a nullable decimal and compares numerically, unlike the text Merma
        /// above.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje_merma
        {
            get { return _porcentaje_merma; }
            set
            {
                if (_porcentaje_merma != value)
                {
                    _porcentaje_merma = value;
                    OnPropertyChanged("Porcentaje_merma");
                }
            }
        }
        private decimal? _porcentaje_merma;

        [DataMember]
        public decimal? Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal? _precio;

        [DataMember]
        public decimal? Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private decimal? _importe;

        [DataMember]
        public decimal Cantidad_op
        {
            get { return _cantidad_op; }
            set
            {
                if (_cantidad_op != value)
                {
                    _cantidad_op = value;
                    OnPropertyChanged("Cantidad_op");
                }
            }
        }
        private decimal _cantidad_op;

        [DataMember]
        public string Desc_componente
        {
            get { return _desc_componente; }
            set
            {
                if (_desc_componente != value)
                {
                    _desc_componente = value;
                    OnPropertyChanged("Desc_componente");
                }
            }
        }
        private string _desc_componente;

        [DataMember]
        public decimal? Kilos_componente
        {
            get { return _kilos_componente; }
            set
            {
                if (_kilos_componente != value)
                {
                    _kilos_componente = value;
                    OnPropertyChanged("Kilos_componente");
                }
            }
        }
        private decimal? _kilos_componente;

        [DataMember]
        public decimal? Kilos_art_principal
        {
            get { return _kilos_art_principal; }
            set
            {
                if (_kilos_art_principal != value)
                {
                    _kilos_art_principal = value;
                    OnPropertyChanged("Kilos_art_principal");
                }
            }
        }
        private decimal? _kilos_art_principal;

        /// <summary>
        /// Stored as text like Dif_kilos, so any formatting difference counts as a change even when
        /// the number is the same.
        /// </summary>
        [DataMember]
        public string Pc_dif_kilos
        {
            get { return _pc_dif_kilos; }
            set
            {
                if (_pc_dif_kilos != value)
                {
                    _pc_dif_kilos = value;
                    OnPropertyChanged("Pc_dif_kilos");
                }
            }
        }
        private string _pc_dif_kilos;

        /// <summary>
        /// Text comparison applies, as for Pc_dif_kilos; null and an empty string also differ.
        /// </summary>
        [DataMember]
        public string Dif_kilos
        {
            get { return _dif_kilos; }
            set
            {
                if (_dif_kilos != value)
                {
                    _dif_kilos = value;
                    OnPropertyChanged("Dif_kilos");
                }
            }
        }
        private string _dif_kilos;

        [DataMember]
        public string Desc_tipo_articulo
        {
            get { return _desc_tipo_articulo; }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Examples: an Unchanged row becomes Modified, a Modified row stays Modified, and Added or
        /// Deleted rows keep their state so an edit cannot hide a pending insert or delete.
        /// Listeners run after the state update.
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
        /// Announces the change to listeners only; the tracker state is left as it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so the event is reachable only through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Travels with the row under the data-contract serializer; XmlIgnore keeps it out of
        /// XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // On-demand creation makes ChangeTracker non-null for every reader, including the
                // RecordOriginalValue calls in the Fk_ setters, and subscribes the state handler
                // once for each new tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the outgoing tracker and added to the incoming one.
                // A null assignment leaves the row unsubscribed until the getter creates a new
                // tracker.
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
        /// Only a move to Deleted triggers the clean-up hook; other states pass through.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The flag is cleared before tracking is switched on. The getter supplies a tracker if
        /// none came in the serialized data.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts solely to the principal moving to Deleted and ignores every other transition.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this row has no navigation properties; a derived type may override it to
        /// release references on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

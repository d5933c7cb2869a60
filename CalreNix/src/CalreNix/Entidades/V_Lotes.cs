/*
 * Holds one row of V_Lotes as a serializable, self-tracking entity. Every property setter ignores
 * assignments equal to the current value. Otherwise it stores the value and calls
 * OnPropertyChanged, which sets the tracker state to Modified unless the entity is Added or
 * Deleted, and then notifies PropertyChanged listeners. Only Fk_articulo, Fk_persona and
 * Fk_ficha_tecnica first hand their previous value to ChangeTracker.RecordOriginalValue. The
 * tracker, created lazily and hooked to HandleObjectStateChanging, clears navigation properties
 * when the entity moves to Deleted, and it is re-enabled once data-contract deserialization
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_Lotes: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_Lotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The old value goes to RecordOriginalValue before the field changes. Replacing "A1" with
        /// "B2" records "A1" under "Fk_articulo", stores "B2" and raises PropertyChanged for
        /// "Fk_articulo". Setting "B2" again does nothing.
        /// </summary>
        [DataMember]
        public string Fk_articulo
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
        private string _fk_articulo;

        /// <summary>
        /// DateTime equality compares ticks only, so the same date with a different time of day
        /// counts as a change, while two values that differ only in Kind do not. Null to any date
        /// also counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private DateTime? _fecha_lote;

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;

        /// <summary>
        /// Nullable int comparison treats null and 0 as different, so clearing the value with null
        /// marks the entity Modified.
        /// </summary>
        [DataMember]
        public int? Anada
        {
            get { return _anada; }
            set
            {
                if (_anada != value)
                {
                    _anada = value;
                    OnPropertyChanged("Anada");
                }
            }
        }
        private int? _anada;

        [DataMember]
        public DateTime? Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private DateTime? _fecha_caducidad;

        [DataMember]
        public decimal? Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private decimal? _grado;

        [DataMember]
        public decimal? Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private decimal? _grado_oficial;

        [DataMember]
        public DateTime? Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private DateTime? _fecha_consumo_preferente;

        [DataMember]
        public decimal? Estoc
        {
            get { return _estoc; }
            set
            {
                if (_estoc != value)
                {
                    _estoc = value;
                    OnPropertyChanged("Estoc");
                }
            }
        }
        private decimal? _estoc;

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

        /// <summary>
        /// Id goes through the same path as the other plain properties. Assigning a different Guid
        /// marks the entity Modified and raises PropertyChanged, but no original value is recorded
        /// for it.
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

        [DataMember]
        public string Desc_articulo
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
        private string _desc_articulo;

        [DataMember]
        public decimal? Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private decimal? _pmp;

        [DataMember]
        public decimal? Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private decimal? _pmp_lote;

        [DataMember]
        public DateTime? Fecha_ultimo_mov
        {
            get { return _fecha_ultimo_mov; }
            set
            {
                if (_fecha_ultimo_mov != value)
                {
                    _fecha_ultimo_mov = value;
                    OnPropertyChanged("Fecha_ultimo_mov");
                }
            }
        }
        private DateTime? _fecha_ultimo_mov;

        [DataMember]
        public string Lote_granel
        {
            get { return _lote_granel; }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }
        private string _lote_granel;

        /// <summary>
        /// A byte? compares by numeric value; null versus any number, including 0, counts as a
        /// change.
        /// </summary>
        [DataMember]
        public byte? Tipo_lote
        {
            get { return _tipo_lote; }
            set
            {
                if (_tipo_lote != value)
                {
                    _tipo_lote = value;
                    OnPropertyChanged("Tipo_lote");
                }
            }
        }
        private byte? _tipo_lote;

        /// <summary>
        /// Like Fk_articulo, it passes the old value to RecordOriginalValue before storing the new
        /// one. Going from null to a value records null as the original.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        /// <summary>
        /// Plain property: only the state change and PropertyChanged follow an edit, with no
        /// original value kept.
        /// </summary>
        [DataMember]
        public string NombreCompleto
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
        private string _nombreCompleto;

        /// <summary>
        /// It is the third and last property here that records its prior value before assignment,
        /// under the key "Fk_ficha_tecnica".
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;

        [DataMember]
        public string Desc_ficha_tecnica
        {
            get { return _desc_ficha_tecnica; }
            set
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        /// <summary>
        /// A bool? has three states, so null to false and false to null are both changes that mark
        /// the entity Modified.
        /// </summary>
        [DataMember]
        public bool? Bloqueado
        {
            get { return _bloqueado; }
            set
            {
                if (_bloqueado != value)
                {
                    _bloqueado = value;
                    OnPropertyChanged("Bloqueado");
                }
            }
        }
        private bool? _bloqueado;

        [DataMember]
        public DateTime? Fecha_bloqueo
        {
            get { return _fecha_bloqueo; }
            set
            {
                if (_fecha_bloqueo != value)
                {
                    _fecha_bloqueo = value;
                    OnPropertyChanged("Fecha_bloqueo");
                }
            }
        }
        private DateTime? _fecha_bloqueo;

        [DataMember]
        public string Usuario_bloqueo
        {
            get { return _usuario_bloqueo; }
            set
            {
                if (_usuario_bloqueo != value)
                {
                    _usuario_bloqueo = value;
                    OnPropertyChanged("Usuario_bloqueo");
                }
            }
        }
        private string _usuario_bloqueo;

        /// <summary>
        /// This is the last mapped column. Its setter follows the same compare, store and notify
        /// order as the others.
        /// </summary>
        [DataMember]
        public bool? Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private bool? _km0;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every accepted edit passes through here. An Unchanged entity becomes Modified, an Added
        /// one stays Added so it is still treated as new, and a Deleted one stays Deleted.
        /// Accessing ChangeTracker creates it on demand, so a property set on a freshly built
        /// entity already has a tracker to update.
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
        /// Only notifies listeners; the tracker state is not changed by this path.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Subscribers attach through the INotifyPropertyChanged interface, which stores them on
        /// the private _propertyChanged event. That event is null until the first handler arrives,
        /// hence the null checks before raising.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// This property is part of the data contract but ignored by XmlSerializer. The getter
        /// builds and hooks a tracker on first read. The setter detaches HandleObjectStateChanging
        /// from any previous tracker before attaching it to the new one, so only the current
        /// tracker can trigger ClearNavigationProperties; a null assignment leaves the next read to
        /// create a new tracker.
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
        /// Only a transition into Deleted matters here. ClearNavigationProperties is empty in this
        /// class, so nothing changes unless an override supplies behaviour.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set to true by OnDeserializingMethod and back to false by OnDeserializedMethod, so it is
        /// true only while data-contract deserialization is filling members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members, including ChangeTracker, have been restored. Tracking is then
        /// enabled on whichever tracker the entity holds, or on one created now if none was
        /// deserialized.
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
            // Other state changes of the principal, such as to Modified, do not propagate.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this entity has no navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

/*
 * Holds one row of quantities, prices and amounts per campaign, person and article in an object
 * that tracks its own edits. Fk_campaña, Fk_persona and Fk_articulo pass their outgoing value to
 * ChangeTracker.RecordOriginalValue before overwriting. Every setter, those three included, stores
 * only on a real difference and then calls OnPropertyChanged, which marks the tracker Modified
 * unless it is Added or Deleted and notifies PropertyChanged listeners. Quantities are strings and
 * prices and amounts are decimal?, and no setter derives one column from another. The tracker is
 * created on first read, rewired when replaced and enabled at the end of deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_CampPerVariedad_AlbLiqDefLiqTrans: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_CampPerVariedad_AlbLiqDefLiqTrans : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Fk_campaña is nullable and records its previous value, null included; changing 7 to 8
        /// records 7 before the field is updated.
        /// </summary>
        [DataMember]
        public int? Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // If this call were moved after the assignment, the recorded value would equal
                    // the new one and the original would be lost.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private int? _fk_campaña;

        [DataMember]
        public string Desc_campaña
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
        private string _desc_campaña;

        /// <summary>
        /// Tipo_liq is a non-nullable short starting at 0, so a row where it was never set still
        /// reports 0 rather than null, and assigning 0 to such a row raises nothing.
        /// </summary>
        [DataMember]
        public short Tipo_liq
        {
            get { return _tipo_liq; }
            set
            {
                if (_tipo_liq != value)
                {
                    _tipo_liq = value;
                    OnPropertyChanged("Tipo_liq");
                }
            }
        }
        private short _tipo_liq;

        [DataMember]
        public string Desc_tipo_liq
        {
            get { return _desc_tipo_liq; }
            set
            {
                if (_desc_tipo_liq != value)
                {
                    _desc_tipo_liq = value;
                    OnPropertyChanged("Desc_tipo_liq");
                }
            }
        }
        private string _desc_tipo_liq;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Same ordering as Fk_campaña: the old string is recorded first, then
                    // replaced.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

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

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Fk_articulo is the last of the three properties here that record an original
                    // value; the description columns beside them do not.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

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

        /// <summary>
        /// Quantities are text: "10" to "10.0" is a change, because strings are compared character
        /// by character, and the setter neither parses nor validates the content.
        /// </summary>
        [DataMember]
        public string C_bruta_alb
        {
            get { return _c_bruta_alb; }
            set
            {
                if (_c_bruta_alb != value)
                {
                    _c_bruta_alb = value;
                    OnPropertyChanged("C_bruta_alb");
                }
            }
        }
        private string _c_bruta_alb;

        [DataMember]
        public string C_neta_alb
        {
            get { return _c_neta_alb; }
            set
            {
                if (_c_neta_alb != value)
                {
                    _c_neta_alb = value;
                    OnPropertyChanged("C_neta_alb");
                }
            }
        }
        private string _c_neta_alb;

        [DataMember]
        public string C_bruta_liq_def
        {
            get { return _c_bruta_liq_def; }
            set
            {
                if (_c_bruta_liq_def != value)
                {
                    _c_bruta_liq_def = value;
                    OnPropertyChanged("C_bruta_liq_def");
                }
            }
        }
        private string _c_bruta_liq_def;

        [DataMember]
        public string C_neta_liq_def
        {
            get { return _c_neta_liq_def; }
            set
            {
                if (_c_neta_liq_def != value)
                {
                    _c_neta_liq_def = value;
                    OnPropertyChanged("C_neta_liq_def");
                }
            }
        }
        private string _c_neta_liq_def;

        /// <summary>
        /// Prices are decimal?, so 10.0 to 10.00 is not a change, in contrast to the quantity
        /// strings beside them; null to 0 is a change.
        /// </summary>
        [DataMember]
        public decimal? Precio_c_bruta_liq_def
        {
            get { return _precio_c_bruta_liq_def; }
            set
            {
                if (_precio_c_bruta_liq_def != value)
                {
                    _precio_c_bruta_liq_def = value;
                    OnPropertyChanged("Precio_c_bruta_liq_def");
                }
            }
        }
        private decimal? _precio_c_bruta_liq_def;

        [DataMember]
        public decimal? Precio_c_neta_liq_def
        {
            get { return _precio_c_neta_liq_def; }
            set
            {
                if (_precio_c_neta_liq_def != value)
                {
                    _precio_c_neta_liq_def = value;
                    OnPropertyChanged("Precio_c_neta_liq_def");
                }
            }
        }
        private decimal? _precio_c_neta_liq_def;

        /// <summary>
        /// The pending quantity is stored as given; nothing here computes it from C_bruta_alb and
        /// C_bruta_liq_def.
        /// </summary>
        [DataMember]
        public string C_bruta_pend_liq_def
        {
            get { return _c_bruta_pend_liq_def; }
            set
            {
                if (_c_bruta_pend_liq_def != value)
                {
                    _c_bruta_pend_liq_def = value;
                    OnPropertyChanged("C_bruta_pend_liq_def");
                }
            }
        }
        private string _c_bruta_pend_liq_def;

        [DataMember]
        public string C_bruta_liq_trans
        {
            get { return _c_bruta_liq_trans; }
            set
            {
                if (_c_bruta_liq_trans != value)
                {
                    _c_bruta_liq_trans = value;
                    OnPropertyChanged("C_bruta_liq_trans");
                }
            }
        }
        private string _c_bruta_liq_trans;

        [DataMember]
        public string C_neta_liq_trans
        {
            get { return _c_neta_liq_trans; }
            set
            {
                if (_c_neta_liq_trans != value)
                {
                    _c_neta_liq_trans = value;
                    OnPropertyChanged("C_neta_liq_trans");
                }
            }
        }
        private string _c_neta_liq_trans;

        [DataMember]
        public decimal? Precio_c_bruta_liq_trans
        {
            get { return _precio_c_bruta_liq_trans; }
            set
            {
                if (_precio_c_bruta_liq_trans != value)
                {
                    _precio_c_bruta_liq_trans = value;
                    OnPropertyChanged("Precio_c_bruta_liq_trans");
                }
            }
        }
        private decimal? _precio_c_bruta_liq_trans;

        [DataMember]
        public decimal? Precio_c_neta_liq_trans
        {
            get { return _precio_c_neta_liq_trans; }
            set
            {
                if (_precio_c_neta_liq_trans != value)
                {
                    _precio_c_neta_liq_trans = value;
                    OnPropertyChanged("Precio_c_neta_liq_trans");
                }
            }
        }
        private decimal? _precio_c_neta_liq_trans;

        /// <summary>
        /// Like C_bruta_pend_liq_def, this value is independent of the transferred quantities next
        /// to it.
        /// </summary>
        [DataMember]
        public string C_bruta_pend_liq_trans
        {
            get { return _c_bruta_pend_liq_trans; }
            set
            {
                if (_c_bruta_pend_liq_trans != value)
                {
                    _c_bruta_pend_liq_trans = value;
                    OnPropertyChanged("C_bruta_pend_liq_trans");
                }
            }
        }
        private string _c_bruta_pend_liq_trans;

        /// <summary>
        /// Nif accepts any string or null; length and format are not checked here.
        /// </summary>
        [DataMember]
        public string Nif
        {
            get { return _nif; }
            set
            {
                if (_nif != value)
                {
                    _nif = value;
                    OnPropertyChanged("Nif");
                }
            }
        }
        private string _nif;

        /// <summary>
        /// Pais_iso2 likewise takes a string of any length; nothing in the setter enforces two
        /// characters.
        /// </summary>
        [DataMember]
        public string Pais_iso2
        {
            get { return _pais_iso2; }
            set
            {
                if (_pais_iso2 != value)
                {
                    _pais_iso2 = value;
                    OnPropertyChanged("Pais_iso2");
                }
            }
        }
        private string _pais_iso2;

        /// <summary>
        /// Amounts are independent of prices and quantities: no setter here multiplies or sums
        /// them, so changing Precio_c_neta_liq_def leaves Importe_neto_liq as it was.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto_alb
        {
            get { return _importe_bruto_alb; }
            set
            {
                if (_importe_bruto_alb != value)
                {
                    _importe_bruto_alb = value;
                    OnPropertyChanged("Importe_bruto_alb");
                }
            }
        }
        private decimal? _importe_bruto_alb;

        [DataMember]
        public decimal? Importe_neto_alb
        {
            get { return _importe_neto_alb; }
            set
            {
                if (_importe_neto_alb != value)
                {
                    _importe_neto_alb = value;
                    OnPropertyChanged("Importe_neto_alb");
                }
            }
        }
        private decimal? _importe_neto_alb;

        [DataMember]
        public decimal? Importe_bruto_liq
        {
            get { return _importe_bruto_liq; }
            set
            {
                if (_importe_bruto_liq != value)
                {
                    _importe_bruto_liq = value;
                    OnPropertyChanged("Importe_bruto_liq");
                }
            }
        }
        private decimal? _importe_bruto_liq;

        [DataMember]
        public decimal? Importe_neto_liq
        {
            get { return _importe_neto_liq; }
            set
            {
                if (_importe_neto_liq != value)
                {
                    _importe_neto_liq = value;
                    OnPropertyChanged("Importe_neto_liq");
                }
            }
        }
        private decimal? _importe_neto_liq;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Reached from every setter after the field is written, so both the tracker and listeners
        /// see the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive an edit; any other state is replaced with Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // A new PropertyChangedEventArgs carrying the setter's property name is sent on
                // each real change.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Only listeners are told; the tracker state is not touched.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers attach through INotifyPropertyChanged, and add and
        /// remove forward to the private event.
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
                    // Built and hooked together, so the getter never returns null and an on-demand
                    // tracker still reports Deleted to this entity.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Detaching from the outgoing tracker keeps it from calling back here;
                    // assigning null leaves the entity untracked until the next read creates a
                    // tracker.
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
            // Only a transition to Deleted clears navigation properties; other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the setter is private.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member of this object is restored from the stream.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking last means it starts only after every member has been restored;
            // the read also creates a tracker if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // The dependent entity follows the principal into the Deleted state; no other
                // transition affects it.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Nothing to clear, since no navigation properties are declared; it is virtual so a
        /// derived class can add clean-up.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

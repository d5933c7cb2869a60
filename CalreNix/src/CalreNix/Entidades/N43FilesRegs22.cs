/*
 * Holds one N43FilesRegs22 row as a serializable, self-tracking entity that belongs to an
 * N43FilesRegs11 parent. Each scalar setter compares the new value with the field and, only on a
 * real change, stores it and calls OnPropertyChanged, which moves the tracker to Modified unless
 * the state is Added or Deleted. Fk_id_reg11 also records the value it replaces. Setting
 * N43FilesRegs11 runs a fixup that moves this row between the parents' N43FilesRegs22 collections
 * and keeps the "N43FilesRegs11" original value. Deserialization suspends the fixup and turns
 * tracking on once it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista N43FilesRegs22: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(N43FilesRegs11))]
    [Serializable]
    public partial class N43FilesRegs22 : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // Id is not recorded as an original value, and changing it only marks the entity
                // Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;

        [DataMember]
        public long Fk_id_reg11
        {
            get { return _fk_id_reg11; }
            set
            {
                if (_fk_id_reg11 != value)
                {
                    // The replaced parent key is recorded before it is overwritten. Changing it
                    // leaves the N43FilesRegs11 reference as it is.
                    ChangeTracker.RecordOriginalValue("Fk_id_reg11", _fk_id_reg11);
                    _fk_id_reg11 = value;
                    OnPropertyChanged("Fk_id_reg11");
                }
            }
        }
        private long _fk_id_reg11;

        [DataMember]
        public int NumLinea
        {
            get { return _numLinea; }
            set
            {
                // Assigning the same number again raises nothing, so the state changes only when
                // the value really changes.
                if (_numLinea != value)
                {
                    _numLinea = value;
                    OnPropertyChanged("NumLinea");
                }
            }
        }
        private int _numLinea;

        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                // String != compares ordinally: "0001" and "1" differ, "x" and "X" differ, and
                // null and "" differ, so each counts as a change.
                if (_entidad != value)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        private string _entidad;

        [DataMember]
        public string Oficina
        {
            get { return _oficina; }
            set
            {
                if (_oficina != value)
                {
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }
        private string _oficina;

        [DataMember]
        public DateTime? Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                // For DateTime?, null and a date are different, and two dates differ even when
                // only their time parts do, so either case marks the entity Modified.
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private DateTime? _fecha_operacion;

        [DataMember]
        public DateTime? Fecha_valor
        {
            get { return _fecha_valor; }
            set
            {
                // This uses the same comparison as Fecha_operacion; the two dates are set
                // independently of each other.
                if (_fecha_valor != value)
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }
        private DateTime? _fecha_valor;

        [DataMember]
        public string Concepto_comun
        {
            get { return _concepto_comun; }
            set
            {
                if (_concepto_comun != value)
                {
                    _concepto_comun = value;
                    OnPropertyChanged("Concepto_comun");
                }
            }
        }
        private string _concepto_comun;

        [DataMember]
        public string Concepto_propio
        {
            get { return _concepto_propio; }
            set
            {
                if (_concepto_propio != value)
                {
                    _concepto_propio = value;
                    OnPropertyChanged("Concepto_propio");
                }
            }
        }
        private string _concepto_propio;

        [DataMember]
        public string Debe_haber
        {
            get { return _debe_haber; }
            set
            {
                // The text is stored exactly as given, with no trimming or case change before the
                // comparison.
                if (_debe_haber != value)
                {
                    _debe_haber = value;
                    OnPropertyChanged("Debe_haber");
                }
            }
        }
        private string _debe_haber;

        [DataMember]
        public decimal? Importe
        {
            get { return _importe; }
            set
            {
                // decimal? compares numeric values, so 10.5 replaced by 10.50 raises no event,
                // while null replaced by 0 does.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private decimal? _importe;

        [DataMember]
        public string Numero_documento
        {
            get { return _numero_documento; }
            set
            {
                // Reference strings use ordinal comparison, so a value that differs only in
                // trailing spaces is a change.
                if (_numero_documento != value)
                {
                    _numero_documento = value;
                    OnPropertyChanged("Numero_documento");
                }
            }
        }
        private string _numero_documento;

        [DataMember]
        public string Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (_referencia1 != value)
                {
                    _referencia1 = value;
                    OnPropertyChanged("Referencia1");
                }
            }
        }
        private string _referencia1;

        [DataMember]
        public string Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (_referencia2 != value)
                {
                    _referencia2 = value;
                    OnPropertyChanged("Referencia2");
                }
            }
        }
        private string _referencia2;

        [DataMember]
        public string Contrapartida_propuesta
        {
            get { return _contrapartida_propuesta; }
            set
            {
                // Each value is stored separately; setting one of the Contrapartida fields does
                // not touch the other.
                if (_contrapartida_propuesta != value)
                {
                    _contrapartida_propuesta = value;
                    OnPropertyChanged("Contrapartida_propuesta");
                }
            }
        }
        private string _contrapartida_propuesta;

        [DataMember]
        public string Contrapartida_definitiva
        {
            get { return _contrapartida_definitiva; }
            set
            {
                if (_contrapartida_definitiva != value)
                {
                    _contrapartida_definitiva = value;
                    OnPropertyChanged("Contrapartida_definitiva");
                }
            }
        }
        private string _contrapartida_definitiva;

        [DataMember]
        public string Cuenta_banco
        {
            get { return _cuenta_banco; }
            set
            {
                // Comparison and notification work as for the other string columns.
                if (_cuenta_banco != value)
                {
                    _cuenta_banco = value;
                    OnPropertyChanged("Cuenta_banco");
                }
            }
        }
        private string _cuenta_banco;

        [DataMember]
        public string Concepto01_1
        {
            get { return _concepto01_1; }
            set
            {
                // The ten Concepto0N_1 and Concepto0N_2 fields each compare and notify on their
                // own; none of them depends on another.
                if (_concepto01_1 != value)
                {
                    _concepto01_1 = value;
                    OnPropertyChanged("Concepto01_1");
                }
            }
        }
        private string _concepto01_1;

        [DataMember]
        public string Concepto01_2
        {
            get { return _concepto01_2; }
            set
            {
                if (_concepto01_2 != value)
                {
                    _concepto01_2 = value;
                    OnPropertyChanged("Concepto01_2");
                }
            }
        }
        private string _concepto01_2;

        [DataMember]
        public string Concepto02_1
        {
            get { return _concepto02_1; }
            set
            {
                if (_concepto02_1 != value)
                {
                    _concepto02_1 = value;
                    OnPropertyChanged("Concepto02_1");
                }
            }
        }
        private string _concepto02_1;

        [DataMember]
        public string Concepto02_2
        {
            get { return _concepto02_2; }
            set
            {
                if (_concepto02_2 != value)
                {
                    _concepto02_2 = value;
                    OnPropertyChanged("Concepto02_2");
                }
            }
        }
        private string _concepto02_2;

        [DataMember]
        public string Concepto03_1
        {
            get { return _concepto03_1; }
            set
            {
                if (_concepto03_1 != value)
                {
                    _concepto03_1 = value;
                    OnPropertyChanged("Concepto03_1");
                }
            }
        }
        private string _concepto03_1;

        [DataMember]
        public string Concepto03_2
        {
            get { return _concepto03_2; }
            set
            {
                if (_concepto03_2 != value)
                {
                    _concepto03_2 = value;
                    OnPropertyChanged("Concepto03_2");
                }
            }
        }
        private string _concepto03_2;

        [DataMember]
        public string Concepto04_1
        {
            get { return _concepto04_1; }
            set
            {
                if (_concepto04_1 != value)
                {
                    _concepto04_1 = value;
                    OnPropertyChanged("Concepto04_1");
                }
            }
        }
        private string _concepto04_1;

        [DataMember]
        public string Concepto04_2
        {
            get { return _concepto04_2; }
            set
            {
                if (_concepto04_2 != value)
                {
                    _concepto04_2 = value;
                    OnPropertyChanged("Concepto04_2");
                }
            }
        }
        private string _concepto04_2;

        [DataMember]
        public string Concepto05_1
        {
            get { return _concepto05_1; }
            set
            {
                if (_concepto05_1 != value)
                {
                    _concepto05_1 = value;
                    OnPropertyChanged("Concepto05_1");
                }
            }
        }
        private string _concepto05_1;

        [DataMember]
        public string Concepto05_2
        {
            get { return _concepto05_2; }
            set
            {
                if (_concepto05_2 != value)
                {
                    _concepto05_2 = value;
                    OnPropertyChanged("Concepto05_2");
                }
            }
        }
        private string _concepto05_2;

        [DataMember]
        public bool Conciliado
        {
            get { return _conciliado; }
            set
            {
                // The flag is a non-nullable bool, so it always holds true or false, and it starts
                // as false.
                if (_conciliado != value)
                {
                    _conciliado = value;
                    OnPropertyChanged("Conciliado");
                }
            }
        }
        private bool _conciliado;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public N43FilesRegs11 N43FilesRegs11
        {
            get { return _n43FilesRegs11; }
            set
            {
                // Only a different parent reference runs the fixup, so reassigning the same parent
                // returns at once.
                if (!ReferenceEquals(_n43FilesRegs11, value))
                {
                    var previousValue = _n43FilesRegs11;
                    _n43FilesRegs11 = value;
                    // The field is set before the fixup, so the fixup reads the new parent through
                    // the property and receives the old one as its argument.
                    FixupN43FilesRegs11(previousValue);
                    // Listeners are notified after both collections and the tracker have been
                    // updated.
                    OnNavigationPropertyChanged("N43FilesRegs11");
                }
            }
        }
        private N43FilesRegs11 _n43FilesRegs11;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept, and any other state becomes Modified on each
            // scalar change.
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
        /// Navigation changes raise the event without touching the state; the fixup records the
        /// reference change instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is exposed only through the interface, so subscribers must cast to
        /// INotifyPropertyChanged.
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
                // The tracker is created lazily and wired to HandleObjectStateChanging, so the
                // first setter call creates it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the replaced tracker keeps its Deleted transition from clearing
                // this row's parent.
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
            // On Deleted, the parent reference is cleared, and the fixup takes this row out of the
            // parent's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks, and while it
        /// is true the fixup returns early.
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
            // Tracking is switched on only after every field has been read, so restoring the
            // fields records no changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change of the principal to Deleted cascades here.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing goes through the property, so the usual fixup and notification run.
            N43FilesRegs11 = null;
        }

        #endregion

        #region Association Fixup

        private void FixupN43FilesRegs11(N43FilesRegs11 previousValue)
        {
            // While deserializing, the collections and the tracker are left as they were read.
            if (IsDeserializing)
            {
                return;
            }

            // The row is removed from the old parent only if it is still in that parent's
            // collection.
            if (previousValue != null && previousValue.N43FilesRegs22.Contains(this))
            {
                previousValue.N43FilesRegs22.Remove(this);
            }

            // The row is added only if it is missing, so no duplicates appear. Fk_id_reg11 keeps
            // its value.
            if (N43FilesRegs11 != null)
            {
                if (!N43FilesRegs11.N43FilesRegs22.Contains(this))
                {
                    N43FilesRegs11.N43FilesRegs22.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the parent goes from P1 to P2, and P1 is recorded. Setting P1 again
                // matches the stored original, so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("N43FilesRegs11")
                    && ReferenceEquals(ChangeTracker.OriginalValues["N43FilesRegs11"], N43FilesRegs11))
                {
                    ChangeTracker.OriginalValues.Remove("N43FilesRegs11");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("N43FilesRegs11", previousValue);
                }
                // A new parent that is not tracking yet starts tracking, so its own changes are
                // recorded too.
                if (N43FilesRegs11 != null && !N43FilesRegs11.ChangeTracker.ChangeTrackingEnabled)
                {
                    N43FilesRegs11.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one Ped_venta_impuestos row as a self-tracking entity: key, Serie and Numero, a tax code,
 * nullable Valor_ and Importe_ columns, a total and a flag. Two references, Ped_venta and
 * Impuesto, are kept in step with the Ped_venta_impuestos collection of the related object by
 * FixupPed_venta and FixupImpuesto, which also log reference changes in ChangeTracker. Column
 * setters mark the entity Modified through OnPropertyChanged, while reference setters only notify.
 * On delete, ClearNavigationProperties nulls both references, which runs both fixups and detaches
 * this row from both related objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Ped_venta_impuestos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Ped_venta))]
    [Serializable]
    public partial class Ped_venta_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // None of the columns here call RecordOriginalValue; only the references log
                // earlier values, inside their fixups.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises nothing; null and empty count as different.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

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

        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;

        [DataMember]
        public decimal? Importe_base
        {
            get { return _importe_base; }
            set
            {
                // Lifted comparison on decimal?: null to 0 is a change and marks the entity
                // Modified, while 21 to 21.00 is not.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private decimal? _importe_base;

        [DataMember]
        public decimal? Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private decimal? _valor_iva;

        [DataMember]
        public decimal? Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private decimal? _importe_iva;

        [DataMember]
        public decimal? Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private decimal? _valor_recargo;

        [DataMember]
        public decimal? Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private decimal? _importe_recargo;

        [DataMember]
        public decimal? Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private decimal? _valor_irpf;

        [DataMember]
        public decimal? Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private decimal? _importe_irpf;

        [DataMember]
        public decimal? Importe_total
        {
            get { return _importe_total; }
            set
            {
                // Stored as given; no setter here derives it from the other amounts.
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private decimal? _importe_total;

        [DataMember]
        public bool Repercutir_total_documento
        {
            get { return _repercutir_total_documento; }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        private bool _repercutir_total_documento;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Ped_venta Ped_venta
        {
            get { return _ped_venta; }
            set
            {
                // Reference equality: reassigning the same Ped_venta instance skips fixup and
                // notification, even if its contents differ.
                if (!ReferenceEquals(_ped_venta, value))
                {
                    var previousValue = _ped_venta;
                    // The field is updated before the fixup because FixupPed_venta reads the new
                    // value through the property and gets the old one only as its argument.
                    _ped_venta = value;
                    FixupPed_venta(previousValue);
                    // Raised after the fixup, so listeners see both sides already adjusted.
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private Ped_venta _ped_venta;

        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    // Same order as Ped_venta: store, fix up against previousValue, then notify.
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Covers every column setter; a just-added row stays Added and a deleted one stays
            // Deleted.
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
        /// Used by the two reference setters; it does not touch ChangeTracker.State, so changing
        /// Ped_venta or Impuesto alone leaves the state as it was.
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
                // Lazy creation with the handler attached at once; serialized data may instead
                // supply a tracker through the setter below.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches from the old tracker before swapping, so only the current one can
                // trigger ClearNavigationProperties.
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
            // On a move to Deleted both references are cleared, which through their setters pulls
            // this row out of the Ped_venta and Impuesto collections.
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
            // From here on, reference changes pass through the full fixup, including the
            // ChangeTrackingEnabled branch.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state is ignored; only Deleted cascades.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so a row that had both references leaves
            // two collections and, with tracking on, passes both previous references to the
            // tracker.
            Ped_venta = null;
            Impuesto = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPed_venta(Ped_venta previousValue)
        {
            // Returns before touching either collection or the tracker, so references set while
            // the serialized graph is read are not mirrored or logged.
            if (IsDeserializing)
            {
                return;
            }

            // Contains first, so an old Ped_venta whose collection no longer lists this row is
            // left alone.
            if (previousValue != null && previousValue.Ped_venta_impuestos.Contains(this))
            {
                previousValue.Ped_venta_impuestos.Remove(this);
            }

            if (Ped_venta != null)
            {
                // The check keeps this row from appearing twice in the new Ped_venta's
                // Ped_venta_impuestos.
                if (!Ped_venta.Ped_venta_impuestos.Contains(this))
                {
                    Ped_venta.Ped_venta_impuestos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: a tracked row moves from Ped_venta A to B, then back to A. If the
                // tracker holds A as the original, the second move finds it equal to the new
                // value, so the entry is removed and the reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ped_venta"], Ped_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta", previousValue);
                }
                // A Ped_venta assigned to a tracked row is started too, so it is not left
                // untracked while attached.
                if (Ped_venta != null && !Ped_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta.StartTracking();
                }
            }
        }

        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Mirrors FixupPed_venta against Impuesto.Ped_venta_impuestos, with its own "Impuesto"
            // key in OriginalValues.
            if (previousValue != null && previousValue.Ped_venta_impuestos.Contains(this))
            {
                previousValue.Ped_venta_impuestos.Remove(this);
            }

            if (Impuesto != null)
            {
                if (!Impuesto.Ped_venta_impuestos.Contains(this))
                {
                    Impuesto.Ped_venta_impuestos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Impuesto"], Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // Same rule: a newly assigned Impuesto joins tracking if this row is tracked.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one lot of a purchase contract line: scalar data such as the Almacen text, lot label,
 * cost, quantity, grades and dates, plus references to the owning Contratos_compra_lineas and to
 * an Almacene. Scalar setters mark the entity Modified through OnPropertyChanged. Navigation
 * setters instead run a fixup that keeps the parent's Contratos_compra_lineas_lotes collection in
 * step and stores the previous reference in the tracker's OriginalValues. When the tracker reports
 * a move to Deleted, ClearNavigationProperties nulls both references, and that runs the same
 * fixups. IsDeserializing makes the fixups return early while a serialized copy is being read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Contratos_compra_lineas_lotes: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Contratos_compra_lineas))]
    [Serializable]
    public partial class Contratos_compra_lineas_lotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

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
        public Guid? fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is handed to RecordOriginalValue before it is overwritten; no
                    // other scalar property of this class does this. Changing the key does not
                    // touch the Contratos_compra_lineas reference, and setting that reference does
                    // not change the key.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Guid? _fk_Id_linea;

        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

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

        [DataMember]
        public decimal? Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                // Decimal equality ignores scale, so replacing 5.0 with 5.00 is not a change and
                // raises no notification. The same holds for Cantidad, Pmp, Pmp_lote and both
                // grades.
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private decimal? _precio_coste_lote;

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
        public DateTime? Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                // Only the stored value is compared; there is no check that relates this date to
                // Fecha_consumo_preferente or Fecha_lote.
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private DateTime? _fecha_caducidad;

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

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Contratos_compra_lineas Contratos_compra_lineas
        {
            get { return _contratos_compra_lineas; }
            set
            {
                // Identity, not Equals, decides whether anything happens. Assigning the same
                // instance again skips both the fixup and the notification.
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    // The old reference is captured before assignment because the fixup needs both
                    // values: previousValue to detach from, and the new field value to attach to.
                    var previousValue = _contratos_compra_lineas;
                    _contratos_compra_lineas = value;
                    FixupContratos_compra_lineas(previousValue);
                    // This raises PropertyChanged only and does not set the state to Modified. The
                    // relationship change is kept by the fixup in OriginalValues instead.
                    OnNavigationPropertyChanged("Contratos_compra_lineas");
                }
            }
        }
        private Contratos_compra_lineas _contratos_compra_lineas;

        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // This uses the same same-instance check, but its fixup only does the
                // original-value bookkeeping and updates no collection on the Almacene side.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion

        #region ChangeTracking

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
        /// This is reached through the tracker's ObjectStateChanging event. Only the move to
        /// Deleted clears the references; every other state change is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Only a move of the principal to Deleted cascades. Any other state change of the
                // principal leaves this lot alone.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Nulling Contratos_compra_lineas first runs its fixup, which removes this lot from
            // the parent's Contratos_compra_lineas_lotes and, when tracking is on, records the
            // parent as the original value. Nulling Almacene then records the old Almacene the
            // same way.
            Contratos_compra_lineas = null;
            Almacene = null;
        }

        #endregion

        #region Association Fixup

        private void FixupContratos_compra_lineas(Contratos_compra_lineas previousValue)
        {
            // The fixup returns at once while a serialized copy is being read, so the parent
            // collection and the original values are left as they arrived.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check guards the Remove, so a lot that is no longer in the old parent's
            // collection is not removed a second time.
            if (previousValue != null && previousValue.Contratos_compra_lineas_lotes.Contains(this))
            {
                previousValue.Contratos_compra_lineas_lotes.Remove(this);
            }

            if (Contratos_compra_lineas != null)
            {
                // The Contains check keeps the lot from being added twice, for example when the
                // parent's collection already holds it before this reference is set.
                if (!Contratos_compra_lineas.Contratos_compra_lineas_lotes.Contains(this))
                {
                    Contratos_compra_lineas.Contratos_compra_lineas_lotes.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the instance now assigned, the reference is back
                // where tracking started, so the entry is dropped instead of being recorded as a
                // change. For example, moving from parent A to B records A; moving from B back to
                // A finds A under the key and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_compra_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Contratos_compra_lineas"], Contratos_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_compra_lineas");
                }
                else
                {
                    // Otherwise the reference being replaced, which may be null, goes to
                    // RecordOriginalValue under the property name.
                    ChangeTracker.RecordOriginalValue("Contratos_compra_lineas", previousValue);
                }
                // A newly attached parent that is not tracking yet is started, so later edits to
                // it are tracked along with this lot. A null parent skips this step.
                if (Contratos_compra_lineas != null && !Contratos_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_compra_lineas.StartTracking();
                }
            }
        }

        private void FixupAlmacene(Almacene previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Almacene"], Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // This has the same revert-or-record rule as the parent reference above. For
                // example, setting Almacene from null to W records null; setting it back to null
                // finds null under the key and removes the entry.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        #endregion
    }
}

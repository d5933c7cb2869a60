/*
 * Holds one parameter value for a Liquidacione line, linked to a Parametros_analisis record by
 * Fk_parametro and to a Liquidaciones_lineas row by the pair Fk_liquidacion and Linea. Each key
 * setter records the old value and drops a related reference whose own key differs. Each reference
 * setter runs a fixup that moves this object between the related collections and copies the
 * related keys in. Scalar changes mark the change tracker Modified and clear PuedeCerrar. During
 * deserialization, fixups and reference dropping are skipped, and tracking starts once reading
 * ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true preserves shared objects and back-references in the serialized graph;
    /// KnownType admits the two related types.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Liquidaciones_lineas))]
    public class Liquidaciones_parametros : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Together with Linea, identifies the Liquidaciones_lineas row; both are plain value
        /// types, so they are never null and no fixup clears them.
        /// </summary>
        private long _fk_liquidacion;
        private int _linea;
        /// <summary>
        /// Matches Parametros_analisis.Codigo while that reference is set.
        /// </summary>
        private int _fk_parametro;
        private decimal _valor_precio;
        private decimal _valor;
        private string _descripcion;
        private Nullable<byte> _penal_bonif;
        private Nullable<byte> _quilos_importe;
        private Nullable<byte> _tipo_valor;
        private Nullable<byte> _tipo_aplicacion;
        private Nullable<decimal> _param_desde;
        private Nullable<decimal> _param_hasta;
        private Nullable<decimal> _quilos_importe_penal_bonif;
        private Nullable<decimal> _valor_penal_bonif;
        private Nullable<decimal> _limite;
        private Nullable<decimal> _coef_corrector;
        private string _param_texto;

        /// <summary>
        /// Starts true and turns false on any change routed through OnPropertyChanged; reference
        /// changes alone leave it unchanged.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar; set => _PuedeCerrar = value;
        }

          
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    // Key changes are refused once tracking is on unless the object is still
                    // Added; e.g. a tracked Unchanged object throws and keeps its Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public long Fk_liquidacion
        {
            get => _fk_liquidacion;
            set
            {
                if (_fk_liquidacion != value)
                {
                    // The old value is recorded before the line reference can be dropped, so the
                    // tracker keeps the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    if (!IsDeserializing)
                    {
                        // Only the Fk_liquidacion half of the composite link is compared here.
                        // Dropping the line runs FixupLiquidaciones_lineas, which has no branch
                        // for a null line, so the keys stay untouched and the next line stores
                        // value directly.
                        if (Liquidaciones_lineas != null && Liquidaciones_lineas.Fk_liquidacion != value)
                        {
                            Liquidaciones_lineas = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        [DataMember]
        public int Linea
        {
            get => _linea;
            set
            {
                if (_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("Linea", _linea);
                    if (!IsDeserializing)
                    {
                        // Same rule for the Linea half: a line whose Linea differs is dropped
                        // before the new value is stored.
                        if (Liquidaciones_lineas != null && Liquidaciones_lineas.Linea != value)
                        {
                            Liquidaciones_lineas = null;
                        }
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        [DataMember]
        public int Fk_parametro
        {
            get => _fk_parametro;
            set
            {
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro);
                    if (!IsDeserializing)
                    {
                        // A Parametros_analisis whose Codigo differs is dropped; its fixup leaves
                        // Fk_parametro alone, so value is stored as given.
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged("Fk_parametro");
                }
            }
        }
        [DataMember]
        public decimal Valor_precio
        {
            get => _valor_precio;
            set
            {
                // Only a real change calls OnPropertyChanged, so assigning an equal value leaves
                // the state and PuedeCerrar alone.
                if (_valor_precio != value)
                {
                    _valor_precio = value;
                    OnPropertyChanged("Valor_precio");
                }
            }
        }
        [DataMember]
        public decimal Valor
        {
            get => _valor;
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        [DataMember]
        public string Descripcion
        {
            get => _descripcion;
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Penal_bonif
        {
            get => _penal_bonif;
            set
            {
                // Lifted comparison: null against a value counts as a change, and null against
                // null does not.
                if (_penal_bonif != value)
                {
                    _penal_bonif = value;
                    OnPropertyChanged("Penal_bonif");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Quilos_importe
        {
            get => _quilos_importe;
            set
            {
                if (_quilos_importe != value)
                {
                    _quilos_importe = value;
                    OnPropertyChanged("Quilos_importe");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get => _tipo_valor;
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        [DataMember]
        public Nullable<byte> Tipo_aplicacion
        {
            get => _tipo_aplicacion;
            set
            {
                if (_tipo_aplicacion != value)
                {
                    _tipo_aplicacion = value;
                    OnPropertyChanged("Tipo_aplicacion");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Param_desde
        {
            get => _param_desde;
            set
            {
                if (_param_desde != value)
                {
                    _param_desde = value;
                    OnPropertyChanged("Param_desde");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Param_hasta
        {
            get => _param_hasta;
            set
            {
                if (_param_hasta != value)
                {
                    _param_hasta = value;
                    OnPropertyChanged("Param_hasta");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Quilos_importe_penal_bonif
        {
            get => _quilos_importe_penal_bonif;
            set
            {
                if (_quilos_importe_penal_bonif != value)
                {
                    _quilos_importe_penal_bonif = value;
                    OnPropertyChanged("Quilos_importe_penal_bonif");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_penal_bonif
        {
            get => _valor_penal_bonif;
            set
            {
                if (_valor_penal_bonif != value)
                {
                    _valor_penal_bonif = value;
                    OnPropertyChanged("Valor_penal_bonif");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Limite
        {
            get => _limite;
            set
            {
                if (_limite != value)
                {
                    _limite = value;
                    OnPropertyChanged("Limite");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Coef_corrector
        {
            get => _coef_corrector;
            set
            {
                if (_coef_corrector != value)
                {
                    _coef_corrector = value;
                    OnPropertyChanged("Coef_corrector");
                }
            }
        }
        [DataMember]
        public string Param_texto
        {
            get => _param_texto;
            set
            {
                if (_param_texto != value)
                {
                    _param_texto = value;
                    OnPropertyChanged("Param_texto");
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get => _parametros_analisis;
            set
            {
                // Identity is compared, not Equals. The fixup runs before listeners are told, so
                // they see Fk_parametro already copied.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Liquidaciones_lineas Liquidaciones_lineas
        {
            get => _liquidaciones_lineas;
            set
            {
                // Same order as Parametros_analisis: store, then fixup, then notify.
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    var previousValue = _liquidaciones_lineas;
                    _liquidaciones_lineas = value;
                    FixupLiquidaciones_lineas(previousValue);
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private Liquidaciones_lineas _liquidaciones_lineas;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, so a pending insert or delete is not turned into an
            // update; every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            PuedeCerrar = false;
        }

        /// <summary>
        /// Notifies only; the tracker state and PuedeCerrar move just through the key assignments
        /// the fixups make.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit implementation: handlers attach through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add => _propertyChanged += value; remove => _propertyChanged -= value; }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created and wired to HandleObjectStateChanging, so the key setters always
                // find a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves to the new tracker, so only the current one can trigger
                // ClearNavigationProperties.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // On deletion both references are cleared, which removes this object from the
                // related collections; the keys keep their values because neither fixup clears
                // them.
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Set before members are read, so the key setters keep references and the fixups return
        /// early.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) => IsDeserializing = true;
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking begins only after reading ends, so the values just read become the starting
            // point for later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Handler for a related object's state change; when that object becomes Deleted, this
        /// object is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Goes through the navigation setters, so both fixups run and update the related
        /// collections.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros_analisis = null;
            Liquidaciones_lineas = null;
        }
        /// <summary>
        /// previousValue is the reference the Parametros_analisis setter just replaced; the setter
        /// has already stored the new one.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old record's collection loses this object before the new record's collection
            // gains it.
            if (previousValue != null && previousValue.Liquidaciones_parametros.Contains(this))
            {
                previousValue.Liquidaciones_parametros.Remove(this);
            }

            if (Parametros_analisis != null)
            {
                Parametros_analisis.Liquidaciones_parametros.Add(this);
                // The setter's Codigo check now matches, so the reference just set is kept. There
                // is no branch for a null reference, so Fk_parametro keeps its last value.
                Fk_parametro = Parametros_analisis.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A recorded original equal to the current reference means the change was undone,
                // so the record is removed; e.g. swapping A for B records A, and swapping back to
                // A removes it. Otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Parametros_analisis"], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A related record that is not yet tracked starts tracking once attached.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupParametros_analisis, with two key values to copy.
        /// </summary>
        private void FixupLiquidaciones_lineas(Liquidaciones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones_parametros.Contains(this))
            {
                previousValue.Liquidaciones_parametros.Remove(this);
            }

            if (Liquidaciones_lineas != null)
            {
                Liquidaciones_lineas.Liquidaciones_parametros.Add(this);
                // Fk_liquidacion is copied before Linea, and each setter compares against the
                // line's own field, which now matches, so the line survives both assignments; a
                // line with Fk_liquidacion 7 and Linea 2 leaves this object with 7 and 2.
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                Linea = Liquidaciones_lineas.Linea;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection as for Parametros_analisis: the original record is removed when
                // the line returns to the recorded reference, otherwise previousValue is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidaciones_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Liquidaciones_lineas"], Liquidaciones_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidaciones_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidaciones_lineas", previousValue);
                }
                // An attached line that is not yet tracked starts tracking so its own edits are
                // recorded.
                if (Liquidaciones_lineas != null && !Liquidaciones_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidaciones_lineas.StartTracking();
                }
            }
        }
        /// <summary>
        /// Initial value for an object created with new; it holds until the first change through
        /// OnPropertyChanged.
        /// </summary>
        bool _PuedeCerrar = true;
    }
}

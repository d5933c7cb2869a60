/*
 * Holds one record keyed by Serie and Numero, linked to an Operario and owning a collection of
 * Liquidaciones_terceros_lineas, and keeps both relations consistent while an ObjectChangeTracker
 * records changes. Assigning Operario runs FixupOperario, which moves this record between the
 * operators' Liquidaciones_terceros collections and copies Operario.Codigo into Fk_operario;
 * assigning a code that differs from the loaded operator drops it. The lines collection is created
 * on first read, and its CollectionChanged event drives FixupLiquidaciones_terceros_lineas, which
 * sets or clears each line's back-reference and records additions and removals. Deserialization
 * suppresses these fixups and enables tracking afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    
    /// <summary>
    /// IsReference=true lets the serializer keep this record, its lines and its operator as shared
    /// instances, so the back-references between them are written as references rather than copies.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Liquidaciones_terceros_lineas))]
    [KnownType(typeof(Operario))]
    public class Liquidaciones_terceros: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Serie and Numero together form the key; under tracking, either may change
                    // only in the Added state, and assigning the current value never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public Nullable<byte> Tipo_liq_tercero
        {
            get { return _tipo_liq_tercero; }
            set
            {
                if (_tipo_liq_tercero != value)
                {
                    _tipo_liq_tercero = value;
                    OnPropertyChanged("Tipo_liq_tercero");
                }
            }
        }
        private Nullable<byte> _tipo_liq_tercero;
    
        [DataMember]
        public Nullable<byte> Tipo_calculo
        {
            get { return _tipo_calculo; }
            set
            {
                if (_tipo_calculo != value)
                {
                    _tipo_calculo = value;
                    OnPropertyChanged("Tipo_calculo");
                }
            }
        }
        private Nullable<byte> _tipo_calculo;
    
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    // Recorded before the reference check so the tracker keeps the code this
                    // record had before the change.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    if (!IsDeserializing)
                    {
                        // Outside deserialization an Operario whose Codigo differs is dropped; its
                        // fixup re-enters this setter with null before the assignment below stores
                        // value, so with Operario.Codigo "A" and value "B" the key ends as "B" and
                        // that operator's collection no longer holds this record.
                        if (Operario != null && Operario.Codigo != value)
                        {
                            Operario = null;
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        [DataMember]
        public Nullable<decimal> Total_liquidacion
        {
            get { return _total_liquidacion; }
            set
            {
                // Nullable comparison: null versus 0 counts as a change, so clearing a zero total
                // still notifies.
                if (_total_liquidacion != value)
                {
                    _total_liquidacion = value;
                    OnPropertyChanged("Total_liquidacion");
                }
            }
        }
        private Nullable<decimal> _total_liquidacion;
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get
            {
                // Created and hooked on first read, so callers never see null and every change the
                // collection reports reaches FixupLiquidaciones_terceros_lineas.
                if (_liquidaciones_terceros_lineas == null)
                {
                    _liquidaciones_terceros_lineas = new TrackableCollection<Liquidaciones_terceros_lineas>();
                    _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                }
                return _liquidaciones_terceros_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_terceros_lineas, value))
                {
                    // Replacing the collection instance is refused while tracking is enabled; with
                    // tracking off, the handler moves from the old collection to the new one.
                    // Items already in the assigned collection get no back-reference here, because
                    // only CollectionChanged runs the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged -= FixupLiquidaciones_terceros_lineas;
                    }
                    _liquidaciones_terceros_lineas = value;
                    if (_liquidaciones_terceros_lineas != null)
                    {
                        _liquidaciones_terceros_lineas.CollectionChanged += FixupLiquidaciones_terceros_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_terceros_lineas");
                }
            }
        }
        private TrackableCollection<Liquidaciones_terceros_lineas> _liquidaciones_terceros_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            get { return _operario; }
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    // The fixup runs after the field is written, as it reads the new operator
                    // through the property and gets only the old one as an argument.
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept and any other state becomes Modified; listeners
            // are then notified and PuedeCerrar is cleared, on every primitive change including
            // key changes.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created with HandleObjectStateChanging attached; the setter below moves
                // that handler to a replacement tracker so only the current one can clear
                // navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Starts true; OnPropertyChanged sets it false and nothing in this class sets it back to
        /// true.
        /// </summary>
        bool _PuedeCerrar=true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar=value; }
        }
    
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On a move to Deleted the lines collection is emptied and the operator link cleared.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region Association Fixup

        /// <summary>
        /// Set only by the two serializer callbacks; while true, both fixups return at once and
        /// Fk_operario keeps the loaded Operario.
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
            // Tracking is enabled once all members are assigned; after that the collection setter
            // refuses a new instance and the Serie and Numero guards apply outside the Added
            // state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Clear goes through the collection, so lines are detached only as far as its
            // CollectionChanged notification lists them in OldItems; setting Operario to null runs
            // FixupOperario, which also sets Fk_operario to null.
            Liquidaciones_terceros_lineas.Clear();
            Operario = null;
        }

        /// <summary>
        /// skipKeys defaults to false and the only call, from the Operario setter, passes none, so
        /// removing the operator clears Fk_operario. The original-value step drops the entry when
        /// the operator returns to the recorded original, records the previous one otherwise, and
        /// starts tracking on a newly attached operator.
        /// </summary>
        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_terceros.Contains(this))
            {
                previousValue.Liquidaciones_terceros.Remove(this);
            }
    
            if (Operario != null)
            {
                Operario.Liquidaciones_terceros.Add(this);
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && ChangeTracker.OriginalValues["Operario"] == Operario)
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }
    
        private void FixupLiquidaciones_terceros_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // New and removed items are handled independently, so a notification carrying both
            // lists updates both sides.
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.NewItems)
                {
                    // Each added line points back to this record; under tracking the line is
                    // started if needed and the addition recorded under the collection's name.
                    item.Liquidaciones_terceros = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }                    
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_terceros_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already moved to another Liquidaciones_terceros keeps that link; the removal
                    // is recorded whenever this record is tracking.
                    if (ReferenceEquals(item.Liquidaciones_terceros, this))
                    {
                        item.Liquidaciones_terceros = null;
                    }                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_terceros_lineas", item);
                    }
                }
            }
        }
    
        #endregion
    }
}

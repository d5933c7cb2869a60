/*
 * Holds one mapping between a bank's own concept code and an internal concept as a self-tracking
 * entity. Primitive setters raise change notifications and mark the tracker Modified, while the
 * two foreign keys and their navigation properties keep each other in step. Assigning Concepto or
 * Entidades_bancarias runs a fixup that moves this row between the parents'
 * Relacion_Conceptos_propios_banco collections, copies the parent's Codigo into the foreign key
 * and records the prior reference. Assigning a foreign key that no longer matches the attached
 * parent drops that parent instead. IsDeserializing holds both paths back during a restore,
 * tracking is switched on once the restore ends, and a move to Deleted detaches both parents.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// Links one bank's concept code to one Concepto through Fk_concepto_solrelor and to one
    /// Entidades_bancarias through Fk_Entidad. Because IsReference is true, a graph that reaches
    /// this object from both parents serializes it once and restores one shared instance.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(CalreNix.Concepto))]
    [KnownType(typeof(CalreNix.Entidades_bancarias))]
    public class Relacion_Conceptos_propios_banco: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set false by every primitive property change that goes through
        /// OnPropertyChanged. A navigation change alone leaves it as it is unless the fixup also
        /// changes a foreign key. It has no DataMember, so it is not part of the serialized
        /// contract, and setting it directly raises no event.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar =  value;}
        }
        private bool _PuedeCerrar = true;
    
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test runs before the key guard, so assigning the current value
                // never throws. For example, once tracking is on and the state is not Added,
                // setting Codigo from 5 to 6 throws, while setting it to 5 again does nothing.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long _codigo;
    
        [DataMember]
        public string Fk_Entidad
        {
            get { return _fk_Entidad; }
            set
            {
                if (_fk_Entidad != value)
                {
                    // The old key goes to the tracker before anything else changes. A mismatched
                    // parent is dropped before the new key is stored; dropping it runs
                    // FixupEntidades_bancarias with a null parent, which leaves the key alone.
                    ChangeTracker.RecordOriginalValue("Fk_Entidad", _fk_Entidad);
                    if (!IsDeserializing)
                    {
                        // When the fixup itself assigns the parent's Codigo, this string
                        // comparison finds them equal and the parent stays attached, so the two
                        // setters do not undo each other. The check is skipped while
                        // deserializing, because the navigation property may not be restored yet.
                        if (Entidades_bancarias != null && Entidades_bancarias.Codigo != value)
                        {
                            Entidades_bancarias = null;
                        }
                    }
                    _fk_Entidad = value;
                    OnPropertyChanged("Fk_Entidad");
                }
            }
        }
        private string _fk_Entidad;
    
        [DataMember]
        public string Id_Concepto_banco
        {
            get { return _id_Concepto_banco; }
            set
            {
                // Not a foreign key: beyond OnPropertyChanged there is no original-value recording
                // and no parent to check.
                if (_id_Concepto_banco != value)
                {
                    _id_Concepto_banco = value;
                    OnPropertyChanged("Id_Concepto_banco");
                }
            }
        }
        private string _id_Concepto_banco;
    
        [DataMember]
        public short Fk_concepto_solrelor
        {
            get { return _fk_concepto_solrelor; }
            set
            {
                if (_fk_concepto_solrelor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_concepto_solrelor", _fk_concepto_solrelor);
                    if (!IsDeserializing)
                    {
                        // Example: with a Concepto whose Codigo is 4 attached, setting 9 records
                        // 4, drops Concepto (which takes this row out of its collection) and
                        // stores 9. Setting 4 keeps the Concepto.
                        if (Concepto != null && Concepto.Codigo != value)
                        {
                            Concepto = null;
                        }
                    }
                    _fk_concepto_solrelor = value;
                    OnPropertyChanged("Fk_concepto_solrelor");
                }
            }
        }
        private short _fk_concepto_solrelor;
    
        [DataMember]
        public string Descripcion_concepto_banco
        {
            get { return _descripcion_concepto_banco; }
            set
            {
                if (_descripcion_concepto_banco != value)
                {
                    _descripcion_concepto_banco = value;
                    OnPropertyChanged("Descripcion_concepto_banco");
                }
            }
        }
        private string _descripcion_concepto_banco;
    
        [DataMember]
        public Nullable<short> Amp_reg22_hasta
        {
            get { return _amp_reg22_hasta; }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and raises nothing,
                // while null to 0 counts as a change.
                if (_amp_reg22_hasta != value)
                {
                    _amp_reg22_hasta = value;
                    OnPropertyChanged("Amp_reg22_hasta");
                }
            }
        }
        private Nullable<short> _amp_reg22_hasta;
    
        /// <summary>
        /// No check ties a desde value to its hasta partner; either may be set alone, left null, or
        /// be larger than the other.
        /// </summary>
        [DataMember]
        public Nullable<short> Amp_reg22_desde
        {
            get { return _amp_reg22_desde; }
            set
            {
                if (_amp_reg22_desde != value)
                {
                    _amp_reg22_desde = value;
                    OnPropertyChanged("Amp_reg22_desde");
                }
            }
        }
        private Nullable<short> _amp_reg22_desde;
    
        [DataMember]
        public Nullable<short> Amp_reg23_hasta
        {
            get { return _amp_reg23_hasta; }
            set
            {
                if (_amp_reg23_hasta != value)
                {
                    _amp_reg23_hasta = value;
                    OnPropertyChanged("Amp_reg23_hasta");
                }
            }
        }
        private Nullable<short> _amp_reg23_hasta;
    
        [DataMember]
        public Nullable<short> Amp_reg23_desde
        {
            get { return _amp_reg23_desde; }
            set
            {
                if (_amp_reg23_desde != value)
                {
                    _amp_reg23_desde = value;
                    OnPropertyChanged("Amp_reg23_desde");
                }
            }
        }
        private Nullable<short> _amp_reg23_desde;
    
        [DataMember]
        public Nullable<short> Nif_reg23_desde
        {
            get { return _nif_reg23_desde; }
            set
            {
                if (_nif_reg23_desde != value)
                {
                    _nif_reg23_desde = value;
                    OnPropertyChanged("Nif_reg23_desde");
                }
            }
        }
        private Nullable<short> _nif_reg23_desde;
    
        [DataMember]
        public Nullable<short> Nif_reg23_hasta
        {
            get { return _nif_reg23_hasta; }
            set
            {
                if (_nif_reg23_hasta != value)
                {
                    _nif_reg23_hasta = value;
                    OnPropertyChanged("Nif_reg23_hasta");
                }
            }
        }
        private Nullable<short> _nif_reg23_hasta;
    
        [DataMember]
        public Nullable<short> Busquedas_dias_atras
        {
            get { return _busquedas_dias_atras; }
            set
            {
                // Any short value, negative included, is stored as given.
                if (_busquedas_dias_atras != value)
                {
                    _busquedas_dias_atras = value;
                    OnPropertyChanged("Busquedas_dias_atras");
                }
            }
        }
        private Nullable<short> _busquedas_dias_atras;
    
        [DataMember]
        public Nullable<short> Busquedas_dias_adelante
        {
            get { return _busquedas_dias_adelante; }
            set
            {
                if (_busquedas_dias_adelante != value)
                {
                    _busquedas_dias_adelante = value;
                    OnPropertyChanged("Busquedas_dias_adelante");
                }
            }
        }
        private Nullable<short> _busquedas_dias_adelante;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Concepto Concepto
        {
            get { return _concepto; }
            set
            {
                // Compared by reference, so assigning a different instance with the same Codigo
                // still runs the fixup and moves this row between the two objects' collections.
                if (!ReferenceEquals(_concepto, value))
                {
                    var previousValue = _concepto;
                    _concepto = value;
                    // The field is written before the fixup, so FixupConcepto reads the new parent
                    // through Concepto and gets the old one as previousValue.
                    FixupConcepto(previousValue);
                    OnNavigationPropertyChanged("Concepto");
                }
            }
        }
        private Concepto _concepto;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Entidades_bancarias Entidades_bancarias
        {
            get { return _entidades_bancarias; }
            set
            {
                // Same reference rule and ordering as Concepto, applied to the bank entity.
                if (!ReferenceEquals(_entidades_bancarias, value))
                {
                    var previousValue = _entidades_bancarias;
                    _entidades_bancarias = value;
                    FixupEntidades_bancarias(previousValue);
                    OnNavigationPropertyChanged("Entidades_bancarias");
                }
            }
        }
        private Entidades_bancarias _entidades_bancarias;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new row leaves it Added and
            // editing a deleted one does not revive it; any other state becomes Modified. The
            // event fires after the state change, so a handler already sees Modified.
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
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Raises only the event. The state and PuedeCerrar are left alone here; any change to
            // the stored row comes through the foreign key setter that the fixup calls.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation, so listeners subscribe through an INotifyPropertyChanged
        /// reference; both notification methods raise the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and hooked up at once, so a setter that runs before any
                // tracker was assigned still finds one, and a later move to Deleted still detaches
                // the parents.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before hooking the new one, so only the current
                // tracker's state changes reach this row. Assigning null leaves none subscribed
                // until the getter builds a fresh one.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Nulling both navigation properties runs the fixups, which take this row out of both
            // parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the deserializing and deserialized callbacks; the foreign key setters
        /// and both fixups check it.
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
            // From here on, key changes throw outside Added and the fixups record original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the public setters rather than the fields so that the fixups and
            // notifications run.
            Concepto = null;
            Entidades_bancarias = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupConcepto(Concepto previousValue)
        {
            // Returns early during a restore, so restoring the reference neither edits the
            // parents' collections nor touches the foreign key or the original values.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means Remove is only called on a collection that holds this row.
            if (previousValue != null && previousValue.Relacion_Conceptos_propios_banco.Contains(this))
            {
                previousValue.Relacion_Conceptos_propios_banco.Remove(this);
            }
    
            if (Concepto != null)
            {
                Concepto.Relacion_Conceptos_propios_banco.Add(this);
                // Worked case: moving from a Concepto with Codigo 3 to one with Codigo 7 sets
                // Fk_concepto_solrelor to 7 and records 3 as its original value.
                Fk_concepto_solrelor = Concepto.Codigo;
            }
            // If the recorded original is the current parent, the reference is back where it
            // started and the entry is removed; otherwise previousValue goes to
            // RecordOriginalValue. Example: moving from A to B records A, and moving back to A
            // finds A and removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Concepto")
                    && ChangeTracker.OriginalValues["Concepto"] == Concepto)
                {
                    ChangeTracker.OriginalValues.Remove("Concepto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Concepto", previousValue);
                }
                // A parent that is attached to a tracked row is switched to tracking as well.
                if (Concepto != null && !Concepto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Concepto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupConcepto for the bank entity, copying its string Codigo into Fk_Entidad.
        /// </summary>
        private void FixupEntidades_bancarias(Entidades_bancarias previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Relacion_Conceptos_propios_banco.Contains(this))
            {
                previousValue.Relacion_Conceptos_propios_banco.Remove(this);
            }
    
            if (Entidades_bancarias != null)
            {
                Entidades_bancarias.Relacion_Conceptos_propios_banco.Add(this);
                // Example: moving from an entity with Codigo "A1" to one with "B2" removes this
                // row from the first collection, adds it to the second and sets Fk_Entidad to
                // "B2". The setter then sees a matching Codigo and keeps the parent.
                Fk_Entidad = Entidades_bancarias.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo rule as for Concepto: returning to the recorded parent removes the
                // entry instead of recording it again.
                if (ChangeTracker.OriginalValues.ContainsKey("Entidades_bancarias")
                    && ChangeTracker.OriginalValues["Entidades_bancarias"] == Entidades_bancarias)
                {
                    ChangeTracker.OriginalValues.Remove("Entidades_bancarias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Entidades_bancarias", previousValue);
                }
                // An untracked parent joined to a tracked row starts tracking, as in
                // FixupConcepto.
                if (Entidades_bancarias != null && !Entidades_bancarias.ChangeTracker.ChangeTrackingEnabled)
                {
                    Entidades_bancarias.StartTracking();
                }
            }
        }

        #endregion

    }
}

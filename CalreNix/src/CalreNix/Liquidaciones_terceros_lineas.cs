/*
 * Holds one line that belongs to a Liquidaciones_terceros record, with its document references,
 * production figures and premium amounts, and keeps it in step with three related objects:
 * Liquidaciones_terceros, Maquina and Centro. Each scalar setter reports through
 * OnPropertyChanged, which also updates the change-tracker state and clears PuedeCerrar. The key
 * setters Serie, Numero, Fk_centro and Fk_maquina record original values and drop a related object
 * whose key no longer matches. Each navigation setter runs a Fixup method that moves this line
 * between the related objects' Liquidaciones_terceros_lineas collections, copies the related
 * object's key into this line and records the original reference. While the DataContract
 * serializer is filling the object, IsDeserializing suppresses all of that fixup, and when the
 * object becomes Deleted its three references are cleared.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq.Expressions;
using CalreNix;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// There are no comments for Liquidaciones_terceros_lineas in the schema.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidaciones_terceros))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Centro))]
    public class Liquidaciones_terceros_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, including calls caused
        /// by fixups copying keys; nothing in this class sets it back to true, so it reads as "no
        /// scalar has changed since construction or since a caller last reset it".
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key property: setting the value it already holds does nothing, and changing it throws
        /// once tracking is enabled unless the state is Added. Unlike the other keys, it records no
        /// original value.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The equality check matters, because fixups assign Serie on every attach and
                // would otherwise raise notifications and mark the entity Modified even when
                // nothing changed.
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // When a parent is attached and its Serie differs from the new value, this
                        // line is detached from that parent. The field is cleared directly rather
                        // than through the property: going through the property would run the
                        // fixup without skipKeys, which would null Serie and Numero and re-enter
                        // this setter. Example: with a parent whose Serie is "A", setting "B"
                        // removes this line from the parent's collection and keeps Numero.
                        if (Liquidaciones_terceros != null && Liquidaciones_terceros.Serie != value)
                        {
                            var previousValue = _liquidaciones_terceros;
                            _liquidaciones_terceros = null;
                            FixupLiquidaciones_terceros(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Liquidaciones_terceros");
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Does the same parent check as Serie, using Nullable<long> comparison. A
                        // null value differs from a parent Numero of 5, so the parent is detached,
                        // while two nulls compare equal and leave it attached.
                        if (Liquidaciones_terceros != null && Liquidaciones_terceros.Numero != value)
                        {
                            var previousValue = _liquidaciones_terceros;
                            _liquidaciones_terceros = null;
                            FixupLiquidaciones_terceros(previousValue, skipKeys: true);
                            OnNavigationPropertyChanged("Liquidaciones_terceros");
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;
    
        /// <summary>
        /// Like every non-key scalar below, this setter records no original value, but its
        /// OnPropertyChanged call still marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        public string Serie_doc
        {
            get { return _serie_doc; }
            set
            {
                if (_serie_doc != value)
                {
                    _serie_doc = value;
                    OnPropertyChanged("Serie_doc");
                }
            }
        }
        private string _serie_doc;
    
        [DataMember]
        public Nullable<long> Numero_doc
        {
            get { return _numero_doc; }
            set
            {
                if (_numero_doc != value)
                {
                    _numero_doc = value;
                    OnPropertyChanged("Numero_doc");
                }
            }
        }
        private Nullable<long> _numero_doc;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_doc
        {
            get { return _fecha_doc; }
            set
            {
                if (_fecha_doc != value)
                {
                    _fecha_doc = value;
                    OnPropertyChanged("Fecha_doc");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc;
    
        [DataMember]
        public Nullable<decimal> Cantidad_doc
        {
            get { return _cantidad_doc; }
            set
            {
                if (_cantidad_doc != value)
                {
                    _cantidad_doc = value;
                    OnPropertyChanged("Cantidad_doc");
                }
            }
        }
        private Nullable<decimal> _cantidad_doc;
    
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Unlike Serie, this clears the reference through the Centro property.
                        // Example: changing Fk_centro from 5 to 7 while Centro.Codigo is 5 runs
                        // FixupCentro, which sets Fk_centro to null through this same setter.
                        // Control then returns here and the line below stores 7, so the final
                        // value is 7 with no Centro.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        // Uses the same round trip as Fk_centro: clearing Maquina briefly sets
                        // Fk_maquina to null through this setter before the new value is stored.
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public Nullable<decimal> Prod_por_hora_teorico
        {
            get { return _prod_por_hora_teorico; }
            set
            {
                if (_prod_por_hora_teorico != value)
                {
                    _prod_por_hora_teorico = value;
                    OnPropertyChanged("Prod_por_hora_teorico");
                }
            }
        }
        private Nullable<decimal> _prod_por_hora_teorico;
    
        [DataMember]
        public Nullable<decimal> PPH_teorico
        {
            get { return _pPH_teorico; }
            set
            {
                if (_pPH_teorico != value)
                {
                    _pPH_teorico = value;
                    OnPropertyChanged("PPH_teorico");
                }
            }
        }
        private Nullable<decimal> _pPH_teorico;
    
        [DataMember]
        public Nullable<int> Personas_por_turno_teorico
        {
            get { return _personas_por_turno_teorico; }
            set
            {
                if (_personas_por_turno_teorico != value)
                {
                    _personas_por_turno_teorico = value;
                    OnPropertyChanged("Personas_por_turno_teorico");
                }
            }
        }
        private Nullable<int> _personas_por_turno_teorico;
    
        [DataMember]
        public Nullable<int> Personas_por_turno_real
        {
            get { return _personas_por_turno_real; }
            set
            {
                if (_personas_por_turno_real != value)
                {
                    _personas_por_turno_real = value;
                    OnPropertyChanged("Personas_por_turno_real");
                }
            }
        }
        private Nullable<int> _personas_por_turno_real;
    
        [DataMember]
        public Nullable<decimal> Prima_prod_personal_directo
        {
            get { return _prima_prod_personal_directo; }
            set
            {
                if (_prima_prod_personal_directo != value)
                {
                    _prima_prod_personal_directo = value;
                    OnPropertyChanged("Prima_prod_personal_directo");
                }
            }
        }
        private Nullable<decimal> _prima_prod_personal_directo;
    
        [DataMember]
        public Nullable<decimal> Prima_prod_personasl_indirecto
        {
            get { return _prima_prod_personasl_indirecto; }
            set
            {
                if (_prima_prod_personasl_indirecto != value)
                {
                    _prima_prod_personasl_indirecto = value;
                    OnPropertyChanged("Prima_prod_personasl_indirecto");
                }
            }
        }
        private Nullable<decimal> _prima_prod_personasl_indirecto;
    
        [DataMember]
        public Nullable<decimal> Cantidad_horas_prod
        {
            get { return _cantidad_horas_prod; }
            set
            {
                if (_cantidad_horas_prod != value)
                {
                    _cantidad_horas_prod = value;
                    OnPropertyChanged("Cantidad_horas_prod");
                }
            }
        }
        private Nullable<decimal> _cantidad_horas_prod;
    
        [DataMember]
        public Nullable<decimal> Prod_por_hora_real
        {
            get { return _prod_por_hora_real; }
            set
            {
                if (_prod_por_hora_real != value)
                {
                    _prod_por_hora_real = value;
                    OnPropertyChanged("Prod_por_hora_real");
                }
            }
        }
        private Nullable<decimal> _prod_por_hora_real;
    
        [DataMember]
        public Nullable<decimal> PPH_real
        {
            get { return _pPH_real; }
            set
            {
                if (_pPH_real != value)
                {
                    _pPH_real = value;
                    OnPropertyChanged("PPH_real");
                }
            }
        }
        private Nullable<decimal> _pPH_real;
    
        [DataMember]
        public Nullable<decimal> Cantidad_a_primar
        {
            get { return _cantidad_a_primar; }
            set
            {
                if (_cantidad_a_primar != value)
                {
                    _cantidad_a_primar = value;
                    OnPropertyChanged("Cantidad_a_primar");
                }
            }
        }
        private Nullable<decimal> _cantidad_a_primar;
    
        [DataMember]
        public Nullable<decimal> Total_linea
        {
            get { return _total_linea; }
            set
            {
                if (_total_linea != value)
                {
                    _total_linea = value;
                    OnPropertyChanged("Total_linea");
                }
            }
        }
        private Nullable<decimal> _total_linea;
    
        [DataMember]
        public Nullable<decimal> Importe_prima_directa
        {
            get { return _importe_prima_directa; }
            set
            {
                if (_importe_prima_directa != value)
                {
                    _importe_prima_directa = value;
                    OnPropertyChanged("Importe_prima_directa");
                }
            }
        }
        private Nullable<decimal> _importe_prima_directa;
    
        [DataMember]
        public Nullable<decimal> Importe_prima_indirecta
        {
            get { return _importe_prima_indirecta; }
            set
            {
                if (_importe_prima_indirecta != value)
                {
                    _importe_prima_indirecta = value;
                    OnPropertyChanged("Importe_prima_indirecta");
                }
            }
        }
        private Nullable<decimal> _importe_prima_indirecta;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Liquidaciones_terceros Liquidaciones_terceros
        {
            get { return _liquidaciones_terceros; }
            set
            {
                // Uses reference equality, so assigning the instance already held does nothing.
                // The field is written before the fixup runs, so the fixup reads the new parent
                // through the getter and gets the old one as previousValue.
                if (!ReferenceEquals(_liquidaciones_terceros, value))
                {
                    var previousValue = _liquidaciones_terceros;
                    _liquidaciones_terceros = value;
                    FixupLiquidaciones_terceros(previousValue);
                    OnNavigationPropertyChanged("Liquidaciones_terceros");
                }
            }
        }
        private Liquidaciones_terceros _liquidaciones_terceros;
    
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                // Follows the same pattern as Liquidaciones_terceros: the fixup moves this line
                // into the new machine's collection and copies its Codigo into Fk_maquina.
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Follows the same pattern: the fixup moves this line into the new centre's
                // collection and copies its Codigo into Fk_centro.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The state moves from Unchanged to Modified, while Added and Deleted are kept. This does
        /// not check ChangeTrackingEnabled, so the state changes even while tracking is off.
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
            // Clears the flag on every scalar change, whether a caller or a fixup made it.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies listeners: it leaves the tracker state and PuedeCerrar alone. Any state
        /// change from attaching a parent comes from the key setters the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation, so listeners must subscribe through an INotifyPropertyChanged
        /// reference. Handlers are stored in the private event that both notification methods
        /// raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creates the tracker lazily on first access and subscribes to its state changes,
                // so reading ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one, so only the current
                // tracker's deletions clear navigation references. Assigning null is allowed, and
                // the next read creates a fresh tracker.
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
            // A move to Deleted detaches the line from all three related objects through
            // ClearNavigationProperties. Other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. Key
        /// setters and all three fixups check it so that fields filled in arbitrary order do not
        /// detach parents or rewrite keys.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any DataMember is set, so fixups are off for the whole population of
            // this object.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Uses the getter, which creates a tracker if none was deserialized, and enables
            // tracking so that edits after deserialization record original values and can throw on
            // Id changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its property, and so through its fixup without
            // skipKeys. This removes the line from each related collection and sets Serie, Numero,
            // Fk_maquina and Fk_centro to null.
            Liquidaciones_terceros = null;
            Maquina = null;
            Centro = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupLiquidaciones_terceros(Liquidaciones_terceros previousValue, bool skipKeys = false)
        {
            // While the serializer is running, collections and keys are left exactly as it sets
            // them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means a line that has already left the old parent's collection is
            // not removed twice.
            if (previousValue != null && previousValue.Liquidaciones_terceros_lineas.Contains(this))
            {
                previousValue.Liquidaciones_terceros_lineas.Remove(this);
            }
    
            if (Liquidaciones_terceros != null)
            {
                // Attaching adds this line to the parent's collection and then copies the parent's
                // Serie and Numero. Because the keys now match, the key setters skip their detach
                // branch, and each changed key marks the entity Modified.
                Liquidaciones_terceros.Liquidaciones_terceros_lineas.Add(this);
                Serie = Liquidaciones_terceros.Serie;
                Numero = Liquidaciones_terceros.Numero;
            }
            else if (!skipKeys)
            {
                Serie = null;
                Numero = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the recorded original, the entry is removed because
                // the relation is back where it started. Otherwise the previous reference is
                // recorded. Example: moving from parent P to Q records P, and moving back to P
                // deletes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidaciones_terceros")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Liquidaciones_terceros"], Liquidaciones_terceros))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidaciones_terceros");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidaciones_terceros", previousValue);
                }
                // Turns tracking on for a newly attached parent that is not yet tracked, so both
                // sides of the relation record changes.
                if (Liquidaciones_terceros != null && !Liquidaciones_terceros.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidaciones_terceros.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs the same steps as FixupLiquidaciones_terceros for Maquina, using the single key
        /// Codigo and storing it in Fk_maquina. No caller in this class passes skipKeys, so
        /// clearing Maquina always nulls Fk_maquina.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_terceros_lineas.Contains(this))
            {
                previousValue.Liquidaciones_terceros_lineas.Remove(this);
            }
    
            if (Maquina != null)
            {
                Maquina.Liquidaciones_terceros_lineas.Add(this);
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }
    
            // Keeps the original-value entry for "Maquina" the same way: it is removed when the
            // original machine is reassigned and otherwise keeps the previous machine.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Maquina"], Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs the same steps for Centro, with Codigo copied into Fk_centro. Clearing Centro
        /// always nulls Fk_centro, which is how the Fk_centro setter's round trip happens.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_terceros_lineas.Contains(this))
            {
                previousValue.Liquidaciones_terceros_lineas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Liquidaciones_terceros_lineas.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            // Keeps the original-value entry for "Centro" the same way, and starts tracking on a
            // newly attached centre if it is not yet tracked.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        #endregion
    }
}

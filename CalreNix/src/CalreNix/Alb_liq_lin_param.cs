/*
 * Holds one value row that links an Alb_liq_lin line, keyed by Serie, Numero and Linea, to a
 * Parametros_analisis entry through Parametro, as a self-tracking entity that serializes by
 * DataContract and raises change events. Key setters refuse changes once tracking is on unless the
 * entity is Added, and they detach a loaded parent whose key no longer matches. Setting a
 * navigation property stores the reference first. Its Fixup method then moves this row between the
 * parents' collections, copies the parent's key into the key fields and updates
 * ChangeTracker.OriginalValues. Fixups are switched off between OnDeserializingMethod and
 * OnDeserializedMethod, and the second one turns tracking on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so a parent reached both from
    /// this row and from its own collection is written once and restored as one instance; KnownType
    /// names both navigation types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Alb_liq_lin))]
    public class Alb_liq_lin_param: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;

        /// <summary>
        /// First of three key fields matched against Alb_liq_lin; strings compare by value here, so
        /// assigning an equal string does nothing and raises no event.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Untracked entities skip this guard; with tracking on, only an Added entity
                    // may change a key field.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the loaded parent
                        // detaches it. Detaching also removes this entity from the parent's
                        // collection. This step is skipped while deserializing, when fixups are
                        // suppressed.
                        if (Alb_liq_lin != null && Alb_liq_lin.Serie != value)
                        {
                            Alb_liq_lin = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// Only Alb_liq_lin.Numero is compared in this setter, so a loaded line with the same
        /// Numero is kept here even if Serie or Linea differ; those fields are checked by their own
        /// setters.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
                        if (Alb_liq_lin != null && Alb_liq_lin.Numero != value)
                        {
                            Alb_liq_lin = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private short _linea;

        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
                        if (Alb_liq_lin != null && Alb_liq_lin.Linea != value)
                        {
                            Alb_liq_lin = null;
                        }
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private int _parametro;

        /// <summary>
        /// Key field that is also the foreign key to Parametros_analisis.Codigo; a different number
        /// while an entry is loaded clears Parametros_analisis, whose fixup takes this row out of
        /// that entry's Alb_liq_lin_param collection.
        /// </summary>
        [DataMember]
        public int Parametro
        {
            get { return _parametro; }
            set
            {
                if (_parametro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Parametro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _parametro = value;
                    OnPropertyChanged("Parametro");
                }
            }
        }
        private string _valor;

        /// <summary>
        /// Plain data fields start here: no key guard, only the equality test and
        /// OnPropertyChanged, which marks an Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modif;

        [DataMember]
        public Nullable<System.DateTime> Fecha_modif
        {
            get { return _fecha_modif; }
            set
            {
                // The comparison on nullable values is lifted, so null against null counts as
                // equal and null against any date as a change.
                if (_fecha_modif != value)
                {
                    _fecha_modif = value;
                    OnPropertyChanged("Fecha_modif");
                }
            }
        }
        private string _usuario_modif;

        [DataMember]
        public string Usuario_modif
        {
            get { return _usuario_modif; }
            set
            {
                if (_usuario_modif != value)
                {
                    _usuario_modif = value;
                    OnPropertyChanged("Usuario_modif");
                }
            }
        }
        private string _valor_old;

        [DataMember]
        public string Valor_old
        {
            get { return _valor_old; }
            set
            {
                if (_valor_old != value)
                {
                    _valor_old = value;
                    OnPropertyChanged("Valor_old");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;

        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    // Only Parametro is compared with value.Codigo; null always passes, and so
                    // does any entry while tracking is off or the row is Added, after which the
                    // fixup overwrites Parametro with the entry's Codigo.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Parametro != value.Codigo)
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that is the same as the dependent's foreign key.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _parametros_analisis;
                    // The field is assigned before the fixup, so the forced copy into Parametro
                    // sees Parametros_analisis.Codigo equal to the new value and does not detach
                    // the reference it has just set.
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    // Only OnNavigationPropertyChanged runs here, so a reference change alone
                    // neither marks the entity Modified nor clears PuedeCerrar; that happens only
                    // if the fixup changes Parametro.
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Alb_liq_lin _alb_liq_lin;

        [DataMember]
        [XmlIgnore]
        public Alb_liq_lin Alb_liq_lin
        {
            get { return _alb_liq_lin; }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    // All three key fields must equal the line's, under the same rule as
                    // Parametros_analisis above.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && (Serie != value.Serie || Numero != value.Numero || Linea != value.Linea))
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that is the same as the dependent's foreign key.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _alb_liq_lin;
                    // Example: in an Added row with Serie "A", assigning a line with Serie "B"
                    // stores the line, then FixupAlb_liq_lin sets Serie to "B"; the Serie setter
                    // compares with the stored line, finds them equal and keeps it.
                    _alb_liq_lin = value;
                    FixupAlb_liq_lin(previousValue);
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }

        /// <summary>
        /// Every scalar setter ends here: an Unchanged or Modified entity becomes Modified, Added
        /// and Deleted keep their state, then listeners are told and PuedeCerrar is cleared.
        /// Reading ChangeTracker here creates the tracker if none exists yet.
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
            PuedeCerrar = false;
        }
        /// <summary>
        /// Used by the reference properties: it only raises the event and leaves state and
        /// PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference and are stored in the private _propertyChanged event that both On...Changed
        /// methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first access, which any setter triggers, and subscribed at
                // once so that a later change to Deleted clears the navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the new one is hooked, so only one
                // subscription stays active; assigning null leaves none, and the next get then
                // creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Setting both navigation properties to null runs their fixups, which remove this row
            // from both parents' collections and, under tracking, update the original values.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Methods

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, the key setters skip the detach step and both fixups return at
            // once, so references and collections are restored as serialized rather than rebuilt.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after each deserialized instance, whatever its setting was
            // before.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }

        #endregion

        #region Association Fixup

        /// <summary>
        /// On a reported change to Deleted, this row is passed to MarkAsDeleted; the sender is not
        /// checked.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Starts true and is set false by any scalar change through OnPropertyChanged; nothing in
        /// this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// The key fields keep their values, because the fixups copy keys only from a parent that
        /// is not null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Parametros_analisis = null;
            Alb_liq_lin = null;
        }

        /// <summary>
        /// Takes the row out of the old entry's collection if it is there, adds it to the new
        /// entry's collection and copies Codigo into Parametro, then updates the original values;
        /// Add runs without a Contains check.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_param.Contains(this))
            {
                previousValue.Alb_liq_lin_param.Remove(this);
            }
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Alb_liq_lin_param.Add(this);
                // Goes through the Parametro setter; because _parametros_analisis already holds
                // the new entry, the detach test there is false.
                Parametro = Parametros_analisis.Codigo; // Forced fixup
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing the reference from A to B passes A to RecordOriginalValue; if
                // A was stored, changing back to A finds the stored value equal to the current one
                // and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Parametros_analisis")
                    && ChangeTracker.OriginalValues["Parametros_analisis"] == Parametros_analisis)
                {
                    ChangeTracker.OriginalValues.Remove("Parametros_analisis");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parametros_analisis", previousValue);
                }
                // A parent whose tracking is off gets StartTracking, so a tracked row is not left
                // pointing at an untracked parent.
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupParametros_analisis, using the line's Alb_liq_lin_param collection
        /// and copying all three key fields.
        /// </summary>
        private void FixupAlb_liq_lin(Alb_liq_lin previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_param.Contains(this))
            {
                previousValue.Alb_liq_lin_param.Remove(this);
            }
            if (Alb_liq_lin != null)
            {
                Alb_liq_lin.Alb_liq_lin_param.Add(this);
                // Serie is copied first; the Numero and Linea setters that follow compare with the
                // stored line, whose values match, so none of the three copies detaches it.
                Serie = Alb_liq_lin.Serie; // Forced fixup
                Numero = Alb_liq_lin.Numero; // Forced fixup
                Linea = Alb_liq_lin.Linea; // Forced fixup
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_liq_lin")
                    && ChangeTracker.OriginalValues["Alb_liq_lin"] == Alb_liq_lin)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_liq_lin");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_liq_lin", previousValue);
                }
                if (Alb_liq_lin != null && !Alb_liq_lin.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_liq_lin.StartTracking();
                }
            }
        }

        #endregion
    }
}

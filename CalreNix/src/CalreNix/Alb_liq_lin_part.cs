/*
 * Holds decimal quantities and a Liquidat flag for one Persona on an Alb_liq_lin line, as a
 * self-tracking entity keyed by the line's Serie, Numero and Linea plus Persona, with an optional
 * Fk_buzon_documentos link to a buzon_documento. Key setters reject changes under tracking unless
 * the entity is Added, and they detach a loaded parent whose key differs. The nullable foreign key
 * may change in any state and hands its old value to RecordOriginalValue each time. Each
 * navigation setter stores the reference, then calls a Fixup method that moves this entity between
 * the parents' Alb_liq_lin_part collections, copies keys and updates original values. A second
 * partial declaration adds two flags outside the data contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(buzon_documento))]
    public partial class Alb_liq_lin_part : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;

        /// <summary>
        /// Key field matched against Alb_liq_lin.Serie: under tracking only an Added entity may
        /// change it, and a loaded line with another Serie is cleared through the Alb_liq_lin
        /// setter and its fixup.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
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
                        // Only the Numero of the loaded line is compared here; Serie and Linea are
                        // checked by their own setters.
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
        private string _persona;

        /// <summary>
        /// Fourth key field and foreign key to Persona1.Codigo; it is the only key field not tied
        /// to Alb_liq_lin.
        /// </summary>
        [DataMember]
        public string Persona
        {
            get { return _persona; }
            set
            {
                if (_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    if (!IsDeserializing)
                    {
                        // A Persona that no longer matches Persona1.Codigo detaches the loaded
                        // person.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _persona = value;
                    OnPropertyChanged("Persona");
                }
            }
        }
        private Nullable<decimal> _particion;

        /// <summary>
        /// The quantities are nullable decimals with lifted comparison: null to null does nothing,
        /// while null to 0 counts as a change and marks an Unchanged entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Particion
        {
            get { return _particion; }
            set
            {
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;

        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;

        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private bool _liquidat;

        /// <summary>
        /// Unlike the quantities, this flag is never null and starts false.
        /// </summary>
        [DataMember]
        public bool Liquidat
        {
            get { return _liquidat; }
            set
            {
                if (_liquidat != value)
                {
                    _liquidat = value;
                    OnPropertyChanged("Liquidat");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta_corregida;

        [DataMember]
        public Nullable<decimal> Cantidad_bruta_corregida
        {
            get { return _cantidad_bruta_corregida; }
            set
            {
                if (_cantidad_bruta_corregida != value)
                {
                    _cantidad_bruta_corregida = value;
                    OnPropertyChanged("Cantidad_bruta_corregida");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta_corregida;

        [DataMember]
        public Nullable<decimal> Cantidad_neta_corregida
        {
            get { return _cantidad_neta_corregida; }
            set
            {
                if (_cantidad_neta_corregida != value)
                {
                    _cantidad_neta_corregida = value;
                    OnPropertyChanged("Cantidad_neta_corregida");
                }
            }
        }
        private Nullable<int> _fk_buzon_documentos;

        /// <summary>
        /// Nullable link to buzon_documento.id; it is not part of the key, so no state guard
        /// applies and it may change even on an Unchanged entity under tracking.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    // The old value goes to RecordOriginalValue on every real change, before the
                    // detach step and whether or not deserialization is running.
                    ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos);
                    if (!IsDeserializing)
                    {
                        // This runs whether or not tracking is on, as in the key setters.
                        if (buzon_documento != null && buzon_documento.id != value)
                        {
                            // Example: with a buzon_documento of id 5 loaded and this field at 5,
                            // assigning 7 clears the reference; its fixup sets this property to
                            // null in a nested pass that records 5 and stores null; back here the
                            // field becomes 7, so the result is no reference and
                            // Fk_buzon_documentos 7, with two change events raised.
                            buzon_documento = null;
                        }
                    }
                    _fk_buzon_documentos = value;
                    OnPropertyChanged("Fk_buzon_documentos");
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
                    // All three line key fields must match unless the entity is Added or
                    // untracked; Persona plays no part in this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && (Serie != value.Serie || Numero != value.Numero || Linea != value.Linea))
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that is the same as the dependent's foreign key.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _alb_liq_lin;
                    // Stored before FixupAlb_liq_lin so its forced key copies compare with the new
                    // line and do not clear it again.
                    _alb_liq_lin = value;
                    FixupAlb_liq_lin(previousValue);
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }

        /// <summary>
        /// Reference for the Persona key; the string property Persona holds its Codigo.
        /// </summary>
        private Persona _persona1;
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    // Only Persona is compared with value.Codigo; null is accepted in any state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Persona != value.Codigo)
                    {
                        // This the dependent end of an identifying relationship, so the principal end cannot be changed if it is already set,
                        // otherwise it can only be set to an entity with a primary key that is the same as the dependent's foreign key.
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private buzon_documento _buzon_documento;

        [DataMember]
        [XmlIgnore]
        public buzon_documento buzon_documento
        {
            get { return _buzon_documento; }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        
        /// <summary>
        /// Scalar setters end here: an Unchanged or Modified entity becomes Modified, Added and
        /// Deleted keep their state, listeners are told and PuedeCerrar is cleared; the flag
        /// setters of the second partial declaration also come through here.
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
        /// Reference setters use this instead, so they raise the event without touching state or
        /// PuedeCerrar.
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
/// Explicit implementation: handlers attach only through an INotifyPropertyChanged reference and
/// are kept in _propertyChanged.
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
                // Created lazily and subscribed at once, so a change to Deleted always reaches
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one; assigning null leaves no
                // tracker, and the next get creates a fresh one.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing the three references runs their fixups, which take this entity out of
                // each parent's Alb_liq_lin_part collection.
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Methods

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, the key and foreign-key setters skip detaching and every fixup
            // returns at once.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after each deserialized instance, whatever it was before.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }

        #endregion

        #region Association Fixup

        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // On a reported change to Deleted, this entity is passed to MarkAsDeleted; the
                // sender is not checked.
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Starts true and becomes false on any scalar change or flag assignment; nothing here sets
        /// it back.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// Clearing buzon_documento also sets Fk_buzon_documentos to null through its fixup, while
        /// Serie, Numero, Linea and Persona keep their values because those fixups copy keys only
        /// from a parent that is not null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_liq_lin = null;
            Persona1 = null;
            buzon_documento = null;
        }
        
        /// <summary>
        /// Removes this entity from the old line's collection when present, adds it to the new
        /// line's and copies the three key fields, then updates original values and starts tracking
        /// on an untracked line.
        /// </summary>
        private void FixupAlb_liq_lin(Alb_liq_lin previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_part.Contains(this))
            {
                previousValue.Alb_liq_lin_part.Remove(this);
            }
            if (Alb_liq_lin != null)
            {
                Alb_liq_lin.Alb_liq_lin_part.Add(this);
                // Each copy goes through a key setter that compares with the already stored line,
                // so no copy clears it.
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

        /// <summary>
        /// Same pattern for the person: leave the old collection, join the new one, copy Codigo
        /// into Persona, update original values.
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_part.Contains(this))
            {
                previousValue.Alb_liq_lin_part.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Alb_liq_lin_part.Add(this);
                Persona = Persona1.Codigo; // Forced fixup
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        /// <summary>
        /// The setter calls this with skipKeys at its default of false, so clearing the reference
        /// also clears the foreign key; unlike the identifying parents, this link is optional.
        /// </summary>
        private void Fixupbuzon_documento(buzon_documento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_part.Contains(this))
            {
                previousValue.Alb_liq_lin_part.Remove(this);
            }
            if (buzon_documento != null)
            {
                buzon_documento.Alb_liq_lin_part.Add(this);
                // The Fk setter sees buzon_documento.id equal to the new value and keeps the
                // reference just set.
                Fk_buzon_documentos = buzon_documento.id; // Forced fixup
            }
            else if (!skipKeys)
            {
                // Example: with Fk_buzon_documentos at 5 and buzon_documento set to null, this
                // line sets the field to null; the setter passes 5 to RecordOriginalValue, finds
                // no reference to detach and raises the change.
                Fk_buzon_documentos = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original reference equals the current one, the entry is removed,
                // so setting the document back undoes the change record.
                if (ChangeTracker.OriginalValues.ContainsKey("buzon_documento")
                    && ChangeTracker.OriginalValues["buzon_documento"] == buzon_documento)
                {
                    ChangeTracker.OriginalValues.Remove("buzon_documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
                }
                // An untracked document gets StartTracking, so a tracked entity does not point at
                // an untracked one.
                if (buzon_documento != null && !buzon_documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    buzon_documento.StartTracking();
                }
            }
        }

        #endregion
    }

    public partial class Alb_liq_lin_part : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing field that starts false and is never serialized.
        /// </summary>
        private bool _MensajeComprobado;
        /// <summary>
        /// Not a DataMember, so under the DataContract it is neither written nor restored. The
        /// setter has no equality test, so every assignment, even of the same value, raises
        /// PropertyChanged, marks the entity Modified unless it is Added or Deleted, and clears
        /// PuedeCerrar.
        /// </summary>
        public bool MensajeComprobado
        {
            get { return _MensajeComprobado; }
            set
            {
                _MensajeComprobado = value;
                OnPropertyChanged("MensajeComprobado");
            }
        }
        private bool _ExcludedFromRvc;

        /// <summary>
        /// Behaves like MensajeComprobado: not serialized, and every assignment notifies listeners
        /// and changes state.
        /// </summary>
        public bool ExcludedFromRvc
        {
            get { return _ExcludedFromRvc; }
            set
            {
                _ExcludedFromRvc = value;
                OnPropertyChanged("ExcludedFromRvc");
            }
        }
    }
}

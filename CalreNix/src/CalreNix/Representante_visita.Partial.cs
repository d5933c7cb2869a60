/*
 * Holds one visit record for change-tracked use: a date, two person codes, an optional Expediente
 * key and several flags, kept in step with three related objects. Every data-member setter goes
 * through OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar. Each of the
 * three key setters first detaches a related object whose code no longer matches. Assigning a
 * related object runs its Fixup method, which moves this visit between the related objects'
 * collections, copies the related code into the key property and records the previous reference in
 * the tracker. The deserialization callbacks suspend this fixup work and then switch change
 * tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Persona))]
    public partial class Representante_visita : IObjectWithChangeTracker, INotifyPropertyChanged, IEquatable<Representante_visita>
    {
        private int _id;
        private DateTime _fecha;
        private string _fk_representante;
        private string _fk_cliente;
        private bool? _realizada;
        private bool? _cliente_no_previsto;
        private Guid? _fk_expediente;
        private bool _es_visita_prevista;
        private Expediente _expediente;
        private Persona _persona;
        private Persona _persona1;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any data change; nothing in
        /// this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Key value. Once tracking is on, it may change only while the state is Added; for
        /// example, changing 5 to 6 on a tracked object in any other state throws. Assigning the
        /// current value returns before the check.
        /// </summary>
        [DataMember]
        public int Id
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

        [DataMember]
        public DateTime Fecha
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

        /// <summary>
        /// Key of the person linked through Persona1. If a different code is assigned outside
        /// deserialization, Persona1 is detached first so the reference and the key cannot
        /// disagree; assigning the code Persona1 already has keeps the reference.
        /// </summary>
        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    // The old code is handed to the tracker before the field is overwritten, so
                    // the original is still available.
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing && Persona1 != null && Persona1.Codigo != value)
                    {
                        Persona1 = null;
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }

        /// <summary>
        /// Same pattern as Fk_representante, but it guards the Persona reference.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing && this.Persona != null && this.Persona.Codigo != value)
                    {
                        this.Persona = null;
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }

        [DataMember]
        public bool? Realizada
        {
            get { return _realizada; }
            set
            {
                if (_realizada != value)
                {
                    _realizada = value;
                    OnPropertyChanged("Realizada");
                }
            }
        }

        [DataMember]
        public bool? Cliente_no_previsto
        {
            get { return _cliente_no_previsto; }
            set
            {
                if (_cliente_no_previsto != value)
                {
                    _cliente_no_previsto = value;
                    OnPropertyChanged("Cliente_no_previsto");
                }
            }
        }

        /// <summary>
        /// Key of the linked Expediente, compared against Expediente.Id; a null value never matches
        /// a loaded Expediente, so assigning null detaches it.
        /// </summary>
        [DataMember]
        public Guid? Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    if (!IsDeserializing && this.Expediente != null && this.Expediente.Id != value)
                    {
                        this.Expediente = null;
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }

        [DataMember]
        public bool Es_visita_prevista
        {
            get { return _es_visita_prevista; }
            set
            {
                if (_es_visita_prevista != value)
                {
                    _es_visita_prevista = value;
                    OnPropertyChanged("Es_visita_prevista");
                }
            }
        }

        /// <summary>
        /// Navigation setters act only when a different reference is assigned. The previous value
        /// is captured before assignment so the fixup can remove this visit from the old object's
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                if (!ReferenceEquals(_expediente, value))
                {
                    var previousValue = _expediente;
                    _expediente = value;
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        /// <summary>
        /// Persona1 is kept in the Representante_visita1 collection of Persona, which is separate
        /// from the Representante_visita collection used by Persona, so one Persona can hold this
        /// visit in both roles.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }

        /// <summary>
        /// An Added or Deleted object keeps its state, so a pending insert or delete is not turned
        /// into an update; any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the listeners, so handlers still read the previous PuedeCerrar
            // value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify; the key update made inside the fixup is what goes
        /// through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit interface event forwards to the private delegate, so subscribers must hold
        /// an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily with HandleObjectStateChanging already wired, so any
            // access, including from setters, always gets a tracker.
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
                // The handler is moved from the old tracker to the new one, so a replaced tracker
                // no longer drives this object. Assigning null leaves none until the next get
                // creates a fresh one.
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
        /// When the state becomes Deleted, all three references are set to null, and each fixup
        /// then removes this visit from the related collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the two serialization callbacks.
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
            // Tracking is switched on after every deserialization, so a received object starts
            // recording changes immediately.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.Expediente = null;
            this.Persona = null;
            Persona1 = null;
        }

        /// <summary>
        /// When skipKeys is false, clearing Expediente also nulls Fk_expediente; no caller here
        /// passes true.
        /// </summary>
        private void FixupExpediente(Expediente previousValue, bool skipKeys = false)
        {
            // During deserialization, references and keys arrive separately, so they are left
            // exactly as received.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Representante_visita.Contains(this))
            {
                previousValue.Representante_visita.Remove(this);
            }

            if (this.Expediente != null)
            {
                this.Expediente.Representante_visita.Add(this);
                // The reference is set before the key, so the Fk_expediente setter sees a matching
                // Id and keeps it.
                Fk_expediente = this.Expediente.Id;
            }
            else if (!skipKeys)
            {
                Fk_expediente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the reference now assigned (for example A replaced by
                // B, then B by A), the change has been undone and the entry is removed; otherwise
                // the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Expediente"], this.Expediente))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                if (this.Expediente != null && !this.Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Expediente.StartTracking();
                }
            }
        }

        /// <summary>
        /// Unlike FixupExpediente, clearing Persona leaves Fk_cliente at its old code;
        /// FixupPersona1 treats Fk_representante the same way.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Representante_visita.Contains(this))
            {
                previousValue.Representante_visita.Remove(this);
            }

            if (this.Persona != null)
            {
                this.Persona.Representante_visita.Add(this);
                Fk_cliente = this.Persona.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], this.Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }

        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Persona1 uses the Representante_visita1 collection rather than Representante_visita.
            if (previousValue != null && previousValue.Representante_visita1.Contains(this))
            {
                previousValue.Representante_visita1.Remove(this);
            }

            if (Persona1 != null)
            {
                Persona1.Representante_visita1.Add(this);
                Fk_representante = Persona1.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona1"], Persona1))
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

        public bool Equals(Representante_visita other)
        {
            // Un objeto null nunca es igual; el mismo objeto en memoria siempre lo es
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Only the date part of Fecha counts, so visits at 09:00 and 17:00 on the same day
            // with the same keys and flag are equal. Id, Realizada and Cliente_no_previsto are not
            // compared, and strings are compared by value.
            return this.Fecha.Date == other.Fecha.Date
                && this.Fk_representante == other.Fk_representante
                && this.Fk_cliente == other.Fk_cliente
                && this.Es_visita_prevista == other.Es_visita_prevista
                && this.Fk_expediente == other.Fk_expediente;
        }
    }
}

/*
 * Holds one maintenance operation for a machine: its period in running hours or days, duration,
 * cost, crew size, whether it is done externally, and an optional usual external person. It keeps
 * three references (Maquina, Operacione, Persona) in step with the matching key strings. Each
 * scalar setter calls OnPropertyChanged, which marks the entity Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. Setting a navigation property runs its
 * Fixup method. The Fixup moves this entity from the old parent's Maquinas_operaciones collection
 * to the new one, copies the parent's Codigo into the key and records the original reference.
 * While deserialization runs, the Fixups and key-driven clearing are skipped; afterwards change
 * tracking is switched on.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.ComponentModel;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
namespace CalreNix
{
    /// <summary>
    /// The KnownType attributes let DataContractSerializer accept the related entity types in the
    /// graph. IsReference = true keeps object identity, so this entity and the parent collections
    /// that point back to it can serialize without endless cycles.
    /// </summary>
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Persona))]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class Maquinas_operaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as true from its field initializer. OnPropertyChanged sets it to false on every
        /// scalar change, so it stays true only while no scalar property has changed since it was
        /// last set.
        /// </summary>
        public bool PuedeCerrar { set { _PuedeCerrar = value; } get { return _PuedeCerrar; } }
        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The check only runs when the value really changes. Assigning the same Guid never
                // throws and never marks the entity Modified.
                if (_id != value)
                {
                    // A key change is allowed when tracking is off or the state is Added. For
                    // example, a new entity in Added state may get a fresh Guid, but an Unchanged
                    // tracked one throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Fk_maquina
        {
            get
            {
                return _fk_maquina;
            }
            set
            {
                if (_fk_maquina != value)
                {
                    // The key's previous value is handed to the tracker before anything else
                    // changes, so the old key is captured even when the navigation reference is
                    // cleared next.
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    // Keeps the reference consistent with the key. If the attached Maquina has
                    // another Codigo, the reference is dropped. Trace: Maquina.Codigo "A", key set
                    // to "B" → Maquina = null → FixupMaquina nulls Fk_maquina through this setter
                    // → this outer call then stores "B". The final value is "B" with no Maquina.
                    if (!IsDeserializing && this.Maquina != null && this.Maquina.Codigo != value)
                    {
                        this.Maquina = null;
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public string Fk_operacion
        {
            get
            {
                return _fk_operacion;
            }
            set
            {
                if (_fk_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    // Same rule as for Fk_maquina. An Operacione whose Codigo differs from the new
                    // key is detached before the key is stored, and the detaching briefly sets the
                    // key to null.
                    if (!IsDeserializing && this.Operacione != null && this.Operacione.Codigo != value)
                    {
                        this.Operacione = null;
                    }
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
    
        [DataMember]
        public global::System.Nullable<int> Periodo_mant_horas_funcionamiento
        {
            get
            {
                return _periodo_mant_horas_funcionamiento;
            }
            set
            {
                if (_periodo_mant_horas_funcionamiento != value)
                {
                    // Plain scalar with no original value recorded. The only side effects are the
                    // state change to Modified and the notification from OnPropertyChanged.
                    _periodo_mant_horas_funcionamiento = value;
                    OnPropertyChanged("Periodo_mant_horas_funcionamiento");
                }
            }
        }
        private global::System.Nullable<int> _periodo_mant_horas_funcionamiento;
    
        [DataMember]
        public global::System.Nullable<int> Periodo_mant_dias
        {
            get
            {
                return _periodo_mant_dias;
            }
            set
            {
                if (_periodo_mant_dias != value)
                {
                    _periodo_mant_dias = value;
                    OnPropertyChanged("Periodo_mant_dias");
                }
            }
        }
        private global::System.Nullable<int> _periodo_mant_dias;
    
        [DataMember]
        public global::System.Nullable<int> Duracion
        {
            get
            {
                return _duracion;
            }
            set
            {
                if (_duracion != value)
                {
                    _duracion = value;
                    OnPropertyChanged("Duracion");
                }
            }
        }
        private global::System.Nullable<int> _duracion;
    
        [DataMember]
        public global::System.Nullable<decimal> Coste
        {
            get
            {
                return _coste;
            }
            set
            {
                if (_coste != value)
                {
                    _coste = value;
                    OnPropertyChanged("Coste");
                }
            }
        }
        private global::System.Nullable<decimal> _coste;
    
        [DataMember]
        public global::System.Nullable<int> Numero_personas
        {
            get
            {
                return _numero_personas;
            }
            set
            {
                if (_numero_personas != value)
                {
                    _numero_personas = value;
                    OnPropertyChanged("Numero_personas");
                }
            }
        }
        private global::System.Nullable<int> _numero_personas;
    
        [DataMember]
        public global::System.Nullable<bool> Operacion_externa
        {
            get
            {
                return _operacion_externa;
            }
            set
            {
                if (_operacion_externa != value)
                {
                    _operacion_externa = value;
                    OnPropertyChanged("Operacion_externa");
                }
            }
        }
        private global::System.Nullable<bool> _operacion_externa;
    
        [DataMember]
        public string Fk_externo_habitual
        {
            get
            {
                return _fk_externo_habitual;
            }
            set
            {
                if (_fk_externo_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_externo_habitual", _fk_externo_habitual);
                    // Same consistency rule for the optional external person. A Persona with a
                    // different Codigo is detached, and the Fixup's null assignment is overwritten
                    // by the new value afterwards.
                    if (!IsDeserializing && this.Persona != null && this.Persona.Codigo != value)
                    {
                        this.Persona = null;
                    }
                    _fk_externo_habitual = value;
                    OnPropertyChanged("Fk_externo_habitual");
                }
            }
        }
        private string _fk_externo_habitual;
    
        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get
            {
                return _maquina;
            }
            set
            {
                // Compares by reference, so assigning a different Maquina object that has the same
                // Codigo still counts as a change and runs the full Fixup.
                if (!ReferenceEquals(_maquina, value))
                {
                    // The old reference is kept so FixupMaquina can remove this entity from the
                    // previous parent's collection after the field already holds the new value.
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    // Navigation changes do not set the state here. Any Modified state comes from
                    // the key setter that FixupMaquina calls.
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;
    
        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get
            {
                return _operacione;
            }
            set
            {
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
        private Operacione _operacione;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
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
        private Persona _persona;

        #endregion
        #region ChangeTracking
        #pragma warning disable 67

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are left alone, so an
            // entity pending insert or delete keeps that pending operation.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after listeners have been notified, so handlers still see the previous
            // PuedeCerrar value during the event.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through INotifyPropertyChanged to
        /// attach a handler.
        /// </summary>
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
    
        /// <summary>
        /// NonSerialized on the backing field keeps subscribed handlers, and the objects behind
        /// them, out of binary serialization.
        /// </summary>
        [field: NonSerialized()]
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first access and wired to HandleObjectStateChanging, so even a
                // never-assigned tracker reacts to a move to Deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before replacing it, so state changes on a discarded
                // tracker no longer clear this entity's references.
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
            // On deletion, all three references are nulled. Through the Fixups this removes the
            // entity from each parent's collection and sets the keys to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// Fixups check it to avoid rewiring references while the object graph is still partly
        /// built.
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
            // Tracking is enabled only after all members have been restored, so the restored
            // values are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Maquina = null;
            Operacione = null;
            Persona = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// When Maquina is set to null, the key is nulled unless skipKeys is true. When Maquina is
        /// not null, the key always takes Maquina.Codigo.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes only when present, so a previous parent that never listed this entity is
            // left untouched.
            if (previousValue != null && previousValue.Maquinas_operaciones.Contains(this))
            {
                previousValue.Maquinas_operaciones.Remove(this);
            }

            if (Maquina != null)
            {
                Maquina.Maquinas_operaciones.Add(this);
                // The key setter sees Maquina.Codigo equal to the new value, so it does not clear
                // the reference it was called from.
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the original reference removes the recorded entry instead of
                // recording a change. Trace: original A; set B records A; set back to A finds
                // OriginalValues["Maquina"] == A (compared with ==) and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                // A newly attached Maquina that is not yet tracked starts tracking, so later edits
                // to it are recorded too.
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupMaquina, applied to Operacione and Fk_operacion: detach from the old
        /// collection, attach and copy the key, then update the recorded original.
        /// </summary>
        private void FixupOperacione(Operacione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Maquinas_operaciones.Contains(this))
            {
                previousValue.Maquinas_operaciones.Remove(this);
            }

            if (Operacione != null)
            {
                Operacione.Maquinas_operaciones.Add(this);
                Fk_operacion = Operacione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && (ChangeTracker.OriginalValues["Operacione"] == Operacione))
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the optional Persona and Fk_externo_habitual. With Persona set to null
        /// and skipKeys false, the key becomes null.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Maquinas_operaciones.Contains(this))
            {
                previousValue.Maquinas_operaciones.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Maquinas_operaciones.Add(this);
                Fk_externo_habitual = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_externo_habitual = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// The initial true means a freshly created or deserialized instance reports PuedeCerrar
        /// until a scalar property changes.
        /// </summary>
        private bool _PuedeCerrar = true;
     }
}

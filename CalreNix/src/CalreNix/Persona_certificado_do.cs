/*
 * Defines a trackable entity whose two-part key (Fk_persona, Fk_do) names one Persona and one
 * Denom_origen, plus a Numero_certificado value. Scalar setters mark the object Modified and raise
 * PropertyChanged. Navigation setters go through the Fixup methods, which move this object between
 * the principals' Persona_certificado_do collections, copy the principal's Codigo into the
 * matching key, and record original values on the ObjectChangeTracker. Key and navigation setters
 * refuse changes while tracking is on, unless the state is Added. Deserialization raises
 * IsDeserializing so that this fixup is skipped, then turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference keeps object identity in the data contract, so a Persona or Denom_origen reached
    /// from several objects is written once and shared after reading; the KnownType entries allow
    /// those navigation types in the graph.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Denom_origen))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Persona))]
    public class Persona_certificado_do : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any scalar edit
        /// clears it; navigation-only changes leave it untouched.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                // Assigning an equal value does nothing, so the guard and notification below run
                // only on a real change.
                if (_fk_persona != value)
                {
                    // Key rule: while tracking is on, the key may change only in the Added state.
                    // For example, a tracked Unchanged row throws here, but a brand-new Added row
                    // does not.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if(!IsDeserializing)
                    {
                        // Drops a loaded Persona whose Codigo no longer matches the new key, so
                        // the reference and the key cannot disagree; this is skipped during
                        // deserialization, when members arrive in any order.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Fk_do' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if(!IsDeserializing)
                    {
                        // Same rule as Fk_persona: a loaded Denom_origen with another Codigo is
                        // dropped once the key is changed.
                        if (this.Denom_origen != null && this.Denom_origen.Codigo != value)
                        {
                            this.Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private short _fk_do;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_certificado
        {
            get
            {
                return _numero_certificado;
            }
            set
            {
                // Not part of the key, so it has no tracking guard; it only marks the object
                // Modified through OnPropertyChanged.
                if (_numero_certificado != value)
                {
                    _numero_certificado = value;
                    OnPropertyChanged("Numero_certificado");
                }
            }
        }
        private string _numero_certificado;

        #endregion

        #region Navigation Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    // The principal may only be swapped for one with the same Codigo unless this
                    // object is Added. Example: Fk_do = 3, tracked and Unchanged; assigning a
                    // Denom_origen with Codigo 5 throws, while one with Codigo 3 is accepted. Null
                    // is always allowed, which lets ClearNavigationProperties run on deletion.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_do != value.Codigo)
                    {
                        throw new global::System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    // The field is assigned before fixup because FixupDenom_origen reads the
                    // Denom_origen property to find the new principal.
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_persona != value.Codigo)
                    {
                        throw new global::System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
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

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified on a scalar
            // change, whether or not tracking is enabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;

        }

        /// <summary>
        /// Navigation changes only notify listeners; state is left to the fixup and the key setters
        /// it calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        /// Backing delegate for the explicit INotifyPropertyChanged event; both change methods
        /// raise it.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed once, so a tracker obtained this way
                // always routes state changes to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one, so no replaced
                // tracker keeps calling back into this object.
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
            // On a switch to Deleted, both navigation references are nulled, which removes this
            // object from the principals' collections through the fixup methods.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; setters and fixups
        /// check it to avoid touching related objects that may be only partly read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled after every deserialization, so key and navigation guards apply
            // from then on.
            ChangeTracker.ChangeTrackingEnabled = true;        
        }
    
        /// <summary>
        /// When an object this handler is attached to enters Deleted, this object is marked deleted
        /// as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Only references are cleared; FixupDenom_origen and FixupPersona have no else branch,
            // so Fk_do and Fk_persona keep their values.
            Denom_origen = null;
            Persona = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Unlinks from the previous principal's collection, checking Contains first so a
            // missing entry is not removed.
            if (previousValue != null && previousValue.Persona_certificado_do.Contains(this))
            {
                previousValue.Persona_certificado_do.Remove(this);
            }

            if (Denom_origen != null)
            {
                Denom_origen.Persona_certificado_do.Add(this);

                // Copies the principal's Codigo into the key. When tracking is on and the state is
                // not Added, the navigation setter has already required equal codes, so this
                // assignment is a no-op and cannot throw.
                Fk_do = Denom_origen.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is returned to the value stored as original, the stored entry
                // is dropped; otherwise previousValue is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A newly attached principal that is not yet tracked starts tracking, so the whole
                // graph is tracked together.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Same steps as FixupDenom_origen, for Persona and Fk_persona.
            if (previousValue != null && previousValue.Persona_certificado_do.Contains(this))
            {
                previousValue.Persona_certificado_do.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Persona_certificado_do.Add(this);

                Fk_persona = Persona.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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

    }
}

/*
 * Holds a Relacion_personas row as a self-tracking entity that links two Persona objects through
 * the Persona and Persona1 references. Each reference has its own fixup: Persona pairs with a
 * Persona's Relacion_personas collection and Persona1 with its Relacion_personas1 collection, so
 * one Persona can hold rows on either side. Scalar setters store changed values and move the
 * tracker to Modified through OnPropertyChanged; Fk_persona1 and Fk_persona2 first hand their old
 * value to the tracker. When the tracker moves to Deleted, both references are cleared and their
 * fixups detach the row from both collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Relacion_personas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [Serializable]
    public partial class Relacion_personas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    // Id goes through OnPropertyChanged too, so changing it marks an unchanged
                    // entity Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;

        [DataMember]
        public int Fk_persona1
        {
            get { return _fk_persona1; }
            set
            {
                // Non-nullable int: the key always holds a number, 0 until assigned, and only a
                // different number is recorded and raised.
                if (_fk_persona1 != value)
                {
                    // The old value is handed to the tracker before the field is overwritten, as
                    // in Fk_persona2.
                    ChangeTracker.RecordOriginalValue("Fk_persona1", _fk_persona1);
                    _fk_persona1 = value;
                    OnPropertyChanged("Fk_persona1");
                }
            }
        }
        private int _fk_persona1;

        [DataMember]
        public int Fk_persona2
        {
            get { return _fk_persona2; }
            set
            {
                if (_fk_persona2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona2", _fk_persona2);
                    _fk_persona2 = value;
                    OnPropertyChanged("Fk_persona2");
                }
            }
        }
        private int _fk_persona2;

        [DataMember]
        public decimal? Porcentaje_particion
        {
            get { return _porcentaje_particion; }
            set
            {
                // Decimal equality is by value: with 50m stored, assigning 50.00m is ignored and
                // the stored scale stays 50m.
                if (_porcentaje_particion != value)
                {
                    _porcentaje_particion = value;
                    OnPropertyChanged("Porcentaje_particion");
                }
            }
        }
        private decimal? _porcentaje_particion;

        [DataMember]
        public int? Tipo_relacion
        {
            get { return _tipo_relacion; }
            set
            {
                if (_tipo_relacion != value)
                {
                    _tipo_relacion = value;
                    OnPropertyChanged("Tipo_relacion");
                }
            }
        }
        private int? _tipo_relacion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Reference comparison; the same Persona may be assigned to both Persona and
                // Persona1, and each setter tracks its own reference independently.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    // The field is set before the fixup so FixupPersona reads the new value
                    // through the property and gets the old one as its argument.
                    _persona = value;
                    FixupPersona(previousValue);
                    // Raises PropertyChanged only; swapping a reference leaves State as it was.
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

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
        private Persona _persona1;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted stay as they are; anything else becomes Modified after a scalar
            // change.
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

        /// <summary>
        /// Explicit interface event; handlers attach only through INotifyPropertyChanged and land
        /// on _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and immediately subscribed, so HandleObjectStateChanging
                // hears every later state change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the previous tracker before taking the new one, so only the current
                // tracker can trigger the clean-up on delete.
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
            // A move to Deleted clears both references; other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, FixupPersona and FixupPersona1 return at once.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole row has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its own fixup. The row leaves the first Persona's
            // Relacion_personas and the second's Relacion_personas1, and with tracking on both old
            // references are recorded.
            Persona = null;
            Persona1 = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Works only on the Relacion_personas collection of the old and new Persona, never on
        /// Relacion_personas1.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains checks stop a double removal or a second copy of this row in the same
            // collection.
            if (previousValue != null && previousValue.Relacion_personas.Contains(this))
            {
                previousValue.Relacion_personas.Remove(this);
            }

            if (Persona != null)
            {
                if (!Persona.Relacion_personas.Contains(this))
                {
                    Persona.Relacion_personas.Add(this);
                }
            }
            // Relationship history is kept only while tracking is on. For example, Persona set
            // from P to Q records P, and setting it back to P removes the entry because the stored
            // value matches the current one.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // A newly attached Persona that is not tracking yet is started, so it follows
                // changes together with this row.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirror of FixupPersona for Persona1 and the Relacion_personas1 collection; its
        /// OriginalValues key is "Persona1", kept apart from "Persona".
        /// </summary>
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Relacion_personas1.Contains(this))
            {
                previousValue.Relacion_personas1.Remove(this);
            }

            if (Persona1 != null)
            {
                if (!Persona1.Relacion_personas1.Contains(this))
                {
                    Persona1.Relacion_personas1.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Matching by reference means returning Persona1 to the instance it started with
                // drops the recorded change instead of storing a new one.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona1"], Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                // A new Persona1 that is not tracking yet is started here, independently of the
                // Persona reference.
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one Denom_origen_sellos row as a change-tracked entity with a single reference to its
 * parent Denom_origen. Scalar setters skip unchanged values, mark the entity Modified and raise
 * PropertyChanged. Setting the parent runs FixupDenom_origen, which moves this entity between the
 * parents' Denom_origen_sellos collections and records the original parent. The ChangeTracker is
 * created on first use, and a move to Deleted clears the parent reference. Fixups are skipped
 * while deserializing, and tracking is switched on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Denom_origen_sellos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Denom_origen))]
    [Serializable]
    public partial class Denom_origen_sellos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Changing Id marks the entity Modified but, unlike Fk_Do, does not record the previous
        /// value.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public short Fk_Do
        {
            get { return _fk_Do; }
            set
            {
                if (_fk_Do != value)
                {
                    // The old value is recorded before it is overwritten; Fk_Do is the only scalar
                    // property here that keeps its previous value in the tracker.
                    ChangeTracker.RecordOriginalValue("Fk_Do", _fk_Do);
                    _fk_Do = value;
                    OnPropertyChanged("Fk_Do");
                }
            }
        }
        private short _fk_Do;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Strings compare by value with !=, so assigning an equal string raises no event
                // and leaves the state untouched.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // Lifted comparison on the nullable date: null to null is no change, while null to
                // a date or a date to null is one.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public int? Numero_desde
        {
            get { return _numero_desde; }
            set
            {
                // For example, setting Numero_desde from null to 5 marks Modified and notifies,
                // while setting 5 again does nothing.
                if (_numero_desde != value)
                {
                    _numero_desde = value;
                    OnPropertyChanged("Numero_desde");
                }
            }
        }
        private int? _numero_desde;

        [DataMember]
        public int? Numero_hasta
        {
            get { return _numero_hasta; }
            set
            {
                if (_numero_hasta != value)
                {
                    _numero_hasta = value;
                    OnPropertyChanged("Numero_hasta");
                }
            }
        }
        private int? _numero_hasta;

        [DataMember]
        public int? Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private int? _ultimo_numero;

        [DataMember]
        public int? aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("aux_codigo");
                }
            }
        }
        private int? _aux_codigo;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                // Compared by reference, so a different Denom_origen object with equal data still
                // counts as a change; the fixup runs before listeners are notified, so they see
                // both parents' collections already updated.
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new entity leaves it Added and
            // a deleted one is not turned back into Modified; Unchanged becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the entity state untouched and only notifies
        /// listeners.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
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
                // Created lazily and hooked to HandleObjectStateChanging, so every caller that
                // reads ChangeTracker gets a tracker that can react to deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one so only the current
                // tracker's state changes reach this entity; null is allowed and the next read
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Deleting drops the link to the parent, and through FixupDenom_origen this also takes
            // the entity out of the parent's Denom_origen_sellos collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are filled in, so setter fixups are skipped while the graph is
            // only partly built.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so a deserialized entity records
            // changes from then on.
            IsDeserializing = false;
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
            Denom_origen = null;
        }

        #endregion

        #region Association Fixup

        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The previous parent loses this entity before the new one gains it; both steps check
            // Contains, so the entity is never removed when absent or added twice.
            if (previousValue != null && previousValue.Denom_origen_sellos.Contains(this))
            {
                previousValue.Denom_origen_sellos.Remove(this);
            }

            if (Denom_origen != null)
            {
                if (!Denom_origen.Denom_origen_sellos.Contains(this))
                {
                    Denom_origen.Denom_origen_sellos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original parent is the current one, the change has been undone and
                // the entry is dropped; otherwise previousValue is passed to RecordOriginalValue.
                // For example, moving from A to B passes A, and if the entry then holds A, moving
                // back to A removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Denom_origen"], Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // The new parent starts tracking too, so changes to its collections are recorded
                // alongside this entity's.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        #endregion
    }
}

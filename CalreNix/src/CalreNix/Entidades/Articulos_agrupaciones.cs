/*
 * Keeps one Articulos_agrupaciones row as a self-tracking object. Scalar setters skip values
 * already held; otherwise they flag the entity Modified. The Articulo reference is kept in step
 * with the Articulo's own Articulos_agrupaciones collection and is logged in the tracker's
 * OriginalValues. A lazily created ObjectChangeTracker is shared by all these paths. When it is
 * about to enter Deleted, the Articulo link is dropped, which runs the same fixup and takes the
 * row out of the principal's collection. DataContract with IsReference keeps object identity, so
 * the row and its Articulo, which refer to each other, are each serialized once.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_agrupaciones: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [Serializable]
    public partial class Articulos_agrupaciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// This setter does not hand the old value to RecordOriginalValue, so a change only reaches
        /// the tracker as a move to Modified through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Codigo_articulo
        {
            get { return _codigo_articulo; }
            set
            {
                if (_codigo_articulo != value)
                {
                    _codigo_articulo = value;
                    OnPropertyChanged("Codigo_articulo");
                }
            }
        }
        private string _codigo_articulo;

        [DataMember]
        public int Codigo_grupo
        {
            get { return _codigo_grupo; }
            set
            {
                // Assigning the number already held, for example 7 over 7, returns here without
                // raising PropertyChanged or touching the tracker state.
                if (_codigo_grupo != value)
                {
                    _codigo_grupo = value;
                    OnPropertyChanged("Codigo_grupo");
                }
            }
        }
        private int _codigo_grupo;

        [DataMember]
        public bool Grupo_habitual_inventarios
        {
            get { return _grupo_habitual_inventarios; }
            set
            {
                // A bool assignment counts as a change only when it flips the value, so writing
                // false over false leaves an Unchanged entity Unchanged.
                if (_grupo_habitual_inventarios != value)
                {
                    _grupo_habitual_inventarios = value;
                    OnPropertyChanged("Grupo_habitual_inventarios");
                }
            }
        }
        private bool _grupo_habitual_inventarios;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves this link out of XML serialization, while the data contract still
        /// carries it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // The comparison is by reference, so a different Articulo instance with the same
                // key still counts as a change and runs the fixup.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The fixup runs before the notification, so listeners already see the
                    // Articulo's collection updated when PropertyChanged fires.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An entity in Added or Deleted keeps that state; only other states become Modified.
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
        /// Navigation changes raise PropertyChanged without touching the state, since FixupArticulo
        /// accounts for them in OriginalValues instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through an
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
                // Created on first read with the Deleted handler attached, so every setter and
                // fixup finds a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker stops a replaced one from still clearing this
                // entity's links; assigning null leaves the field empty until the next read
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing goes through the Articulo setter, so FixupArticulo removes this row
                // from the Articulo's collection and logs the old link.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is true, FixupArticulo returns at once, leaving the Articulo's
            // collection and the tracker untouched while the serializer sets fields.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every object of this type comes back from data-contract deserialization with
            // tracking on.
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
            Articulo = null;
        }

        #endregion

        #region Association Fixup

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep at most one copy of this row in each Articulo's collection,
            // even when the other end has already added or removed it.
            if (previousValue != null && previousValue.Articulos_agrupaciones.Contains(this))
            {
                previousValue.Articulos_agrupaciones.Remove(this);
            }

            if (Articulo != null)
            {
                if (!Articulo.Articulos_agrupaciones.Contains(this))
                {
                    Articulo.Articulos_agrupaciones.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: the original is A and the link is set to B, so A goes to
                // RecordOriginalValue. If that left A under "Articulo", setting back to A finds it
                // equal to the new value and removes the key, so the round trip leaves no recorded
                // link change.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly linked Articulo that is not yet tracked is started, so what is reachable
                // from a tracked row is tracked too.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one Articulos_grupos row as a self-tracking object with a single Clases_grupos_articulos
 * reference. Each scalar setter compares before writing and moves the tracker to Modified; only
 * Fk_clase also hands its old value to RecordOriginalValue. Setting the reference runs a fixup
 * that moves this row between the Clases_grupos_articulos collections of the old and new principal
 * and keeps OriginalValues in step. Just before the lazily created tracker enters Deleted, the
 * reference is set to null through the same path. While data-contract deserialization runs, the
 * fixup is skipped, and tracking is enabled when the object is complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_grupos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Clases_grupos_articulos))]
    [Serializable]
    public partial class Articulos_grupos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the same number, say 12 over 12, raises nothing and leaves the state
                // as it was.
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Strings compare by value here, so an equal string from another source is no
                // change.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public bool No_mostrar_en_abc
        {
            get { return _no_mostrar_en_abc; }
            set
            {
                // Only a real flip of the flag marks the entity Modified.
                if (_no_mostrar_en_abc != value)
                {
                    _no_mostrar_en_abc = value;
                    OnPropertyChanged("No_mostrar_en_abc");
                }
            }
        }
        private bool _no_mostrar_en_abc;

        [DataMember]
        public string Notas
        {
            get { return _notas; }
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

        [DataMember]
        public string Fk_clase
        {
            get { return _fk_clase; }
            set
            {
                // Before the field changes, the old value goes to RecordOriginalValue under
                // "Fk_clase"; no other scalar in this class does that.
                if (_fk_clase != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_clase", _fk_clase);
                    _fk_clase = value;
                    OnPropertyChanged("Fk_clase");
                }
            }
        }
        private string _fk_clase;

        [DataMember]
        public bool? Estadistica_powerbi
        {
            get { return _estadistica_powerbi; }
            set
            {
                // Three states: null to false or false to null counts as a change, null over null
                // does not.
                if (_estadistica_powerbi != value)
                {
                    _estadistica_powerbi = value;
                    OnPropertyChanged("Estadistica_powerbi");
                }
            }
        }
        private bool? _estadistica_powerbi;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore drops this link from XML serialization; the data contract keeps it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Clases_grupos_articulos Clases_grupos_articulos
        {
            get { return _clases_grupos_articulos; }
            set
            {
                // Reference comparison: a separate instance with the same key still runs the
                // fixup.
                if (!ReferenceEquals(_clases_grupos_articulos, value))
                {
                    var previousValue = _clases_grupos_articulos;
                    _clases_grupos_articulos = value;
                    // The fixup updates both principals' collections and OriginalValues before
                    // PropertyChanged is raised.
                    FixupClases_grupos_articulos(previousValue);
                    OnNavigationPropertyChanged("Clases_grupos_articulos");
                }
            }
        }
        private Clases_grupos_articulos _clases_grupos_articulos;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted stay as they are; any other state becomes Modified on a scalar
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
            // Link changes leave the state alone; the fixup records them instead.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribe through an INotifyPropertyChanged reference.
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
                // First read creates the tracker and wires the Deleted handler, so setters never
                // see a null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the previous tracker means only the current one can clear this row's
                // link on deletion.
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
                // Clearing the reference takes this row out of its Clases_grupos_articulos
                // collection before the state becomes Deleted.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, FixupClases_grupos_articulos returns immediately, leaving collections and
            // tracker untouched.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once deserialization of this object ends.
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
            Clases_grupos_articulos = null;
        }

        #endregion

        #region Association Fixup

        private void FixupClases_grupos_articulos(Clases_grupos_articulos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old principal loses this row only if its collection still holds it, so a
            // principal that already removed it is left alone.
            if (previousValue != null && previousValue.Articulos_grupos.Contains(this))
            {
                previousValue.Articulos_grupos.Remove(this);
            }

            if (Clases_grupos_articulos != null)
            {
                // The Contains test keeps this row from appearing twice in the new principal's
                // collection.
                if (!Clases_grupos_articulos.Articulos_grupos.Contains(this))
                {
                    Clases_grupos_articulos.Articulos_grupos.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: A to B records A; if A sits under the key, going back to A removes
                // the key, so only a net change of link stays recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Clases_grupos_articulos")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Clases_grupos_articulos"], Clases_grupos_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("Clases_grupos_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Clases_grupos_articulos", previousValue);
                }
                // An untracked principal starts tracking when it is linked to this tracked row.
                if (Clases_grupos_articulos != null && !Clases_grupos_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Clases_grupos_articulos.StartTracking();
                }
            }
        }

        #endregion
    }
}

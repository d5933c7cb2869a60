/*
 * Holds one Articulos_campos_usuario row as a self-tracking object linked to two principals, an
 * Articulo and a Campos_usuario_opciones. Scalar setters compare before writing and flag the
 * entity Modified; the three fk_ setters also pass their old value to RecordOriginalValue. Each
 * navigation setter runs a fixup. The fixup moves this row between the principals'
 * Articulos_campos_usuario collections and logs the old link in OriginalValues. The lazily created
 * tracker drives deletion: just before it moves to Deleted, both links are set to null, so both
 * fixups run. An IsDeserializing flag stops the fixups while the data-contract serializer fills
 * the object, and tracking starts when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_campos_usuario: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Campos_usuario_opciones))]
    [Serializable]
    public partial class Articulos_campos_usuario : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Like fk_campo_usuario and fk_opcion, this setter records the old value under its own
        /// property name before overwriting it; Valor skips that step.
        /// </summary>
        [DataMember]
        public string fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old value is passed before the field is overwritten; swapping these two
                    // lines would hand the tracker the new value instead.
                    ChangeTracker.RecordOriginalValue("fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public Guid fk_campo_usuario
        {
            get { return _fk_campo_usuario; }
            set
            {
                // Guids compare by value, so assigning an equal Guid from another source is not a
                // change.
                if (_fk_campo_usuario != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_campo_usuario", _fk_campo_usuario);
                    _fk_campo_usuario = value;
                    OnPropertyChanged("fk_campo_usuario");
                }
            }
        }
        private Guid _fk_campo_usuario;

        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                // Only the state moves to Modified here; no original value reaches the tracker.
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;

        [DataMember]
        public long? fk_opcion
        {
            get { return _fk_opcion; }
            set
            {
                // Nullable comparison: null over null is no change, while null to 3 or 3 to null
                // is, and the old value, null included, is recorded.
                if (_fk_opcion != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_opcion", _fk_opcion);
                    _fk_opcion = value;
                    OnPropertyChanged("fk_opcion");
                }
            }
        }
        private long? _fk_opcion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps the link out of XML serialization; the data contract still includes it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Compared by reference, so an equal but separate Articulo instance still triggers
                // the fixup.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // Fixup first, notification second, so handlers observe the collections
                    // already moved.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Campos_usuario_opciones Campos_usuario_opciones
        {
            get { return _campos_usuario_opciones; }
            set
            {
                // Same reference test and order as the Articulo setter, applied to the
                // Campos_usuario_opciones link.
                if (!ReferenceEquals(_campos_usuario_opciones, value))
                {
                    var previousValue = _campos_usuario_opciones;
                    _campos_usuario_opciones = value;
                    FixupCampos_usuario_opciones(previousValue);
                    OnNavigationPropertyChanged("Campos_usuario_opciones");
                }
            }
        }
        private Campos_usuario_opciones _campos_usuario_opciones;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted entities keep their state; any other state is replaced by
            // Modified.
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
        /// No state change here: link changes are accounted for by the fixups in OriginalValues.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so the event is reachable only through INotifyPropertyChanged.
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
                // Lazy creation with the Deleted handler attached means the fk_ setters can call
                // RecordOriginalValue even on a fresh object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler follows the tracker: it is removed from the one being replaced and
                // attached to the new one, if any.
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
                // Both links are cleared, so this row leaves both principals' collections as the
                // tracker moves to Deleted.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any field is filled, so both fixups return early while the serializer
            // assigns the navigation fields.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the whole object has been read.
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
            Campos_usuario_opciones = null;
        }

        #endregion

        #region Association Fixup

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removing from the old Articulo first, then adding to the new one under a Contains
            // check, leaves the row in exactly one Articulo's collection.
            if (previousValue != null && previousValue.Articulos_campos_usuario.Contains(this))
            {
                previousValue.Articulos_campos_usuario.Remove(this);
            }

            if (Articulo != null)
            {
                if (!Articulo.Articulos_campos_usuario.Contains(this))
                {
                    Articulo.Articulos_campos_usuario.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If A was recorded when the link changed from A to B, setting it back to A finds
                // A under the key and removes it, so no link change remains recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // Linking a tracked row to an untracked Articulo switches tracking on for that
                // Articulo.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupArticulo, on the Campos_usuario_opciones link and that principal's
        /// Articulos_campos_usuario collection.
        /// </summary>
        private void FixupCampos_usuario_opciones(Campos_usuario_opciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Articulos_campos_usuario.Contains(this))
            {
                previousValue.Articulos_campos_usuario.Remove(this);
            }

            if (Campos_usuario_opciones != null)
            {
                if (!Campos_usuario_opciones.Articulos_campos_usuario.Contains(this))
                {
                    Campos_usuario_opciones.Articulos_campos_usuario.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This link and the scalar fk_opcion are recorded under separate keys, and neither
                // setter assigns the other.
                if (ChangeTracker.OriginalValues.ContainsKey("Campos_usuario_opciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Campos_usuario_opciones"], Campos_usuario_opciones))
                {
                    ChangeTracker.OriginalValues.Remove("Campos_usuario_opciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campos_usuario_opciones", previousValue);
                }
                // An untracked Campos_usuario_opciones starts tracking once linked to a tracked
                // row.
                if (Campos_usuario_opciones != null && !Campos_usuario_opciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campos_usuario_opciones.StartTracking();
                }
            }
        }

        #endregion
    }
}

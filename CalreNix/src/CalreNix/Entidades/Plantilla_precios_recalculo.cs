/*
 * Self-tracking entity with only scalar columns: each setter that changes a value marks the entity
 * as Modified and raises PropertyChanged, and only Fk_articulo also stores its previous value in
 * the tracker. The navigation and fixup regions are empty, so the delete handler wired through the
 * lazily created tracker calls a clear step that does nothing here. Serialization callbacks set
 * IsDeserializing during deserialization and then enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Plantilla_precios_recalculo: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Plantilla_precios_recalculo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid compares by value, so assigning Guid.Empty to a new instance raises
                // nothing, because Guid.Empty is already the field's default.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public DateTime? Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // No ordering is enforced between Fecha_desde and Fecha_hasta; each setter checks
                // only its own value.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private DateTime? _fecha_desde;

        [DataMember]
        public DateTime? Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private DateTime? _fecha_hasta;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The previous article key is handed to the tracker before being replaced; the
                    // other columns of this entity are not recorded this way.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;

        [DataMember]
        public decimal? Precio
        {
            get { return _precio; }
            set
            {
                // Nullable decimal compares by value, so 1.0 and 1.00 count as equal and raise no
                // change, while null against 0 does.
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal? _precio;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Edits never move an entity out of Added or Deleted; any other state becomes
            // Modified, so even a change to Id marks the row.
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

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the setters and OnPropertyChanged can read ChangeTracker at
                // any time, even before a tracker was assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before the swap; otherwise that
                // tracker's state changes would still reach this entity.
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
            // This calls the overridable clear step; in this class it does nothing, but a subclass
            // override would run on every change to Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            // Each instance that comes out of deserialization has change tracking on, ready to
            // record the next edits.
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

        /// <summary>
        /// The method is empty because deleting this entity has no references to detach, but
        /// subclasses can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

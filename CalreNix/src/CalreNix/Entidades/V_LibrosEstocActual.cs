/*
 * Holds one row of V_LibrosEstocActual values: an Id, seven Fk_ keys each paired with a Desc_
 * text, plus Anyada and Cantidad_estoc. It is a serializable entity with its own change tracker.
 * Setters ignore equal values. Every Fk_ setter passes the previous key to
 * ChangeTracker.RecordOriginalValue before assigning, then all setters go through
 * OnPropertyChanged. That call sets the tracker to Modified unless it is Added or Deleted, and
 * then raises PropertyChanged. The tracker is created lazily, calls ClearNavigationProperties when
 * the state becomes Deleted, and is switched on after data-contract deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_LibrosEstocActual: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_LibrosEstocActual : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Assigning the same Guid again is ignored, so the row's state and listeners are
                // untouched.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Recording happens before the assignment so the tracker receives the old key.
                    // Moving Fk_centro from 12 to 15 records 12, stores 15, then marks the row
                    // Modified.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                // Ordinal string comparison; null versus "" counts as a change, identical text
                // does not.
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;

        [DataMember]
        public short? Fk_denom_origen
        {
            get { return _fk_denom_origen; }
            set
            {
                // Nullable short: a null previous value is recorded as null, and null to null is
                // skipped.
                if (_fk_denom_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_denom_origen", _fk_denom_origen);
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        private short? _fk_denom_origen;

        [DataMember]
        public string Desc_denom_origen
        {
            get { return _desc_denom_origen; }
            set
            {
                if (_desc_denom_origen != value)
                {
                    _desc_denom_origen = value;
                    OnPropertyChanged("Desc_denom_origen");
                }
            }
        }
        private string _desc_denom_origen;

        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    // The colour key follows the same record-then-assign order as the other Fk_
                    // setters.
                    ChangeTracker.RecordOriginalValue("Fk_color", _fk_color);
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;

        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;

        [DataMember]
        public int? Anyada
        {
            get { return _anyada; }
            set
            {
                // Anyada is a plain column, so unlike the Fk_ setters no original value is
                // recorded.
                if (_anyada != value)
                {
                    _anyada = value;
                    OnPropertyChanged("Anyada");
                }
            }
        }
        private int? _anyada;

        [DataMember]
        public string Fk_variedad
        {
            get { return _fk_variedad; }
            set
            {
                if (_fk_variedad != value)
                {
                    // The prior Fk_variedad, possibly null, reaches RecordOriginalValue under the
                    // property name before it is replaced.
                    ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad);
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
        private string _fk_variedad;

        [DataMember]
        public string Desc_variedad
        {
            get { return _desc_variedad; }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;

        [DataMember]
        public string Fk_tipo_producto
        {
            get { return _fk_tipo_producto; }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    // Same old-value capture for Fk_tipo_producto; its Desc_ companion below is
                    // not captured.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_producto", _fk_tipo_producto);
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }
        private string _fk_tipo_producto;

        [DataMember]
        public string Desc_tipo_producto
        {
            get { return _desc_tipo_producto; }
            set
            {
                if (_desc_tipo_producto != value)
                {
                    _desc_tipo_producto = value;
                    OnPropertyChanged("Desc_tipo_producto");
                }
            }
        }
        private string _desc_tipo_producto;

        [DataMember]
        public decimal? Cantidad_estoc
        {
            get { return _cantidad_estoc; }
            set
            {
                // Decimal comparison ignores scale, so 10.0 and 10.00 count as equal, while null
                // and 0 do not.
                if (_cantidad_estoc != value)
                {
                    _cantidad_estoc = value;
                    OnPropertyChanged("Cantidad_estoc");
                }
            }
        }
        private decimal? _cantidad_estoc;

        [DataMember]
        public int? Fk_libro
        {
            get { return _fk_libro; }
            set
            {
                if (_fk_libro != value)
                {
                    // Nullable int: going from a value to null records the old value and still
                    // marks the row Modified.
                    ChangeTracker.RecordOriginalValue("Fk_libro", _fk_libro);
                    _fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }
        private int? _fk_libro;

        [DataMember]
        public string Desc_libro
        {
            get { return _desc_libro; }
            set
            {
                if (_desc_libro != value)
                {
                    _desc_libro = value;
                    OnPropertyChanged("Desc_libro");
                }
            }
        }
        private string _desc_libro;

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    // Fk_almacen is the last of the seven Fk_ setters that record an original
                    // value; Desc_almacen only notifies.
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added or Deleted wins over Modified, so an unsaved new row or a row pending deletion
            // keeps its state after edits.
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
        /// Notification only; the tracker state is left unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: listeners attach through the INotifyPropertyChanged interface,
        /// and the handler list is the private event below.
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
                // The first read creates the tracker and subscribes the deletion handler, so
                // callers never see null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the previous tracker stops it from clearing navigations on this
                // row after it is replaced; a null assignment leaves no subscription.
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
            // Reacts only to the Deleted target state; other transitions are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set by the serializer before any member is filled, and cleared again in
            // OnDeserializedMethod.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after all members are restored; the getter makes a tracker first if none was
            // serialized.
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
        /// Empty because the class declares no navigation properties; overriding it is the only way
        /// deletion clears anything.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}

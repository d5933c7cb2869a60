/*
 * Holds one component row, keyed by the Guid Id, as a change-tracked entity that supports data
 * contract serialization. Each setter ignores a value equal to the current one. Otherwise it
 * stores the value and calls OnPropertyChanged, which moves the ChangeTracker to Modified unless
 * the row is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Id is the only
 * guarded property: once tracking is on and the row is not Added, changing it throws. The tracker
 * is created lazily, and tracking is switched on when deserialization finishes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps object identity through data contract serialization, so shared
    /// references in a graph come back as one instance.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_OpComponentes: IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Private Fields
    
        /// <summary>
        /// Backing fields written only through their properties. Most are Nullable, and their
        /// setters treat null replaced by null as unchanged.
        /// </summary>
        private string _desc_articulo;
        private Nullable<byte> _tipologia;
        private string _fk_serie;
        private long _numero;
        private System.Guid _id;
        private System.Guid _fk_op;
        private string _fk_articulo_componente;
        private Nullable<decimal> _precio;
        private Nullable<decimal> _cantidad_unitaria;
        private Nullable<decimal> _cantidad;
        private Nullable<decimal> _cantidad_real;
        private Nullable<decimal> _importe;
        private Nullable<byte> _tipo_producto;
        private Nullable<short> _orden;
        private Nullable<bool> _producto_supervisor;
        private Nullable<bool> _fuera_escandallo;
        private Nullable<short> _fk_articulo_tipo;
        private Nullable<byte> _estado;
        private Nullable<int> _cajas_por_palet;
        private Nullable<decimal> _cantidad_por_bulto;

        #endregion

        /// <summary>
        /// Starts true and is set false by OnPropertyChanged whenever a primitive property changes.
        /// It is not a DataMember, so data contract serialization does not carry it. Assigning it
        /// raises no notification.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; } 
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Tipologia
        {
            get { return _tipologia; }
            set
            {
                if (_tipologia != value)
                {
                    _tipologia = value;
                    OnPropertyChanged("Tipologia");
                }
            }
        }
    
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
    
        /// <summary>
        /// Not part of the key: it can change in any tracker state, and a change simply marks the
        /// row Modified.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
    
        /// <summary>
        /// The only key property. Guids compare by value, so re-assigning the same Guid is ignored.
        /// With tracking enabled, a different Guid is accepted only in the Added state; any other
        /// state throws before the field changes.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                      throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        /// <summary>
        /// An ordinary Guid property with no key guard, unlike Id. Changing it on an Unchanged row
        /// marks the row Modified.
        /// </summary>
        [DataMember]
        public System.Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
    
        [DataMember]
        public string Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_unitaria
        {
            get { return _cantidad_unitaria; }
            set
            {
                if (_cantidad_unitaria != value)
                {
                    _cantidad_unitaria = value;
                    OnPropertyChanged("Cantidad_unitaria");
                }
            }
        }
    
        /// <summary>
        /// Like the other Nullable&lt;decimal&gt; setters, lifted != makes null to 0 a change and
        /// 2.5 to 2.5 not a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Tipo_producto
        {
            get { return _tipo_producto; }
            set
            {
                if (_tipo_producto != value)
                {
                    _tipo_producto = value;
                    OnPropertyChanged("Tipo_producto");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three values. Moving from false to null counts as a change and
        /// notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Producto_supervisor
        {
            get { return _producto_supervisor; }
            set
            {
                if (_producto_supervisor != value)
                {
                    _producto_supervisor = value;
                    OnPropertyChanged("Producto_supervisor");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Fuera_escandallo
        {
            get { return _fuera_escandallo; }
            set
            {
                if (_fuera_escandallo != value)
                {
                    _fuera_escandallo = value;
                    OnPropertyChanged("Fuera_escandallo");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Cajas_por_palet
        {
            get { return _cajas_por_palet; }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Shared by every primitive setter. The state becomes Modified only from states other than
        /// Added and Deleted, so an Added row is still reported as new and a Deleted row stays
        /// deleted. The event fires after the state update, and PuedeCerrar is cleared even with no
        /// subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }



        /// <summary>
        /// Raises the event without changing tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers must use an INotifyPropertyChanged reference.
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

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
        /// <summary>
        /// DataMember includes the tracker in data contract serialization, and XmlIgnore excludes
        /// it from XmlSerializer. The getter never returns null because it creates and subscribes a
        /// tracker on first read.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            // Unhooks the old tracker before hooking the new one, so a replaced tracker can no
            // longer trigger ClearNavigationProperties.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        /// <summary>
        /// Only a transition into Deleted triggers clearing.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing
        {
            get;
            private set;
        }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Clears the flag and enables tracking once all members are read, so later Id changes are
        /// guarded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here. As a protected virtual method, a subclass can override it to drop references
        /// on deletion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        private ObjectChangeTracker _changeTracker;
        private bool _PuedeCerrar = true;
    #endregion
    }
}

/*
 * Holds the tax amounts of one sales invoice line (base, VAT, surcharge, IRPF, totals and
 * descriptions) as a serializable, change-tracked entity. Every primitive setter follows the same
 * path: ignore an equal value, reject a key change where needed, store the field, then call
 * OnPropertyChanged. OnPropertyChanged moves the shared ChangeTracker to Modified, raises
 * PropertyChanged and clears PuedeCerrar. The tracker is created lazily or replaced through its
 * setter, and its state-change event is routed back to this entity. Deserialization ends by
 * switching tracking on, which from then on locks the key properties unless the entity is in the
 * Added state.
 */
using Globales;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// The data-contract serializer keeps object identity, so one instance referenced twice is
    /// written once and restored as a single object.
    /// </summary>
    [DataContract(IsReference = true)] //Asynchronous operations with WCF and EF 4.x http://blogs.msdn.com/b/alexj/archive/2009/05/14/tip-24-how-to-surface-business-logic-via-wcf.aspx
    [Serializable]
    public class FacturasVentaLineasImpuesto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts as true and becomes false on the first property change that goes through
        /// OnPropertyChanged; only an explicit assignment sets it back.
        /// </summary>
        private Boolean _PuedeCerrar = true;
        /// <summary>
        /// Not a DataMember, so data-contract serialization does not carry it. Assigning it raises
        /// no PropertyChanged and leaves the tracker state untouched.
        /// </summary>
        public Boolean PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Id and Codigo_impuesto are the two properties guarded as key parts. Both follow the same
        /// rule: with tracking on, they can only be changed while the entity is in the Added state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // An equal value returns at once, so re-assigning the current Guid never throws,
                // even on a tracked, unchanged entity.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the field is written, so _id keeps its old value and no
                        // change notification is raised.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before the notification is raised, so handlers reading
                    // Id already see the new value.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// Not a key part, so it can change in any tracker state; each real change still marks the
        /// entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                // The comparison is lifted over the nullable type: null to null counts as equal
                // and does nothing, while null to a Guid, or the reverse, counts as a change.
                if (_fk_Id_linea != value)
                {
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_Id_linea;

        /// <summary>
        /// Guarded exactly like Id. For example, with tracking enabled and the state Unchanged,
        /// setting 3 over 2 throws, while setting 2 over 2 is ignored.
        /// </summary>
        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_impuesto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;

        /// <summary>
        /// For nullable decimals, null and 0 are different: going from null to 0 raises "Cantidad"
        /// and clears PuedeCerrar. Going from 0 to 0.00 is equal as a decimal, so nothing happens.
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
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private Nullable<byte> _tipo_valor;

        [DataMember]
        public Nullable<decimal> Valor_impuesto
        {
            get { return _valor_impuesto; }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        private Nullable<decimal> _valor_impuesto;

        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;

        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;

        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;

        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;

        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;

        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;

        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;

        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;

        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;

        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get { return _importe_total; }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private Nullable<decimal> _importe_total;

        /// <summary>
        /// Strings are compared by value, so assigning an equal string raises nothing. Null and the
        /// empty string are treated as different values.
        /// </summary>
        [DataMember]
        public string Desc_impuesto
        {
            get { return _desc_impuesto; }
            set
            {
                if (_desc_impuesto != value)
                {
                    _desc_impuesto = value;
                    OnPropertyChanged("Desc_impuesto");
                }
            }
        }
        private string _desc_impuesto;

        [DataMember]
        public string Desc_tipo_impuesto
        {
            get { return _desc_tipo_impuesto; }
            set
            {
                if (_desc_tipo_impuesto != value)
                {
                    _desc_tipo_impuesto = value;
                    OnPropertyChanged("Desc_tipo_impuesto");
                }
            }
        }
        private string _desc_tipo_impuesto;

        [DataMember]
        public Nullable<short> Tipo_impuesto
        {
            get { return _tipo_impuesto; }
            set
            {
                if (_tipo_impuesto != value)
                {
                    _tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }
        private Nullable<short> _tipo_impuesto;

        //añadido para identificar los impuestos por factura
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public Nullable<long> Numero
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
        private Nullable<long> _numero;

        /// <summary>
        /// Every primitive setter funnels into this method after storing its value. Order of
        /// effects: update the tracker state, then notify listeners, then clear PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added entity stays Added and a Deleted one stays Deleted; any other state is
            // overwritten with Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is checked first because it is null when nobody has subscribed through
            // INotifyPropertyChanged.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs even when no listener is attached, so any real property change marks the
            // entity as not closable.
            this.PuedeCerrar = false;

        }

        /// <summary>
        /// Raises only the event. It does not touch the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region Navigation Properties

        #endregion
       
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference. Handlers are stored in the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #region ChangeTracking

        #region ChangeTracker

        /// <summary>
        /// XmlIgnore keeps the tracker out of XmlSerializer output, while DataMember still includes
        /// it in data-contract serialization.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] //http://stackoverflow.com/questions/2089326/net-generateserializationassemblies-property-description?rq=1
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so ChangeTracker never returns null from the getter. The
                // handler is attached at creation so that state changes reach
                // ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first, so a replaced tracker no longer calls back
                // into this entity.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed. The next read of ChangeTracker then creates a fresh
                // tracker.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region ChangeTrackingMethods

        /// <summary>
        /// Reacts only to a transition to Deleted. ClearNavigationProperties is empty for this
        /// type, so the call has no effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below: true while fields are being restored,
        /// false once that finishes.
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
            // Tracking is switched on only after all members are restored. From this point, Id and
            // Codigo_impuesto can no longer change unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type does not have any reference navigation properties.
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
        #endregion
    }
}

/*
 * Represents one tax line of a purchase contract. The line is keyed by Id and points to its
 * contract through Serie and Numero and to its tax through Codigo_impuesto, and it carries
 * nullable amounts. The scalar foreign keys and the two navigation properties are kept in step.
 * Assigning a navigation runs a fixup that moves this row between the related objects'
 * collections, copies their keys back, and records the previous link in the change tracker.
 * Setting a key that disagrees with the loaded navigation drops that navigation. Scalar changes go
 * through OnPropertyChanged, which marks the row Modified and clears PuedeCerrar. While
 * deserialization runs, the fixups and key checks are suspended.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
#pragma warning disable 1591

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write shared objects once and refer back
    /// to them, which the two-way links (this row in its contract's and tax's collections) need to
    /// serialize without looping; KnownType lists the related types that may appear in the graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Contratos_compra))]
    public class Contratos_compra_impuestos: INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true and is switched to false by OnPropertyChanged on the first scalar change;
        /// navigation-only changes leave it alone and nothing in this class sets it back to true.
        /// It has no DataMember, so it is not carried in the serialized data.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
    	
    	[DataMember]
    	public System.Guid Id
    	{
    	    get { return _id; }
    	    set
    	    {
    	        if (_id != value)
    	        {
    	            // A key may change only while tracking is off or the row is in the Added
    	            // state; for example, a row that is tracked in any other state throws here and
    	            // keeps its old Id.
    	            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    	            {
    	                throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    	            }
    	            _id = value;
    	            OnPropertyChanged("Id");
    	        }
    	    }
    	}
        private System.Guid _id;
    
    	
    	[DataMember]
    	public string Serie
    	{
    	    get { return _serie; }
    	    set
    	    {
    	        if (_serie != value)
    	        {
    	            // The old key value is handed to the tracker before anything else changes, so
    	            // the value it receives is the one from before this assignment.
    	            ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // This keeps the key and the navigation consistent. If the loaded contract
                        // has Serie "A" and "B" is assigned, the contract link is cleared first,
                        // and FixupContratos_compra then removes this row from that contract's
                        // collection. The new text is stored only after that.
                        if (Contratos_compra != null && Contratos_compra.Serie != value)
                        {
                            Contratos_compra = null;
                        }
                    }
    	            _serie = value;
    	            OnPropertyChanged("Serie");
    	        }
    	    }
    	}
        private string _serie;
    
    	
    	[DataMember]
    	public long Numero
    	{
    	    get { return _numero; }
    	    set
    	    {
    	        if (_numero != value)
    	        {
    	            ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Same rule as for Serie: a Numero that differs from the attached
                        // contract's Numero detaches the contract. For example, if the value is
                        // set to 11 while the contract holds 10, Contratos_compra becomes null.
                        if (Contratos_compra != null && Contratos_compra.Numero != value)
                        {
                            Contratos_compra = null;
                        }
                    }
    	            _numero = value;
    	            OnPropertyChanged("Numero");
    	        }
    	    }
    	}
        private long _numero;
    
    	
    	[DataMember]
    	public short Codigo_impuesto
    	{
    	    get { return _codigo_impuesto; }
    	    set
    	    {
    	        if (_codigo_impuesto != value)
    	        {
    	            ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // A code that no longer matches the attached tax's Codigo drops the
                        // Impuesto link, so the navigation never points at a tax with a different
                        // code.
                        if (Impuesto != null && Impuesto.Codigo != value)
                        {
                            Impuesto = null;
                        }
                    }
    	            _codigo_impuesto = value;
    	            OnPropertyChanged("Codigo_impuesto");
    	        }
    	    }
    	}
        private short _codigo_impuesto;
    
    	
    	[DataMember]
    	public Nullable<decimal> Importe_base
    	{
    	    get { return _importe_base; }
    	    set
    	    {
    	        // The amount fields record no original value. Their only tracking effect is the
    	        // Modified state set in OnPropertyChanged. Nullable != is lifted, so going from
    	        // null to 0 counts as a change, while null to null does not.
    	        if (_importe_base != value)
    	        {
    	            _importe_base = value;
    	            OnPropertyChanged("Importe_base");
    	        }
    	    }
    	}
        private Nullable<decimal> _importe_base;
    
    	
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
    
    	
    	[DataMember]
    	public bool Repercutir_total_documento
    	{
    	    get { return _repercutir_total_documento; }
    	    set
    	    {
    	        if (_repercutir_total_documento != value)
    	        {
    	            _repercutir_total_documento = value;
    	            OnPropertyChanged("Repercutir_total_documento");
    	        }
    	    }
    	}
        private bool _repercutir_total_documento;

        #endregion

        #region Navigation Properties
    
    	[DataMember]
    	[XmlIgnore] // Prevent cycles after web service serialisation
    	public Impuesto Impuesto
    	{
    	    get { return _impuesto; }
    	    set
    	    {
    	        // The comparison is by reference, so assigning a different instance with the same
    	        // key still runs the fixup and moves this row into the new object's collection.
    	        if (!ReferenceEquals(_impuesto, value))
    	        {
    	            var previousValue = _impuesto;
    	            _impuesto = value;
    	            // The field is written before the fixup because the fixup reads the new value
    	            // through the property and needs the old one passed separately.
    	            FixupImpuesto(previousValue);
    	            OnNavigationPropertyChanged("Impuesto");
    	        }
    	    }
    	}
        private Impuesto _impuesto;

    	[DataMember]
    	[XmlIgnore] // Prevent cycles after web service serialisation
    	public Contratos_compra Contratos_compra
    	{
    	    get { return _contratos_compra; }
    	    set
    	    {
    	        if (!ReferenceEquals(_contratos_compra, value))
    	        {
    	            var previousValue = _contratos_compra;
    	            _contratos_compra = value;
    	            FixupContratos_compra(previousValue);
    	            OnNavigationPropertyChanged("Contratos_compra");
    	        }
    	    }
    	}
        private Contratos_compra _contratos_compra;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added row stays Added so it is still inserted, and a Deleted row stays Deleted.
            // Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                 ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every scalar change, including key values copied in by a fixup, leaves the row
            // flagged as not closable.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises only the notification. The row's state and PuedeCerrar are affected only when the
        /// fixup writes a key scalar, and that change goes through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers can attach only through an
        /// INotifyPropertyChanged reference.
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
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore] // Prevent cycles after web service serialisation
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, so every property setter can rely on it
                // being non-null. The state-change handler is wired at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
            	// Unhooking the old tracker and hooking the new one means that only the current
            	// tracker's moves to Deleted reach HandleObjectStateChanging.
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
                // Nulling both navigations runs the fixups, which take this row out of its tax's
                // and contract's collections.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the two serialization callbacks below. In that window the key
        /// setters skip their navigation checks and the fixups return at once, so links read from
        /// the stream are kept as they arrive rather than being rewired while the graph is half
        /// built.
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
            // After deserialization, tracking is turned on so that later edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Contratos_compra = null;
        }

        #endregion

        #region Association Fixup

        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The row leaves the previous tax's collection only if it is in it, so the removal is
            // not attempted for a row that was never added there.
            if (previousValue != null && previousValue.Contratos_compra_impuestos.Contains(this))
            {
                previousValue.Contratos_compra_impuestos.Remove(this);
            }

            if (Impuesto != null)
            {
                Impuesto.Contratos_compra_impuestos.Add(this);
                // The tax's own code is copied into Codigo_impuesto. Because the values are now
                // equal, that setter's mismatch check does not clear the Impuesto just assigned.
                if (Codigo_impuesto != Impuesto.Codigo)
                {
                    Codigo_impuesto = Impuesto.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current tax, the change has been undone, so
                // the entry is removed. Example: original tax T1, then T2 (T1 is recorded), then
                // back to T1 (the entry is dropped). Otherwise the previous tax is recorded. The
                // comparison is by reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ((ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                        || (ChangeTracker.OriginalValues["Impuesto"] == null && Impuesto == null)))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly attached tax that is not yet tracking has tracking started, so edits on
                // both ends are recorded.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }

        private void FixupContratos_compra(Contratos_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Contratos_compra_impuestos.Contains(this))
            {
                previousValue.Contratos_compra_impuestos.Remove(this);
            }

            if (Contratos_compra != null)
            {
                Contratos_compra.Contratos_compra_impuestos.Add(this);
                // Both parts of the contract key are copied. Each copy matches the contract, so
                // neither setter detaches it, and each copy goes through OnPropertyChanged.
                if (Serie != Contratos_compra.Serie)
                {
                    Serie = Contratos_compra.Serie;
                }
                if (Numero != Contratos_compra.Numero)
                {
                    Numero = Contratos_compra.Numero;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This follows the same revert-or-record rule as for Impuesto, using the
                // "Contratos_compra" entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_compra")
                    && ((ChangeTracker.OriginalValues["Contratos_compra"] == Contratos_compra)
                        || (ChangeTracker.OriginalValues["Contratos_compra"] == null && Contratos_compra == null)))
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contratos_compra", previousValue);
                }
                if (Contratos_compra != null && !Contratos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_compra.StartTracking();
                }
            }
        }

        #endregion

    }
}

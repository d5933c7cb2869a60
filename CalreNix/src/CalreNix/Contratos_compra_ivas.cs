/*
 * Represents one VAT line of a purchase contract. The line is keyed by Id and is linked to its
 * contract by Serie and Numero and to its VAT rate by Codigo_iva. It holds nullable net, discount,
 * base, VAT, surcharge, IRPF and total amounts. Key scalars and navigations are synchronized both
 * ways: setting Iva or Contratos_compra moves the row between collections, copies the keys, and
 * logs the previous link with the change tracker. A mismatching key value detaches the related
 * object. Scalar edits mark the row Modified and clear PuedeCerrar. A Deleted transition clears
 * both links. HandleCascadeDelete lets another tracker's deletion mark this row deleted.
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
    /// IsReference=true preserves object identity across the cyclic graph formed by this row and
    /// the Contratos_compra_ivas collections of its VAT rate and contract. The KnownType entries
    /// name those related types for the serializer.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Contratos_compra))]
    public class Contratos_compra_ivas: INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
    
        /// <summary>
        /// Defaults to true. Any scalar change routed through OnPropertyChanged sets it to false,
        /// and no member here restores it. It is not a DataMember, so serialization does not carry
        /// it.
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
    	            // Changing the key is refused with an exception once tracking is on, unless
    	            // the row is still Added. An untracked row or a new row may freely receive an
    	            // Id.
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
    	            // The pre-change value goes to the tracker before the link check and the
    	            // assignment, so it reflects the state before this assignment.
    	            ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // Keeps Serie and the contract navigation consistent. For example,
                        // assigning "B" while the attached contract has Serie "A" sets
                        // Contratos_compra to null, whose fixup removes this row from that
                        // contract's collection, and only then is "B" stored.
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
                        // With the same rule for the number, setting Numero to 8 while the
                        // attached contract holds 7 detaches the contract before the value is
                        // stored.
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
    	public short Codigo_iva
    	{
    	    get { return _codigo_iva; }
    	    set
    	    {
    	        if (_codigo_iva != value)
    	        {
    	            ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // A VAT code that differs from the attached Iva's Codigo drops the Iva
                        // link, so the key and navigation never disagree.
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
    	            _codigo_iva = value;
    	            OnPropertyChanged("Codigo_iva");
    	        }
    	    }
    	}
        private short _codigo_iva;
    
    	[DataMember]
    	public Nullable<decimal> Importe_neto
    	{
    	    get { return _importe_neto; }
    	    set
    	    {
    	        // The monetary fields skip RecordOriginalValue. Their change only moves the state
    	        // to Modified and raises the notification. The lifted != treats null to a number,
    	        // or a number to null, as a change.
    	        if (_importe_neto != value)
    	        {
    	            _importe_neto = value;
    	            OnPropertyChanged("Importe_neto");
    	        }
    	    }
    	}
        private Nullable<decimal> _importe_neto;
    
    	[DataMember]
    	public Nullable<decimal> Imp_dto_pp
    	{
    	    get { return _imp_dto_pp; }
    	    set
    	    {
    	        if (_imp_dto_pp != value)
    	        {
    	            _imp_dto_pp = value;
    	            OnPropertyChanged("Imp_dto_pp");
    	        }
    	    }
    	}
        private Nullable<decimal> _imp_dto_pp;
    
    	[DataMember]
    	public Nullable<decimal> Imp_dto_esp
    	{
    	    get { return _imp_dto_esp; }
    	    set
    	    {
    	        if (_imp_dto_esp != value)
    	        {
    	            _imp_dto_esp = value;
    	            OnPropertyChanged("Imp_dto_esp");
    	        }
    	    }
    	}
        private Nullable<decimal> _imp_dto_esp;
    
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
    
    	/// <summary>
    	/// A separate IRPF base is stored alongside Importe_base. No code here derives either value
    	/// from the other.
    	/// </summary>
    	[DataMember]
    	public Nullable<decimal> Importe_base_irpf
    	{
    	    get { return _importe_base_irpf; }
    	    set
    	    {
    	        if (_importe_base_irpf != value)
    	        {
    	            _importe_base_irpf = value;
    	            OnPropertyChanged("Importe_base_irpf");
    	        }
    	    }
    	}
        private Nullable<decimal> _importe_base_irpf;

        #endregion

        #region Navigation Properties
    
    	[DataMember]
    	[XmlIgnore] // Prevent cycles after web service serialisation
    	public Iva Iva
    	{
    	    get { return _iva; }
    	    set
    	    {
    	        // The reference comparison means that a distinct Iva instance with the same code
    	        // still triggers the fixup and collection moves.
    	        if (!ReferenceEquals(_iva, value))
    	        {
    	            var previousValue = _iva;
    	            // The new value is stored before the fixup because FixupIva reads the new link
    	            // through the property and receives the old one as its argument.
    	            _iva = value;
    	            FixupIva(previousValue);
    	            OnNavigationPropertyChanged("Iva");
    	        }
    	    }
    	}
        private Iva _iva;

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
            // Added and Deleted rows keep their state, so an insert or delete is not turned into
            // an update. Every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                 ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every scalar change clears the flag, including keys copied in by the fixups.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify listeners. The tracking state and PuedeCerrar change only
        /// through the key scalars that the fixup writes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface.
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
                // Lazy creation guarantees that setters and fixups always find a tracker, with the
                // deletion handler already attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
            	// Moving the subscription from the old tracker to the new one keeps a replaced
            	// tracker, for example one set during deserialization, from still calling
            	// HandleObjectStateChanging.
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
                // Setting both navigations to null runs the fixups, which take this row out of its
                // VAT rate's and contract's collections when the row is being deleted.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod. While it is
        /// set, the key setters keep their navigations and FixupIva and FixupContratos_compra
        /// return early, so the graph is restored as serialized.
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
            // Tracking is enabled once the object is complete, so edits made after deserialization
            // are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The signature matches ObjectStateChanging. Once attached to another object's tracker,
        /// that object's move to Deleted calls MarkAsDeleted on this row as well. Other state
        /// changes are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Contratos_compra = null;
        }

        #endregion

        #region Association Fixup

        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The row is removed from the previous VAT rate's collection only when it is there.
            if (previousValue != null && previousValue.Contratos_compra_ivas.Contains(this))
            {
                previousValue.Contratos_compra_ivas.Remove(this);
            }

            if (Iva != null)
            {
                // After the row joins the new rate's collection, Codigo_iva takes the rate's
                // Codigo. Since that value equals Iva.Codigo, the Codigo_iva setter keeps the link
                // that was just made.
                Iva.Contratos_compra_ivas.Add(this);
                if (Codigo_iva != Iva.Codigo)
                {
                    Codigo_iva = Iva.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection: if the stored original is the current Iva, the entry is removed.
                // For example, with original V1, switching to V2 records V1, and switching back to
                // V1 drops the entry. Any other change records the previous rate. Both comparisons
                // use references.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ((ChangeTracker.OriginalValues["Iva"] == Iva)
                        || (ChangeTracker.OriginalValues["Iva"] == null && Iva == null)))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // A newly linked Iva whose tracker is off gets StartTracking, so both sides of the
                // link are tracked.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }

        private void FixupContratos_compra(Contratos_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Contratos_compra_ivas.Contains(this))
            {
                previousValue.Contratos_compra_ivas.Remove(this);
            }

            if (Contratos_compra != null)
            {
                // The row is added to the contract's collection, and both key parts are then
                // copied from the contract. Because the copied values match the contract, the
                // Serie and Numero setters do not detach it.
                Contratos_compra.Contratos_compra_ivas.Add(this);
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
                // This applies the same revert-or-record rule to the "Contratos_compra" entry.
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
                // A contract that is not yet tracking is started so that its changes are recorded
                // along with this row's.
                if (Contratos_compra != null && !Contratos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_compra.StartTracking();
                }
            }
        }

        #endregion

    }
}

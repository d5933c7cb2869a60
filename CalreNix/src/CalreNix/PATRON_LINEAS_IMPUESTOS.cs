/*
 * Holds one tax row that belongs to a Patron_lineas line, with nullable amount fields and three
 * references (Impuesto, Iva, Patron_lineas) that are kept in step with their key fields. Assigning
 * a reference runs a Fixup method, which moves this row between the related objects'
 * Patron_lineas_impuestos collections, copies the related key into the key field and records the
 * previous reference in the ObjectChangeTracker. Writing a key that no longer matches the attached
 * reference detaches that reference first. Primitive changes go through OnPropertyChanged, which
 * marks the tracker Modified and clears PuedeCerrar; reference changes only raise PropertyChanged.
 * While deserialization runs the fixups are skipped, and tracking is switched on once it ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps shared instances and back-references as references. This matters
    /// because the row sits in each related object's Patron_lineas_impuestos collection while also
    /// pointing back at it. The KnownType entries let the serializer accept the three navigation
    /// types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Patron_lineas))]
    public class Patron_lineas_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	/// <summary>
    	/// Starts true and is set to false by every OnPropertyChanged call, including the key
    	/// writes made by the fixups. Reference-only changes leave it alone, and nothing in this
    	/// class sets it back to true.
    	/// </summary>
    	public bool PuedeCerrar
        {
            get { return _PuedeCerrar;}
            set { _PuedeCerrar = value;}
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// Key property: once tracking is enabled, a different value is accepted only while the
        /// tracker state is Added; otherwise the setter throws before storing anything. Assigning
        /// the same Guid is a no-op and never throws, and with tracking off any Guid is accepted.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State!= ObjectState.Added)
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Example with Patron_lineas.Id = A and a new value B: clearing the reference runs
        /// FixupPatron_lineas, which re-enters this setter with null. The outer call then stores B,
        /// so the key ends as B with no line attached and two notifications for fk_Id_linea are
        /// raised.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        if (Patron_lineas != null && Patron_lineas.Id != value)
                        {
                            Patron_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_Id_linea;
    
        /// <summary>
        /// Non-nullable key for Impuesto. A code that differs from Impuesto.Codigo detaches
        /// Impuesto, but FixupImpuesto has no null branch, so the key is not touched during that
        /// detach and the new code is stored afterwards.
        /// </summary>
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
    
        /// <summary>
        /// From here to Importe_total the setters only store and notify; unlike the key fields they
        /// record no original value. Because Nullable comparison is used, null to null is no
        /// change, while null to 0 counts as a change and marks the row Modified.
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
    
        /// <summary>
        /// Nullable key for Iva. Detaching Iva through a mismatched code runs FixupIva, which
        /// writes null here before the outer setter stores the new code, so Codigo_iva is notified
        /// twice.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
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
        public Nullable<decimal> Valor_recar
        {
            get { return _valor_recar; }
            set
            {
                if (_valor_recar != value)
                {
                    _valor_recar = value;
                    OnPropertyChanged("Valor_recar");
                }
            }
        }
        private Nullable<decimal> _valor_recar;
    
        [DataMember]
        public Nullable<decimal> Importe_recar
        {
            get { return _importe_recar; }
            set
            {
                if (_importe_recar != value)
                {
                    _importe_recar = value;
                    OnPropertyChanged("Importe_recar");
                }
            }
        }
        private Nullable<decimal> _importe_recar;
    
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

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// ReferenceEquals makes re-assigning the same instance do nothing. The field is stored
        /// before FixupImpuesto runs because the fixup reads Impuesto to link the new side and copy
        /// its Codigo.
        /// </summary>
        [DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public Patron_lineas Patron_lineas
        {
            get { return _patron_lineas; }
            set
            {
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    var previousValue = _patron_lineas;
                    _patron_lineas = value;
                    FixupPatron_lineas(previousValue);
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private Patron_lineas _patron_lineas;

        #endregion
        #region ChangeTracking
    
        #region ChangeTracker
    	/// <summary>
    	/// Created on first read and subscribed to HandleObjectStateChanging. The setter moves that
    	/// subscription from the old tracker to the new one, so a replaced tracker no longer
    	/// triggers this row's handler.
    	/// </summary>
    	[DataMember]
        [XmlIgnore] // Prevent WCF and EDMX tooling from generating a property for this on the client.
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // lazy init the ChangeTracker
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
    
                return _changeTracker;                
            }
            set
            {
                if (_changeTracker!=null)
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
        private ObjectChangeTracker _changeTracker;
        
        #region ChangeTrackingHelpers
       
        /// <summary>
        /// On a move to Deleted, all three references are cleared. Through the fixups this removes
        /// the row from each related collection and nulls fk_Id_linea and Codigo_iva, while
        /// Codigo_impuesto keeps its value.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();            
            }
        }
        
        #endregion
    
        #endregion
    
        #region ChangeTracking Methods
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, key
        /// setters keep their references and the Fixup methods return at once, so the order in
        /// which members are restored does not detach anything.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Enables tracking once every member is restored, so later edits record original values
        /// and a later Id change throws unless the state is Added. Fixups skipped during
        /// deserialization are not replayed here.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the entity state is set to Deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        #region NavigationProperty ClearReferences
        
        protected virtual void ClearNavigationProperties()
        {
            this.Impuesto = null;
            this.Iva = null;
            this.Patron_lineas = null;
        }
        #endregion
        #endregion
        #endregion
    
        #region NotifyPropertyChanged
    
        private bool _PuedeCerrar = true; //Propiedad para manejar el estado de cierre de pantalla en las pantallas que lo soporten
    	/// <summary>
    	/// An object in Added or Deleted keeps that state; any other state, including Unchanged,
    	/// becomes Modified. For example, setting Cantidad on an Unchanged row makes it Modified,
    	/// raises PropertyChanged for "Cantidad" and sets PuedeCerrar to false.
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
    	/// Only raises the event, so a reference change alone alters neither the tracker state nor
    	/// PuedeCerrar. A key value changed by the fixup still does both through OnPropertyChanged.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation, so handlers can only subscribe through the
        /// INotifyPropertyChanged interface; they are held in the private _propertyChanged event.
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
    
        #region Association Fixup
    
        /// <summary>
        /// Runs in order: unlink from the previous Impuesto's collection, link into the new one and
        /// copy its Codigo, then update OriginalValues. Unlike the other two fixups it has no
        /// skipKeys parameter and no branch that resets the key when the reference becomes null.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                // we're just deserializing, so last writer wins
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas_impuestos.Contains(this))
            {
                previousValue.Patron_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Patron_lineas_impuestos.Add(this);
                // Writing the key after the reference is set means the Codigo_impuesto setter sees
                // a matching Impuesto.Codigo and does not detach the reference just attached.
                Codigo_impuesto = Impuesto.Codigo;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                        && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    // Restore the original value since the change was reverted
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly attached Impuesto whose tracking is off gets tracking started, so its
                // own changes are recorded as well.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same sequence as FixupImpuesto, except that a null Iva also writes null into Codigo_iva
        /// unless skipKeys is true. The only call in this class passes the default false.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // we're just deserializing, so last writer wins
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas_impuestos.Contains(this))
            {
                previousValue.Patron_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Patron_lineas_impuestos.Add(this);
                Codigo_iva = Iva.Codigo;
            }
                    else if (!skipKeys)
            {
                Codigo_iva = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Revert example: if A was recorded as the original and Iva is set from B back to
                // A, the entry is removed rather than recording B, leaving no pending change for
                // Iva.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                        && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
                    // Restore the original value since the change was reverted
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIva for Patron_lineas and fk_Id_linea. The row moves between the lines'
        /// Patron_lineas_impuestos collections, and the key follows the line's Id or becomes null
        /// when the reference is cleared.
        /// </summary>
        private void FixupPatron_lineas(Patron_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // we're just deserializing, so last writer wins
                return;
            }
    
            if (previousValue != null && previousValue.Patron_lineas_impuestos.Contains(this))
            {
                previousValue.Patron_lineas_impuestos.Remove(this);
            }
    
            if (Patron_lineas != null)
            {
                Patron_lineas.Patron_lineas_impuestos.Add(this);
                fk_Id_linea = Patron_lineas.Id;
            }
                    else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Patron_lineas")
                        && ChangeTracker.OriginalValues["Patron_lineas"] == Patron_lineas)
                {
                    // Restore the original value since the change was reverted
                    ChangeTracker.OriginalValues.Remove("Patron_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Patron_lineas", previousValue);
                }
                if (Patron_lineas != null && !Patron_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Patron_lineas.StartTracking();
                }
            }
        }
        #endregion
    }
}

/*
 * Holds one record of scalar values (identifiers, user names, dates, a terminal number, counts and
 * decimal amounts) that data-contract and binary serialization can carry, and tracks edits to them
 * through an ObjectChangeTracker. Every property setter first compares the new value with the
 * stored one and does nothing when they are equal. When the value changes, the setter stores it
 * and calls OnPropertyChanged, which moves the tracker to Modified, raises PropertyChanged and
 * clears PuedeCerrar. Eleven setters also refuse changes while tracking is enabled and the record
 * is not in the Added state, because those values form the record's key. The tracker is created
 * lazily on first access and is wired to HandleObjectStateChanging so that a move to Deleted can
 * clear navigation properties.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace CalreNix
{
    /// <summary>
    /// An Entity Type that is a POCO Entity.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_CierresCaja : IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	
    	/// <summary>
    	/// Starts true and becomes false after the first real change to any data property, because
    	/// OnPropertyChanged clears it. Nothing in this class sets it back to true. Its own setter
    	/// has no side effects: it does not raise PropertyChanged, does not touch ChangeTracker and
    	/// does not check keys. It has no DataMember attribute, so it is not part of the data
    	/// contract.
    	/// </summary>
    	public bool PuedeCerrar 
    	{
    		get { return _PuedeCerrar; }
    		set { _PuedeCerrar = value; }
    	}
    	
    	/// <summary>
    	/// The initial true value lasts until a setter stores a value that differs from the current
    	/// one. Assigning equal values leaves it true.
    	/// </summary>
    	private bool _PuedeCerrar = true;
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Guid equality compares all 128 bits. Assigning the Id the record already holds
                // is a no-op: it raises no event, changes no state and leaves PuedeCerrar as it
                // is.
                if (_id != value)
                {
                    // Key guard. It throws only when both conditions hold: tracking is enabled and
                    // the state is anything other than Added, such as Modified or Deleted. It runs
                    // after the equality check, so assigning an identical key to a tracked record
                    // never throws. Reading ChangeTracker here also creates the tracker if none
                    // exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    // The field is written before OnPropertyChanged runs, so PropertyChanged
                    // handlers read the new value from the getter.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Usuario_inicia
        {
            get
            {
                return _usuario_inicia;
            }
            set
            {
                // String != compares the text by value, ordinally. Null and the empty string count
                // as different, so switching between them is a change: it marks the record
                // Modified and clears PuedeCerrar.
                if (_usuario_inicia != value)
                {
                    // Not a key property, so there is no guard. It can be changed in any tracker
                    // state, including Deleted. In that case OnPropertyChanged leaves the state as
                    // Deleted.
                    _usuario_inicia = value;
                    OnPropertyChanged("Usuario_inicia");
                }
            }
        }
        private global::System.String _usuario_inicia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Usuario_cierra
        {
            get
            {
                return _usuario_cierra;
            }
            set
            {
                if (_usuario_cierra != value)
                {
                    _usuario_cierra = value;
                    OnPropertyChanged("Usuario_cierra");
                }
            }
        }
        private global::System.String _usuario_cierra;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.DateTime Fecha_apertura_caja
        {
            get
            {
                return _fecha_apertura_caja;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Two values with the same ticks
                // but different Kind (for example Local and Utc) are treated as equal, so neither
                // the key guard nor any notification runs.
                if (_fecha_apertura_caja != value)
                {
                    // Fecha_apertura_caja is the second key part checked so far, after Id. A
                    // tracked record that is not in the Added state cannot move its opening date
                    // and throws instead.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fecha_apertura_caja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _fecha_apertura_caja = value;
                    OnPropertyChanged("Fecha_apertura_caja");
                }
            }
        }
        private global::System.DateTime _fecha_apertura_caja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_cierre_caja
        {
            get
            {
                return _fecha_cierre_caja;
            }
            set
            {
                // Nullable comparison: null != null is false, so setting null again does nothing.
                // null versus any date, or two different dates, counts as a change and goes
                // through OnPropertyChanged.
                if (_fecha_cierre_caja != value)
                {
                    _fecha_cierre_caja = value;
                    OnPropertyChanged("Fecha_cierre_caja");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_cierre_caja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                // Same nullable rule as Fecha_cierre_caja. It has no key guard, so it stays
                // editable after the record is tracked.
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_operacion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Int16 Terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                // Short comparison. Only a different number within the Int16 range of -32768 to
                // 32767 reaches the key guard below.
                if (_terminal != value)
                {
                    // Terminal is also a key part. Together with Id, Fecha_apertura_caja and the
                    // key amount and count properties further down, every one of them is locked
                    // once tracking is enabled outside the Added state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Terminal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private global::System.Int16 _terminal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Usuario_modifica
        {
            get
            {
                return _usuario_modifica;
            }
            set
            {
                if (_usuario_modifica != value)
                {
                    _usuario_modifica = value;
                    OnPropertyChanged("Usuario_modifica");
                }
            }
        }
        private global::System.String _usuario_modifica;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_modificacion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Int32> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                // Nullable int: null to 0 or 0 to null is a change, while 0 to 0 is not.
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<global::System.Int32> _fk_centro;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_hora_contabilizacion
        {
            get
            {
                return _fecha_hora_contabilizacion;
            }
            set
            {
                // A plain nullable date with no guard. It can be set or cleared at any time and
                // triggers the usual Modified and PuedeCerrar effects when it differs.
                if (_fecha_hora_contabilizacion != value)
                {
                    _fecha_hora_contabilizacion = value;
                    OnPropertyChanged("Fecha_hora_contabilizacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora_contabilizacion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Usuario_Contabilizacion
        {
            get
            {
                return _usuario_Contabilizacion;
            }
            set
            {
                if (_usuario_Contabilizacion != value)
                {
                    _usuario_Contabilizacion = value;
                    OnPropertyChanged("Usuario_Contabilizacion");
                }
            }
        }
        private global::System.String _usuario_Contabilizacion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_inicial
        {
            get
            {
                return _importe_inicial;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m and 1.00m are equal. Assigning 1.00m
                // over a stored 1.0m does nothing, and the stored value keeps its original scale
                // of 1.0.
                if (_importe_inicial != value)
                {
                    _importe_inicial = value;
                    OnPropertyChanged("Importe_inicial");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_inicial;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_entradas_efectivo
        {
            get
            {
                return _importe_entradas_efectivo;
            }
            set
            {
                // Same nullable decimal comparison as Importe_inicial. This class does not check
                // the sign or range of the amount.
                if (_importe_entradas_efectivo != value)
                {
                    _importe_entradas_efectivo = value;
                    OnPropertyChanged("Importe_entradas_efectivo");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_entradas_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_abonos_efectivo
        {
            get
            {
                return _importe_abonos_efectivo;
            }
            set
            {
                if (_importe_abonos_efectivo != value)
                {
                    _importe_abonos_efectivo = value;
                    OnPropertyChanged("Importe_abonos_efectivo");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_abonos_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_final_caja
        {
            get
            {
                return _importe_final_caja;
            }
            set
            {
                if (_importe_final_caja != value)
                {
                    _importe_final_caja = value;
                    OnPropertyChanged("Importe_final_caja");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_final_caja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_total_efectivo
        {
            get
            {
                return _importe_total_efectivo;
            }
            set
            {
                if (_importe_total_efectivo != value)
                {
                    // The class never computes this total from the other amounts. Whatever the
                    // caller assigns is stored as given.
                    _importe_total_efectivo = value;
                    OnPropertyChanged("Importe_total_efectivo");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_total_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_diferencia_esperado_efectivo
        {
            get
            {
                return _importe_diferencia_esperado_efectivo;
            }
            set
            {
                if (_importe_diferencia_esperado_efectivo != value)
                {
                    // Also stored as given. The class does not work out this difference from
                    // Importe_final_caja or any other field.
                    _importe_diferencia_esperado_efectivo = value;
                    OnPropertyChanged("Importe_diferencia_esperado_efectivo");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_diferencia_esperado_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Boolean> Modificado_importe_inicial
        {
            get
            {
                return _modificado_importe_inicial;
            }
            set
            {
                // Three-valued flag: null, false and true all differ. For example, null to false
                // counts as a change and clears PuedeCerrar.
                if (_modificado_importe_inicial != value)
                {
                    _modificado_importe_inicial = value;
                    OnPropertyChanged("Modificado_importe_inicial");
                }
            }
        }
        private Nullable<global::System.Boolean> _modificado_importe_inicial;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Num_cierre_externo
        {
            get
            {
                return _num_cierre_externo;
            }
            set
            {
                // String value comparison, as with the user name properties. There is no length or
                // format check.
                if (_num_cierre_externo != value)
                {
                    _num_cierre_externo = value;
                    OnPropertyChanged("Num_cierre_externo");
                }
            }
        }
        private global::System.String _num_cierre_externo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.String Numero_remesa_externa
        {
            get
            {
                return _numero_remesa_externa;
            }
            set
            {
                // Same string rule. It has no key guard, so it can be edited on a tracked record.
                if (_numero_remesa_externa != value)
                {
                    _numero_remesa_externa = value;
                    OnPropertyChanged("Numero_remesa_externa");
                }
            }
        }
        private global::System.String _numero_remesa_externa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_entradas_mov_caja
        {
            get
            {
                return _importe_entradas_mov_caja;
            }
            set
            {
                // Decimal comparison ignores scale here too. Setting 5.00m over a stored 5.0m is
                // not a change, so it never reaches the key guard and never throws.
                if (_importe_entradas_mov_caja != value)
                {
                    // This amount is part of the key, so it is locked like Id once the record is
                    // tracked and not in the Added state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_entradas_mov_caja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_entradas_mov_caja = value;
                    OnPropertyChanged("Importe_entradas_mov_caja");
                }
            }
        }
        private global::System.Decimal _importe_entradas_mov_caja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_salidas_mov_caja
        {
            get
            {
                return _importe_salidas_mov_caja;
            }
            set
            {
                if (_importe_salidas_mov_caja != value)
                {
                    // Key guard on the outgoing amount, identical in rule to the incoming one
                    // above.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_salidas_mov_caja' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_salidas_mov_caja = value;
                    OnPropertyChanged("Importe_salidas_mov_caja");
                }
            }
        }
        private global::System.Decimal _importe_salidas_mov_caja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Int32 Num_albaranes
        {
            get
            {
                return _num_albaranes;
            }
            set
            {
                // Int32 comparison. Only a different count goes on to the key check.
                if (_num_albaranes != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Num_albaranes' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _num_albaranes = value;
                    OnPropertyChanged("Num_albaranes");
                }
            }
        }
        private global::System.Int32 _num_albaranes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_albaranes
        {
            get
            {
                return _importe_albaranes;
            }
            set
            {
                if (_importe_albaranes != value)
                {
                    // Another key amount. Only a record in the Added state, or one with tracking
                    // disabled, can change it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_albaranes' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_albaranes = value;
                    OnPropertyChanged("Importe_albaranes");
                }
            }
        }
        private global::System.Decimal _importe_albaranes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Int32 Num_tickets
        {
            get
            {
                return _num_tickets;
            }
            set
            {
                if (_num_tickets != value)
                {
                    // Key guard on the ticket count.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Num_tickets' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _num_tickets = value;
                    OnPropertyChanged("Num_tickets");
                }
            }
        }
        private global::System.Int32 _num_tickets;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_tickets
        {
            get
            {
                return _importe_tickets;
            }
            set
            {
                if (_importe_tickets != value)
                {
                    // Key guard on the ticket total.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_tickets' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_tickets = value;
                    OnPropertyChanged("Importe_tickets");
                }
            }
        }
        private global::System.Decimal _importe_tickets;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_tickets_efectivo
        {
            get
            {
                return _importe_tickets_efectivo;
            }
            set
            {
                if (_importe_tickets_efectivo != value)
                {
                    // Key guard on the cash part of the ticket total. The class does not check it
                    // against Importe_tickets.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_tickets_efectivo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_tickets_efectivo = value;
                    OnPropertyChanged("Importe_tickets_efectivo");
                }
            }
        }
        private global::System.Decimal _importe_tickets_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public global::System.Decimal Importe_tickets_no_efectivo
        {
            get
            {
                return _importe_tickets_no_efectivo;
            }
            set
            {
                if (_importe_tickets_no_efectivo != value)
                {
                    // Last of the eleven key guards. It throws under the same condition as all the
                    // others.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Importe_tickets_no_efectivo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }            
                    _importe_tickets_no_efectivo = value;
                    OnPropertyChanged("Importe_tickets_no_efectivo");
                }
            }
        }
        private global::System.Decimal _importe_tickets_no_efectivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Decimal> Importe_total_ventas
        {
            get
            {
                return _importe_total_ventas;
            }
            set
            {
                // The final property is not a key. Its nullable decimal value follows the same
                // equality and notification rules as Importe_inicial.
                if (_importe_total_ventas != value)
                {
                    _importe_total_ventas = value;
                    OnPropertyChanged("Importe_total_ventas");
                }
            }
        }
        private Nullable<global::System.Decimal> _importe_total_ventas;

        #region Change Tracking

        /// <summary>
        /// This event is raised when a property on this object has been changed.
        /// </summary>
        [field: NonSerialized()]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference to attach handlers. The backing event field is marked
        /// NonSerialized, so attached handlers are not carried through binary serialization.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Handlers are combined into the private delegate that OnPropertyChanged and
                // OnNavigationPropertyChanged invoke.
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// The State of this Object.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation. The first read of ChangeTracker, including the reads made by key
                // guards and OnPropertyChanged, builds a tracker and wires it to this entity.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription routes state transitions into HandleObjectStateChanging, so
                    // the Deleted cleanup also works for trackers created here.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops a replaced tracker from still calling back
                // into this entity when its state changes.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then creates a fresh tracker
                // with its handler attached.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // A tracker that is supplied, for example one set during deserialization, gets
                    // the same handler as one created lazily.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// A wrapper on the protected ClearNavigationProperties method that allows us to explicitly clear navigation
        /// properties without first calling MarkAsDeleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted is acted on. Moves to other states are ignored here.
            if(e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so a move to Deleted has no
                // further effect here unless a derived class overrides it.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This method is called when the value of a property has changed, notifies ChangeTracker and raises PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">the name of the property which value has changed</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // State rule: Added stays Added and Deleted stays Deleted, and any other state becomes
            // Modified. For example, a change on a freshly loaded record turns it into Modified,
            // while a change on a new Added record keeps it in Added.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so handlers already see Modified when it
            // applies.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
                        // Cleared after the handlers run, so a PropertyChanged handler that reads
                        // PuedeCerrar still sees the value from before this change.
                        PuedeCerrar = false;
        }

        /// <summary>
        /// This method is called when the value of a navigation property has changed and raises PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">the name of the property which value has changed</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Navigation changes only raise the event. They change neither the tracker state nor
            // PuedeCerrar.
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. Only these callbacks can set
        /// it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before the deserializer assigns any member.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once all members are in place, so any later setter call runs as a normal
            // edit.
            IsDeserializing = false;
            // From this point on, the key guards apply: a deserialized record that is not in the
            // Added state rejects changes to its key properties.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Since this entity is not tracked by a parent, its navigation properties must be cleared explicitly
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

}

/*
 * Holds one record of nullable values as a serializable, change-tracked entity. Every property
 * setter follows the same path: it compares the new value with the backing field, stores it only
 * when it differs, then calls OnPropertyChanged. That call moves the lazily created ChangeTracker
 * to Modified, raises PropertyChanged and clears PuedeCerrar. Id and Codigo_impuesto act as key
 * properties and can only change while tracking is off or the tracker is in Added. The
 * deserialization callbacks turn tracking on once a received copy is complete.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write this object once and refer to it
    /// by reference elsewhere in the same graph, so shared instances and cycles survive a round
    /// trip.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    public class ContratosVentaLineasImpuesto : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the DataMember properties below. Only _id and _codigo_impuesto are
        /// non-nullable value types, so they start as Guid.Empty and 0; every other field starts as
        /// null.
        /// </summary>
        private Guid _id;
        private Nullable<Guid> _fk_Id_linea;
        private short _codigo_impuesto;
        private Nullable<decimal> _cantidad;
        private Nullable<byte> _tipo_valor;
        private Nullable<decimal> _valor_impuesto;
        private Nullable<decimal> _importe_base;
        private Nullable<short> _codigo_iva;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<byte> _aplicacion_irpf;
        private Nullable<decimal> _importe_total;
        private string _desc_impuesto;
        private string _desc_tipo_impuesto;
        private Nullable<short> _tipo_impuesto;
        private string _serie;
        private Nullable<long> _numero;
        private string _fk_cuenta_contable;
        private Nullable<bool> _repercutir_total_documento;
        private Nullable<bool> _no_imprimir_en_documentos;

        /// <summary>
        /// Starts true and is only set back to false inside OnPropertyChanged. Nothing in this
        /// class restores it to true, so any caller that wants it true again after an edit must set
        /// it explicitly.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        /// <summary>
        /// Key property. The outer comparison means assigning the current value is a no-op: it
        /// never throws, never raises the event and never marks the object Modified.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Reading ChangeTracker here creates the tracker if none exists yet. For
                    // example, with tracking enabled and the state Added, changing Id is allowed;
                    // once the state is anything else, such as Modified, a different Id throws
                    // before the field is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Nullable comparison uses lifted operators, so null versus null counts as equal and null
        /// versus any Guid counts as different. Clearing the link when it is already null therefore
        /// raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<Guid> fk_Id_linea
        {
            get
            {
                return _fk_Id_linea;
            }
            set
            {
                if (_fk_Id_linea != value)
                {
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }

        /// <summary>
        /// Second key property, guarded by the same rule as Id. With tracking enabled, a record
        /// that has left the Added state keeps its code, and any attempt to change it throws
        /// InvalidOperationException.
        /// </summary>
        [DataMember]
        public short Codigo_impuesto
        {
            get
            {
                return _codigo_impuesto;
            }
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

        /// <summary>
        /// Example: with Cantidad null, setting 0 counts as a change because null != 0 is true. The
        /// property is then marked changed, whereas setting 0 a second time does nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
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
        public Nullable<byte> Tipo_valor
        {
            get
            {
                return _tipo_valor;
            }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_impuesto
        {
            get
            {
                return _valor_impuesto;
            }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }

        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get
            {
                return _importe_total;
            }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }

        /// <summary>
        /// String inequality compares content, not reference. null and an empty string are still
        /// different values, so switching between them raises a change.
        /// </summary>
        [DataMember]
        public string Desc_impuesto
        {
            get
            {
                return _desc_impuesto;
            }
            set
            {
                if (_desc_impuesto != value)
                {
                    _desc_impuesto = value;
                    OnPropertyChanged("Desc_impuesto");
                }
            }
        }

        [DataMember]
        public string Desc_tipo_impuesto
        {
            get
            {
                return _desc_tipo_impuesto;
            }
            set
            {
                if (_desc_tipo_impuesto != value)
                {
                    _desc_tipo_impuesto = value;
                    OnPropertyChanged("Desc_tipo_impuesto");
                }
            }
        }

        [DataMember]
        public Nullable<short> Tipo_impuesto
        {
            get
            {
                return _tipo_impuesto;
            }
            set
            {
                if (_tipo_impuesto != value)
                {
                    _tipo_impuesto = value;
                    OnPropertyChanged("Tipo_impuesto");
                }
            }
        }

        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMember]
        public Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }

        /// <summary>
        /// The three states null, false and true are all distinct here. Moving from null to false
        /// is a change that marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Repercutir_total_documento
        {
            get
            {
                return _repercutir_total_documento;
            }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }

        [DataMember]
        public Nullable<bool> No_imprimir_en_documentos
        {
            get
            {
                return _no_imprimir_en_documentos;
            }
            set
            {
                if (_no_imprimir_en_documentos != value)
                {
                    _no_imprimir_en_documentos = value;
                    OnPropertyChanged("No_imprimir_en_documentos");
                }
            }
        }

        /// <summary>
        /// Shared by every scalar setter, and called only after the new value has been stored, so
        /// handlers read the updated value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so an entity pending insert or removal is
            // not downgraded to an update. Every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when a handler is attached. PuedeCerrar is cleared either
            // way, and regardless of the tracker state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the same event as OnPropertyChanged but leaves the tracker state and PuedeCerrar
        /// untouched. Navigation changes therefore neither mark the object Modified nor clear
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must reach the event through an
        /// INotifyPropertyChanged reference, and handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized by the data contract serializer but skipped by XmlSerializer. The getter
        /// creates a tracker on first access, so it never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A freshly created tracker is wired to HandleObjectStateChanging at once, so a
                // later move to Deleted is seen even if the tracker was never assigned from
                // outside.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the previous tracker first stops a replaced tracker from
                // still calling this object's handler. It also prevents a double subscription if
                // the same tracker is assigned again. Assigning null leaves no tracker until the
                // next get creates one.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a move into Deleted; every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below, which makes it true for the span of a
        /// deserialization.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every DataMember has been assigned. Enabling tracking only at this point
        /// means the key guards in the Id and Codigo_impuesto setters apply from here on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called from HandleObjectStateChanging when the state becomes Deleted. The body here is
        /// empty, so a Deleted transition changes nothing else unless a derived class overrides
        /// this method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}

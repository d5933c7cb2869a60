/*
 * Self-tracking entity for an offer. Every scalar setter raises change notification, moves the
 * ChangeTracker to Modified and clears PuedeCerrar. The foreign keys Fk_articulo, Fk_cliente and
 * Fk_empresa are kept consistent with the Articulo, Persona and Empresa references. Fixup methods
 * update both sides of each relationship: they add this offer to or remove it from the related
 * object's Ofertas collection, keep the lines' back-reference in step, and record original values
 * once tracking is on. While deserializing, fixups and key-driven reference clearing are
 * suspended. OnDeserialized then turns tracking on.
 */
using System;
using System.Runtime;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// IsReference makes the data contract serializer keep object identity, which the two-way links
    /// to Articulo, Empresa, Persona and the lines rely on. The KnownType attributes list the
    /// related types that can travel in the same graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Persona))]
    public class Oferta : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
    	[DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may be changed freely before tracking starts or while the offer is
                    // still Added. Any later change throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Goes through OnPropertyChanged, which leaves an Added offer in the Added
                    // state rather than switching it to Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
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
        public global::System.Nullable<long> Numero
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
        private global::System.Nullable<long> _numero;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_propuesta;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_inicio_validez
        {
            get { return _fecha_inicio_validez; }
            set
            {
                if (_fecha_inicio_validez != value)
                {
                    _fecha_inicio_validez = value;
                    OnPropertyChanged("Fecha_inicio_validez");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_inicio_validez;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_fin_validez
        {
            get { return _fecha_fin_validez; }
            set
            {
                if (_fecha_fin_validez != value)
                {
                    _fecha_fin_validez = value;
                    OnPropertyChanged("Fecha_fin_validez");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_fin_validez;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_aprobacion
        {
            get { return _fecha_aprobacion; }
            set
            {
                if (_fecha_aprobacion != value)
                {
                    _fecha_aprobacion = value;
                    OnPropertyChanged("Fecha_aprobacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_aprobacion;
    	[DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The previous key is recorded before it is overwritten so the tracker can
                    // report the original value.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the linked Articulo drops the reference.
                        // Clearing it runs FixupArticulo, which briefly sets the key to null; this
                        // setter then stores the new value, so the new value wins. When
                        // FixupArticulo itself copies Articulo.Codigo here, the codes match and
                        // the reference is kept.
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    	[DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        // Same rule for the client key and the Persona reference.
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    	[DataMember]
        public global::System.Nullable<decimal> Cantidad_por_entrega_minima
        {
            get { return _cantidad_por_entrega_minima; }
            set
            {
                if (_cantidad_por_entrega_minima != value)
                {
                    _cantidad_por_entrega_minima = value;
                    OnPropertyChanged("Cantidad_por_entrega_minima");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_por_entrega_minima;
    	[DataMember]
        public global::System.Nullable<decimal> Cantidad_consumo_anual_minimo
        {
            get { return _cantidad_consumo_anual_minimo; }
            set
            {
                if (_cantidad_consumo_anual_minimo != value)
                {
                    _cantidad_consumo_anual_minimo = value;
                    OnPropertyChanged("Cantidad_consumo_anual_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad_consumo_anual_minimo;
    	[DataMember]
        public global::System.Nullable<byte> Estado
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
        private global::System.Nullable<byte> _estado;
    	[DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_creacion;
    	[DataMember]
        public string Usuario_Creacion
        {
            get { return _usuario_Creacion; }
            set
            {
                if (_usuario_Creacion != value)
                {
                    _usuario_Creacion = value;
                    OnPropertyChanged("Usuario_Creacion");
                }
            }
        }
        private string _usuario_Creacion;
    	[DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;
    	[DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    	[DataMember]
        public global::System.Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Same rule for Empresa, comparing its Codigo with the nullable int key.
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private global::System.Nullable<int> _fk_empresa;

        /// <summary>
        /// Not a DataMember, so it is not serialized. It starts true and becomes false on the first
        /// scalar change through OnPropertyChanged. Navigation changes alone do not affect it.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

    	/// <summary>
    	/// Written by CalculaImporteFinal. Assigning an unchanged total raises nothing and leaves
    	/// the state as it is.
    	/// </summary>
    	[DataMember]
        public global::System.Nullable<decimal> Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_final;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Compared by reference, so assigning the same Articulo again does nothing.
                // Otherwise the old value is kept so FixupArticulo can unlink this offer from it.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ofertas_lineas> Ofertas_lineas
        {
            get
            {
                // Created on first read and wired to FixupOfertas_lineas, so lines added to the
                // default collection get their back-reference to this offer.
                if (_ofertas_lineas == null)
                {
                    _ofertas_lineas = new TrackableCollection<Ofertas_lineas>();
                    _ofertas_lineas.CollectionChanged += FixupOfertas_lineas;
                }
                return _ofertas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ofertas_lineas, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off. While
                    // tracking, lines must be added or removed one by one so that each change is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ofertas_lineas != null)
                    {
                        // The handler moves from the old collection to the new one, so later edits
                        // to the discarded collection no longer touch this offer.
                        _ofertas_lineas.CollectionChanged -= FixupOfertas_lineas;
                    }
                    _ofertas_lineas = value;
                    if (_ofertas_lineas != null)
                    {
                        _ofertas_lineas.CollectionChanged += FixupOfertas_lineas;
                    }
                    OnNavigationPropertyChanged("Ofertas_lineas");
                }
            }
        }
        private TrackableCollection<Ofertas_lineas> _ofertas_lineas;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Same pattern as Articulo, applied to Empresa through FixupEmpresa.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// Drops each line's Articulo reference but keeps its article key. The key is read first
        /// and written back after the reference is cleared, so each line ends with its original
        /// Fk_articulo_linea and no Articulo object, whatever clearing the reference did to the
        /// key.
        /// </summary>
        public void AceptaFKs()
        {
            for (int i = 0; i < Ofertas_lineas.Count(); i++)
            {
                var fk_articulo_linea = Ofertas_lineas[i].Fk_articulo_linea;

                Ofertas_lineas[i].Articulo = null;
                Ofertas_lineas[i].Fk_articulo_linea = fk_articulo_linea;
            }
        }
        /// <summary>
        /// Sums Importe over all lines after ToDecimal. With no lines the total is 0. The value
        /// goes through the setter, so a different total counts as a scalar change and clears
        /// PuedeCerrar.
        /// </summary>
        public void CalculaImporteFinal()
        {
            Importe_final = Ofertas_lineas.Sum(x => x.Importe.ToDecimal());
        }

        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Same pattern as Articulo, applied to the client Persona through FixupPersona.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
	
        #region INotifyPropertyChanged Members
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The Added and Deleted states take precedence. Edits to a new offer keep it Added,
            // and edits to a deleted one do not bring it back as Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change, including a key written by a fixup, leaves PuedeCerrar false
            // until a caller sets it back.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners. They change neither the state nor PuedeCerrar;
        /// the key assignments made by the fixups cover that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit implementation routes subscriptions to the private event raised by both
        /// notification methods.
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

        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so reading ChangeTracker never returns null unless null was
                // assigned. The state handler is attached whenever a tracker is created or
                // assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker stops its later state changes from clearing this
                // offer's references. Assigning null leaves no handler, and the next read builds a
                // new tracker.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted cuts every relationship: this offer leaves related collections and
            // its lines are released.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
	
        #endregion
	
		#region Association Fixup
	
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            // Skipped while IsDeserializing, so reading a serialized graph neither edits Ofertas
            // collections nor rewrites keys.
            if (IsDeserializing)
            {
                return;
            }
    
            // Unlinks this offer from the previous Articulo if that side still lists it.
            if (previousValue != null && previousValue.Ofertas.Contains(this))
            {
                previousValue.Ofertas.Remove(this);
            }
    
            if (Articulo != null)
            {
                // Links this offer into the new Articulo's Ofertas and copies its Codigo into
                // Fk_articulo. The key setter then finds matching codes and keeps the reference.
                Articulo.Ofertas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is being set back to the value recorded as original, that entry
                // is removed, so a change followed by its undo leaves nothing recorded. Otherwise
                // the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A related Articulo starts tracking as soon as it is linked to a tracked offer.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo, applied to Empresa and Fk_empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ofertas.Contains(this))
            {
                previousValue.Ofertas.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Ofertas.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo, applied to Persona and Fk_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ofertas.Contains(this))
            {
                previousValue.Ofertas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ofertas.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        private void FixupOfertas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ofertas_lineas item in e.NewItems)
                {
                    // Each new line points back to this offer. Once tracking is on, untracked
                    // lines are started and the addition is recorded against Ofertas_lineas.
                    item.Oferta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ofertas_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ofertas_lineas item in e.OldItems)
                {
                    // A removed line is detached only if it still points here, so a line already
                    // moved to another offer keeps its new owner.
                    if (ReferenceEquals(item.Oferta, this))
                    {
                        item.Oferta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ofertas_lineas", item);
                    }
                }
            }
        }
    	
        
        #endregion
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any member is read, so the FK setters skip reference clearing and the
            // fixups return early.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking switches on automatically, so a deserialized offer records changes without
            // any further call.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs when the state becomes Deleted. Each assignment goes through its fixup, so this
        /// offer leaves the related Ofertas collections and the matching keys are set to null.
        /// Clearing the lines relies on the collection's change notification to reach
        /// FixupOfertas_lineas.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Ofertas_lineas.Clear();
            Empresa = null;
            Persona = null;
        }

        #endregion

    }
}

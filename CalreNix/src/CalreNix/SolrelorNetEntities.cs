/*
 * Defines two serializable data-contract entities, V_Ofertas and V_OfertasLineas, each holding a
 * flat set of nullable columns and reporting each real change to them. Every column setter
 * compares the incoming value with its backing field and, only when they differ, stores it and
 * calls OnPropertyChanged. That call moves the attached ObjectChangeTracker to Modified unless it
 * is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The tracker is created
 * lazily on first access and its ObjectStateChanging event is wired to a handler that calls the
 * overridable ClearNavigationProperties hook when the new state is Deleted. After deserialization
 * change tracking is switched on, and from then on the Guid Id key can only change while the
 * tracker reports Added.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    #region Entities
    #region V_Ofertas

    /// <summary>
    /// Entity keyed by the Guid Id; every other column is a string or a nullable value type, so any
    /// of them may be absent. IsReference=true makes the data contract serializer write each
    /// instance once per object graph and refer back to it afterwards, which keeps shared
    /// references intact. The ChangeTracker property is itself a data member, so tracking state
    /// travels with the entity.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class V_Ofertas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property. The equality check comes first, so assigning the current Guid does nothing
        /// even on a tracked object; only a real change reaches the key guard.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // The guard runs before the field is written, so a rejected change leaves _id,
                    // the tracker state and PuedeCerrar untouched. Example: with tracking enabled
                    // and state Modified, assigning a new Guid throws; with state Added it is
                    // accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // An accepted key change goes through the same OnPropertyChanged path as any
                    // other column, and since that path leaves Added alone the entity stays Added.
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// String columns compare with the string != operator, which is value-based and ordinal:
        /// null and an empty string count as different, so switching between them raises a change,
        /// while assigning an equal string built elsewhere does not.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Serie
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
        private global::System.String _serie;
    
        [DataMemberAttribute()]
        public global::System.String Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private global::System.String _desc_serie;
    
        /// <summary>
        /// Nullable columns use lifted comparison: null against null is equal and raises nothing,
        /// while null against a value, or a value against null, is a change. Clearing Numero from 5
        /// to null therefore marks the entity Modified.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Numero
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
        private global::System.Nullable<global::System.Int64> _numero;
    
        /// <summary>
        /// DateTime equality compares ticks only, so a new value that differs from the stored one
        /// solely in DateTimeKind, such as Local versus Utc with the same ticks, counts as
        /// unchanged and is not stored.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_propuesta
        {
            get
            {
                return _fecha_propuesta;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_inicio_validez
        {
            get
            {
                return _fecha_inicio_validez;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_fin_validez
        {
            get
            {
                return _fecha_fin_validez;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_aprobacion
        {
            get
            {
                return _fecha_aprobacion;
            }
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
    
        [DataMemberAttribute()]
        public global::System.String Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private global::System.String _fk_articulo;
    
        [DataMemberAttribute()]
        public global::System.String Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private global::System.String _desc_articulo;
    
        [DataMemberAttribute()]
        public global::System.String Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private global::System.String _fk_cliente;
    
        [DataMemberAttribute()]
        public global::System.String NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private global::System.String _nombreCompleto;
    
        /// <summary>
        /// Decimal equality ignores scale: replacing 10.5m with 10.50m compares equal, so the field
        /// keeps the old representation and no notification fires.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Cantidad_por_entrega_minima
        {
            get
            {
                return _cantidad_por_entrega_minima;
            }
            set
            {
                if (_cantidad_por_entrega_minima != value)
                {
                    _cantidad_por_entrega_minima = value;
                    OnPropertyChanged("Cantidad_por_entrega_minima");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _cantidad_por_entrega_minima;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Cantidad_consumo_anual_minimo
        {
            get
            {
                return _cantidad_consumo_anual_minimo;
            }
            set
            {
                if (_cantidad_consumo_anual_minimo != value)
                {
                    _cantidad_consumo_anual_minimo = value;
                    OnPropertyChanged("Cantidad_consumo_anual_minimo");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _cantidad_consumo_anual_minimo;
    
        /// <summary>
        /// Nullable byte, so only 0 to 255 or null can be held; the setter stores any such value
        /// without checking its meaning.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private global::System.Nullable<global::System.Byte> _estado;
    
        [DataMemberAttribute()]
        public global::System.String Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private global::System.String _notas;
    
        /// <summary>
        /// The audit columns here and below are plain stored values. Nothing in this class stamps
        /// them when other columns change, and writing one of them takes the same path as any
        /// column, so setting Fecha_modificacion itself marks the entity Modified and clears
        /// PuedeCerrar.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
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
    
        [DataMemberAttribute()]
        public global::System.String Usuario_Creacion
        {
            get
            {
                return _usuario_Creacion;
            }
            set
            {
                if (_usuario_Creacion != value)
                {
                    _usuario_Creacion = value;
                    OnPropertyChanged("Usuario_Creacion");
                }
            }
        }
        private global::System.String _usuario_Creacion;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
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
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;
    
        [DataMemberAttribute()]
        public global::System.String Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private global::System.String _usuario_modificacion;
    
        /// <summary>
        /// Nullable int column; a change from null to a number, or the reverse, counts as a change
        /// under lifted comparison.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _fk_empresa;
    
        [DataMemberAttribute()]
        public global::System.String Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private global::System.String _desc_empresa;
    
        /// <summary>
        /// Stored as given: nothing in this class computes it from other columns, and changing them
        /// does not refresh it.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Importe_final
        {
            get
            {
                return _importe_final;
            }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _importe_final;

        #endregion

        /// <summary>
        /// Plain state outside the data contract, since it has no DataMember attribute. Its setter
        /// neither raises PropertyChanged nor touches the tracker, which is also what lets
        /// OnPropertyChanged assign it without recursing.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set { this._PuedeCerrar = value; }
        }
        /// <summary>
        /// Starts true for instances built through a constructor; any accepted column change turns
        /// it false, and only an explicit assignment turns it back. Serializers that create objects
        /// without running constructors, as the data contract serializer does, bypass this
        /// initializer.
        /// </summary>
        private bool _PuedeCerrar = true;

    
        /// <summary>
        /// Explicit interface implementation, so subscribers attach through an
        /// INotifyPropertyChanged reference; handlers are kept in the private _propertyChanged
        /// event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Shared path for every column setter, reached only after the value actually changed. The
        /// tracker state is updated before handlers run, so a handler already sees Modified;
        /// PuedeCerrar is cleared last, so if a handler throws the flag keeps its previous value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept: a new entity stays Added however many columns are
            // edited, and a deleted one is not turned back into Modified. Any other state becomes
            // Modified. Reading ChangeTracker here creates the tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check skips raising when no handler is attached; each raise builds new
            // event args carrying the property name exactly as the setter passed it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every accepted change, including Id; nothing in this class sets the flag
            // back to true.
            this.PuedeCerrar = false ;
        }

        /// <summary>
        /// Raises PropertyChanged alone, without touching the tracker state or PuedeCerrar, so a
        /// change reported this way does not by itself mark the entity Modified or clear the flag.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        /// <summary>
        /// Backing store for the explicit INotifyPropertyChanged event; both OnPropertyChanged and
        /// OnNavigationPropertyChanged raise through it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; code in this class reaches it
        /// through the property, which keeps the ObjectStateChanging subscription attached.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// A data member so tracking state goes through the data contract serializer with the
        /// entity, but marked XmlIgnore so XmlSerializer skips it.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read, whether from a setter, OnPropertyChanged or the
                // key guard, builds a tracker and subscribes the state-change handler, so this
                // getter never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription: the handler is detached from the
                // old tracker so it stops reacting to that tracker's state changes, then attached
                // to the new one.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed and leaves no subscription; the next read of the
                // property then creates and wires a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Handles the tracker's ObjectStateChanging notifications. Only a move to Deleted does
        /// anything, and it then calls ClearNavigationProperties; every other target state is
        /// ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the private setter
        /// means only those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read in.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members have been set. It clears IsDeserializing and enables change
        /// tracking, so from here on the key guard applies and an Id change outside Added throws.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here, so a move to Deleted clears nothing in this class; a derived class can
        /// override it to drop references held in its own properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
    
    #endregion


    #region V_OfertasLineas

    /// <summary>
    /// Line-level entity built on the same pattern as V_Ofertas: the same change notification,
    /// PuedeCerrar flag, lazily created tracker and deserialization callbacks, each with its own
    /// copy, so the two classes share no state. Id is again the key; the remaining columns are
    /// strings or nullable values.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class V_OfertasLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Same setter shape as in V_Ofertas: an equal value does nothing; otherwise the value is
        /// stored, then this class's OnPropertyChanged marks it Modified, notifies and clears
        /// PuedeCerrar.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Serie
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
        private global::System.String _serie;
    
        [DataMemberAttribute()]
        public global::System.String Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private global::System.String _desc_serie;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Numero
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
        private global::System.Nullable<global::System.Int64> _numero;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_propuesta
        {
            get
            {
                return _fecha_propuesta;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_inicio_validez
        {
            get
            {
                return _fecha_inicio_validez;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_fin_validez
        {
            get
            {
                return _fecha_fin_validez;
            }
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
    
        [DataMemberAttribute()]
        public global::System.String Articulo_principal
        {
            get
            {
                return _articulo_principal;
            }
            set
            {
                if (_articulo_principal != value)
                {
                    _articulo_principal = value;
                    OnPropertyChanged("Articulo_principal");
                }
            }
        }
        private global::System.String _articulo_principal;
    
        [DataMemberAttribute()]
        public global::System.String Desc_art_principal
        {
            get
            {
                return _desc_art_principal;
            }
            set
            {
                if (_desc_art_principal != value)
                {
                    _desc_art_principal = value;
                    OnPropertyChanged("Desc_art_principal");
                }
            }
        }
        private global::System.String _desc_art_principal;
    
        [DataMemberAttribute()]
        public global::System.String Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private global::System.String _fk_cliente;
    
        [DataMemberAttribute()]
        public global::System.String NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private global::System.String _nombreCompleto;
    
        /// <summary>
        /// Orden and Grupo are nullable Int16 values, so each holds -32768 to 32767 or null. The
        /// setter only compares and stores, with no ordering or uniqueness check across lines.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _orden;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> Grupo
        {
            get
            {
                return _grupo;
            }
            set
            {
                if (_grupo != value)
                {
                    _grupo = value;
                    OnPropertyChanged("Grupo");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _grupo;
    
        [DataMemberAttribute()]
        public global::System.String Desc_grupo
        {
            get
            {
                return _desc_grupo;
            }
            set
            {
                if (_desc_grupo != value)
                {
                    _desc_grupo = value;
                    OnPropertyChanged("Desc_grupo");
                }
            }
        }
        private global::System.String _desc_grupo;
    
        [DataMemberAttribute()]
        public global::System.String Fk_articulo_linea
        {
            get
            {
                return _fk_articulo_linea;
            }
            set
            {
                if (_fk_articulo_linea != value)
                {
                    _fk_articulo_linea = value;
                    OnPropertyChanged("Fk_articulo_linea");
                }
            }
        }
        private global::System.String _fk_articulo_linea;
    
        [DataMemberAttribute()]
        public global::System.String Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private global::System.String _articulo_descripcion;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Cantidad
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
        private global::System.Nullable<global::System.Decimal> _cantidad;
    
        [DataMemberAttribute()]
        public global::System.String Desc_unidad
        {
            get
            {
                return _desc_unidad;
            }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private global::System.String _desc_unidad;
    
        /// <summary>
        /// Pmp, Precio_ultima_entrada, Precio_oferta, Pc_incremento, Pc_merma and Importe are
        /// independent stored decimals. Nothing in this class derives Importe from the prices or
        /// percentages, so the caller must set each one, and scale-only differences such as 2.0m
        /// versus 2.00m raise no change.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Pmp
        {
            get
            {
                return _pmp;
            }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _pmp;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio_ultima_entrada
        {
            get
            {
                return _precio_ultima_entrada;
            }
            set
            {
                if (_precio_ultima_entrada != value)
                {
                    _precio_ultima_entrada = value;
                    OnPropertyChanged("Precio_ultima_entrada");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio_ultima_entrada;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio_oferta
        {
            get
            {
                return _precio_oferta;
            }
            set
            {
                if (_precio_oferta != value)
                {
                    _precio_oferta = value;
                    OnPropertyChanged("Precio_oferta");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio_oferta;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Pc_incremento
        {
            get
            {
                return _pc_incremento;
            }
            set
            {
                if (_pc_incremento != value)
                {
                    _pc_incremento = value;
                    OnPropertyChanged("Pc_incremento");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _pc_incremento;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Pc_merma
        {
            get
            {
                return _pc_merma;
            }
            set
            {
                if (_pc_merma != value)
                {
                    _pc_merma = value;
                    OnPropertyChanged("Pc_merma");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _pc_merma;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _importe;
    
        /// <summary>
        /// Audit columns as in V_Ofertas: stored as given and not stamped automatically. Writing
        /// them marks the line Modified and clears its PuedeCerrar like any other column.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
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
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;
    
        [DataMemberAttribute()]
        public global::System.String Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private global::System.String _usuario_modificacion;
    
        /// <summary>
        /// Key property of the line. The data contract serializer orders members that have no
        /// explicit Order alphabetically, so placing it after the other columns does not change the
        /// serialized layout.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Same key guard as V_Ofertas.Id, checked against this line's own tracker:
                    // with tracking enabled, a change is accepted only in the Added state, and a
                    // rejected one leaves every field as it was.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// Nullable Guid compared with lifted equality: null to null is no change, and clearing a
        /// set value to null counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Fk_id_cabecera
        {
            get
            {
                return _fk_id_cabecera;
            }
            set
            {
                if (_fk_id_cabecera != value)
                {
                    _fk_id_cabecera = value;
                    OnPropertyChanged("Fk_id_cabecera");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _fk_id_cabecera;
    
        /// <summary>
        /// Nullable int; like every other column, an equal assignment is ignored, including null
        /// over null.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _fk_empresa;
    
        [DataMemberAttribute()]
        public global::System.String Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private global::System.String _desc_empresa;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Precio_base
        {
            get
            {
                return _precio_base;
            }
            set
            {
                if (_precio_base != value)
                {
                    _precio_base = value;
                    OnPropertyChanged("Precio_base");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _precio_base;
    
        [DataMemberAttribute()]
        public global::System.String Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private global::System.String _observaciones;

        #endregion

        /// <summary>
        /// Per-line flag, independent of any V_Ofertas instance's PuedeCerrar; editing a line does
        /// not clear the flag on a header object.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set { this._PuedeCerrar = value; }
        }
        /// <summary>
        /// Constructor-built lines start true; deserialized ones bypass this initializer, as in
        /// V_Ofertas.
        /// </summary>
        private bool _PuedeCerrar = true;

    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Same order as in V_Ofertas: the tracker state is set first, then handlers run, then
        /// PuedeCerrar is cleared, so a throwing handler leaves the flag unchanged.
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
            this.PuedeCerrar = false ;
        }

        /// <summary>
        /// Notifies without touching the tracker or PuedeCerrar, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region ChangeTracking
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Each line owns its own lazily created tracker; replacing it moves the
        /// ObjectStateChanging subscription exactly as in V_Ofertas.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// A move to Deleted calls the ClearNavigationProperties hook; other states are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Enables tracking once the line has been deserialized, after which an Id change throws
        /// unless the tracker reports Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This class declares no navigation properties, so the Deleted handler has nothing to
        /// clear here unless a subclass overrides the hook.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
    
    #endregion


    #endregion
}

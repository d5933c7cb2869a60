/*
 * Holds one row of flat values: a Guid key, several Guid, string and numeric reference values,
 * quantities, prices, dates and descriptions. It is shaped for data-contract serialization and for
 * binding through INotifyPropertyChanged. Every setter compares the new value with the stored one
 * and, only on a difference, assigns it and calls OnPropertyChanged. That method marks the shared
 * ObjectChangeTracker as Modified unless the object is Added or Deleted, raises PropertyChanged,
 * and then sets PuedeCerrar to false. The tracker is created lazily and watched for state changes;
 * after deserialization, change tracking is switched on, which from then on locks the Id key
 * unless the object is Added.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference makes the data-contract serializer write each instance once and refer back to it
    /// when the same object appears again in a graph. Serializable lets formatter-based
    /// serialization accept the type too. Under the data contract, only members tagged DataMember
    /// are carried.
    /// </summary>
    [DataContract(IsReference = true)]

    [Serializable()]
    public class V_EscandallosLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region propiedades
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any change made through a
        /// property setter; only the public setter below turns it back to true. It has no
        /// DataMember, so it is not part of the data contract.
        /// </summary>
        bool _PuedeCerrar = true;
        /// <summary>
        /// Assigning this property writes the field directly and skips OnPropertyChanged, so it
        /// raises no PropertyChanged event and leaves the tracker state as it was.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties

        /// <summary>
        /// Key of the object. The guard runs before the assignment, so assigning a different Guid
        /// while tracking is enabled and the state is not Added throws and leaves both _id and the
        /// state untouched. Assigning the value it already holds returns early and never throws.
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
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    // Reached only when tracking is off or the object is Added, so a new object
                    // can still receive or change its key after being marked Added.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until a value is assigned.
        /// </summary>
        private System.Guid _id;

        /// <summary>
        /// Unlike Id, this Guid has no key guard, so it can be changed in any tracker state and
        /// simply marks the object Modified.
        /// </summary>
        [DataMember]
        public System.Guid Fk_escandallo_cabecera
        {
            get { return _fk_escandallo_cabecera; }
            set
            {
                if (_fk_escandallo_cabecera != value)
                {
                    _fk_escandallo_cabecera = value;
                    OnPropertyChanged("Fk_escandallo_cabecera");
                }
            }
        }
        private System.Guid _fk_escandallo_cabecera;

        /// <summary>
        /// String != compares by value, so assigning an equal string held in another instance
        /// raises nothing and keeps PuedeCerrar. A change from null to an empty string, or the
        /// reverse, does count as a change.
        /// </summary>
        [DataMember]
        public string Fk_articulo_inferior
        {
            get { return _fk_articulo_inferior; }
            set
            {
                if (_fk_articulo_inferior != value)
                {
                    _fk_articulo_inferior = value;
                    OnPropertyChanged("Fk_articulo_inferior");
                }
            }
        }
        private string _fk_articulo_inferior;

        /// <summary>
        /// Lifted decimal comparison: going from null to 2.5 raises the event, and assigning 2.50
        /// afterwards does not, because decimal equality ignores scale. In that second case the
        /// stored value keeps the scale of 2.5.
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

        /// <summary>
        /// A change from a value such as 3 to null counts as a change and fires, because lifted !=
        /// treats null and any value as different; null over null does not fire.
        /// </summary>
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
        private Nullable<short> _orden;

        [DataMember]
        public string Observaciones_linea
        {
            get { return _observaciones_linea; }
            set
            {
                if (_observaciones_linea != value)
                {
                    _observaciones_linea = value;
                    OnPropertyChanged("Observaciones_linea");
                }
            }
        }
        private string _observaciones_linea;

        [DataMember]
        public string DescripcionArticulo
        {
            get { return _descripcionArticulo; }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;

        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;

        [DataMember]
        public string Desc_articulo_agrupacion
        {
            get { return _desc_articulo_agrupacion; }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private string _desc_articulo_agrupacion;

        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;

        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;

        /// <summary>
        /// Non-nullable bool that defaults to false, so assigning false to a fresh instance raises
        /// no event and leaves PuedeCerrar true.
        /// </summary>
        [DataMember]
        public bool Producto_supervisor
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
        private bool _producto_supervisor;

        /// <summary>
        /// Nullable short compared with lifted !=, the same as Orden.
        /// </summary>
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
        private Nullable<short> _fk_articulo_tipo;

        [DataMember]
        public string Desc_tipo_articulo
        {
            get { return _desc_tipo_articulo; }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;

        [DataMember]
        public string Fk_articulo_principal
        {
            get { return _fk_articulo_principal; }
            set
            {
                if (_fk_articulo_principal != value)
                {
                    _fk_articulo_principal = value;
                    OnPropertyChanged("Fk_articulo_principal");
                }
            }
        }
        private string _fk_articulo_principal;

        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;

        /// <summary>
        /// Nullable decimal; the same scale rule as Cantidad applies, so 1.0 and 1.00 count as
        /// equal here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;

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
        private Nullable<decimal> _importe;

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
        private Nullable<byte> _tipologia;

        [DataMember]
        public string Desc_tipologia
        {
            get { return _desc_tipologia; }
            set
            {
                if (_desc_tipologia != value)
                {
                    _desc_tipologia = value;
                    OnPropertyChanged("Desc_tipologia");
                }
            }
        }
        private string _desc_tipologia;

        [DataMember]
        public Nullable<decimal> Coste_produccion
        {
            get { return _coste_produccion; }
            set
            {
                if (_coste_produccion != value)
                {
                    _coste_produccion = value;
                    OnPropertyChanged("Coste_produccion");
                }
            }
        }
        private Nullable<decimal> _coste_produccion;

        /// <summary>
        /// Non-nullable byte that defaults to 0, so assigning 0 to a fresh instance changes nothing
        /// and raises no event.
        /// </summary>
        [DataMember]
        public byte Tipo_valor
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
        private byte _tipo_valor;

        [DataMember]
        public string Desc_tipo_valor
        {
            get { return _desc_tipo_valor; }
            set
            {
                if (_desc_tipo_valor != value)
                {
                    _desc_tipo_valor = value;
                    OnPropertyChanged("Desc_tipo_valor");
                }
            }
        }
        private string _desc_tipo_valor;

        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;

        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;

        /// <summary>
        /// This and the next four decimal values have no code here linking them to each other or to
        /// Importe; each is stored and reported on its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ImporteSegunRefCoste
        {
            get { return _importeSegunRefCoste; }
            set
            {
                if (_importeSegunRefCoste != value)
                {
                    _importeSegunRefCoste = value;
                    OnPropertyChanged("ImporteSegunRefCoste");
                }
            }
        }
        private Nullable<decimal> _importeSegunRefCoste;

        [DataMember]
        public Nullable<decimal> ImporteCondicionalParaSum
        {
            get { return _importeCondicionalParaSum; }
            set
            {
                if (_importeCondicionalParaSum != value)
                {
                    _importeCondicionalParaSum = value;
                    OnPropertyChanged("ImporteCondicionalParaSum");
                }
            }
        }
        private Nullable<decimal> _importeCondicionalParaSum;

        [DataMember]
        public Nullable<decimal> ImporteParamSumSinRefCoste
        {
            get { return _importeParamSumSinRefCoste; }
            set
            {
                if (_importeParamSumSinRefCoste != value)
                {
                    _importeParamSumSinRefCoste = value;
                    OnPropertyChanged("ImporteParamSumSinRefCoste");
                }
            }
        }
        private Nullable<decimal> _importeParamSumSinRefCoste;

        [DataMember]
        public Nullable<decimal> ImporteSegunEscandalloRefCoste
        {
            get { return _importeSegunEscandalloRefCoste; }
            set
            {
                if (_importeSegunEscandalloRefCoste != value)
                {
                    _importeSegunEscandalloRefCoste = value;
                    OnPropertyChanged("ImporteSegunEscandalloRefCoste");
                }
            }
        }
        private Nullable<decimal> _importeSegunEscandalloRefCoste;

        [DataMember]
        public Nullable<decimal> ImporteSegunProdSinArtsRefCoste
        {
            get { return _importeSegunProdSinArtsRefCoste; }
            set
            {
                if (_importeSegunProdSinArtsRefCoste != value)
                {
                    _importeSegunProdSinArtsRefCoste = value;
                    OnPropertyChanged("ImporteSegunProdSinArtsRefCoste");
                }
            }
        }
        private Nullable<decimal> _importeSegunProdSinArtsRefCoste;

        [DataMember]
        public Nullable<decimal> Ult_precio_compra_alb
        {
            get { return _ult_precio_compra_alb; }
            set
            {
                if (_ult_precio_compra_alb != value)
                {
                    _ult_precio_compra_alb = value;
                    OnPropertyChanged("Ult_precio_compra_alb");
                }
            }
        }
        private Nullable<decimal> _ult_precio_compra_alb;

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so the same clock time assigned
        /// with a different Kind counts as equal and raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Ult_precio_compra_alb_fecha
        {
            get { return _ult_precio_compra_alb_fecha; }
            set
            {
                if (_ult_precio_compra_alb_fecha != value)
                {
                    _ult_precio_compra_alb_fecha = value;
                    OnPropertyChanged("Ult_precio_compra_alb_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _ult_precio_compra_alb_fecha;

        [DataMember]
        public Nullable<decimal> Ult_precio_entrada
        {
            get { return _ult_precio_entrada; }
            set
            {
                if (_ult_precio_entrada != value)
                {
                    _ult_precio_entrada = value;
                    OnPropertyChanged("Ult_precio_entrada");
                }
            }
        }
        private Nullable<decimal> _ult_precio_entrada;

        [DataMember]
        public string Ult_precio_entrada_tipo_doc
        {
            get { return _ult_precio_entrada_tipo_doc; }
            set
            {
                if (_ult_precio_entrada_tipo_doc != value)
                {
                    _ult_precio_entrada_tipo_doc = value;
                    OnPropertyChanged("Ult_precio_entrada_tipo_doc");
                }
            }
        }
        private string _ult_precio_entrada_tipo_doc;

        [DataMember]
        public Nullable<System.DateTime> Ult_precio_entrada_fecha_doc
        {
            get { return _ult_precio_entrada_fecha_doc; }
            set
            {
                if (_ult_precio_entrada_fecha_doc != value)
                {
                    _ult_precio_entrada_fecha_doc = value;
                    OnPropertyChanged("Ult_precio_entrada_fecha_doc");
                }
            }
        }
        private Nullable<System.DateTime> _ult_precio_entrada_fecha_doc;

        /// <summary>
        /// String compared by value, as with the other string properties; null is a valid value and
        /// is stored as is.
        /// </summary>
        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;

        /// <summary>
        /// Non-nullable byte like Tipo_valor, so its default of 0 never raises a change on its own.
        /// </summary>
        [DataMember]
        public byte Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private byte _tipo;

        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;

        /// <summary>
        /// Kept apart from Cantidad; nothing in this class converts between the two or between
        /// their unit values.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_base
        {
            get { return _cantidad_base; }
            set
            {
                if (_cantidad_base != value)
                {
                    _cantidad_base = value;
                    OnPropertyChanged("Cantidad_base");
                }
            }
        }
        private Nullable<decimal> _cantidad_base;

        [DataMember]
        public Nullable<short> Fk_unidad_cantidad
        {
            get { return _fk_unidad_cantidad; }
            set
            {
                if (_fk_unidad_cantidad != value)
                {
                    _fk_unidad_cantidad = value;
                    OnPropertyChanged("Fk_unidad_cantidad");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad;

        [DataMember]
        public string Desc_unidad_cantidad
        {
            get { return _desc_unidad_cantidad; }
            set
            {
                if (_desc_unidad_cantidad != value)
                {
                    _desc_unidad_cantidad = value;
                    OnPropertyChanged("Desc_unidad_cantidad");
                }
            }
        }
        private string _desc_unidad_cantidad;

        /// <summary>
        /// Nullable short unit reference paired with Desc_unidad_cantidad_base; the two are set
        /// independently and are not kept in step by this class.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_unidad_cantidad_base
        {
            get { return _fk_unidad_cantidad_base; }
            set
            {
                if (_fk_unidad_cantidad_base != value)
                {
                    _fk_unidad_cantidad_base = value;
                    OnPropertyChanged("Fk_unidad_cantidad_base");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad_base;

        [DataMember]
        public string Desc_unidad_cantidad_base
        {
            get { return _desc_unidad_cantidad_base; }
            set
            {
                if (_desc_unidad_cantidad_base != value)
                {
                    _desc_unidad_cantidad_base = value;
                    OnPropertyChanged("Desc_unidad_cantidad_base");
                }
            }
        }
        private string _desc_unidad_cantidad_base;

    #endregion

    #region Navigation Properties

        #endregion

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Shared by every property setter. It reads ChangeTracker, which creates the tracker if
        /// none exists yet, so the first property change on a fresh object also creates its
        /// tracker.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone so that a new object stays pending insertion and a
            // removed one stays removed. Any other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the backing event is null, so the check skips raising it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared only after the handlers have run, so a handler that reads PuedeCerrar during
            // the event still sees the previous value.
            PuedeCerrar = false;
        }


        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar; it is virtual
        /// so derived classes can use or extend it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Private backing event that both OnPropertyChanged and OnNavigationPropertyChanged raise.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation, so subscribing requires an INotifyPropertyChanged
        /// reference; the class exposes no public PropertyChanged member of its own.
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

        #endregion

        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Carried by data-contract serialization but left out by XmlSerializer, so an XML round
        /// trip produces an object that will build a new tracker on first access.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation wires HandleObjectStateChanging once, at the moment the tracker is
                // made.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker first, so its later transitions to Deleted no longer
                // clear this object's navigation properties. If the same tracker is assigned
                // again, it is unhooked and then hooked, which still leaves exactly one
                // subscription.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted and leaves nothing subscribed; the next read of ChangeTracker
                // then creates a fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only to a move into Deleted, handing the work to the virtual
        /// ClearNavigationProperties; every other state change passes through with no effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Protected flag for derived classes; it is true only between the OnDeserializing and
        /// OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before members are read in.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called by the serializer after all members have been read in.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // With tracking on, the Id setter refuses any key change unless the state is Added.
            // Reading ChangeTracker here also creates a tracker if the serialized data held none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here because the class declares no navigation properties; derived classes can
        /// override it to drop related objects when the state becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
   
    }
}

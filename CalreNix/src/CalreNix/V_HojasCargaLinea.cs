/*
 * Holds one flat row of nullable keys, quantities, dates and texts as data contract members, and
 * records edits to it through a shared ObjectChangeTracker. Each property setter stores a new
 * value only when it differs from the current one, then calls OnPropertyChanged. OnPropertyChanged
 * marks the tracker Modified unless the row is Added or Deleted, raises PropertyChanged, and
 * clears PuedeCerrar. The tracker is created lazily and subscribed to, so that a move to Deleted
 * runs ClearNavigationProperties. The deserialization callbacks switch change tracking on once an
 * instance is rebuilt, and from then on the Id setter refuses a new key unless the row is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_HojasCargaLinea: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	
    	#region Primitive Properties
    	/// <summary>
    	/// Starts true on a newly constructed instance, and OnPropertyChanged turns it false after
    	/// the first real change to any data property. It has no DataMember attribute, so data
    	/// contract serialization neither writes nor reads it.
    	/// </summary>
    	bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
    				// The value is stored without calling OnPropertyChanged, so this setter raises
    				// no event and leaves the tracker state alone. Nothing in this class ever sets
    				// it back to true, so that reset is up to callers.
    				_PuedeCerrar = value;
    		}
        }
    
    	
        /// <summary>
        /// The key of the row. Unlike every other data setter here, its setter can throw, depending
        /// on the tracker state.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality test comes first, so assigning the current Id again never throws,
                // even on a tracked Unchanged row.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. A different
                    // key is rejected when tracking is on and the state is anything but Added. For
                    // example, after deserialization OnDeserializedMethod enables tracking, so
                    // giving a loaded Unchanged row a new Guid throws. With tracking off, any
                    // change is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before notifying, so handlers read the new key. An Id
                    // change made while Added keeps the Added state, because OnPropertyChanged
                    // never overwrites Added.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
        
        /// <summary>
        /// Nullable Guid values are compared with the lifted != operator: null against null counts
        /// as equal, and null against a Guid counts as different. Clearing a set value therefore
        /// marks the row Modified, while assigning null to null does nothing.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fk_cabecera
        {
            get
            {
                return _fk_cabecera;
            }
            set
            {
                if (_fk_cabecera != value)
                {
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_cabecera;
        
        /// <summary>
        /// String != compares contents ordinally, so null and "" are different. Replacing null with
        /// "" therefore raises a change and marks the row Modified.
        /// </summary>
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
        private string _serie;
        
        /// <summary>
        /// For nullable long, assigning 5 over 5 raises nothing, but assigning 0 over null is a
        /// change, because null is not treated as zero.
        /// </summary>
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
        private Nullable<long> _numero;
        
        /// <summary>
        /// Same Guid? rule as Fk_cabecera. An equal Guid with the same bits never re-raises
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Guid> Fk_linea_ped_asociado
        {
            get
            {
                return _fk_linea_ped_asociado;
            }
            set
            {
                if (_fk_linea_ped_asociado != value)
                {
                    _fk_linea_ped_asociado = value;
                    OnPropertyChanged("Fk_linea_ped_asociado");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_linea_ped_asociado;
        
        /// <summary>
        /// The comparison is case-sensitive, so changing "a" to "A" is a real change: it fires the
        /// event and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Fk_cliente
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
        private string _fk_cliente;
        
        [DataMember]
        public string Fk_articulo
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
        private string _fk_articulo;
        
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Assigning 1.00m over 1.0m is
        /// therefore no change, and the stored scale stays 1.0m.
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
        private Nullable<decimal> _cantidad;
        
        /// <summary>
        /// Whitespace counts for string keys: "01" and "01 " differ, so trailing spaces from an
        /// input source mark the row Modified.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get
            {
                return _fk_almacen;
            }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
        
        [DataMember]
        public string Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
        
        /// <summary>
        /// Like Cantidad, this keeps whichever scale was assigned first among equal values, because
        /// an equal decimal is never written again.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Num_palets
        {
            get
            {
                return _num_palets;
            }
            set
            {
                if (_num_palets != value)
                {
                    _num_palets = value;
                    OnPropertyChanged("Num_palets");
                }
            }
        }
        private Nullable<decimal> _num_palets;
        
        /// <summary>
        /// Together with Numero_pedido and Linea_pedido, this is a set of independent properties.
        /// The class never checks that they agree with each other, or with Fk_linea_ped_asociado.
        /// </summary>
        [DataMember]
        public string Serie_pedido
        {
            get
            {
                return _serie_pedido;
            }
            set
            {
                if (_serie_pedido != value)
                {
                    _serie_pedido = value;
                    OnPropertyChanged("Serie_pedido");
                }
            }
        }
        private string _serie_pedido;
        
        [DataMember]
        public Nullable<long> Numero_pedido
        {
            get
            {
                return _numero_pedido;
            }
            set
            {
                if (_numero_pedido != value)
                {
                    _numero_pedido = value;
                    OnPropertyChanged("Numero_pedido");
                }
            }
        }
        private Nullable<long> _numero_pedido;
        
        /// <summary>
        /// Compared as short?. Each of the three parts that are set separately raises its own
        /// PropertyChanged and its own Modified transition.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea_pedido
        {
            get
            {
                return _linea_pedido;
            }
            set
            {
                if (_linea_pedido != value)
                {
                    _linea_pedido = value;
                    OnPropertyChanged("Linea_pedido");
                }
            }
        }
        private Nullable<short> _linea_pedido;
        
        [DataMember]
        public string Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
        
        /// <summary>
        /// Each assignment of a new value raises exactly one PropertyChanged, so setting Bultos and
        /// Bultos_cargados in turn gives handlers two separate notifications.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
        
        [DataMember]
        public string Articulo_descripcion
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
        private string _articulo_descripcion;
        
        [DataMember]
        public string DescripcionArticuloOriginal
        {
            get
            {
                return _descripcionArticuloOriginal;
            }
            set
            {
                if (_descripcionArticuloOriginal != value)
                {
                    _descripcionArticuloOriginal = value;
                    OnPropertyChanged("DescripcionArticuloOriginal");
                }
            }
        }
        private string _descripcionArticuloOriginal;
        
        /// <summary>
        /// Display text is treated like every data column: changing it marks the row Modified just
        /// as editing a quantity does.
        /// </summary>
        [DataMember]
        public string NombreCompleto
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
        private string _nombreCompleto;
        
        [DataMember]
        public Nullable<global::System.Guid> Codigo_direccion_envio
        {
            get
            {
                return _codigo_direccion_envio;
            }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        private Nullable<global::System.Guid> _codigo_direccion_envio;
        
        /// <summary>
        /// Short? range is -32768 to 32767. Values outside it cannot reach this setter without an
        /// explicit conversion by the caller.
        /// </summary>
        [DataMember]
        public Nullable<short> Orden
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
        private Nullable<short> _orden;
        
        [DataMember]
        public string Desc_almacen
        {
            get
            {
                return _desc_almacen;
            }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;
        
        /// <summary>
        /// Peso_bruto and Peso_neto are stored independently. No relation between them is enforced
        /// or computed here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get
            {
                return _peso_bruto;
            }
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
        
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get
            {
                return _peso_neto;
            }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so the same instant tagged Local
        /// and then Utc is not treated as a change.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_entrega_concreta
        {
            get
            {
                return _fecha_entrega_concreta;
            }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_entrega_concreta;
        
        /// <summary>
        /// A date that differs from the stored one only by its time of day is still a change, since
        /// every tick counts.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_prevista_entrega
        {
            get
            {
                return _fecha_prevista_entrega;
            }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_prevista_entrega;
        
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_limite_entrega
        {
            get
            {
                return _fecha_limite_entrega;
            }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_limite_entrega;
        
        [DataMember]
        public string Su_referencia_doc_asociado
        {
            get
            {
                return _su_referencia_doc_asociado;
            }
            set
            {
                if (_su_referencia_doc_asociado != value)
                {
                    _su_referencia_doc_asociado = value;
                    OnPropertyChanged("Su_referencia_doc_asociado");
                }
            }
        }
        private string _su_referencia_doc_asociado;
        
        [DataMember]
        public string Horario_entrega
        {
            get
            {
                return _horario_entrega;
            }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        private string _horario_entrega;
        
        /// <summary>
        /// Long free text is compared in full on every assignment, so rewriting identical notes
        /// causes no notification.
        /// </summary>
        [DataMember]
        public string Notas_pedido
        {
            get
            {
                return _notas_pedido;
            }
            set
            {
                if (_notas_pedido != value)
                {
                    _notas_pedido = value;
                    OnPropertyChanged("Notas_pedido");
                }
            }
        }
        private string _notas_pedido;
        
        [DataMember]
        public string Notas_pedido_internas
        {
            get
            {
                return _notas_pedido_internas;
            }
            set
            {
                if (_notas_pedido_internas != value)
                {
                    _notas_pedido_internas = value;
                    OnPropertyChanged("Notas_pedido_internas");
                }
            }
        }
        private string _notas_pedido_internas;
        
        /// <summary>
        /// Fk_persona_lote and Desc_persona_lote are separate members, and this class keeps neither
        /// in step with the other.
        /// </summary>
        [DataMember]
        public string Fk_persona_lote
        {
            get
            {
                return _fk_persona_lote;
            }
            set
            {
                if (_fk_persona_lote != value)
                {
                    _fk_persona_lote = value;
                    OnPropertyChanged("Fk_persona_lote");
                }
            }
        }
        private string _fk_persona_lote;
        
        [DataMember]
        public string Desc_persona_lote
        {
            get
            {
                return _desc_persona_lote;
            }
            set
            {
                if (_desc_persona_lote != value)
                {
                    _desc_persona_lote = value;
                    OnPropertyChanged("Desc_persona_lote");
                }
            }
        }
        private string _desc_persona_lote;
        
        [DataMember]
        public string Fk_ficha_tecnica_lote
        {
            get
            {
                return _fk_ficha_tecnica_lote;
            }
            set
            {
                if (_fk_ficha_tecnica_lote != value)
                {
                    _fk_ficha_tecnica_lote = value;
                    OnPropertyChanged("Fk_ficha_tecnica_lote");
                }
            }
        }
        private string _fk_ficha_tecnica_lote;
        
        [DataMember]
        public string Desc_ficha_tecnica_lote
        {
            get
            {
                return _desc_ficha_tecnica_lote;
            }
            set
            {
                if (_desc_ficha_tecnica_lote != value)
                {
                    _desc_ficha_tecnica_lote = value;
                    OnPropertyChanged("Desc_ficha_tecnica_lote");
                }
            }
        }
        private string _desc_ficha_tecnica_lote;
        
        [DataMember]
        public string Observaciones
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
        private string _observaciones;
        
        /// <summary>
        /// Zero is stored and compared like any other value. This class never divides by this
        /// quantity.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get
            {
                return _cantidad_por_bulto;
            }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;
        
        [DataMember]
        public string Fk_ficha_tecnica
        {
            get
            {
                return _fk_ficha_tecnica;
            }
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
        /// For Fk_empresa, assigning 0 over null is a change, because the lifted != operator treats
        /// null and 0 as different.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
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
        private Nullable<int> _fk_empresa;
        
        [DataMember]
        public Nullable<global::System.Guid> Fk_direccion_envio
        {
            get
            {
                return _fk_direccion_envio;
            }
            set
            {
                if (_fk_direccion_envio != value)
                {
                    _fk_direccion_envio = value;
                    OnPropertyChanged("Fk_direccion_envio");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_direccion_envio;
        
        /// <summary>
        /// An int? count. Negative values are accepted unchanged, since the setter checks only for
        /// difference.
        /// </summary>
        [DataMember]
        public Nullable<int> Cajas_por_palet
        {
            get
            {
                return _cajas_por_palet;
            }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
        private Nullable<int> _cajas_por_palet;
        
        [DataMember]
        public Nullable<decimal> Num_palets_FT_Art
        {
            get
            {
                return _num_palets_FT_Art;
            }
            set
            {
                if (_num_palets_FT_Art != value)
                {
                    _num_palets_FT_Art = value;
                    OnPropertyChanged("Num_palets_FT_Art");
                }
            }
        }
        private Nullable<decimal> _num_palets_FT_Art;
        
        /// <summary>
        /// Holds a single DateTime?. Setting it to DateTime.MinValue over null counts as a change,
        /// not as clearing it.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;
        
        /// <summary>
        /// Assigning 12m over 12.000m raises nothing, because decimal equality ignores trailing
        /// zeros.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_cargada
        {
            get
            {
                return _cantidad_cargada;
            }
            set
            {
                if (_cantidad_cargada != value)
                {
                    _cantidad_cargada = value;
                    OnPropertyChanged("Cantidad_cargada");
                }
            }
        }
        private Nullable<decimal> _cantidad_cargada;
        
        [DataMember]
        public string Incidencia
        {
            get
            {
                return _incidencia;
            }
            set
            {
                if (_incidencia != value)
                {
                    _incidencia = value;
                    OnPropertyChanged("Incidencia");
                }
            }
        }
        private string _incidencia;
        
        [DataMember]
        public string Lote_original
        {
            get
            {
                return _lote_original;
            }
            set
            {
                if (_lote_original != value)
                {
                    _lote_original = value;
                    OnPropertyChanged("Lote_original");
                }
            }
        }
        private string _lote_original;
        
        [DataMember]
        public Nullable<decimal> Bultos_cargados
        {
            get
            {
                return _bultos_cargados;
            }
            set
            {
                if (_bultos_cargados != value)
                {
                    _bultos_cargados = value;
                    OnPropertyChanged("Bultos_cargados");
                }
            }
        }
        private Nullable<decimal> _bultos_cargados;
        
        /// <summary>
        /// A single string value. The separate SSCCs property is not derived from it or
        /// synchronized with it.
        /// </summary>
        [DataMember]
        public string SSCC
        {
            get
            {
                return _sSCC;
            }
            set
            {
                if (_sSCC != value)
                {
                    _sSCC = value;
                    OnPropertyChanged("SSCC");
                }
            }
        }
        private string _sSCC;
        
        /// <summary>
        /// Precio and Precio_original are both plain members. Changing one never updates or resets
        /// the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
        
        [DataMember]
        public Nullable<decimal> Precio_original
        {
            get
            {
                return _precio_original;
            }
            set
            {
                if (_precio_original != value)
                {
                    _precio_original = value;
                    OnPropertyChanged("Precio_original");
                }
            }
        }
        private Nullable<decimal> _precio_original;
        
        [DataMember]
        public Nullable<int> Total_pales_pedido
        {
            get
            {
                return _total_pales_pedido;
            }
            set
            {
                if (_total_pales_pedido != value)
                {
                    _total_pales_pedido = value;
                    OnPropertyChanged("Total_pales_pedido");
                }
            }
        }
        private Nullable<int> _total_pales_pedido;
        
        [DataMember]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
        
        /// <summary>
        /// Decimal comparison is exact, so 12.5m and 12.50m match but 12.5m and 12.49m differ.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Grado_alcoholico
        {
            get
            {
                return _grado_alcoholico;
            }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private Nullable<decimal> _grado_alcoholico;
        
        [DataMember]
        public string Fk_articulo_kit
        {
            get
            {
                return _fk_articulo_kit;
            }
            set
            {
                if (_fk_articulo_kit != value)
                {
                    _fk_articulo_kit = value;
                    OnPropertyChanged("Fk_articulo_kit");
                }
            }
        }
        private string _fk_articulo_kit;
        
        [DataMember]
        public Nullable<short> Linea_kit
        {
            get
            {
                return _linea_kit;
            }
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private Nullable<short> _linea_kit;
        
        /// <summary>
        /// The value is stored as one string, and this class does not split, count or validate its
        /// contents.
        /// </summary>
        [DataMember]
        public string SSCCs
        {
            get
            {
                return _sSCCs;
            }
            set
            {
                if (_sSCCs != value)
                {
                    _sSCCs = value;
                    OnPropertyChanged("SSCCs");
                }
            }
        }
        private string _sSCCs;
        
        [DataMember]
        public string Ruta_hc
        {
            get
            {
                return _ruta_hc;
            }
            set
            {
                if (_ruta_hc != value)
                {
                    _ruta_hc = value;
                    OnPropertyChanged("Ruta_hc");
                }
            }
        }
        private string _ruta_hc;
        
        /// <summary>
        /// Like every data setter, a different value sets the tracker to Modified even when
        /// ChangeTrackingEnabled is false, because OnPropertyChanged checks only the state.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_preparada
        {
            get
            {
                return _cantidad_preparada;
            }
            set
            {
                if (_cantidad_preparada != value)
                {
                    _cantidad_preparada = value;
                    OnPropertyChanged("Cantidad_preparada");
                }
            }
        }
        private Nullable<decimal> _cantidad_preparada;

        #endregion
        #region Change Tracking
        /// <summary>
        /// The order is: mark the tracker state, then raise the event, then clear PuedeCerrar.
        /// Handlers therefore already see Modified, but they still see the old PuedeCerrar value
        /// while they run.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates a tracker if needed. Added stays Added, so a new row
            // is not turned into an update, and Deleted stays Deleted, so editing cannot revive
            // it. Unchanged and Modified both become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when there are no subscribers, and invoking it then would
            // throw a NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    		// This runs after all handlers return, so it is false once any setter stores a new
    		// value.
    		PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises only the notification. It leaves the tracker state and PuedeCerrar untouched,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// An explicit interface implementation, so code can subscribe only through an
        /// INotifyPropertyChanged reference. Add and remove forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The backing multicast delegate that both notification methods invoke.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Included in data contract payloads, so the state travels with the row, but skipped by
        /// XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation. The handler is attached at the same moment, so every tracker this
                // class creates reports a move to Deleted back to this row.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before replacing it. If the same
                // instance is assigned again, -= followed by += leaves exactly one subscription,
                // not two.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next read of ChangeTracker then creates a fresh tracker,
                // whose state replaces any earlier one.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Reacts only when the tracker reports a new state of Deleted. All other transitions are
        /// ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Empty in this class, so deleting a plain instance clears nothing unless a
                // subclass overrides it.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks. Derived classes can read it to tell
        /// rebuilding apart from a user edit.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before any member is read, so the flag is true while the data
        /// members are being populated.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are populated, so enabling tracking here does not interfere
        /// with loading the members.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // If no tracker came in the payload, reading ChangeTracker creates one. Once enabled,
            // the Id key rule applies, and any non-Added row rejects a new Id.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// A virtual hook that runs on a move to Deleted. Overrides can drop references to related
        /// objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}

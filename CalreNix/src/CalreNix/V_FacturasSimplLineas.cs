/*
 * Holds one row of data as a serializable, change-tracked object. Each [DataMember] property keeps
 * its value in a private backing field and calls OnPropertyChanged only when the new value differs
 * from the stored one. That method moves the shared ObjectChangeTracker to Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Id also refuses changes while
 * tracking is on and the object is not Added. The tracker is created on first read, and its
 * ObjectStateChanging event routes a move to Deleted into ClearNavigationProperties, while the
 * deserialization callbacks bracket a load with IsDeserializing and turn change tracking on once
 * every member is in.
 */
namespace CalreNix
{
using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
/// <summary>
/// Both attributes apply, but DataContractSerializer uses the data contract and writes only
/// [DataMember] members. IsReference=true makes it write each instance once and refer back to it by
/// id, so shared or cyclic references survive a round trip.
/// </summary>
[Serializable]
[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class V_FacturasSimplLineas: IObjectWithChangeTracker, INotifyPropertyChanged
{
    /// <summary>
    /// Plain flag with no notification: setting it raises no event and leaves ChangeTracker alone.
    /// OnPropertyChanged forces it to false after every real change, so a caller that wants to spot
    /// later edits must set it back to true itself. It has no [DataMember], so it is outside the
    /// data contract.
    /// </summary>
    public bool PuedeCerrar
    {
        get
        {
            return _PuedeCerrar;
        }
        set
        {
            _PuedeCerrar=value;
        }
    }
    
        /// <summary>
        /// Starts true for an object built by a constructor, so an untouched instance reports true
        /// until the first property value actually changes.
        /// </summary>
        private bool _PuedeCerrar=true;
    /// <summary>
    /// Each data property follows this compare, store, notify pattern, with Id adding a key check.
    /// Assigning the value already held returns at once, so the object is not marked Modified and
    /// PuedeCerrar keeps its value. Strings compare by content and case-sensitively: "A" to "a"
    /// counts as a change, as does null to any string.
    /// </summary>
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

    /// <summary>
    /// Non-nullable, so a new instance holds 0 here until assigned, and 0 cannot be told apart from
    /// a value that was never set.
    /// </summary>
    [DataMember]
    public long Numero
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
    private long _numero;

    /// <summary>
    /// A short holds only -32768 to 32767, and like Numero it reads 0 before any assignment.
    /// </summary>
    [DataMember]
    public short Linea
    {
        get { return _linea; }
        set
        {
            if (_linea != value)
            {
                _linea = value;
                OnPropertyChanged("Linea");
            }
        }
    }
    private short _linea;

    [DataMember]
    public string Fk_articulo
    {
        get { return _fk_articulo; }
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

    [DataMember]
    public string Articulo_descripcion
    {
        get { return _articulo_descripcion; }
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

    /// <summary>
    /// Nullable&lt;decimal&gt; uses lifted comparison, so null and 0 differ: setting 0 over null is
    /// a change, while null over null is not. Decimal equality ignores scale. With 1.0 stored,
    /// assigning 1.00 compares equal and is dropped, so the field keeps 1.0.
    /// </summary>
    [DataMember]
    public Nullable<decimal> Precio_bruto
    {
        get { return _precio_bruto; }
        set
        {
            if (_precio_bruto != value)
            {
                _precio_bruto = value;
                OnPropertyChanged("Precio_bruto");
            }
        }
    }
    private Nullable<decimal> _precio_bruto;

    [DataMember]
    public Nullable<decimal> Precio_neto
    {
        get { return _precio_neto; }
        set
        {
            if (_precio_neto != value)
            {
                _precio_neto = value;
                OnPropertyChanged("Precio_neto");
            }
        }
    }
    private Nullable<decimal> _precio_neto;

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
    /// Nothing in this class links this amount to the price, quantity or discount fields. Each
    /// value is stored exactly as assigned, so whoever sets them must keep the totals consistent.
    /// </summary>
    [DataMember]
    public Nullable<decimal> Importe_bruto
    {
        get { return _importe_bruto; }
        set
        {
            if (_importe_bruto != value)
            {
                _importe_bruto = value;
                OnPropertyChanged("Importe_bruto");
            }
        }
    }
    private Nullable<decimal> _importe_bruto;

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
    public Nullable<decimal> Importe_dto1
    {
        get { return _importe_dto1; }
        set
        {
            if (_importe_dto1 != value)
            {
                _importe_dto1 = value;
                OnPropertyChanged("Importe_dto1");
            }
        }
    }
    private Nullable<decimal> _importe_dto1;

    [DataMember]
    public Nullable<decimal> Importe_dto2
    {
        get { return _importe_dto2; }
        set
        {
            if (_importe_dto2 != value)
            {
                _importe_dto2 = value;
                OnPropertyChanged("Importe_dto2");
            }
        }
    }
    private Nullable<decimal> _importe_dto2;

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
    public Nullable<decimal> Importe_neto
    {
        get { return _importe_neto; }
        set
        {
            if (_importe_neto != value)
            {
                _importe_neto = value;
                OnPropertyChanged("Importe_neto");
            }
        }
    }
    private Nullable<decimal> _importe_neto;

    /// <summary>
    /// This is the only property with a key guard. With ChangeTrackingEnabled true and State
    /// Unchanged, assigning a different Guid throws InvalidOperationException. Assigning the same
    /// Guid fails the outer test and does nothing. With tracking off, or with State Added, the new
    /// key is stored and OnPropertyChanged runs as for any other property.
    /// </summary>
    [DataMember]
    public System.Guid Id
    {
        get { return _id; }
        set
        {
            if (_id != value)
            {
                // The guard sits inside the inequality test and before the assignment, so a
                // rejected change leaves both _id and the tracker state untouched.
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
    public Nullable<decimal> Precio_coste_articulo
    {
        get { return _precio_coste_articulo; }
        set
        {
            if (_precio_coste_articulo != value)
            {
                _precio_coste_articulo = value;
                OnPropertyChanged("Precio_coste_articulo");
            }
        }
    }
    private Nullable<decimal> _precio_coste_articulo;

    /// <summary>
    /// DateTime equality compares ticks only. A new value with the same ticks but a different Kind,
    /// for example Utc instead of Local, counts as unchanged and is not stored.
    /// </summary>
    [DataMember]
    public Nullable<System.DateTime> Fecha_hora
    {
        get { return _fecha_hora; }
        set
        {
            if (_fecha_hora != value)
            {
                _fecha_hora = value;
                OnPropertyChanged("Fecha_hora");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_hora;

    [DataMember]
    public string Fk_persona_tpv
    {
        get { return _fk_persona_tpv; }
        set
        {
            if (_fk_persona_tpv != value)
            {
                _fk_persona_tpv = value;
                OnPropertyChanged("Fk_persona_tpv");
            }
        }
    }
    private string _fk_persona_tpv;

    /// <summary>
    /// Null is unequal to every Guid, so clearing this link by assigning null counts as a change
    /// and marks the object Modified. Unlike Id it has no key guard and can change in any state.
    /// </summary>
    [DataMember]
    public Nullable<System.Guid> Fk_cierre_caja
    {
        get { return _fk_cierre_caja; }
        set
        {
            if (_fk_cierre_caja != value)
            {
                _fk_cierre_caja = value;
                OnPropertyChanged("Fk_cierre_caja");
            }
        }
    }
    private Nullable<System.Guid> _fk_cierre_caja;

    /// <summary>
    /// Non-nullable int, so it reads 0 until assigned.
    /// </summary>
    [DataMember]
    public int Fk_centro
    {
        get { return _fk_centro; }
        set
        {
            if (_fk_centro != value)
            {
                _fk_centro = value;
                OnPropertyChanged("Fk_centro");
            }
        }
    }
    private int _fk_centro;

    [DataMember]
    public short Terminal
    {
        get { return _terminal; }
        set
        {
            if (_terminal != value)
            {
                _terminal = value;
                OnPropertyChanged("Terminal");
            }
        }
    }
    private short _terminal;

    [DataMember]
    public string Usuario
    {
        get { return _usuario; }
        set
        {
            if (_usuario != value)
            {
                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
    }
    private string _usuario;

    [DataMember]
    public string Fk_cliente
    {
        get { return _fk_cliente; }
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
    public string NombreCompleto
    {
        get { return _nombreCompleto; }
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
    public Nullable<decimal> PVP
    {
        get { return _pVP; }
        set
        {
            if (_pVP != value)
            {
                _pVP = value;
                OnPropertyChanged("PVP");
            }
        }
    }
    private Nullable<decimal> _pVP;

    [DataMember]
    public Nullable<decimal> Importe_total_linea
    {
        get { return _importe_total_linea; }
        set
        {
            if (_importe_total_linea != value)
            {
                _importe_total_linea = value;
                OnPropertyChanged("Importe_total_linea");
            }
        }
    }
    private Nullable<decimal> _importe_total_linea;

    [DataMember]
    public Nullable<decimal> Valor_dto1
    {
        get { return _valor_dto1; }
        set
        {
            if (_valor_dto1 != value)
            {
                _valor_dto1 = value;
                OnPropertyChanged("Valor_dto1");
            }
        }
    }
    private Nullable<decimal> _valor_dto1;

    [DataMember]
    public Nullable<decimal> Valor_dto2
    {
        get { return _valor_dto2; }
        set
        {
            if (_valor_dto2 != value)
            {
                _valor_dto2 = value;
                OnPropertyChanged("Valor_dto2");
            }
        }
    }
    private Nullable<decimal> _valor_dto2;

    /// <summary>
    /// The setter accepts any byte from 0 to 255, or null. No check limits which codes are valid.
    /// </summary>
    [DataMember]
    public Nullable<byte> Tipo_calculo_dto2
    {
        get { return _tipo_calculo_dto2; }
        set
        {
            if (_tipo_calculo_dto2 != value)
            {
                _tipo_calculo_dto2 = value;
                OnPropertyChanged("Tipo_calculo_dto2");
            }
        }
    }
    private Nullable<byte> _tipo_calculo_dto2;

    [DataMember]
    public Nullable<byte> Aplicacion_dto2
    {
        get { return _aplicacion_dto2; }
        set
        {
            if (_aplicacion_dto2 != value)
            {
                _aplicacion_dto2 = value;
                OnPropertyChanged("Aplicacion_dto2");
            }
        }
    }
    private Nullable<byte> _aplicacion_dto2;

    [DataMember]
    public Nullable<int> Bultos
    {
        get { return _bultos; }
        set
        {
            if (_bultos != value)
            {
                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }
    }
    private Nullable<int> _bultos;

    [DataMember]
    public Nullable<byte> Tipo_calculo_dto1
    {
        get { return _tipo_calculo_dto1; }
        set
        {
            if (_tipo_calculo_dto1 != value)
            {
                _tipo_calculo_dto1 = value;
                OnPropertyChanged("Tipo_calculo_dto1");
            }
        }
    }
    private Nullable<byte> _tipo_calculo_dto1;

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
    public Nullable<decimal> Importe_otros_impuestos
    {
        get { return _importe_otros_impuestos; }
        set
        {
            if (_importe_otros_impuestos != value)
            {
                _importe_otros_impuestos = value;
                OnPropertyChanged("Importe_otros_impuestos");
            }
        }
    }
    private Nullable<decimal> _importe_otros_impuestos;

    [DataMember]
    public Nullable<short> Fk_codigo_iva
    {
        get { return _fk_codigo_iva; }
        set
        {
            if (_fk_codigo_iva != value)
            {
                _fk_codigo_iva = value;
                OnPropertyChanged("Fk_codigo_iva");
            }
        }
    }
    private Nullable<short> _fk_codigo_iva;

    [DataMember]
    public Nullable<decimal> Cantidad_anulada
    {
        get { return _cantidad_anulada; }
        set
        {
            if (_cantidad_anulada != value)
            {
                _cantidad_anulada = value;
                OnPropertyChanged("Cantidad_anulada");
            }
        }
    }
    private Nullable<decimal> _cantidad_anulada;

    [DataMember]
    public string Lote
    {
        get { return _lote; }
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

    [DataMember]
    public string Lote_etiqueta
    {
        get { return _lote_etiqueta; }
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
    public Nullable<decimal> Pmp_lote
    {
        get { return _pmp_lote; }
        set
        {
            if (_pmp_lote != value)
            {
                _pmp_lote = value;
                OnPropertyChanged("Pmp_lote");
            }
        }
    }
    private Nullable<decimal> _pmp_lote;

    [DataMember]
    public string Observaciones
    {
        get { return _observaciones; }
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

    [DataMember]
    public string Tipo_doc_asociado
    {
        get { return _tipo_doc_asociado; }
        set
        {
            if (_tipo_doc_asociado != value)
            {
                _tipo_doc_asociado = value;
                OnPropertyChanged("Tipo_doc_asociado");
            }
        }
    }
    private string _tipo_doc_asociado;

    [DataMember]
    public string Serie_doc_asociado
    {
        get { return _serie_doc_asociado; }
        set
        {
            if (_serie_doc_asociado != value)
            {
                _serie_doc_asociado = value;
                OnPropertyChanged("Serie_doc_asociado");
            }
        }
    }
    private string _serie_doc_asociado;

    /// <summary>
    /// Unlike Numero this long is nullable, so "no value" is null rather than 0.
    /// </summary>
    [DataMember]
    public Nullable<long> Numero_doc_asociado
    {
        get { return _numero_doc_asociado; }
        set
        {
            if (_numero_doc_asociado != value)
            {
                _numero_doc_asociado = value;
                OnPropertyChanged("Numero_doc_asociado");
            }
        }
    }
    private Nullable<long> _numero_doc_asociado;

    [DataMember]
    public string Fito_registro
    {
        get { return _fito_registro; }
        set
        {
            if (_fito_registro != value)
            {
                _fito_registro = value;
                OnPropertyChanged("Fito_registro");
            }
        }
    }
    private string _fito_registro;

    [DataMember]
    public Nullable<short> Fito_categoria
    {
        get { return _fito_categoria; }
        set
        {
            if (_fito_categoria != value)
            {
                _fito_categoria = value;
                OnPropertyChanged("Fito_categoria");
            }
        }
    }
    private Nullable<short> _fito_categoria;

    [DataMember]
    public string Tags_articulo
    {
        get { return _tags_articulo; }
        set
        {
            if (_tags_articulo != value)
            {
                _tags_articulo = value;
                OnPropertyChanged("Tags_articulo");
            }
        }
    }
    private string _tags_articulo;

    /// <summary>
    /// A plain bool defaults to false and has only two states, unlike the Nullable&lt;bool&gt;
    /// properties further down.
    /// </summary>
    [DataMember]
    public bool Cliente_interno
    {
        get { return _cliente_interno; }
        set
        {
            if (_cliente_interno != value)
            {
                _cliente_interno = value;
                OnPropertyChanged("Cliente_interno");
            }
        }
    }
    private bool _cliente_interno;

    [DataMember]
    public Nullable<byte> Tipo_articulo_libros
    {
        get { return _tipo_articulo_libros; }
        set
        {
            if (_tipo_articulo_libros != value)
            {
                _tipo_articulo_libros = value;
                OnPropertyChanged("Tipo_articulo_libros");
            }
        }
    }
    private Nullable<byte> _tipo_articulo_libros;

    [DataMember]
    public Nullable<byte> Tipo_formato
    {
        get { return _tipo_formato; }
        set
        {
            if (_tipo_formato != value)
            {
                _tipo_formato = value;
                OnPropertyChanged("Tipo_formato");
            }
        }
    }
    private Nullable<byte> _tipo_formato;

    [DataMember]
    public Nullable<decimal> Articulo_peso_neto
    {
        get { return _articulo_peso_neto; }
        set
        {
            if (_articulo_peso_neto != value)
            {
                _articulo_peso_neto = value;
                OnPropertyChanged("Articulo_peso_neto");
            }
        }
    }
    private Nullable<decimal> _articulo_peso_neto;

    [DataMember]
    public Nullable<decimal> Cantidad_Kg
    {
        get { return _cantidad_Kg; }
        set
        {
            if (_cantidad_Kg != value)
            {
                _cantidad_Kg = value;
                OnPropertyChanged("Cantidad_Kg");
            }
        }
    }
    private Nullable<decimal> _cantidad_Kg;

    [DataMember]
    public string Fk_almacen
    {
        get { return _fk_almacen; }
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
    public string Desc_centro
    {
        get { return _desc_centro; }
        set
        {
            if (_desc_centro != value)
            {
                _desc_centro = value;
                OnPropertyChanged("Desc_centro");
            }
        }
    }
    private string _desc_centro;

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
    public Nullable<int> Primera_forma_pago
    {
        get { return _primera_forma_pago; }
        set
        {
            if (_primera_forma_pago != value)
            {
                _primera_forma_pago = value;
                OnPropertyChanged("Primera_forma_pago");
            }
        }
    }
    private Nullable<int> _primera_forma_pago;

    [DataMember]
    public string Fk_representante1
    {
        get { return _fk_representante1; }
        set
        {
            if (_fk_representante1 != value)
            {
                _fk_representante1 = value;
                OnPropertyChanged("Fk_representante1");
            }
        }
    }
    private string _fk_representante1;

    [DataMember]
    public string Fk_representante2
    {
        get { return _fk_representante2; }
        set
        {
            if (_fk_representante2 != value)
            {
                _fk_representante2 = value;
                OnPropertyChanged("Fk_representante2");
            }
        }
    }
    private string _fk_representante2;

    [DataMember]
    public string Fk_cuenta_contable
    {
        get { return _fk_cuenta_contable; }
        set
        {
            if (_fk_cuenta_contable != value)
            {
                _fk_cuenta_contable = value;
                OnPropertyChanged("Fk_cuenta_contable");
            }
        }
    }
    private string _fk_cuenta_contable;

    [DataMember]
    public bool No_incluir_pesos_listados
    {
        get { return _no_incluir_pesos_listados; }
        set
        {
            if (_no_incluir_pesos_listados != value)
            {
                _no_incluir_pesos_listados = value;
                OnPropertyChanged("No_incluir_pesos_listados");
            }
        }
    }
    private bool _no_incluir_pesos_listados;

    [DataMember]
    public Nullable<decimal> Capacidad
    {
        get { return _capacidad; }
        set
        {
            if (_capacidad != value)
            {
                _capacidad = value;
                OnPropertyChanged("Capacidad");
            }
        }
    }
    private Nullable<decimal> _capacidad;

    [DataMember]
    public Nullable<short> Linea_kit
    {
        get { return _linea_kit; }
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

    [DataMember]
    public string Fk_articulo_kit
    {
        get { return _fk_articulo_kit; }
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

    /// <summary>
    /// A Nullable&lt;bool&gt; has three states, null, true and false. Moving from null to false is
    /// a change and marks the object Modified.
    /// </summary>
    [DataMember]
    public Nullable<bool> Imprimir_lote_fac_simpl
    {
        get { return _imprimir_lote_fac_simpl; }
        set
        {
            if (_imprimir_lote_fac_simpl != value)
            {
                _imprimir_lote_fac_simpl = value;
                OnPropertyChanged("Imprimir_lote_fac_simpl");
            }
        }
    }
    private Nullable<bool> _imprimir_lote_fac_simpl;

    [DataMember]
    public Nullable<decimal> Precio_tarifa
    {
        get { return _precio_tarifa; }
        set
        {
            if (_precio_tarifa != value)
            {
                _precio_tarifa = value;
                OnPropertyChanged("Precio_tarifa");
            }
        }
    }
    private Nullable<decimal> _precio_tarifa;

    [DataMember]
    public Nullable<bool> Promocion
    {
        get { return _promocion; }
        set
        {
            if (_promocion != value)
            {
                _promocion = value;
                OnPropertyChanged("Promocion");
            }
        }
    }
    private Nullable<bool> _promocion;

    [DataMember]
    public Nullable<bool> No_imprimir_cant_precios_componentes
    {
        get { return _no_imprimir_cant_precios_componentes; }
        set
        {
            if (_no_imprimir_cant_precios_componentes != value)
            {
                _no_imprimir_cant_precios_componentes = value;
                OnPropertyChanged("No_imprimir_cant_precios_componentes");
            }
        }
    }
    private Nullable<bool> _no_imprimir_cant_precios_componentes;

    [DataMember]
    public Nullable<bool> No_imprimir_componentes
    {
        get { return _no_imprimir_componentes; }
        set
        {
            if (_no_imprimir_componentes != value)
            {
                _no_imprimir_componentes = value;
                OnPropertyChanged("No_imprimir_componentes");
            }
        }
    }
    private Nullable<bool> _no_imprimir_componentes;

    [DataMember]
    public Nullable<decimal> Cantidad_con_tara
    {
        get { return _cantidad_con_tara; }
        set
        {
            if (_cantidad_con_tara != value)
            {
                _cantidad_con_tara = value;
                OnPropertyChanged("Cantidad_con_tara");
            }
        }
    }
    private Nullable<decimal> _cantidad_con_tara;

    [DataMember]
    public Nullable<decimal> Cantidad_tara
    {
        get { return _cantidad_tara; }
        set
        {
            if (_cantidad_tara != value)
            {
                _cantidad_tara = value;
                OnPropertyChanged("Cantidad_tara");
            }
        }
    }
    private Nullable<decimal> _cantidad_tara;

    [DataMember]
    public Nullable<int> Fk_envase
    {
        get { return _fk_envase; }
        set
        {
            if (_fk_envase != value)
            {
                _fk_envase = value;
                OnPropertyChanged("Fk_envase");
            }
        }
    }
    private Nullable<int> _fk_envase;

    [DataMember]
    public Nullable<int> Numero_envases
    {
        get { return _numero_envases; }
        set
        {
            if (_numero_envases != value)
            {
                _numero_envases = value;
                OnPropertyChanged("Numero_envases");
            }
        }
    }
    private Nullable<int> _numero_envases;

    [DataMember]
    public Nullable<bool> Automatica
    {
        get { return _automatica; }
        set
        {
            if (_automatica != value)
            {
                _automatica = value;
                OnPropertyChanged("Automatica");
            }
        }
    }
    private Nullable<bool> _automatica;

    [DataMember]
    public Nullable<bool> Km0
    {
        get { return _km0; }
        set
        {
            if (_km0 != value)
            {
                _km0 = value;
                OnPropertyChanged("Km0");
            }
        }
    }
    private Nullable<bool> _km0;

    /// <summary>
    /// Only stored here. Nothing in this class rounds PVP or any other amount using this value.
    /// </summary>
    [DataMember]
    public Nullable<byte> Decimales_pvp
    {
        get { return _decimales_pvp; }
        set
        {
            if (_decimales_pvp != value)
            {
                _decimales_pvp = value;
                OnPropertyChanged("Decimales_pvp");
            }
        }
    }
    private Nullable<byte> _decimales_pvp;


    #region INotifyPropertyChanged

    /// <summary>
    /// Runs after the backing field is updated, so handlers that read the property see the new
    /// value. PuedeCerrar is cleared only after the event, so a handler that reads it during
    /// notification still sees its previous value. Being virtual, an override that skips the base
    /// call also skips tracking, the event and the flag.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // This test does not look at ChangeTrackingEnabled, unlike the Id guard, so edits mark the
        // state Modified even when tracking is off.
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        // With no handler attached the delegate is null, and the check avoids calling it.
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        // This is cleared on every real change, including changes made through the setters while
        // the object is being deserialized.
        PuedeCerrar=false;
    }

    /// <summary>
    /// Raises PropertyChanged only and leaves the tracker state and PuedeCerrar as they are, so a
    /// change reported through this method does not mark the object Modified.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged reference.
    /// The add and remove accessors forward to the private delegate that both notify methods
    /// invoke.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    /// <summary>
    /// This delegate is not in the data contract, so DataContractSerializer carries no subscribers
    /// across, and a copy it produces starts with none.
    /// </summary>
    private event PropertyChangedEventHandler _propertyChanged;
    #endregion
    #region ChangeTracking
    
    #region ChangeTracking
    
    /// <summary>
    /// [DataMember] puts the tracker in the data contract so the state travels with the object, and
    /// XmlIgnore keeps XmlSerializer from writing it. The getter never returns null. Every setter,
    /// Id included, reads the tracker through this getter.
    /// </summary>
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                // Subscribing at creation means even a tracker made on first read reports a move
                // to Deleted.
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
        // Moves the subscription from the old tracker to the new one, so only the assigned tracker
        // can trigger ClearNavigationProperties. Members without an Order are deserialized
        // alphabetically, so Aplicacion_dto2 is set before ChangeTracker. Its OnPropertyChanged
        // reads the getter and creates a temporary tracker, which this setter then unhooks and
        // replaces. Assigning null leaves no subscription, and the next read creates a fresh
        // tracker.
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
    private ObjectChangeTracker _changeTracker;
    #endregion

    /// <summary>
    /// Reacts only when the incoming state is Deleted and ignores every other transition.
    /// ClearNavigationProperties is empty in this class, so a delete has no extra effect here
    /// unless a derived class overrides it.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    #endregion

    #region Association Fixup
    
    /// <summary>
    /// True only between OnDeserializingMethod and OnDeserializedMethod. The private setter lets
    /// only those callbacks change it, and an object built by a constructor reads false.
    /// </summary>
    protected bool IsDeserializing { get; private set; }
    /// <summary>
    /// The serializer calls this before assigning any member, so every setter that runs during the
    /// load does so with IsDeserializing true.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = true;
    }
    
    /// <summary>
    /// The serializer calls this after all members are set. Enabling tracking here means that from
    /// now on, whatever the tracker held before, changing Id on an object that is not Added throws.
    /// </summary>
    [System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    
    /// <summary>
    /// Empty here because this class has no navigation properties to release when
    /// HandleObjectStateChanging sees Deleted. It is protected virtual so derived classes can
    /// supply their own clearing.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

}
}

/*
 * Keeps one purchase-contract line as a change-tracked, serializable entity. Scalar properties
 * hold the row's columns, and navigation properties link it to its Contratos_compra header, two
 * Articulo references, two Centros_analiticos references, an Iva record and two child collections
 * (taxes and lots). Every scalar setter reports through OnPropertyChanged, which marks the tracker
 * Modified and sets PuedeCerrar to false. Key-carrying setters also record the old value and drop
 * a navigation reference whose key no longer matches. Assigning a navigation reference runs a
 * Fixup method that moves this line between the related entities' inverse collections and copies
 * their key into the foreign-key property. Deserialization callbacks switch all of that off until
 * loading ends and then enable tracking; a Deleted state clears every link and reaches each lot's
 * HandleCascadeDelete.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix;

[DataContract(IsReference = true)]
[KnownType(typeof(Centros_analiticos))]
[KnownType(typeof(Contratos_compra_lineas_impuestos))]
[KnownType(typeof(Iva))]
[KnownType(typeof(Contratos_compra))]
[KnownType(typeof(Articulo))]
[KnownType(typeof(Contratos_compra_lineas_lotes))]
public partial class Contratos_compra_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
{
    #region Primitive Properties

    /// <summary>
    /// Backing fields for the persisted columns. Six of them act as foreign keys and are kept in
    /// step with a navigation reference: _serie and _numero with Contratos_compra, _fk_articulo
    /// with Articulo, _fk_articulo_kit with Articulo1, _centro_analitico1 with Centros_analiticos,
    /// _centro_analitico2 with Centros_analiticos1, and _codigo_iva with Iva. The rest are plain
    /// values that nothing in this class derives or checks.
    /// </summary>
    private Guid _id;
    private string _serie;
    private long _numero;
    private short _linea;
    private string _fk_articulo;
    private string _articulo_descripcion;
    private bool _no_inventariable;
    private string _fk_articulo_kit;
    private short? _linea_kit;
    private decimal? _precio_coste_articulo;
    private decimal? _precio_bruto;
    private decimal? _precio_neto;
    private int? _bultos;
    private decimal? _cantidad;
    private decimal? _importe_bruto;
    private decimal? _imp_dto_pp;
    private decimal? _imp_dto_esp;
    private byte? _tipo_calculo_dto1;
    private decimal? _valor_dto1;
    private decimal? _importe_dto1;
    private byte? _tipo_calculo_dto2;
    private byte? _aplicacion_dto2;
    private decimal? _valor_dto2;
    private decimal? _importe_dto2;
    private byte? _tipo_calculo_comisiones;
    private decimal? _valor_comision1;
    private decimal? _importe_comision1;
    private decimal? _valor_comision2;
    private decimal? _importe_comision2;
    private decimal? _importe_base;
    private decimal? _valor_iva;
    private decimal? _importe_iva;
    private decimal? _valor_recargo;
    private decimal? _importe_recargo;
    private decimal? _valor_irpf;
    private decimal? _importe_irpf;
    private decimal? _importe_otros_impuestos;
    private decimal? _importe_total_linea;
    private int? _centro_analitico1;
    private int? _centro_analitico2;
    private short? _codigo_iva;
    private byte? _aplicacion_irpf;
    private string _tipo_doc_asociado;
    private string _serie_doc_asociado;
    private long? _numero_doc_asociado;
    private Guid? _id_doc_asociado;
    private decimal? _cantidad_anulada;
    private bool _anular_restante;
    private string _observaciones;
    private byte? _orden;
    private bool _promocion;
    private decimal? _pVP;
    private decimal? _importe_impuestos_incluidos;
    private decimal? _importe_neto;
    private bool _tarifa_iva_incluido;
    private decimal? _precio_tarifa;
    private decimal? _precio_con_dtos_linea;
    private decimal? _grado;
    private int? _añada;
    private decimal? _grado_oficial;
    private string _observaciones_internas;

    /// <summary>
    /// Id is the only property guarded as part of the key. Once tracking is enabled, it may change
    /// only while the state is Added. A deserialized line has tracking switched on by
    /// OnDeserializedMethod, so giving it a new Id throws unless it is first in the Added state.
    /// </summary>
    [DataMember]
    public Guid Id
    {
        get { return _id; }
        set
        {
            // Assigning the same Guid is a no-op and never throws, even for a tracked entity,
            // because the guard sits inside the inequality check.
            if (_id != value)
            {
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
    /// Serie and Numero together must match the related Contratos_compra. Before storing, the old
    /// value is passed to RecordOriginalValue. If the loaded header no longer matches, the
    /// reference is dropped, which takes this line out of that header's Contratos_compra_lineas.
    /// Serie itself is not reset by that drop, because FixupContratos_compra has no null branch.
    /// </summary>
    [DataMember]
    public string Serie
    {
        get { return _serie; }
        set
        {
            if (_serie != value)
            {
                ChangeTracker.RecordOriginalValue("Serie", _serie);
                // While deserializing, the reference and the key are taken as stored without being
                // compared, so the pair is not broken up while the object is still half loaded.
                if (!IsDeserializing)
                {
                    if (Contratos_compra != null && Contratos_compra.Serie != value)
                    {
                        // Setting the reference to null runs FixupContratos_compra, which removes
                        // this line from the old header's collection before the new key is written
                        // below.
                        Contratos_compra = null;
                    }
                }
                _serie = value;
                OnPropertyChanged("Serie");
            }
        }
    }

    /// <summary>
    /// Same rule as Serie. Setting Numero to 7 while Contratos_compra.Numero is 5 detaches the
    /// header; setting it to 5 leaves the header attached and only records the old value.
    /// </summary>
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

    /// <summary>
    /// Linea is not a foreign key, so its setter only compares, stores and reports. No original
    /// value is recorded and no reference is touched. It still calls OnPropertyChanged, so a real
    /// change marks the entity Modified unless it is Added or Deleted.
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

    /// <summary>
    /// Key for Articulo. Trace: with Articulo.Codigo "A", assigning "B" nulls Articulo, and
    /// FixupArticulo (skipKeys false) then sets Fk_articulo to null through this same setter, which
    /// records "A" and raises a change. Control then returns here, stores "B" and raises again.
    /// Assigning "A" keeps the reference and raises once.
    /// </summary>
    [DataMember]
    public string Fk_articulo
    {
        get { return _fk_articulo; }
        set
        {
            if (_fk_articulo != value)
            {
                // Recorded before the reference check, so the original is taken from the key as it
                // stood before any nested reset triggered by dropping Articulo.
                ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                if (!IsDeserializing)
                {
                    if (Articulo != null && Articulo.Codigo != value)
                    {
                        Articulo = null;
                    }
                }
                _fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }
    }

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

    [DataMember]
    public bool No_inventariable
    {
        get { return _no_inventariable; }
        set
        {
            if (_no_inventariable != value)
            {
                _no_inventariable = value;
                OnPropertyChanged("No_inventariable");
            }
        }
    }

    /// <summary>
    /// Key for Articulo1, with the same check-and-drop rule as Fk_articulo but compared against
    /// Articulo1.Codigo. Articulo1 is also the article whose Articulos_impuestos
    /// ActualizaOtrosImpuestos reads to build the tax lines.
    /// </summary>
    [DataMember]
    public string Fk_articulo_kit
    {
        get { return _fk_articulo_kit; }
        set
        {
            if (_fk_articulo_kit != value)
            {
                ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit);
                if (!IsDeserializing)
                {
                    if (Articulo1 != null && Articulo1.Codigo != value)
                    {
                        Articulo1 = null;
                    }
                }
                _fk_articulo_kit = value;
                OnPropertyChanged("Fk_articulo_kit");
            }
        }
    }

    /// <summary>
    /// Plain nullable value; null and 0 are different, so switching between them counts as a change
    /// and raises a notification.
    /// </summary>
    [DataMember]
    public short? Linea_kit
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

    [DataMember]
    public decimal? Precio_coste_articulo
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

    /// <summary>
    /// Nullable decimal comparison is numeric and lifted. 10 and 10.00 compare equal, so switching
    /// between them raises nothing, while null against 0 compares unequal and does raise.
    /// </summary>
    [DataMember]
    public decimal? Precio_bruto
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

    [DataMember]
    public decimal? Precio_neto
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

    [DataMember]
    public int? Bultos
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

    /// <summary>
    /// ActualizaOtrosImpuestos multiplies each article tax's Unidades by Cantidad to size the tax
    /// line, but setting Cantidad here triggers no recalculation in this class.
    /// </summary>
    [DataMember]
    public decimal? Cantidad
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

    [DataMember]
    public decimal? Importe_bruto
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

    [DataMember]
    public decimal? Imp_dto_pp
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

    [DataMember]
    public decimal? Imp_dto_esp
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

    /// <summary>
    /// The byte? codes (calculation types, application modes, Orden) are stored as given; this
    /// class enforces no range on them.
    /// </summary>
    [DataMember]
    public byte? Tipo_calculo_dto1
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

    [DataMember]
    public decimal? Valor_dto1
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

    [DataMember]
    public decimal? Importe_dto1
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

    [DataMember]
    public byte? Tipo_calculo_dto2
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

    [DataMember]
    public byte? Aplicacion_dto2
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

    [DataMember]
    public decimal? Valor_dto2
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

    [DataMember]
    public decimal? Importe_dto2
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

    [DataMember]
    public byte? Tipo_calculo_comisiones
    {
        get { return _tipo_calculo_comisiones; }
        set
        {
            if (_tipo_calculo_comisiones != value)
            {
                _tipo_calculo_comisiones = value;
                OnPropertyChanged("Tipo_calculo_comisiones");
            }
        }
    }

    [DataMember]
    public decimal? Valor_comision1
    {
        get { return _valor_comision1; }
        set
        {
            if (_valor_comision1 != value)
            {
                _valor_comision1 = value;
                OnPropertyChanged("Valor_comision1");
            }
        }
    }

    [DataMember]
    public decimal? Importe_comision1
    {
        get { return _importe_comision1; }
        set
        {
            if (_importe_comision1 != value)
            {
                _importe_comision1 = value;
                OnPropertyChanged("Importe_comision1");
            }
        }
    }

    [DataMember]
    public decimal? Valor_comision2
    {
        get { return _valor_comision2; }
        set
        {
            if (_valor_comision2 != value)
            {
                _valor_comision2 = value;
                OnPropertyChanged("Valor_comision2");
            }
        }
    }

    [DataMember]
    public decimal? Importe_comision2
    {
        get { return _importe_comision2; }
        set
        {
            if (_importe_comision2 != value)
            {
                _importe_comision2 = value;
                OnPropertyChanged("Importe_comision2");
            }
        }
    }

    /// <summary>
    /// ActualizaOtrosImpuestos reads Importe_base for percentage-type taxes (Tipo_valor not 0) as
    /// tax Cantidad × (Importe_base × Valor_impuesto / 100). Example: Unidades 1, Cantidad 2,
    /// Importe_base 50 and Valor_impuesto 4 give 2 × (50 × 4 / 100) = 4.
    /// </summary>
    [DataMember]
    public decimal? Importe_base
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

    [DataMember]
    public decimal? Valor_iva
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

    [DataMember]
    public decimal? Importe_iva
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

    [DataMember]
    public decimal? Valor_recargo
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

    [DataMember]
    public decimal? Importe_recargo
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

    [DataMember]
    public decimal? Valor_irpf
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

    [DataMember]
    public decimal? Importe_irpf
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

    /// <summary>
    /// ActualizaOtrosImpuestos overwrites this value: it resets it to 0, then adds Importe_total of
    /// each tax line it rebuilds. A value set here directly is therefore replaced on the next run.
    /// </summary>
    [DataMember]
    public decimal? Importe_otros_impuestos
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

    [DataMember]
    public decimal? Importe_total_linea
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

    /// <summary>
    /// Key for Centros_analiticos, the first analytic centre. It is compared against
    /// Centros_analiticos.Codigo; the second centre has its own key, Centro_analitico2.
    /// </summary>
    [DataMember]
    public int? Centro_analitico1
    {
        get { return _centro_analitico1; }
        set
        {
            if (_centro_analitico1 != value)
            {
                ChangeTracker.RecordOriginalValue("Centro_analitico1", _centro_analitico1);
                if (!IsDeserializing)
                {
                    if (Centros_analiticos != null && Centros_analiticos.Codigo != value)
                    {
                        Centros_analiticos = null;
                    }
                }
                _centro_analitico1 = value;
                OnPropertyChanged("Centro_analitico1");
            }
        }
    }

    /// <summary>
    /// Key for Centros_analiticos1. It is independent of Centro_analitico1, so the two centres can
    /// be changed or cleared separately.
    /// </summary>
    [DataMember]
    public int? Centro_analitico2
    {
        get { return _centro_analitico2; }
        set
        {
            if (_centro_analitico2 != value)
            {
                ChangeTracker.RecordOriginalValue("Centro_analitico2", _centro_analitico2);
                if (!IsDeserializing)
                {
                    if (Centros_analiticos1 != null && Centros_analiticos1.Codigo != value)
                    {
                        Centros_analiticos1 = null;
                    }
                }
                _centro_analitico2 = value;
                OnPropertyChanged("Centro_analitico2");
            }
        }
    }

    /// <summary>
    /// Key for Iva, with the same record, compare and drop steps. FixupIva writes Iva.Codigo back
    /// here, so assigning Iva also updates this key and marks the entity Modified.
    /// </summary>
    [DataMember]
    public short? Codigo_iva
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

    [DataMember]
    public byte? Aplicacion_irpf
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

    /// <summary>
    /// Tipo_doc_asociado, Serie_doc_asociado and Numero_doc_asociado are plain values.
    /// SerieNumero_doc_asociado joins them as "tipo -&gt; serie - numero" and yields null when
    /// Globales.Extensores.IsNullOrEmptyOrWhiteSpace is true for Tipo_doc_asociado.
    /// </summary>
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

    [DataMember]
    public long? Numero_doc_asociado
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

    [DataMember]
    public Guid? Id_doc_asociado
    {
        get { return _id_doc_asociado; }
        set
        {
            if (_id_doc_asociado != value)
            {
                _id_doc_asociado = value;
                OnPropertyChanged("Id_doc_asociado");
            }
        }
    }

    [DataMember]
    public decimal? Cantidad_anulada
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

    [DataMember]
    public bool Anular_restante
    {
        get { return _anular_restante; }
        set
        {
            if (_anular_restante != value)
            {
                _anular_restante = value;
                OnPropertyChanged("Anular_restante");
            }
        }
    }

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

    [DataMember]
    public byte? Orden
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

    [DataMember]
    public bool Promocion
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

    [DataMember]
    public decimal? PVP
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

    [DataMember]
    public decimal? Importe_impuestos_incluidos
    {
        get { return _importe_impuestos_incluidos; }
        set
        {
            if (_importe_impuestos_incluidos != value)
            {
                _importe_impuestos_incluidos = value;
                OnPropertyChanged("Importe_impuestos_incluidos");
            }
        }
    }

    [DataMember]
    public decimal? Importe_neto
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

    [DataMember]
    public bool Tarifa_iva_incluido
    {
        get { return _tarifa_iva_incluido; }
        set
        {
            if (_tarifa_iva_incluido != value)
            {
                _tarifa_iva_incluido = value;
                OnPropertyChanged("Tarifa_iva_incluido");
            }
        }
    }

    [DataMember]
    public decimal? Precio_tarifa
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

    [DataMember]
    public decimal? Precio_con_dtos_linea
    {
        get { return _precio_con_dtos_linea; }
        set
        {
            if (_precio_con_dtos_linea != value)
            {
                _precio_con_dtos_linea = value;
                OnPropertyChanged("Precio_con_dtos_linea");
            }
        }
    }

    [DataMember]
    public decimal? Grado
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

    /// <summary>
    /// The notification string must match the property name exactly, including the ñ, or
    /// INotifyPropertyChanged listeners will not refresh this property.
    /// </summary>
    [DataMember]
    public int? Añada
    {
        get { return _añada; }
        set
        {
            if (_añada != value)
            {
                _añada = value;
                OnPropertyChanged("Añada");
            }
        }
    }

    [DataMember]
    public decimal? Grado_oficial
    {
        get { return _grado_oficial; }
        set
        {
            if (_grado_oficial != value)
            {
                _grado_oficial = value;
                OnPropertyChanged("Grado_oficial");
            }
        }
    }

    [DataMember]
    public string Observaciones_internas
    {
        get { return _observaciones_internas; }
        set
        {
            if (_observaciones_internas != value)
            {
                _observaciones_internas = value;
                OnPropertyChanged("Observaciones_internas");
            }
        }
    }

    #endregion

    #region Navigation Properties

    /// <summary>
    /// Reference fields hold the related entities behind the keys above. The two collection fields
    /// stay null until their getters first run.
    /// </summary>
    private Centros_analiticos _centros_analiticos;
    private Centros_analiticos _centros_analiticos1;
    private TrackableCollection<Contratos_compra_lineas_impuestos> _contratos_compra_lineas_impuestos;
    private Iva _iva;
    private Contratos_compra _contratos_compra;
    private Articulo _articulo;
    private Articulo _articulo1;
    private TrackableCollection<Contratos_compra_lineas_lotes> _contratos_compra_lineas_lotes;

    /// <summary>
    /// Navigation setters compare by reference, so assigning an equal but distinct object still
    /// counts as a change. The previous value goes to FixupCentros_analiticos, which moves this
    /// line between inverse collections and syncs Centro_analitico1. OnNavigationPropertyChanged
    /// only raises the event; the Modified state comes from the key setter that the fixup calls.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public Centros_analiticos Centros_analiticos
    {
        get { return _centros_analiticos; }
        set
        {
            if (!ReferenceEquals(_centros_analiticos, value))
            {
                var previousValue = _centros_analiticos;
                _centros_analiticos = value;
                // The fixup must run after the field is assigned, because it reads the property to
                // find the new target.
                FixupCentros_analiticos(previousValue);
                OnNavigationPropertyChanged("Centros_analiticos");
            }
        }
    }

    /// <summary>
    /// Second reference to the same entity type. It pairs with Centro_analitico2 and with
    /// Centros_analiticos.Contratos_compra_lineas1 rather than Contratos_compra_lineas.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public Centros_analiticos Centros_analiticos1
    {
        get { return _centros_analiticos1; }
        set
        {
            if (!ReferenceEquals(_centros_analiticos1, value))
            {
                var previousValue = _centros_analiticos1;
                _centros_analiticos1 = value;
                FixupCentros_analiticos1(previousValue);
                OnNavigationPropertyChanged("Centros_analiticos1");
            }
        }
    }

    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos
    {
        // The getter creates the collection on first read and wires
        // FixupContratos_compra_lineas_impuestos to it. Callers therefore never see null, and
        // ClearNavigationProperties can call Clear without a null check.
        get
        {
            if (_contratos_compra_lineas_impuestos == null)
            {
                _contratos_compra_lineas_impuestos = new TrackableCollection<Contratos_compra_lineas_impuestos>();
                _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
            }
            return _contratos_compra_lineas_impuestos;
        }
        set
        {
            // Replacing the whole collection is allowed only while tracking is off; with tracking
            // on, edits have to go through the existing collection so its fixup can record them.
            if (!ReferenceEquals(_contratos_compra_lineas_impuestos, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                // The handler moves from the old collection to the new one, so later edits to the
                // discarded collection no longer affect this line. Items already inside the new
                // collection are not passed through the fixup.
                if (_contratos_compra_lineas_impuestos != null)
                {
                    _contratos_compra_lineas_impuestos.CollectionChanged -= FixupContratos_compra_lineas_impuestos;
                }
                _contratos_compra_lineas_impuestos = value;
                if (_contratos_compra_lineas_impuestos != null)
                {
                    _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
                }
                OnNavigationPropertyChanged("Contratos_compra_lineas_impuestos");
            }
        }
    }

    [DataMember]
    [XmlIgnore]
    public Iva Iva
    {
        get { return _iva; }
        set
        {
            // Same pattern as the other references: the previous Iva goes to FixupIva, which
            // detaches this line from it and syncs Codigo_iva.
            if (!ReferenceEquals(_iva, value))
            {
                var previousValue = _iva;
                _iva = value;
                FixupIva(previousValue);
                OnNavigationPropertyChanged("Iva");
            }
        }
    }

    /// <summary>
    /// The header this line belongs to; its fixup copies both Serie and Numero from it.
    /// </summary>
    [DataMember]
    [XmlIgnore]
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

    [DataMember]
    [XmlIgnore]
    public Articulo Articulo
    {
        get { return _articulo; }
        set
        {
            // Paired with Fk_articulo and Articulo.Contratos_compra_lineas.
            if (!ReferenceEquals(_articulo, value))
            {
                var previousValue = _articulo;
                _articulo = value;
                FixupArticulo(previousValue);
                OnNavigationPropertyChanged("Articulo");
            }
        }
    }

    /// <summary>
    /// Paired with Fk_articulo_kit and Articulo.Contratos_compra_lineas1, so the same Articulo can
    /// hold this line in either collection.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public Articulo Articulo1
    {
        get { return _articulo1; }
        set
        {
            if (!ReferenceEquals(_articulo1, value))
            {
                var previousValue = _articulo1;
                _articulo1 = value;
                FixupArticulo1(previousValue);
                OnNavigationPropertyChanged("Articulo1");
            }
        }
    }

    /// <summary>
    /// Like the tax collection, this one is created lazily with its fixup attached. Unlike it, each
    /// lot's HandleCascadeDelete is also subscribed to this line's ObjectStateChanging.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public TrackableCollection<Contratos_compra_lineas_lotes> Contratos_compra_lineas_lotes
    {
        get
        {
            if (_contratos_compra_lineas_lotes == null)
            {
                _contratos_compra_lineas_lotes = new TrackableCollection<Contratos_compra_lineas_lotes>();
                _contratos_compra_lineas_lotes.CollectionChanged += FixupContratos_compra_lineas_lotes;
            }
            return _contratos_compra_lineas_lotes;
        }
        set
        {
            if (!ReferenceEquals(_contratos_compra_lineas_lotes, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                }
                // When the collection is replaced, handlers move item by item. Lots in the old
                // collection stop hearing this line's state changes and every lot in the new one
                // starts, so a later Deleted state reaches exactly the current lots.
                if (_contratos_compra_lineas_lotes != null)
                {
                    _contratos_compra_lineas_lotes.CollectionChanged -= FixupContratos_compra_lineas_lotes;
                    foreach (Contratos_compra_lineas_lotes item in _contratos_compra_lineas_lotes)
                    {
                        ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                    }
                }
                _contratos_compra_lineas_lotes = value;
                if (_contratos_compra_lineas_lotes != null)
                {
                    _contratos_compra_lineas_lotes.CollectionChanged += FixupContratos_compra_lineas_lotes;
                    foreach (Contratos_compra_lineas_lotes item in _contratos_compra_lineas_lotes)
                    {
                        ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                    }
                }
                OnNavigationPropertyChanged("Contratos_compra_lineas_lotes");
            }
        }
    }

    #endregion

    #region ChangeTracking

    /// <summary>
    /// Shared by every scalar setter. Added and Deleted entities keep their state, so a pending
    /// insert or delete is not turned into an update; any other state becomes Modified.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        // Runs on every call, including key writes made by fixups. Nothing in this class sets
        // PuedeCerrar back to true.
        PuedeCerrar = false;
    }

    /// <summary>
    /// Raises the event only; unlike OnPropertyChanged, it changes neither the tracker state nor
    /// PuedeCerrar.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Subscribers reach the event only through the INotifyPropertyChanged interface; the private
    /// event behind it is what both On... methods raise.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
    private event PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;

    /// <summary>
    /// Whether the tracker is created by the getter or assigned through the setter (as during
    /// deserialization, since it is a DataMember), HandleObjectStateChanging is attached to any
    /// non-null tracker.
    /// </summary>
    [DataMember]
    [XmlIgnore]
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
        // Swapping trackers moves only this line's own handler. Handlers added to the old tracker
        // elsewhere, such as the lots' HandleCascadeDelete, stay attached to the old tracker.
        set
        {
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

    /// <summary>
    /// On a transition to Deleted, all links are cleared so the line leaves every related
    /// collection.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks. Key setters and every
    /// fixup check it so the incoming graph is kept as stored.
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
        // Tracking is enabled only after loading finishes, so every deserialized line arrives
        // tracked. From then on, Id can change only in the Added state and the collection setters
        // throw.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    // Marca esta línea como eliminada cuando se elimina su contrato.
    internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
    {
        // Any other state the sender moves to is ignored.
        if (e.NewState == ObjectState.Deleted)
        {
            this.MarkAsDeleted();
        }
    }

    /// <summary>
    /// Each reference is set to null through its property so its fixup runs. That removes the line
    /// from the related inverse collections and nulls Centro_analitico1, Centro_analitico2,
    /// Codigo_iva, Fk_articulo and Fk_articulo_kit, while Serie and Numero keep their values. The
    /// collections are cleared rather than replaced because their setters throw while tracking is
    /// enabled.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
        Centros_analiticos = null;
        Centros_analiticos1 = null;
        Contratos_compra_lineas_impuestos.Clear();
        Iva = null;
        Contratos_compra = null;
        Articulo = null;
        Articulo1 = null;
        Contratos_compra_lineas_lotes.Clear();
    }

    #endregion

    #region Association Fixup

    /// <summary>
    /// Skipped entirely during deserialization. Otherwise it removes this line from the previous
    /// centre's Contratos_compra_lineas and adds it to the new centre's, copying Codigo into
    /// Centro_analitico1. When the reference is cleared, it nulls the key unless skipKeys is true.
    /// </summary>
    private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas.Contains(this))
        {
            previousValue.Contratos_compra_lineas.Remove(this);
        }

        if (Centros_analiticos != null)
        {
            Centros_analiticos.Contratos_compra_lineas.Add(this);
            // The key is written after the reference is set, so the Centro_analitico1 setter finds
            // a matching Codigo and keeps the reference.
            Centro_analitico1 = Centros_analiticos.Codigo;
        }
        else if (!skipKeys)
        {
            Centro_analitico1 = null;
        }

        // Original-value bookkeeping. A stored entry equal to the new reference means the link is
        // back where it started, so the entry is removed. Example: replacing A with B records A;
        // setting A again finds A stored and drops the entry.
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                && (ChangeTracker.OriginalValues["Centros_analiticos"] == Centros_analiticos))
            {
                ChangeTracker.OriginalValues.Remove("Centros_analiticos");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
            }
            // A newly attached centre that is not yet tracked starts tracking, so tracking spreads
            // across the graph as links are made.
            if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
            {
                Centros_analiticos.StartTracking();
            }
        }
    }

    /// <summary>
    /// Mirror of FixupCentros_analiticos for the second centre, using Contratos_compra_lineas1 and
    /// Centro_analitico2.
    /// </summary>
    private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas1.Contains(this))
        {
            previousValue.Contratos_compra_lineas1.Remove(this);
        }

        if (Centros_analiticos1 != null)
        {
            Centros_analiticos1.Contratos_compra_lineas1.Add(this);
            Centro_analitico2 = Centros_analiticos1.Codigo;
        }
        else if (!skipKeys)
        {
            Centro_analitico2 = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos1")
                && (ChangeTracker.OriginalValues["Centros_analiticos1"] == Centros_analiticos1))
            {
                ChangeTracker.OriginalValues.Remove("Centros_analiticos1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Centros_analiticos1", previousValue);
            }
            if (Centros_analiticos1 != null && !Centros_analiticos1.ChangeTracker.ChangeTrackingEnabled)
            {
                Centros_analiticos1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for Iva: it moves the line between Iva.Contratos_compra_lineas collections and
    /// syncs Codigo_iva.
    /// </summary>
    private void FixupIva(Iva previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas.Contains(this))
        {
            previousValue.Contratos_compra_lineas.Remove(this);
        }

        if (Iva != null)
        {
            Iva.Contratos_compra_lineas.Add(this);
            Codigo_iva = Iva.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_iva = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                && (ChangeTracker.OriginalValues["Iva"] == Iva))
            {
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
    /// Unlike the other reference fixups, it has no skipKeys and no else branch, so clearing
    /// Contratos_compra leaves Serie and Numero as they were.
    /// </summary>
    private void FixupContratos_compra(Contratos_compra previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas.Contains(this))
        {
            previousValue.Contratos_compra_lineas.Remove(this);
        }

        if (Contratos_compra != null)
        {
            Contratos_compra.Contratos_compra_lineas.Add(this);
            // Serie is copied before Numero. Each setter compares the value with the header
            // already assigned, finds a match and keeps the reference. Example: a header with
            // Serie "A" and Numero 12 writes "A", then 12.
            Serie = Contratos_compra.Serie;
            Numero = Contratos_compra.Numero;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Contratos_compra")
                && (ChangeTracker.OriginalValues["Contratos_compra"] == Contratos_compra))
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

    /// <summary>
    /// Same steps for Articulo and Fk_articulo.
    /// </summary>
    private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas.Contains(this))
        {
            previousValue.Contratos_compra_lineas.Remove(this);
        }

        if (Articulo != null)
        {
            Articulo.Contratos_compra_lineas.Add(this);
            Fk_articulo = Articulo.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_articulo = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
            {
                ChangeTracker.OriginalValues.Remove("Articulo");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Articulo", previousValue);
            }
            if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
            {
                Articulo.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps for Articulo1, Fk_articulo_kit and the article's Contratos_compra_lineas1.
    /// </summary>
    private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_compra_lineas1.Contains(this))
        {
            previousValue.Contratos_compra_lineas1.Remove(this);
        }

        if (Articulo1 != null)
        {
            Articulo1.Contratos_compra_lineas1.Add(this);
            Fk_articulo_kit = Articulo1.Codigo;
        }
        else if (!skipKeys)
        {
            Fk_articulo_kit = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
            {
                ChangeTracker.OriginalValues.Remove("Articulo1");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
            }
            if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
            {
                Articulo1.StartTracking();
            }
        }
    }

    /// <summary>
    /// Runs on every change to the tax collection. Added items get their back reference set to this
    /// line; when tracking is on, they also start tracking and are recorded as additions.
    /// </summary>
    private void FixupContratos_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Contratos_compra_lineas_impuestos item in e.NewItems)
            {
                item.Contratos_compra_lineas = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas_impuestos", item);
                }
            }
        }

        if (e.OldItems != null)
        {
            foreach (Contratos_compra_lineas_impuestos item in e.OldItems)
            {
                // The back reference is cleared only if it still points here, so an item already
                // moved to another line keeps its new owner.
                if (ReferenceEquals(item.Contratos_compra_lineas, this))
                {
                    item.Contratos_compra_lineas = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas_impuestos", item);
                }
            }
        }
    }

    /// <summary>
    /// Same as the tax fixup, plus cascade wiring. Every added lot subscribes its
    /// HandleCascadeDelete to this line's ObjectStateChanging, whether or not tracking is on, and
    /// every removed lot unsubscribes.
    /// </summary>
    private void FixupContratos_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Contratos_compra_lineas_lotes item in e.NewItems)
            {
                item.Contratos_compra_lineas = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas_lotes", item);
                }
                // Eliminación en cascada de los lotes al eliminar la línea.
                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
            }
        }

        if (e.OldItems != null)
        {
            foreach (Contratos_compra_lineas_lotes item in e.OldItems)
            {
                if (ReferenceEquals(item.Contratos_compra_lineas, this))
                {
                    item.Contratos_compra_lineas = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas_lotes", item);
                }
                // Mirrors the subscription made on add, so a lot removed from this line is no
                // longer deleted together with it.
                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
            }
        }
    }

    #endregion
}

/*
 * Holds one line of a simplified invoice as a self-tracking entity that carries its own change
 * state through data-contract serialization. Scalar setters skip unchanged values, then call
 * OnPropertyChanged, which marks the line Modified, raises PropertyChanged and sets PuedeCerrar
 * false. Foreign-key setters also record the old value and drop a navigation whose key no longer
 * matches. Navigation setters call a Fixup method that moves the line between parent collections,
 * copies the parent's key and records original values. Deserialization callbacks suspend those
 * fixups and then switch tracking on, and helper members add display strings and an amount
 * recalculation through Mapster-mapped view models.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
    using Mapster;

    /// <summary>
    /// Self-tracking entity for one invoice line. IsReference on the data contract keeps shared
    /// instances and cycles, such as header, line and reparto, as single objects across WCF. The
    /// KnownType list names every related type the graph may contain.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Facturas_simpl_lineas_repartos))]
    [Serializable]
    public class Facturas_simpl_lineas : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Each primitive property here has the same shape: a private backing field, and a setter
        /// that returns at once when the new value equals the stored one and otherwise calls
        /// OnPropertyChanged after writing the field. Only the key-like properties add more steps:
        /// Id adds its state guard, and the Fk_, Serie and Numero setters add original-value
        /// recording and a navigation check before the field is written.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set
            {
                // The equality test runs before the key guard. Assigning the same Guid to a
                // tracked, Unchanged line therefore neither throws nor raises PropertyChanged;
                // only a real change reaches the guard.
                if (_id != value)
                {
                    // Id is the entity key. Once tracking is on, it may change only while the line
                    // is in the Added state. Any other change throws, even when the new Guid is
                    // only being set to match another copy.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the field is written. After a rejected assignment
                        // the line keeps its old Id, its tracker state and its PuedeCerrar value,
                        // and no PropertyChanged is raised.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Id is never passed to RecordOriginalValue, unlike Serie, Numero and the Fk_
                    // properties. Its change shows up only through the state change that
                    // OnPropertyChanged makes.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// Serie and Numero together mirror the header's Serie and Numero.
        /// FixupFacturas_simpl_cabecera copies both when a header is assigned, and each of the two
        /// setters drops the header when its own half of the pair stops matching.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get => _serie;
            set
            {
                // For strings, != compares contents and not references. An equal string from
                // another source is a no-op, while going from null to an empty string, or back,
                // counts as a change and runs every step below.
                if (_serie != value)
                {
                    // The old value is recorded before it is overwritten, so the tracker can
                    // report which key the line had when tracking began.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // If the new value no longer matches the attached header, the header
                        // reference is dropped, so key and navigation never disagree. During
                        // deserialization values are restored one at a time and may briefly
                        // disagree, so the check is skipped.
                        if (Facturas_simpl_cabecera != null && Facturas_simpl_cabecera.Serie != value)
                        {
                            // Setting the header to null runs FixupFacturas_simpl_cabecera. That
                            // removes the line from the old header's collection, but it has no
                            // branch that clears keys, so the new Serie written just below is not
                            // overwritten. For example, with a header whose Serie is "A",
                            // assigning "B" detaches the header and leaves Serie as "B".
                            Facturas_simpl_cabecera = null;
                        }
                    }
                    // The field is written after the header check, so the comparison above tests
                    // the incoming value against the header's Serie, not against this line's old
                    // Serie.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Numero is the second half of the header pair, and changing either half alone is enough
        /// to detach. A line attached to a header with Serie "A" and Numero 5 loses that header
        /// when Numero is set to 6, even though Serie still matches.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get => _numero;
            set
            {
                if (_numero != value)
                {
                    // RecordOriginalValue is called on every real change, not only the first, and
                    // always receives the value held just before this assignment. What the tracker
                    // keeps across repeated calls is decided inside ObjectChangeTracker.
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (Facturas_simpl_cabecera != null && Facturas_simpl_cabecera.Numero != value)
                        {
                            // Same rule as Serie: an attached header whose Numero differs from the
                            // new value is dropped here, before the field is written, and its
                            // collection no longer lists this line.
                            Facturas_simpl_cabecera = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// Linea records no original value and has no navigation to check, so a change here only
        /// goes through OnPropertyChanged. Unlike Id, it can be changed in any tracker state.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get => _linea;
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

        /// <summary>
        /// Fk_articulo is the key behind the Articulo navigation. FixupArticulo writes it from
        /// Articulo.Codigo, and this setter detaches Articulo when the two disagree.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get => _fk_articulo;
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            // If the old key was not null, nulling Articulo runs FixupArticulo
                            // with skipKeys false, and that re-enters this setter with null. The
                            // old key is recorded again, the field becomes null and
                            // PropertyChanged fires. The outer call then writes the new value and
                            // raises PropertyChanged a second time, so listeners see "Fk_articulo"
                            // twice, briefly with null.
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Articulo_descripcion
        {
            get => _articulo_descripcion;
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
        public bool No_inventariable
        {
            get => _no_inventariable;
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;

        /// <summary>
        /// Fk_Articulo_kit is the key behind the second article navigation, Articulo1, and is
        /// compared only with Articulo1.Codigo. It changes independently of Fk_articulo, so the two
        /// keys may name the same article or two different ones.
        /// </summary>
        [DataMember]
        public string Fk_Articulo_kit
        {
            get => _fk_Articulo_kit;
            set
            {
                if (_fk_Articulo_kit != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Articulo_kit", _fk_Articulo_kit);
                    if (!IsDeserializing)
                    {
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_Articulo_kit = value;
                    OnPropertyChanged("Fk_Articulo_kit");
                }
            }
        }
        private string _fk_Articulo_kit;

        /// <summary>
        /// Nullable values compare with the lifted != operator. A change from null to 0 is a real
        /// change and raises PropertyChanged, while assigning null over null does nothing.
        /// </summary>
        [DataMember]
        public short? Linea_kit
        {
            get => _linea_kit;
            set
            {
                if (_linea_kit != value)
                {
                    _linea_kit = value;
                    OnPropertyChanged("Linea_kit");
                }
            }
        }
        private short? _linea_kit;

        /// <summary>
        /// Decimal equality ignores trailing zeros. Setting 1.00 over a stored 1.0 is treated as no
        /// change, so the field keeps its old scale. Setting null over any value is a change.
        /// </summary>
        [DataMember]
        public decimal? Precio_coste_articulo
        {
            get => _precio_coste_articulo;
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private decimal? _precio_coste_articulo;

        [DataMember]
        public decimal? Precio_bruto
        {
            get => _precio_bruto;
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private decimal? _precio_bruto;

        [DataMember]
        public decimal? Precio_neto
        {
            get => _precio_neto;
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private decimal? _precio_neto;

        [DataMember]
        public int? Bultos
        {
            get => _bultos;
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private int? _bultos;

        /// <summary>
        /// Cantidad is the divisor in PrecioNeto. Changing it raises only "Cantidad", so bindings
        /// to PrecioNeto refresh only when ActualizarPropiedadesAuxiliares is called.
        /// </summary>
        [DataMember]
        public decimal? Cantidad
        {
            get => _cantidad;
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        /// <summary>
        /// The amount properties from here on are stored values only, and no setter recomputes any
        /// other field. In this class, amounts are recalculated together only by ActualizaImportes,
        /// which maps the new values back through these same setters.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto
        {
            get => _importe_bruto;
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private decimal? _importe_bruto;

        [DataMember]
        public decimal? Imp_dto_pp
        {
            get => _imp_dto_pp;
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private decimal? _imp_dto_pp;

        [DataMember]
        public decimal? Imp_dto_esp
        {
            get => _imp_dto_esp;
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private decimal? _imp_dto_esp;

        /// <summary>
        /// Tipo_calculo_dto1 chooses the suffix of two display strings, StrDto and
        /// StrValor_dto_monedero. Only 0 and null are told apart: every other byte value gives the
        /// same suffix as 1.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto1
        {
            get => _tipo_calculo_dto1;
            set
            {
                if (_tipo_calculo_dto1 != value)
                {
                    _tipo_calculo_dto1 = value;
                    OnPropertyChanged("Tipo_calculo_dto1");
                }
            }
        }
        private byte? _tipo_calculo_dto1;

        /// <summary>
        /// Valor_dto1 is the number that StrDto shows, rounded to two decimals there. The stored
        /// value itself is never rounded by this class.
        /// </summary>
        [DataMember]
        public decimal? Valor_dto1
        {
            get => _valor_dto1;
            set
            {
                if (_valor_dto1 != value)
                {
                    _valor_dto1 = value;
                    OnPropertyChanged("Valor_dto1");
                }
            }
        }
        private decimal? _valor_dto1;

        /// <summary>
        /// Importe_dto1 is read by TotalDto, which needs both it and Importe_dto2 to have a value.
        /// It is also read by ImporteImpuestosIncluidosMenosDescLinea, which passes it through
        /// ToDecimal instead of requiring a value.
        /// </summary>
        [DataMember]
        public decimal? Importe_dto1
        {
            get => _importe_dto1;
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged("Importe_dto1");
                }
            }
        }
        private decimal? _importe_dto1;

        [DataMember]
        public byte? Tipo_calculo_dto2
        {
            get => _tipo_calculo_dto2;
            set
            {
                if (_tipo_calculo_dto2 != value)
                {
                    _tipo_calculo_dto2 = value;
                    OnPropertyChanged("Tipo_calculo_dto2");
                }
            }
        }
        private byte? _tipo_calculo_dto2;

        [DataMember]
        public byte? Aplicacion_dto2
        {
            get => _aplicacion_dto2;
            set
            {
                if (_aplicacion_dto2 != value)
                {
                    _aplicacion_dto2 = value;
                    OnPropertyChanged("Aplicacion_dto2");
                }
            }
        }
        private byte? _aplicacion_dto2;

        [DataMember]
        public decimal? Valor_dto2
        {
            get => _valor_dto2;
            set
            {
                if (_valor_dto2 != value)
                {
                    _valor_dto2 = value;
                    OnPropertyChanged("Valor_dto2");
                }
            }
        }
        private decimal? _valor_dto2;

        [DataMember]
        public decimal? Importe_dto2
        {
            get => _importe_dto2;
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged("Importe_dto2");
                }
            }
        }
        private decimal? _importe_dto2;

        /// <summary>
        /// Tipo_calculo_comisiones is the type field for commission slot 1. Slots 2 to 5 each have
        /// their own Tipo_calculo_comisionN further down.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_comisiones
        {
            get => _tipo_calculo_comisiones;
            set
            {
                if (_tipo_calculo_comisiones != value)
                {
                    _tipo_calculo_comisiones = value;
                    OnPropertyChanged("Tipo_calculo_comisiones");
                }
            }
        }
        private byte? _tipo_calculo_comisiones;

        [DataMember]
        public decimal? Valor_comision1
        {
            get => _valor_comision1;
            set
            {
                if (_valor_comision1 != value)
                {
                    _valor_comision1 = value;
                    OnPropertyChanged("Valor_comision1");
                }
            }
        }
        private decimal? _valor_comision1;

        [DataMember]
        public decimal? Importe_comision1
        {
            get => _importe_comision1;
            set
            {
                if (_importe_comision1 != value)
                {
                    _importe_comision1 = value;
                    OnPropertyChanged("Importe_comision1");
                }
            }
        }
        private decimal? _importe_comision1;

        [DataMember]
        public decimal? Valor_comision2
        {
            get => _valor_comision2;
            set
            {
                if (_valor_comision2 != value)
                {
                    _valor_comision2 = value;
                    OnPropertyChanged("Valor_comision2");
                }
            }
        }
        private decimal? _valor_comision2;

        [DataMember]
        public decimal? Importe_comision2
        {
            get => _importe_comision2;
            set
            {
                if (_importe_comision2 != value)
                {
                    _importe_comision2 = value;
                    OnPropertyChanged("Importe_comision2");
                }
            }
        }
        private decimal? _importe_comision2;

        /// <summary>
        /// Importe_base is the dividend in PrecioNeto. Like Cantidad, it raises only its own name
        /// when it changes, so the computed price is not re-read by bindings on its own.
        /// </summary>
        [DataMember]
        public decimal? Importe_base
        {
            get => _importe_base;
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private decimal? _importe_base;

        [DataMember]
        public decimal? Valor_iva
        {
            get => _valor_iva;
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private decimal? _valor_iva;

        [DataMember]
        public decimal? Importe_iva
        {
            get => _importe_iva;
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private decimal? _importe_iva;

        [DataMember]
        public decimal? Valor_recargo
        {
            get => _valor_recargo;
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private decimal? _valor_recargo;

        [DataMember]
        public decimal? Importe_recargo
        {
            get => _importe_recargo;
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private decimal? _importe_recargo;

        [DataMember]
        public decimal? Valor_irpf
        {
            get => _valor_irpf;
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private decimal? _valor_irpf;

        [DataMember]
        public decimal? Importe_irpf
        {
            get => _importe_irpf;
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private decimal? _importe_irpf;

        [DataMember]
        public decimal? Importe_otros_impuestos
        {
            get => _importe_otros_impuestos;
            set
            {
                if (_importe_otros_impuestos != value)
                {
                    _importe_otros_impuestos = value;
                    OnPropertyChanged("Importe_otros_impuestos");
                }
            }
        }
        private decimal? _importe_otros_impuestos;

        [DataMember]
        public decimal? Importe_total_linea
        {
            get => _importe_total_linea;
            set
            {
                if (_importe_total_linea != value)
                {
                    _importe_total_linea = value;
                    OnPropertyChanged("Importe_total_linea");
                }
            }
        }
        private decimal? _importe_total_linea;

        /// <summary>
        /// Fk_centro_analitico1 is the key behind Centros_analiticos, and Fk_centro_analitico2 is
        /// the key behind Centros_analiticos1. Both navigations hold the same entity type but use
        /// separate collections on it: Facturas_simpl_lineas and Facturas_simpl_lineas1.
        /// </summary>
        [DataMember]
        public int? Fk_centro_analitico1
        {
            get => _fk_centro_analitico1;
            set
            {
                if (_fk_centro_analitico1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro_analitico1", _fk_centro_analitico1);
                    if (!IsDeserializing)
                    {
                        if (Centros_analiticos != null && Centros_analiticos.Codigo != value)
                        {
                            Centros_analiticos = null;
                        }
                    }
                    _fk_centro_analitico1 = value;
                    OnPropertyChanged("Fk_centro_analitico1");
                }
            }
        }
        private int? _fk_centro_analitico1;

        [DataMember]
        public int? Fk_centro_analitico2
        {
            get => _fk_centro_analitico2;
            set
            {
                if (_fk_centro_analitico2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro_analitico2", _fk_centro_analitico2);
                    if (!IsDeserializing)
                    {
                        if (Centros_analiticos1 != null && Centros_analiticos1.Codigo != value)
                        {
                            Centros_analiticos1 = null;
                        }
                    }
                    _fk_centro_analitico2 = value;
                    OnPropertyChanged("Fk_centro_analitico2");
                }
            }
        }
        private int? _fk_centro_analitico2;

        /// <summary>
        /// Fk_codigo_iva is the key behind the Iva navigation. FixupIva writes it from Iva.Codigo
        /// and clears it when Iva is set to null.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_iva
        {
            get => _fk_codigo_iva;
            set
            {
                if (_fk_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        private short? _fk_codigo_iva;

        [DataMember]
        public byte? Aplicacion_irpf
        {
            get => _aplicacion_irpf;
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private byte? _aplicacion_irpf;

        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are plain
        /// stored values with no navigation. Nothing here compares them with another entity or
        /// clears them.
        /// </summary>
        [DataMember]
        public string Tipo_doc_asociado
        {
            get => _tipo_doc_asociado;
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
            get => _serie_doc_asociado;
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

        [DataMember]
        public long? Numero_doc_asociado
        {
            get => _numero_doc_asociado;
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private long? _numero_doc_asociado;

        [DataMember]
        public System.Guid? Id_doc_asociado
        {
            get => _id_doc_asociado;
            set
            {
                if (_id_doc_asociado != value)
                {
                    _id_doc_asociado = value;
                    OnPropertyChanged("Id_doc_asociado");
                }
            }
        }
        private System.Guid? _id_doc_asociado;

        [DataMember]
        public decimal? Cantidad_anulada
        {
            get => _cantidad_anulada;
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private decimal? _cantidad_anulada;

        [DataMember]
        public bool Anular_restante
        {
            get => _anular_restante;
            set
            {
                if (_anular_restante != value)
                {
                    _anular_restante = value;
                    OnPropertyChanged("Anular_restante");
                }
            }
        }
        private bool _anular_restante;

        [DataMember]
        public string Observaciones
        {
            get => _observaciones;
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
        /// Fk_cuenta_contable is the key behind Asientos_cuentas_contables and is compared with
        /// that entity's Codigo.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get => _fk_cuenta_contable;
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;

        [DataMember]
        public short? Orden
        {
            get => _orden;
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short? _orden;

        /// <summary>
        /// Fk_almacen is the key behind the Almacene navigation and is compared with
        /// Almacene.Codigo.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get => _fk_almacen;
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Lote
        {
            get => _lote;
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
            get => _lote_etiqueta;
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
        public decimal? Precio_coste_lote
        {
            get => _precio_coste_lote;
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private decimal? _precio_coste_lote;

        [DataMember]
        public decimal? Pmp
        {
            get => _pmp;
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private decimal? _pmp;

        [DataMember]
        public decimal? PVP
        {
            get => _pVP;
            set
            {
                if (_pVP != value)
                {
                    _pVP = value;
                    OnPropertyChanged("PVP");
                }
            }
        }
        private decimal? _pVP;

        [DataMember]
        public decimal? Valor_dto_esp
        {
            get => _valor_dto_esp;
            set
            {
                if (_valor_dto_esp != value)
                {
                    _valor_dto_esp = value;
                    OnPropertyChanged("Valor_dto_esp");
                }
            }
        }
        private decimal? _valor_dto_esp;

        [DataMember]
        public bool? Tarifa_iva_incluido
        {
            get => _tarifa_iva_incluido;
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool? _tarifa_iva_incluido;

        /// <summary>
        /// Changing Importe_impuestos_incluidos raises only its own name. Bindings re-read
        /// ImporteImpuestosIncluidosMenosDescLinea only when ActualizarPropiedadesAuxiliares raises
        /// that name.
        /// </summary>
        [DataMember]
        public decimal? Importe_impuestos_incluidos
        {
            get => _importe_impuestos_incluidos;
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private decimal? _importe_impuestos_incluidos;

        [DataMember]
        public decimal? Pmp_lote
        {
            get => _pmp_lote;
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private decimal? _pmp_lote;

        [DataMember]
        public decimal? Importe_neto
        {
            get => _importe_neto;
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private decimal? _importe_neto;

        [DataMember]
        public decimal? Precio_tarifa
        {
            get => _precio_tarifa;
            set
            {
                if (_precio_tarifa != value)
                {
                    _precio_tarifa = value;
                    OnPropertyChanged("Precio_tarifa");
                }
            }
        }
        private decimal? _precio_tarifa;

        [DataMember]
        public bool? Promocion
        {
            get => _promocion;
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private bool? _promocion;

        [DataMember]
        public bool? Lote_manual
        {
            get => _lote_manual;
            set
            {
                if (_lote_manual != value)
                {
                    _lote_manual = value;
                    OnPropertyChanged("Lote_manual");
                }
            }
        }
        private bool? _lote_manual;

        /// <summary>
        /// Valor_dto_monedero is shown by StrValor_dto_monedero, rounded to two decimals there. The
        /// stored value keeps its full precision.
        /// </summary>
        [DataMember]
        public decimal? Valor_dto_monedero
        {
            get => _valor_dto_monedero;
            set
            {
                if (_valor_dto_monedero != value)
                {
                    _valor_dto_monedero = value;
                    OnPropertyChanged("Valor_dto_monedero");
                }
            }
        }
        private decimal? _valor_dto_monedero;

        /// <summary>
        /// Importe_dto_monedero raises its own name when its value changes, and
        /// ActualizarPropiedadesAuxiliares raises it again. A binding to it may therefore be
        /// notified without the value having changed.
        /// </summary>
        [DataMember]
        public decimal? Importe_dto_monedero
        {
            get => _importe_dto_monedero;
            set
            {
                if (_importe_dto_monedero != value)
                {
                    _importe_dto_monedero = value;
                    OnPropertyChanged("Importe_dto_monedero");
                }
            }
        }
        private decimal? _importe_dto_monedero;

        [DataMember]
        public decimal? Cantidad_con_tara
        {
            get => _cantidad_con_tara;
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }
        private decimal? _cantidad_con_tara;

        [DataMember]
        public decimal? Cantidad_tara
        {
            get => _cantidad_tara;
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }
        private decimal? _cantidad_tara;

        /// <summary>
        /// Fk_envase is the key behind the Envas navigation and is compared with Envas.Codigo.
        /// </summary>
        [DataMember]
        public int? Fk_envase
        {
            get => _fk_envase;
            set
            {
                if (_fk_envase != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_envase", _fk_envase);
                    if (!IsDeserializing)
                    {
                        if (Envas != null && Envas.Codigo != value)
                        {
                            Envas = null;
                        }
                    }
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private int? _fk_envase;

        [DataMember]
        public int? Numero_envases
        {
            get => _numero_envases;
            set
            {
                if (_numero_envases != value)
                {
                    _numero_envases = value;
                    OnPropertyChanged("Numero_envases");
                }
            }
        }
        private int? _numero_envases;

        [DataMember]
        public bool? Automatica
        {
            get => _automatica;
            set
            {
                if (_automatica != value)
                {
                    _automatica = value;
                    OnPropertyChanged("Automatica");
                }
            }
        }
        private bool? _automatica;

        /// <summary>
        /// Commission slots 3 to 5 repeat the pattern of slots 1 and 2, with a Valor and an Importe
        /// for each slot. The type field is Tipo_calculo_comisiones for slot 1 and
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5 for the others.
        /// </summary>
        [DataMember]
        public decimal? Valor_comision3
        {
            get => _valor_comision3;
            set
            {
                if (_valor_comision3 != value)
                {
                    _valor_comision3 = value;
                    OnPropertyChanged("Valor_comision3");
                }
            }
        }
        private decimal? _valor_comision3;

        [DataMember]
        public decimal? Importe_comision3
        {
            get => _importe_comision3;
            set
            {
                if (_importe_comision3 != value)
                {
                    _importe_comision3 = value;
                    OnPropertyChanged("Importe_comision3");
                }
            }
        }
        private decimal? _importe_comision3;

        [DataMember]
        public decimal? Valor_comision4
        {
            get => _valor_comision4;
            set
            {
                if (_valor_comision4 != value)
                {
                    _valor_comision4 = value;
                    OnPropertyChanged("Valor_comision4");
                }
            }
        }
        private decimal? _valor_comision4;

        [DataMember]
        public decimal? Importe_comision4
        {
            get => _importe_comision4;
            set
            {
                if (_importe_comision4 != value)
                {
                    _importe_comision4 = value;
                    OnPropertyChanged("Importe_comision4");
                }
            }
        }
        private decimal? _importe_comision4;

        [DataMember]
        public decimal? Valor_comision5
        {
            get => _valor_comision5;
            set
            {
                if (_valor_comision5 != value)
                {
                    _valor_comision5 = value;
                    OnPropertyChanged("Valor_comision5");
                }
            }
        }
        private decimal? _valor_comision5;

        [DataMember]
        public decimal? Importe_comision5
        {
            get => _importe_comision5;
            set
            {
                if (_importe_comision5 != value)
                {
                    _importe_comision5 = value;
                    OnPropertyChanged("Importe_comision5");
                }
            }
        }
        private decimal? _importe_comision5;

        [DataMember]
        public byte? Tipo_calculo_comision2
        {
            get => _tipo_calculo_comision2;
            set
            {
                if (_tipo_calculo_comision2 != value)
                {
                    _tipo_calculo_comision2 = value;
                    OnPropertyChanged("Tipo_calculo_comision2");
                }
            }
        }
        private byte? _tipo_calculo_comision2;

        [DataMember]
        public byte? Tipo_calculo_comision3
        {
            get => _tipo_calculo_comision3;
            set
            {
                if (_tipo_calculo_comision3 != value)
                {
                    _tipo_calculo_comision3 = value;
                    OnPropertyChanged("Tipo_calculo_comision3");
                }
            }
        }
        private byte? _tipo_calculo_comision3;

        [DataMember]
        public byte? Tipo_calculo_comision4
        {
            get => _tipo_calculo_comision4;
            set
            {
                if (_tipo_calculo_comision4 != value)
                {
                    _tipo_calculo_comision4 = value;
                    OnPropertyChanged("Tipo_calculo_comision4");
                }
            }
        }
        private byte? _tipo_calculo_comision4;

        [DataMember]
        public byte? Tipo_calculo_comision5
        {
            get => _tipo_calculo_comision5;
            set
            {
                if (_tipo_calculo_comision5 != value)
                {
                    _tipo_calculo_comision5 = value;
                    OnPropertyChanged("Tipo_calculo_comision5");
                }
            }
        }
        private byte? _tipo_calculo_comision5;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps navigations out of XmlSerializer output, which cannot follow the
        /// line-to-header-to-line cycle. The DataContract serializer still carries them as
        /// references.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Centros_analiticos Centros_analiticos
        {
            get { return _centros_analiticos; }
            set
            {
                // ReferenceEquals decides whether the navigation changed. Assigning a different
                // instance with the same Codigo still runs the fixup, moves the line between the
                // two instances' collections and records an original value.
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    // The previous value is captured before the field is overwritten, so the fixup
                    // can take the line out of the old parent's collection.
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    // The fixup reads the new parent through the property and gets the old one as
                    // its argument. That is why the field must be written before the call.
                    FixupCentros_analiticos(previousValue);
                    // OnNavigationPropertyChanged runs last, so subscribers already see the line
                    // in the new parent's collection and Fk_centro_analitico1 updated.
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;

        /// <summary>
        /// Centros_analiticos1 is a second, independent navigation to the same entity type, tied to
        /// Fk_centro_analitico2 and to the parent's Facturas_simpl_lineas1 collection. It may point
        /// at the same instance as Centros_analiticos.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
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
        private Centros_analiticos _centros_analiticos1;

        /// <summary>
        /// Iva pairs with Fk_codigo_iva. Assigning it lists the line in Iva.Facturas_simpl_lineas
        /// and copies Iva.Codigo into the key.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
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

        /// <summary>
        /// Pairs with Fk_cuenta_contable and with the parent's Facturas_simpl_lineas collection.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        /// <summary>
        /// Pairs with Fk_almacen. Setting it to null also sets Fk_almacen to null through
        /// FixupAlmacene.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        /// <summary>
        /// Assigning a header lists the line in the header's Facturas_simpl_lineas and copies its
        /// Serie and Numero. Setting null only removes the line from the old header's collection
        /// and leaves both keys in place.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera; }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    var previousValue = _facturas_simpl_cabecera;
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;

        /// <summary>
        /// Articulo and Articulo1 both hold Articulo instances. This one pairs with Fk_articulo and
        /// with the article's Facturas_simpl_lineas collection.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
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

        /// <summary>
        /// Pairs with Fk_Articulo_kit and with the article's Facturas_simpl_lineas1 collection. One
        /// article can therefore list the line in both of its collections.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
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
        private Articulo _articulo1;

        /// <summary>
        /// Pairs with Fk_envase and with Envas.Facturas_simpl_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Envas Envas
        {
            get { return _envas; }
            set
            {
                if (!ReferenceEquals(_envas, value))
                {
                    var previousValue = _envas;
                    _envas = value;
                    FixupEnvas(previousValue);
                    OnNavigationPropertyChanged("Envas");
                }
            }
        }
        private Envas _envas;

        [DataMember]
        [XmlIgnoreAttribute]
        public TrackableCollection<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos
        {
            get
            {
                // The collection is created on first read with the fixup handler already attached.
                // Items added through the getter are therefore always wired back to this line.
                if (_facturas_simpl_lineas_repartos == null)
                {
                    _facturas_simpl_lineas_repartos = new TrackableCollection<Facturas_simpl_lineas_repartos>();
                    _facturas_simpl_lineas_repartos.CollectionChanged += FixupFacturas_simpl_lineas_repartos;
                }
                return _facturas_simpl_lineas_repartos;
            }
            set
            {
                // The check is by reference. Assigning the collection that is already held does
                // nothing, and it does not throw even with tracking on.
                if (!ReferenceEquals(_facturas_simpl_lineas_repartos, value))
                {
                    // The whole collection may be replaced only while tracking is off. A wholesale
                    // swap records no per-item additions or removals, so with tracking on those
                    // changes would be lost.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_simpl_lineas_repartos != null)
                    {
                        // The old collection stops calling fixup, and its items stop listening for
                        // this line's state changes. Deleting this line then no longer cascades
                        // into items it no longer owns.
                        _facturas_simpl_lineas_repartos.CollectionChanged -= FixupFacturas_simpl_lineas_repartos;
                        foreach (var item in _facturas_simpl_lineas_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Items already in the assigned collection keep whatever back-reference they
                    // had. The handler hooked next runs only on later CollectionChanged events,
                    // and the loop below attaches only the cascade handlers.
                    _facturas_simpl_lineas_repartos = value;
                    if (_facturas_simpl_lineas_repartos != null)
                    {
                        // The new collection's items are hooked up the same way as items added one
                        // by one, so deleting this line cascades to each of them.
                        _facturas_simpl_lineas_repartos.CollectionChanged += FixupFacturas_simpl_lineas_repartos;
                        // An item that is in both the old and the new collection is unsubscribed
                        // above and subscribed again here, so it ends with exactly one cascade
                        // subscription on the current tracker.
                        foreach (var item in _facturas_simpl_lineas_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas_repartos");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas_repartos> _facturas_simpl_lineas_repartos;

        #endregion

        /// <summary>
        /// Every scalar setter and helper property ends up here. Reading ChangeTracker creates a
        /// tracker on first use, so the first change on a fresh instance allocates one. For
        /// example, setting Cantidad from 2 to 3 on an Unchanged line makes it Modified, raises
        /// "Cantidad" and sets PuedeCerrar false, while an Added line gets only the last two steps.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Every scalar change marks the line Modified. A line that is Added stays Added and a
            // Deleted one stays Deleted, so an insert or delete is never turned into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so a subscriber that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Every change that passes through here, including the helper properties and
            // ActualizarPropiedadesAuxiliares, sets PuedeCerrar to false. Nothing in this class
            // sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only raise PropertyChanged. The state change comes from the key
        /// setters that the fixup calls, which go through OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// PropertyChanged subscriber
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            // The interface event is implemented explicitly, so code subscribes through
            // INotifyPropertyChanged. Both OnPropertyChanged and OnNavigationPropertyChanged raise
            // the private event behind it.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// A null _propertyChanged means there are no subscribers, which is why both methods that
        /// raise it test it before invoking.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is a DataMember, so its state and recorded values are serialized with the
        /// line. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first use with the state-change handler attached. Any
                // property setter can therefore use ChangeTracker without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Only this line's own HandleObjectStateChanging moves to the new tracker.
            // HandleCascadeDelete subscriptions that the repartos added earlier stay on the
            // tracker they were added to.
            set
            {
                if (_changeTracker != null)
                {
                    // Detaching the handler from the old tracker means a later delete recorded on
                    // that tracker no longer clears this line's navigations.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // A null tracker is accepted. The next read of ChangeTracker then builds a fresh
                // one in the getter and attaches HandleObjectStateChanging there.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Subscribed to this line's own tracker by both the getter and the setter of
        /// ChangeTracker. Any new state other than Deleted passes through without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the line is about to be deleted, every navigation is cleared. This removes the
            // line from each parent's collection and empties the repartos collection through their
            // fixups.
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing the navigations also clears most keys through the fixups. Serie and
                // Numero are kept, because FixupFacturas_simpl_cabecera has no key-clearing
                // branch, so a deleted line still carries its header key.
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Only the two serialization callbacks below write this flag. Derived types can read it
        /// but cannot set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The runtime calls this before any DataMember is restored, so every setter reached while
        /// the stream is read sees the flag already set.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Setters and fixups check this flag so that values restored from the stream do not
            // clear navigations or rewire collections.
            IsDeserializing = true;
        }

        /// <summary>
        /// The runtime calls this after the line's members, including the serialized ChangeTracker,
        /// have been restored. Enabling tracking here therefore acts on the tracker that was read
        /// from the stream.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first, so any assignment made after this point runs its setter
            // checks and fixups normally.
            IsDeserializing = false;
            // Tracking is switched on as soon as deserialization finishes. A line received over
            // WCF therefore records changes from that moment, and its Id is locked unless the line
            // is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // The line is marked deleted only when the entity whose state it listens to moves
                // to Deleted. Other state changes are ignored.
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Virtual, so a derived type can clear more navigations. Each null assignment goes through
        /// its setter, which does nothing when the navigation is already null, because of the
        /// ReferenceEquals check.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Centros_analiticos = null;
            this.Centros_analiticos1 = null;
            this.Iva = null;
            this.Asientos_cuentas_contables = null;
            this.Almacene = null;
            this.Facturas_simpl_cabecera = null;
            this.Articulo = null;
            this.Articulo1 = null;
            this.Envas = null;
            // The repartos are cleared last, after every reference navigation has already been set
            // to null.
            this.Facturas_simpl_lineas_repartos.Clear();
        }
    
        /// <summary>
        /// Called from the Centros_analiticos setter with the value that was just replaced. The new
        /// parent is read from the property, so the old and new parents are both known at once.
        /// </summary>
        private void FixupCentros_analiticos(Centros_analiticos previousValue, bool skipKeys = false)
        {
            // While deserializing, the navigation, the parent collections and the keys all come
            // from the stream. Fixup is skipped so the incoming graph is not rebuilt from objects
            // that are only partly filled in.
            if (IsDeserializing)
            {
                return;
            }
    
            // The line is first detached from the previous parent's collection, so it is never
            // listed under two parents of the same association.
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Centros_analiticos != null)
            {
                // Adding the line to the new parent's collection keeps both ends of the
                // association in step before the key is copied from the parent's Codigo.
                Centros_analiticos.Facturas_simpl_lineas.Add(this);
                // The key is written through the Fk_centro_analitico1 setter. The old key is
                // recorded, PropertyChanged fires, and the line moves to Modified unless it is
                // Added or Deleted.
                Fk_centro_analitico1 = Centros_analiticos.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the navigation also clears the key unless skipKeys is true. skipKeys
                // lets a caller drop the object reference while keeping the key value.
                Fk_centro_analitico1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the navigation has been set back to the object stored as its original value,
                // the entry is removed so the tracker no longer reports a change. Otherwise the
                // previous value is recorded. The check uses reference equality, so an equal but
                // different instance counts as a change.
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos")
                    && (ChangeTracker.OriginalValues["Centros_analiticos"] == (object)Centros_analiticos))
                {
                    ChangeTracker.OriginalValues.Remove("Centros_analiticos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centros_analiticos", previousValue);
                }
                // A related entity that is not yet tracking starts tracking once it is attached to
                // a tracked line, so its own later changes are recorded too.
                if (Centros_analiticos != null && !Centros_analiticos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centros_analiticos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCentros_analiticos, but against Facturas_simpl_lineas1 and
        /// Fk_centro_analitico2, so the two navigations to this type never share a collection
        /// entry.
        /// </summary>
        private void FixupCentros_analiticos1(Centros_analiticos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas1.Contains(this))
            {
                previousValue.Facturas_simpl_lineas1.Remove(this);
            }
    
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Facturas_simpl_lineas1.Add(this);
                Fk_centro_analitico2 = Centros_analiticos1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro_analitico2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centros_analiticos1")
                    && (ChangeTracker.OriginalValues["Centros_analiticos1"] == (object)Centros_analiticos1))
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
        /// For example, replacing an Iva whose Codigo is 1 with one whose Codigo is 2 removes the
        /// line from the first one's collection, adds it to the second one's, and moves
        /// Fk_codigo_iva from 1 to 2.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Facturas_simpl_lineas.Add(this);
                Fk_codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == (object)Iva))
                {
                    // For example, with tracking on, Iva A is replaced by B and A is recorded as
                    // the original. Putting A back then finds A stored, so the entry is removed
                    // and no change is recorded for Iva.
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
        /// Mirrors FixupIva for Asientos_cuentas_contables, its Facturas_simpl_lineas collection
        /// and Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Facturas_simpl_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == (object)Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIva for Almacene, its Facturas_simpl_lineas collection and Fk_almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Facturas_simpl_lineas.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // The nested Fk_almacen setter then finds Almacene already null and skips its own
                // navigation check, so clearing the key does not recurse further.
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == (object)Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Changing Serie or Numero alone on an attached line nulls this navigation through their
        /// setters. That re-enters this method with the old header as previousValue and takes the
        /// line out of that header's collection.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Facturas_simpl_cabecera != null)
            {
                Facturas_simpl_cabecera.Facturas_simpl_lineas.Add(this);
                // Copying the header's Serie and Numero goes through their setters. Those setters
                // compare the new value with Facturas_simpl_cabecera.Serie and .Numero, find them
                // equal, and so keep the header just assigned. This fixup has no skipKeys and no
                // else branch: setting the header to null leaves Serie and Numero as they were,
                // while the other fixups clear their key.
                Serie = Facturas_simpl_cabecera.Serie;
                Numero = Facturas_simpl_cabecera.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_simpl_cabecera")
                    && (ChangeTracker.OriginalValues["Facturas_simpl_cabecera"] == (object)Facturas_simpl_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_simpl_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_simpl_cabecera", previousValue);
                }
                if (Facturas_simpl_cabecera != null && !Facturas_simpl_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_simpl_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This fixup uses the article's Facturas_simpl_lineas collection and Fk_articulo.
        /// FixupArticulo1 uses Facturas_simpl_lineas1 and Fk_Articulo_kit on the same type.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Facturas_simpl_lineas.Add(this);
                // The key is set after the navigation field, so the Fk_articulo setter finds
                // Articulo.Codigo equal to the new value and keeps the reference. The same order
                // holds in every fixup here, and it stops a fixup from undoing its own assignment.
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == (object)Articulo))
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
        /// Setting Articulo and Articulo1 to the same article lists the line once in each of that
        /// article's two collections.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas1.Contains(this))
            {
                previousValue.Facturas_simpl_lineas1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Facturas_simpl_lineas1.Add(this);
                Fk_Articulo_kit = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_Articulo_kit = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == (object)Articulo1))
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
        /// Mirrors the other reference fixups for Envas, its Facturas_simpl_lineas collection and
        /// Fk_envase.
        /// </summary>
        private void FixupEnvas(Envas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_simpl_lineas.Contains(this))
            {
                previousValue.Facturas_simpl_lineas.Remove(this);
            }
    
            if (Envas != null)
            {
                Envas.Facturas_simpl_lineas.Add(this);
                Fk_envase = Envas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_envase = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Envas")
                    && (ChangeTracker.OriginalValues["Envas"] == (object)Envas))
                {
                    ChangeTracker.OriginalValues.Remove("Envas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Envas", previousValue);
                }
                if (Envas != null && !Envas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Envas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on each CollectionChanged of the repartos collection. When one event carries both
        /// NewItems and OldItems, as a replace does, the new items are handled first and the old
        /// ones second.
        /// </summary>
        private void FixupFacturas_simpl_lineas_repartos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas_repartos item in e.NewItems)
                {
                    // Setting the item's back-reference keeps both ends consistent whichever side
                    // the caller changed.
                    item.Facturas_simpl_lineas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Additions are recorded only while tracking is on. Items added earlier
                        // are not recorded here, because the surrounding branch is skipped.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas_repartos", item);
                    }
                    // The cascade handler is attached whether or not tracking is on, so deleting
                    // this line always marks its repartos as deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas_repartos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. The item may
                    // already have been moved to another line, and that newer link must survive.
                    if (ReferenceEquals(item.Facturas_simpl_lineas, this))
                    {
                        item.Facturas_simpl_lineas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is on, in the same way as
                        // additions, so a reparto removed before tracking started leaves no entry.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas_repartos", item);
                    }
                    // Without this unsubscribe, a removed reparto would still be marked deleted
                    // when this line is deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #region campos auxiliares
        /// <summary>
        /// This value is part of the data contract and is treated like any stored field: a change
        /// marks the line Modified.
        /// </summary>
        [DataMember]
        public decimal? CantidadOriginal
        {
            get => _cantidadOriginal;
            set
            {
                if (_cantidadOriginal != value)
                {
                    _cantidadOriginal = value;
                    OnPropertyChanged("CantidadOriginal");
                }
            }
        }
        private decimal? _cantidadOriginal;
        [DataMember]
        public string FormatoPedDesc
        {
            get => _FormatoPedDesc;
            set
            {
                // There is no equality check. Assigning the same text still raises
                // PropertyChanged, marks the line Modified and sets PuedeCerrar to false. The same
                // applies to UnidadArtDesc and Estoc.
                _FormatoPedDesc = value;
                OnPropertyChanged("FormatoPedDesc");
            }
        }
        private string _FormatoPedDesc;
        [DataMember]
        public string UnidadArtDesc
        {
            get => _UnidadArtDesc;
            set
            {
                _UnidadArtDesc = value;
                OnPropertyChanged("UnidadArtDesc");
            }
        }
        private string _UnidadArtDesc;
        /// <summary>
        /// Gtin, Fito_categoria and Estoc have no DataMember, so they are not part of the data
        /// contract. The computed properties below are not part of it either, and only exist on the
        /// side that sets them.
        /// </summary>
        public string Gtin { get; set; }
        /// <summary>
        /// Computed on each read and not in the data contract. Changing Importe_dto1 or
        /// Importe_dto2 raises only their own names, so bindings to TotalDto refresh through
        /// ActualizarPropiedadesAuxiliares.
        /// </summary>
        public decimal? TotalDto
        {
            get
            {
                var iDto1 = this.Importe_dto1;
                var iDto2 = this.Importe_dto2;
                // The total is null unless both discount amounts have a value. For example, 3.00
                // and 1.50 give 4.50, but 3.00 and null give null.
                if (!iDto1.HasValue || !iDto2.HasValue)
                    return null;
                return (iDto1 ?? 0) + (iDto2 ?? 0);
            }
        }
        /// <summary>
        /// Net unit price is Importe_base divided by Cantidad, passed to Redondear with 6 decimals.
        /// For example, 10 divided by 3 gives 3.333333. When Cantidad converts to zero the result
        /// is null, so there is no division by zero.
        /// </summary>
        public decimal? PrecioNeto => (this.Cantidad.ToDecimal() != 0) ? DraveFen.CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, this.Importe_base.ToDecimal() / this.Cantidad.ToDecimal(), 6) : (decimal?)null;
        /// <summary>
        /// This uses lifted arithmetic. A null Importe_impuestos_incluidos gives null, while the
        /// discounts go through ToDecimal. For example, 121 − (10 + 5) = 106.
        /// </summary>
        public decimal? ImporteImpuestosIncluidosMenosDescLinea => this.Importe_impuestos_incluidos - (this.Importe_dto1.ToDecimal() + this.Importe_dto2.ToDecimal());

        /// <summary>
        /// Fito_categoria is a plain auto-property with no notification. Setting it does not mark
        /// the line Modified and does not touch PuedeCerrar.
        /// </summary>
        public int Fito_categoria { get; set; }
        public decimal? Estoc
        {
            get => _Estoc;
            set
            {
                _Estoc = value;
                OnPropertyChanged("Estoc");
            }
        }
        private decimal? _Estoc;


        /// <summary>
        /// Computed on read and not in the data contract. It raises no notification of its own, so
        /// bindings see new text only when ActualizarPropiedadesAuxiliares raises "StrDto". For
        /// example, Valor_dto1 of 5 with Tipo_calculo_dto1 of 0 shows "5 €".
        /// </summary>
        public string StrDto
        {
            get
            {
                // The suffix follows Tipo_calculo_dto1: 0 gives " €", any other value gives " %",
                // and null gives no suffix.
                string tipo = "";
                if (this.Tipo_calculo_dto1 != null)
                {
                    if (this.Tipo_calculo_dto1 == 0)
                    {
                        tipo = " €";
                    }
                    else
                    {
                        tipo = " %";
                    }
                }

                // The getter always rebuilds the text from Valor_dto1 and Tipo_calculo_dto1. A
                // null value shows as 0. decimal.Round with no mode rounds halves to even, so
                // 12.345 with type 1 shows as "12.34 %". The decimal separator follows the current
                // culture.
                strDto = string.Format("{0}{1}", decimal.Round(Valor_dto1.GetValueOrDefault(), 2), tipo);

                return strDto;
            }
            set
            {
                this.strDto = value;
            }
        }
        /// <summary>
        /// Built the same way as StrDto, but from Valor_dto_monedero. For example, 2.5 with
        /// Tipo_calculo_dto1 null gives 2.5, written with the culture's decimal separator, and no
        /// suffix.
        /// </summary>
        public string StrValor_dto_monedero
        {
            get
            {
                string tipo = "";
                // The suffix for the monedero discount is taken from Tipo_calculo_dto1, the same
                // field StrDto uses.
                if (this.Tipo_calculo_dto1 != null)
                {
                    if (this.Tipo_calculo_dto1 == 0)
                    {
                        tipo = " €";
                    }
                    else
                    {
                        tipo = " %";
                    }
                }

                // As with StrDto, the amount is rounded to 2 decimals with halves to even, and a
                // null value shows as 0.
                strValor_dto_monedero = string.Format("{0}{1}", decimal.Round(Valor_dto_monedero.GetValueOrDefault(), 2), tipo);

                return strValor_dto_monedero;
            }
            set
            {
                this.strValor_dto_monedero = value;
            }
        }
        /// <summary>
        /// These backing fields are overwritten by the StrDto and StrValor_dto_monedero getters on
        /// every read. Each holds whichever text was last built or assigned.
        /// </summary>
        private string strDto;
        private string strValor_dto_monedero;

        /// <summary>
        /// These names are raised so that bindings re-read the computed properties after amounts
        /// change. Because this goes through OnPropertyChanged, calling it marks the line Modified
        /// (unless Added or Deleted) and sets PuedeCerrar to false.
        /// </summary>
        public void ActualizarPropiedadesAuxiliares()
        {
            // Callers run this after changing amounts. The stored setters raise only their own
            // names, so without this call bindings keep showing old computed values.
            OnPropertyChanged("TotalDto");
            OnPropertyChanged("ImporteImpuestosIncluidosMenosDescLinea");
            OnPropertyChanged("StrDto");
            OnPropertyChanged("PrecioNeto");
            OnPropertyChanged("StrValor_dto_monedero");
            OnPropertyChanged("Importe_dto_monedero");
        }

        /// <summary>
        /// This overload only converts a Divisa into the DTO type with the MC_News mapping and
        /// hands it on. dto_pp and dto_esp pass through unchanged.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            // The Divisa is mapped to a DivisasDto with the MC_News configuration before the
            // overload that does the work is called.
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_News));

        }
        /// <summary>
        /// Recalculation happens on lDTO, a separate object that Mapster builds. This line receives
        /// results only through the mapping back at the end, so the steps must run in this order.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, BelteFen.DivisasDto divisa)
        {
            // The line is copied into a price and amount view model with MC_Olds. That model
            // recalculates prices and amounts from the prompt-payment discount, special discount
            // and currency passed in.
            var lDTO = this.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds);
            // The operations view model takes the copied DTO as its DTO property, and that same
            // property is read back after ActualizaPreciosImportes.
            var linea = new CalreNix.TPV.LineaPreciosImportesOperacionesViewModel() { DTO = lDTO };
            linea.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);

            // The results are mapped back into this instance with the same MC_Olds configuration.
            // Every value that changes goes through its setter, so it raises PropertyChanged,
            // marks the line Modified and sets PuedeCerrar to false.
            linea.DTO.Adapt(this, Aplicacion.MapsterConfigClass.MC_Olds);
        }
        #endregion
        /// <summary>
        /// Starts as true and becomes false on the first property change that passes through
        /// OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// OnPropertyChanged sets the flag to false through this setter. Code outside this class
        /// can set it back to true through the same setter.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

    }
}

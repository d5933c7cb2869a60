/*
 * Holds the header of a document DTO: scalar fields that raise change notifications, and child
 * collections for lines, VAT rows, other taxes, due dates, payment forms and linked invoices. Line
 * recalculation runs first, through ActualizaImportesLineas or AplicaProntoPagoLineasManuales.
 * ActualizaTotalesOtrosImpuestos then rebuilds Docs_impuestos from the per-line tax rows and
 * finishes with ActualizaTotalesFactura, which sums Docs_ivas into the total and the amount still
 * to collect or pay. PreparaComoNuevo gives the document and every child a fresh Guid so a loaded
 * document can be saved again as a new one, optionally negating quantities and amounts when abono
 * is set. Importes_linea_manuales chooses between recomputing line amounts and keeping the entered
 * ones.
 */
using ExtensoresDto;
using GeneratorTiposCS;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        /// <summary>
        /// Accounting VAT data keyed by Codigo_iva. AplicaIvaContable checks it before the caller's
        /// map. An entry whose value is null counts as missing, so that code falls through to the
        /// map.
        /// </summary>
        private readonly Dictionary<short, IvasDto> _ivasEty = new Dictionary<short, IvasDto>();
        /// <summary>
        /// Runs only for Tipo == Facturas_compra. Each Docs_ivas row takes its rate and offset
        /// account from _ivasEty, else from previo, else keeps the values it already has. Every row
        /// then gets its Importe_iva_contable recomputed. Example: Importe_base 200 and
        /// Valor_iva_contable 21 give 200 * 21 / 100 = 42, rounded to the currency's amount
        /// decimals. A null rate or base makes the product null before rounding.
        /// </summary>
        private void AplicaIvaContable(Dictionary<short, (decimal? valor, string fk_cuenta)> previo)
        {
            // Divisor that turns the percentage rate into a fraction of the base.
            var redondeo = 100;
            if (Tipo != TipoDoc.Facturas_compra)
                return;
            // Uses the document's currency, or the default one when none is loaded, for the
            // rounding precision.
            var dec = (DivisaEty ?? DivisaPorDefecto()).Decimales_importes.ToInt();
            foreach (var iva in Docs_ivas)
            {
                // The row's own code selects both sources, so a code present in neither keeps its
                // existing rate and account.
                if (_ivasEty.TryGetValue(iva.Codigo_iva, out var ety2) && ety2 != null)
                {
                    iva.Valor_iva_contable = ety2.Valor_iva_contable;
                    iva.Fk_cc_contrapartida = ety2.Fk_cc_contrapartida;
                }
                else if (previo.TryGetValue(iva.Codigo_iva, out var p))
                {
                    iva.Valor_iva_contable = p.valor;
                    iva.Fk_cc_contrapartida = p.fk_cuenta;
                }
                // Runs for every row, including rows whose rate came from neither source.
                iva.Importe_iva_contable = (iva.Importe_base * iva.Valor_iva_contable / redondeo).Round(dec);
            }
        }


        /// <summary>
        /// Total_factura is the sum of Importe_total over Docs_ivas only. LINQ's nullable Sum skips
        /// null entries and returns 0 for an empty collection. The amount to collect or pay is that
        /// total minus Importe_entregado_a_cuenta.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            Total_factura = Docs_ivas.Select(v => v.Importe_total).Sum();
            Total_cobrar_pagar = Total_factura.ToDecimal() - Importe_entregado_a_cuenta.ToDecimal();
            // These names are not assigned in this method. Raising them lets bound views re-read
            // the summary figures after the VAT rows change.
            OnPropertyChanged("Total_base");
            OnPropertyChanged("Total_iva");
            OnPropertyChanged("Total_irpf");
            OnPropertyChanged("Total_recargo");
            OnPropertyChanged("Total_impuestos");
        }


        /// <summary>
        /// The backing fields are excluded from JSON. Each collection is serialized through its
        /// public property.
        /// </summary>
        [JsonIgnore]
        private ObservableCollection<Doc_lineasDto> _Docs_lineas;
        /// <summary>
        /// Lines link to the header by Id, while VAT, due dates, payment forms and linked-invoice
        /// lists link by Serie, as the DtoChildRelation attributes below show.
        /// </summary>
        [DtoChildRelation(nameof(Id), "fk_Doc_id")]
        [DataAlias("Docs_lineas")]
        public ICollection<Doc_lineasDto> Docs_lineas
        {
            get { return _Docs_lineas; }
            // Assigning the same instance does nothing. Any other value is passed through AsObs
            // before being stored and notified, so the field type stays ObservableCollection.
            set { if (_Docs_lineas != value) { _Docs_lineas = AsObs(value); OnPropertyChanged("Docs_lineas"); } }
        }
        [JsonIgnore]
        private ObservableCollection<Doc_ivasDto> _Docs_ivas;
        [DtoChildRelation(nameof(Serie), "fk_Doc_Serie")]
        [DataAlias("Docs_ivas")]
        public ICollection<Doc_ivasDto> Docs_ivas
        {
            get { return _Docs_ivas; }
            set { if (_Docs_ivas != value) { _Docs_ivas = AsObs(value); OnPropertyChanged("Docs_ivas"); } }
        }
        [JsonIgnore]
        private ObservableCollection<Doc_impuestosDto> _Docs_impuestos;
        [DtoChildRelation(nameof(Id), "fk_Doc_id")]
        [DataAlias("Docs_impuestos")]
        public ICollection<Doc_impuestosDto> Docs_impuestos
        {
            get { return _Docs_impuestos; }
            set { if (_Docs_impuestos != value) { _Docs_impuestos = AsObs(value); OnPropertyChanged("Docs_impuestos"); } }
        }
        [JsonIgnore]
        private ObservableCollection<Doc_vencimientosDto> _Docs_vencimientos;
        [DtoChildRelation(nameof(Serie), "fk_Doc_Serie")]
        [DataAlias("Docs_vencimientos")]
        public ICollection<Doc_vencimientosDto> Docs_vencimientos
        {
            get { return _Docs_vencimientos; }
            set { if (_Docs_vencimientos != value) { _Docs_vencimientos = AsObs(value); OnPropertyChanged("Docs_vencimientos"); } }
        }
        [JsonIgnore]
        private ObservableCollection<Doc_FormasPagoDto> _Docs_formaspago;
        [DtoChildRelation(nameof(Serie), "fk_Doc_Serie")]
        [DataAlias("Docs_formaspago")]
        public ICollection<Doc_FormasPagoDto> Docs_formaspago
        {
            get { return _Docs_formaspago; }
            set { if (_Docs_formaspago != value) { _Docs_formaspago = AsObs(value); OnPropertyChanged("Docs_formaspago"); } }
        }
        [JsonIgnore]
        private ObservableCollection<FacturaMinificadaDTO> _Docs_ListFacturasAvanzadas;
        [DtoChildRelation(nameof(Serie), "fk_Doc_Serie")]
        [DataAlias("Docs_ListFacturasAvanzadas")]
        public ICollection<FacturaMinificadaDTO> Docs_ListFacturasAvanzadas
        {
            get { return _Docs_ListFacturasAvanzadas; }
            set { if (_Docs_ListFacturasAvanzadas != value) { _Docs_ListFacturasAvanzadas = AsObs(value); OnPropertyChanged("Docs_ListFacturasAvanzadas"); } }
        }
        [JsonIgnore]
        private ObservableCollection<SerieNumeroDTO> _Docs_ListFactSimplCab;
        [DtoChildRelation(nameof(Serie), "fk_Doc_Serie")]
        [DataAlias("Docs_ListFactSimplCab")]
        public ICollection<SerieNumeroDTO> Docs_ListFactSimplCab
        {
            get { return _Docs_ListFactSimplCab; }
            set { if (_Docs_ListFactSimplCab != value) { _Docs_ListFactSimplCab = AsObs(value); OnPropertyChanged("Docs_ListFactSimplCab"); } }
        }
        /// <summary>
        /// PreparaComoNuevo resets this to false.
        /// </summary>
        private bool _MODIFICACION;
        public bool MODIFICACION
        {
            get => _MODIFICACION;
            set => SetField(ref _MODIFICACION, value);
        }
        /// <summary>
        /// AplicaIvaContable acts only when this is Facturas_compra.
        /// </summary>
        private TipoDoc _Tipo;
        public TipoDoc Tipo
        {
            get => _Tipo;
            set => SetField(ref _Tipo, value);
        }
        private string _Serie;

        public string Serie
        {
            get => _Serie;
            set => SetField(ref _Serie, value);
        }
        private long _Numero;

        public long Numero
        {
            get => _Numero;
            set => SetField(ref _Numero, value);
        }
        private DateTime _Fecha_hora;

        public DateTime Fecha_hora
        {
            get => _Fecha_hora;
            set => SetField(ref _Fecha_hora, value);
        }
        private DateTime? _Fecha_hora_real;

        public DateTime? Fecha_hora_real
        {
            get => _Fecha_hora_real;
            set => SetField(ref _Fecha_hora_real, value);
        }
        private string _Codigo_persona;
        /// <summary>
        /// AllowEmptyStrings = true means an empty code passes validation; only null triggers the
        /// message.
        /// </summary>
        [Required(AllowEmptyStrings = true, ErrorMessage = @"El código del cliente es obligatorio.")]
        [DataRelation(nameof(PersonasDto.Codigo), nameof(Codigo_persona))]
        public string Codigo_persona
        {
            get => _Codigo_persona;
            set => SetField(ref _Codigo_persona, value);
        }
        private short? _Divisa;
        public short? Divisa
        {
            get => _Divisa;
            set => SetField(ref _Divisa, value);
        }
        private int? _Forma_pago;
        public int? Forma_pago
        {
            get => _Forma_pago;
            set => SetField(ref _Forma_pago, value);
        }
        private int? _Forma_envio;
        public int? Forma_envio
        {
            get => _Forma_envio;
            set => SetField(ref _Forma_envio, value);
        }
        private byte? _Dia_pago1;
        public byte? Dia_pago1
        {
            get => _Dia_pago1;
            set => SetField(ref _Dia_pago1, value);
        }
        private byte? _Dia_pago2;
        public byte? Dia_pago2
        {
            get => _Dia_pago2;
            set => SetField(ref _Dia_pago2, value);
        }
        private byte? _Dia_pago3;
        public byte? Dia_pago3
        {
            get => _Dia_pago3;
            set => SetField(ref _Dia_pago3, value);
        }
        private string _Codigo_transportista;
        public string Codigo_transportista
        {
            get => _Codigo_transportista;
            set => SetField(ref _Codigo_transportista, value);
        }
        private string _Matricula;
        public string Matricula
        {
            get => _Matricula;
            set => SetField(ref _Matricula, value);
        }
        private string _Representante1;
        public string Representante1
        {
            get => _Representante1;
            set => SetField(ref _Representante1, value);
        }
        private string _Representante2;
        public string Representante2
        {
            get => _Representante2;
            set => SetField(ref _Representante2, value);
        }
        private string _Representante3;
        public string Representante3
        {
            get => _Representante3;
            set => SetField(ref _Representante3, value);
        }
        private string _Representante4;
        public string Representante4
        {
            get => _Representante4;
            set => SetField(ref _Representante4, value);
        }
        private string _Representante5;
        public string Representante5
        {
            get => _Representante5;
            set => SetField(ref _Representante5, value);
        }
        private decimal? _Dto_pp;
        public decimal? Dto_pp
        {
            get => _Dto_pp;
            set => SetField(ref _Dto_pp, value);
        }
        private decimal? _Dto_esp;
        public decimal? Dto_esp
        {
            get => _Dto_esp;
            set => SetField(ref _Dto_esp, value);
        }
        private string _Su_referencia;
        public string Su_referencia
        {
            get => _Su_referencia;
            set => SetField(ref _Su_referencia, value);
        }
        private string _Notas_internas;
        public string Notas_internas
        {
            get => _Notas_internas;
            set => SetField(ref _Notas_internas, value);
        }
        private string _Notas_factura;
        public string Notas_factura
        {
            get => _Notas_factura;
            set => SetField(ref _Notas_factura, value);
        }
        private byte[] _Bloqueo;
        /// <summary>
        /// Marked for optimistic concurrency, so a save can compare this stored value with the one
        /// in the database.
        /// </summary>
        [ConcurrencyCheck]
        public byte[] Bloqueo
        {
            get => _Bloqueo;
            set => SetField(ref _Bloqueo, value);
        }
        private string _Porte;
        public string Porte
        {
            get => _Porte;
            set => SetField(ref _Porte, value);
        }
        /// <summary>
        /// Not set or read by the methods in this file.
        /// </summary>
        private bool _Ivas_modificados;
        public bool Ivas_modificados
        {
            get => _Ivas_modificados;
            set => SetField(ref _Ivas_modificados, value);
        }
        /// <summary>
        /// Cleared at the start of every ActualizaTotalesOtrosImpuestos call.
        /// </summary>
        private bool _Impuestos_modificados;
        public bool Impuestos_modificados
        {
            get => _Impuestos_modificados;
            set => SetField(ref _Impuestos_modificados, value);
        }
        /// <summary>
        /// When true, ActualizaImportesLineas leaves lines untouched, and PreparaComoNuevo with
        /// abono also negates the stored line amounts.
        /// </summary>
        private bool _Importes_linea_manuales;
        public bool Importes_linea_manuales
        {
            get => _Importes_linea_manuales;
            set => SetField(ref _Importes_linea_manuales, value);
        }
        /// <summary>
        /// Written by ActualizaTotalesFactura from the Docs_ivas totals.
        /// </summary>
        private decimal? _Total_factura;
        public decimal? Total_factura
        {
            get => _Total_factura;
            set => SetField(ref _Total_factura, value);
        }
        /// <summary>
        /// Derived in ActualizaTotalesFactura as Total_factura minus the amount already delivered
        /// on account.
        /// </summary>
        private decimal? _Total_cobrar_pagar;
        public decimal? Total_cobrar_pagar
        {
            get => _Total_cobrar_pagar;
            set => SetField(ref _Total_cobrar_pagar, value);
        }
        private Guid? _Codigo_direccion_fiscal;
        [DataRelation(nameof(Personas_direccionesDto.Codigo), nameof(Codigo_direccion_fiscal))]
        public Guid? Codigo_direccion_fiscal
        {
            get => _Codigo_direccion_fiscal;
            set => SetField(ref _Codigo_direccion_fiscal, value);
        }
        private Guid? _Codigo_direccion_envio;
        [DataRelation(nameof(Personas_direccionesDto.Codigo), nameof(Codigo_direccion_envio))]
        public Guid? Codigo_direccion_envio
        {
            get => _Codigo_direccion_envio;
            set => SetField(ref _Codigo_direccion_envio, value);
        }
        private DateTime? _Ultima_fecha_impresion;
        public DateTime? Ultima_fecha_impresion
        {
            get => _Ultima_fecha_impresion;
            set => SetField(ref _Ultima_fecha_impresion, value);
        }

        private int _Fk_centro;
        public int Fk_centro
        {
            get => _Fk_centro;
            set => SetField(ref _Fk_centro, value);
        }
        private string _Dev_serie;
        public string Dev_serie
        {
            get => _Dev_serie;
            set => SetField(ref _Dev_serie, value);
        }
        private string _Dev_numero;
        public string Dev_numero
        {
            get => _Dev_numero;
            set => SetField(ref _Dev_numero, value);
        }
        private string _Dev_descripcion;

        public string Dev_descripcion
        {
            get => _Dev_descripcion;
            set => SetField(ref _Dev_descripcion, value);
        }
        private short? _Fk_mot_devolucion;

        public short? Fk_mot_devolucion
        {
            get => _Fk_mot_devolucion;
            set => SetField(ref _Fk_mot_devolucion, value);
        }
        private DateTime? _Fecha_cierre_inv;

        public DateTime? Fecha_cierre_inv
        {
            get => _Fecha_cierre_inv;
            set => SetField(ref _Fecha_cierre_inv, value);
        }

        /// <summary>
        /// Every child collection starts empty, so the loops in the methods below can run on a new
        /// instance without null checks. Writing the fields directly raises no change
        /// notifications.
        /// </summary>
        public DocDto()
        {
            _Docs_lineas = new ObservableCollection<Doc_lineasDto>();
            _Docs_ivas = new ObservableCollection<Doc_ivasDto>();
            _Docs_impuestos = new ObservableCollection<Doc_impuestosDto>();
            _Docs_vencimientos = new ObservableCollection<Doc_vencimientosDto>();
            _Docs_formaspago = new ObservableCollection<Doc_FormasPagoDto>();
            _Docs_ListFacturasAvanzadas = new ObservableCollection<FacturaMinificadaDTO>();
            _Docs_ListFactSimplCab = new ObservableCollection<SerieNumeroDTO>();
        }

        /// <summary>
        /// Turns the current contents into an unsaved copy. It assigns a new Id, clears numbering
        /// and status, tax-agency, integration, remittance and invoicing links, and stamps
        /// Fecha_hora_real with the current time while leaving Fecha_hora as it was. Every line and
        /// every line child gets a new Id. Due dates and payment forms are dropped. With
        /// limpiarDocAsociado false, lines keep their link to the source document.
        /// </summary>
        public void PreparaComoNuevo(bool abono, bool limpiarDocAsociado = true)
        {
            Id = Guid.NewGuid();
            // Serie and Numero must be reset before the loops below, because they copy these
            // values ("" and 0) into each line and each tax row.
            Serie = "";
            Numero = 0;
            MODIFICACION = false;
            SII_Fecha = null;
            SII_CSV = null;
            SII_Estado = null;
            Serie_numero_factura_sii = null;
            Fecha_integracion = null;
            Fecha_validar_integracion = null;
            Fk_c_contable_integrada = null;
            Pendiente_firma_web = null;
            Fecha_firma_web = null;
            Numero_EMCS = null;
            Fecha_presentacion_EMCS = null;
            Fecha_cierre_inv = null;
            Fecha_consolidacion_inventario = null;
            Fk_cierre_caja = null;
            Cerrado_tpv = null;

            Numero_remesa = null;
            Remesado_bbva = null;
            Remesa_pre_pedido = null;
            Estado_facturacion = 0;
            Facturado = null;
            Estado = 0;
            Serie_factura_final = null;
            Numero_factura_final = null;
            Serie_fs = null;
            Numero_fs_desde = null;
            Numero_fs_hasta = null;
            SerieTipoDoc_link = null;
            Serie_link = null;
            Numero_link = null;
            Ultima_fecha_impresion = null;
            Fecha_ultimo_envio = null;
            Asociacion_cosecha = null;
            Importe_entregado_a_cuenta = null;
            Fecha_hora_real = DateTime.Now;
            // Each line is re-keyed first, and its children are then pointed at the new lin.Id.
            // Reordering these steps would leave children referencing the old line.
            foreach (var lin in Docs_lineas)
            {
                lin.Id = Guid.NewGuid();
                lin.Serie = Serie;
                lin.Numero = Numero;
                lin.Anular_restante = false;
                lin.Cantidad_anulada = null;
                if (limpiarDocAsociado)
                {
                    lin.Tipo_doc_asociado = null;
                    lin.Id_doc_asociado = null;
                    lin.Serie_doc_asociado = null;
                    lin.Numero_doc_asociado = null;
                }
                // With abono, quantities and bultos change sign: Cantidad 5 becomes -5.
                if (abono)
                {
                    lin.Cantidad = -lin.Cantidad;
                    lin.Bultos = -lin.Bultos;
                    // A discount value changes sign only when its Tipo_calculo is 0. The computed
                    // discount amounts below always change sign.
                    if (lin.Tipo_calculo_dto1 == 0)
                        lin.Valor_dto1 = -lin.Valor_dto1;
                    if (lin.Tipo_calculo_dto2 == 0)
                        lin.Valor_dto2 = -lin.Valor_dto2;
                    lin.Importe_dto1 = -lin.Importe_dto1;
                    lin.Importe_dto2 = -lin.Importe_dto2;
                    // Stored totals are negated only for manual amounts. Otherwise they stay as
                    // copied.
                    if (Importes_linea_manuales)
                    {
                        lin.Importe_bruto = -lin.Importe_bruto;
                        lin.Importe_neto = -lin.Importe_neto;
                        lin.Importe_base = -lin.Importe_base;
                        lin.Importe_iva = -lin.Importe_iva;
                        lin.Importe_recargo = -lin.Importe_recargo;
                        lin.Importe_irpf = -lin.Importe_irpf;
                        lin.Importe_impuestos_incluidos = -lin.Importe_impuestos_incluidos;
                        lin.Importe_total_linea = -lin.Importe_total_linea;
                    }
                }
                foreach (var impu in lin.Docs_lineas_impuestos)
                {
                    impu.Id = Guid.NewGuid();
                    impu.fk_Id_linea = lin.Id;
                }
                // Lot quantities follow the line's sign under abono, and each lot is re-keyed to
                // the new line Id.
                foreach (var lote in lin.Docs_lineas_lotes)
                {
                    lote.Id = Guid.NewGuid();
                    lote.fk_Id_linea = lin.Id;
                    if (abono)
                        lote.Cantidad = -lote.Cantidad;
                }
                // Cost allocations are re-keyed the same way, and their importe changes sign under
                // abono.
                foreach (var rep in lin.Docs_repartos)
                {
                    rep.id = Guid.NewGuid();
                    rep.fk_linea = lin.Id;
                    if (abono)
                        rep.importe = -rep.importe;
                }
            }
            // Document-level tax and VAT rows get new Ids and the blank numbering but keep their
            // amounts. Nothing here negates them.
            foreach (var impu in Docs_impuestos)
            {
                impu.Id = Guid.NewGuid();
                impu.Serie = Serie;
                impu.Numero = Numero;
            }
            foreach (var iva in Docs_ivas)
            {
                iva.Id = Guid.NewGuid();
                iva.Serie = Serie;
                iva.Numero = Numero;
            }
            // Due dates and payment forms are cleared rather than copied, so the new document
            // starts without them.
            Docs_vencimientos.Clear();
            Docs_formaspago.Clear();
            Doc_Calidad = null;
            Fk_calidad = null;
        }

        /// <summary>
        /// Normaliza lotes: trim + MAYÚSCULAS (consistencia en conjunto de código inventario).
        /// </summary>
        public void NormalizarLotes()
        {
            foreach (var lin in Docs_lineas)
            {
                lin.FS_Lote = NormalizarLote(lin.FS_Lote);
                foreach (var l in lin.Docs_lineas_lotes)
                    l.Lote = NormalizarLote(l.Lote);
            }
        }

        private static string NormalizarLote(string lote)
        {
            // Null, empty or whitespace-only values come back unchanged. Otherwise "  ab-1 "
            // becomes "AB-1".
            return string.IsNullOrWhiteSpace(lote) ? lote : lote.Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Uses DivisaPrecios, or the default currency, and 2 decimals when the currency has no
        /// amount precision. Text lines are skipped. A line for which
        /// MotivoLineaSinImportesManuales returns a reason is fully recomputed. For every other
        /// line, the prompt-payment discount is taken from its stored net and the line is closed
        /// with CierraNetoProntoPago.
        /// </summary>
        public void AplicaProntoPagoLineasManuales()
        {
            var divisa = DivisaPrecios ?? DivisaPorDefecto();
            var dec = divisa.Decimales_importes.GetValueOrDefault(2);
            foreach (var linea in Docs_lineas.Where(l => !l.EsTexto))
            {
                if (MotivoLineaSinImportesManuales(linea) != null)
                {
                    linea.ActualizaImportes(Tarifa_iva_incluido, divisa, Dto_pp, Dto_esp, No_tocar_importe_final: false);
                    continue;
                }
                // Example: net 123.45 with Dto_pp 2 gives 2.469 before TruncateDecimal applies the
                // 2 decimals. A null net or Dto_pp counts as 0.
                linea.Imp_dto_pp = (linea.Importe_neto.GetValueOrDefault() * Dto_pp.GetValueOrDefault() / 100m).TruncateDecimal(dec);
                linea.CierraNetoProntoPago(false, divisa);
            }
        }

        /// <summary>
        /// Refresca peso bruto/neto de cada línea (a partir de artículo) y suma total. Llamar al modificar cantidad o artículo.
        /// </summary>
        public void RefrescaPesosLineasYTotal()
        {
            // Recalculates each line's weights first so that RefrescaPesosTotal sums fresh values.
            foreach (var lin in Docs_lineas)
                lin.RefrescaPesosLinea();
            RefrescaPesosTotal();
        }

        /// <summary>
        /// Suma peso bruto/neto de las líneas (propiedades ya calculadas). Llamar tras traer cantidad/bultos del servidor.
        /// </summary>
        public void RefrescaPesosTotal()
        {
            // Gross and net weights are summed through ToDecimal.
            Peso_bruto = Docs_lineas.Sum(x => x.Peso_bruto.ToDecimal());
            Peso_neto = Docs_lineas.Sum(x => x.Peso_neto.ToDecimal());
            // Adds only gross weights of lines whose article has an Emcs_epigrafe. The nullable
            // Sum skips lines with a null weight.
            Peso_bruto_arc = Docs_lineas.Where(x => x.ArticuloEty != null && x.ArticuloEty.Emcs_epigrafe.HasValue()).Sum(x => x.Peso_bruto);
        }

        /// <summary>
        /// Only the line amounts are recomputed; header totals are untouched until
        /// ActualizaTotalesFactura runs.
        /// </summary>
        public void ActualizaImportes()
        {
            ActualizaImportesLineas();
        }

        public void ActualizaImportesLineas()
        {
            // Manual amounts are never overwritten here.
            if (Importes_linea_manuales)
                return;
            foreach (var linea in Docs_lineas)
                linea.ActualizaImportes(Tarifa_iva_incluido, DivisaPrecios, Dto_pp, Dto_esp, No_tocar_importe_final: false);
        }

        /// <summary>
        /// Rebuilds Docs_impuestos from the per-line tax rows, then recomputes the invoice totals.
        /// With noCalcular, every line's tax rows are cleared, so the document ends with no
        /// other-tax rows. Otherwise each line recalculates its own.
        /// </summary>
        public void ActualizaTotalesOtrosImpuestos(bool noCalcular = false)
        {
            Impuestos_modificados = false;
            if (noCalcular)
                foreach (var l in Docs_lineas)
                    l.Docs_lineas_impuestos.Clear();
            else
                foreach (var l in Docs_lineas)
                    l.ActualizaOtrosImpuestos();
            // The per-code Repercutir_total_documento flags must be captured before Clear, which
            // discards the old rows. With duplicate codes, the first row's flag is kept.
            var repercutir = Docs_impuestos.GroupBy(d => d.Codigo_impuesto).ToDictionary(g => g.Key, g => g.First().Repercutir_total_documento);
            Docs_impuestos.Clear();
            foreach (var l in Docs_lineas)
            {
                foreach (var it in l.Docs_lineas_impuestos)
                {
                    // Groups line taxes by Codigo_impuesto. Example: two lines with code 3 and
                    // bases 10 and 15 yield one row with Importe_base 25. Each rebuild creates
                    // rows with new Ids.
                    var imp = Docs_impuestos.FirstOrDefault(a => a.Codigo_impuesto == it.Codigo_impuesto);
                    if (imp == null)
                    {
                        imp = new Doc_impuestosDto { Id = Guid.NewGuid(), Serie = Serie, Numero = Numero, Codigo_impuesto = it.Codigo_impuesto };
                        Docs_impuestos.Add(imp);
                    }
                    imp.Importe_base = imp.Importe_base.GetValueOrDefault() + it.Importe_base.GetValueOrDefault();
                    // The rate is overwritten rather than summed, so the last line seen for a code
                    // sets it.
                    imp.Valor_iva = it.Valor_iva.GetValueOrDefault();
                    imp.Importe_iva = imp.Importe_iva.GetValueOrDefault() + it.Importe_iva.GetValueOrDefault();
                    imp.Importe_total = imp.Importe_total.GetValueOrDefault() + it.Importe_total.GetValueOrDefault();
                    // ?? binds looser than &&. The tax entity's flag wins when present; otherwise
                    // the flag saved before the clear is used, and false when the code had no
                    // earlier row.
                    imp.Repercutir_total_documento = it.ImpuestoEty?.Repercutir_total_documento ?? repercutir.TryGetValue(it.Codigo_impuesto, out var b) && b;

                }
            }
            // Refreshes Total_factura and the amount to collect or pay, and raises notifications
            // for the summary properties.
            ActualizaTotalesFactura();
        }

    }
}

/*
 * Turns delivery notes (DocDto) and existing invoice lines into new sales invoices
 * (Facturas_venta) for subclasses that implement GetFacturacion. The constructor copies the
 * billing options from a FacturacionAlbaranesDTO once. Those options then steer the shared
 * helpers: invoice series and number, discount and payment-method overrides, and filtering lines
 * by pending quantity. copyAlbaranVenta maps a header and calls copyLinea for each line, giving
 * every copied row a new Guid and the invoice's Serie/Numero. The helpers for payment-method
 * breakdown, ticket range and minimum base record problems as text in AvisoList through Aviso
 * rather than stopping.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using AutoMapper;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    /// <summary>
    /// Subclasses supply GetFacturacion. Every other member reads the per-run options that the
    /// constructor fills from the DTO.
    /// </summary>
    public abstract class FacturacionAlbaranesBehaviorAbstract
    {
        /// <summary>
        /// Next invoice number per series, read by copyAlbaranVenta through DictSeriesNumero. The
        /// getter creates it on first use.
        /// </summary>
        private Dictionary<string, long> _DictSeriesNumero;
        /// <summary>
        /// Per-line state rows that give pending quantities. They are reached through estados,
        /// which never returns null.
        /// </summary>
        private List<V_DocLinEstadosDto> _ListEstados;
        public abstract List<Facturas_venta> GetFacturacion(List<DocDto> listAlbCliente);
        public int? Fk_campana { get; set; }
        public int? FormaPago { get; set; }
        public decimal? Dtopp { get; set; }
        public decimal? DtoEsp { get; set; }
        public string SerieCliente { get; set; }
        public string SerieAgraria { get; set; }
        /// <summary>
        /// Scratch value for copyAlbaranVenta's line loop. It is set at the start of each iteration
        /// and read only in that same iteration.
        /// </summary>
        private short NumeroLinea { get; set; }
        public DateTime FechaFactura { get; set; }
        public bool UsarDocLinEstados { get; set; }
        public bool Num_fac_igual_num_alb { get; set; }
        public bool Autoconsumos { get; set; }
        public bool RebuscarDescuentos { get; set; }
        public bool ReBuscarIvas { get; set; }
        public decimal? ImporteBaseMinimo { get; set; }
        public bool AgruparFormasPagoGenerico { get; set; }
        /// <summary>
        /// Collects warning texts raised by Aviso. The constructor puts in an empty list when the
        /// DTO gives none.
        /// </summary>
        public List<string> AvisoList { get; set; }
        /// <summary>
        /// A null assigned here (for example from the DTO) is replaced by an empty dictionary on
        /// the next read. The number lookup in copyAlbaranVenta then falls back to 0 instead of
        /// failing.
        /// </summary>
        protected Dictionary<string, long> DictSeriesNumero
        {
            get { return _DictSeriesNumero ?? (_DictSeriesNumero = new Dictionary<string, long>()); }
            set { _DictSeriesNumero = value; }
        }
        /// <summary>
        /// Null is turned into an empty list on read, so the FirstOrDefault lookup in
        /// copyAlbaranVenta works when the DTO has no states.
        /// </summary>
        public List<V_DocLinEstadosDto> estados
        {
            get
            {
                if (_ListEstados == null)
                {
                    _ListEstados = [];
                }
                return _ListEstados;
            }

            set => _ListEstados = value;
        }


        /// <summary>
        /// Only this list keeps its initial empty value. The constructor overwrites the next two
        /// with whatever the DTO holds, which may be null.
        /// </summary>
        public List<DTO_AutoConsumos> ListAcumuladosAutoconsumo = [];
        public List<V_AutoConsumosDto> ListAutoConsumosEntradosCosecha = [];
        public List<DTO_AutoConsumos> ListAutoConsumosFacturados = [];


        public V_PersonasNombreDto Persona { get; set; }
        /// <summary>
        /// Maximum length stored in Serie_fs. RellenaRangoTiquets cuts longer ticket series to this
        /// size and adds a warning.
        /// </summary>
        const int LongitudSerieFs = 10;

        /// <summary>
        /// Copies the run options. The series given in the DTO becomes SerieCliente, the series of
        /// every invoice built by copyAlbaranVenta.
        /// </summary>
        public FacturacionAlbaranesBehaviorAbstract(FacturacionAlbaranesDTO DTO)
        {
            FormaPago = DTO.FormaPago;
            Dtopp = DTO.Dtopp;
            DtoEsp = DTO.DtoEsp;
            DictSeriesNumero = DTO.DictSeriesNumeros;
            FechaFactura = DTO.FechaFactura;
            SerieCliente = DTO.Serie;
            UsarDocLinEstados = DTO.UsarDocLinEstados;
            estados = DTO.estados;
            Persona = DTO.Persona;
            ListAutoConsumosEntradosCosecha = DTO.ListAutoConsumosEntradosCosecha;
            ListAutoConsumosFacturados = DTO.ListAutoConsumosFacturados;
            Autoconsumos = DTO.AutoConsumos;
            RebuscarDescuentos = DTO.RebuscarDescuentos;
            ReBuscarIvas = DTO.ReBuscarIvas;
            Fk_campana = DTO.Campaña;
            Num_fac_igual_num_alb = DTO.Num_fac_igual_num_alb;
            ImporteBaseMinimo = DTO.ImporteBaseMinimo;
            AgruparFormasPagoGenerico = DTO.AgruparFormasPagoGenerico;
            // When the DTO brings a list, the same list object is kept, so warnings added here are
            // visible to whoever holds the DTO's list.
            AvisoList = DTO.AvisoList ?? [];
        }

        protected void Aviso(string mensaje)
        {
            AvisoList.Add(mensaje);
        }

        /// <summary>
        /// Used as the prefix of every warning that this class raises, so each message names the
        /// invoice's series, number and client.
        /// </summary>
        protected static string DescribeFactura(Facturas_venta fac)
        {
            return string.Format("Factura {0}-{1} (cliente {2})", fac.Serie, fac.Numero, fac.Codigo_cliente);
        }

        /// <summary>
        /// Null or empty codes give false. When the code matches the Persona already loaded, that
        /// object is used with no lookup. Otherwise OAS.colPersonasNombre is searched, and a
        /// missing collection or an unknown code gives false.
        /// </summary>
        protected bool EsClienteGenerico(string codigoPersona)
        {
            if (string.IsNullOrEmpty(codigoPersona))
            {
                return false;
            }

            var persona = (Persona != null && Persona.Codigo == codigoPersona)
                ? Persona
                : OAS.colPersonasNombre?.FirstOrDefault(x => x.Codigo == codigoPersona);
            return persona?.Cliente_generico_tpv ?? false;
        }

        /// <summary>
        /// Only the first delivery note's person is checked. The option being off, or a null or
        /// empty list, gives false.
        /// </summary>
        protected bool AgruparFormasPago(List<DocDto> listAlbCliente)
        {
            if (!AgruparFormasPagoGenerico || listAlbCliente == null || !listAlbCliente.Any())
            {
                return false;
            }

            return EsClienteGenerico(listAlbCliente.First().Codigo_persona);
        }

        /// <summary>
        /// Groups the notes by payment method and sums their Total_cobrar_pagar. Notes with no
        /// payment method are left out. Example: A (method 1, 100), B (method 2, 50) and C (method
        /// 1, 30) give rows 1→130 and 2→50. With one distinct method or none, no rows are added and
        /// the invoice keeps its own single payment method.
        /// </summary>
        protected void AplicaFormasPagoAgrupadas(Facturas_venta fac, List<DocDto> albaranes)
        {
            var formasPago = albaranes
                .Where(x => x.Forma_pago.HasValue)
                .GroupBy(x => x.Forma_pago.Value)
                .Select(g => new
                {
                    FormaPago = g.Key,
                    Importe = g.Sum(a => a.Total_cobrar_pagar.ToDecimal())
                })
                .ToList();

            if (formasPago.Count <= 1)
            {
                return;
            }

            foreach (var forma in formasPago)
            {
                fac.Facturas_venta_fp.Add(new Facturas_venta_fp
                {
                    Serie = fac.Serie,
                    Numero = fac.Numero,
                    Fk_forma_pago = forma.FormaPago,
                    Importe = forma.Importe,
                    Formas_de_pago = OAS.GetFormaPagoEntity(forma.FormaPago)
                });
            }
        }

        /// <summary>
        /// Moves any gap between the invoice total and the breakdown onto the largest row. Example:
        /// total 180.05 with rows 130 and 50 gives a gap of 0.05, so row 130 becomes 130.05 and
        /// there is no warning. A gap of 0.50 would add the same amount and also raise a warning.
        /// </summary>
        protected void CuadraFormasPagoConTotal(Facturas_venta fac)
        {
            if (fac.Facturas_venta_fp == null || !fac.Facturas_venta_fp.Any())
            {
                return;
            }

            decimal diferencia = fac.Total_cobrar_pagar.ToDecimal() -
                                 fac.Facturas_venta_fp.Sum(x => x.Importe.ToDecimal());

            if (diferencia != 0)
            {
                // OrderByDescending keeps list order for equal amounts, so on a tie the earliest
                // row takes the difference.
                var mayor = fac.Facturas_venta_fp.OrderByDescending(x => x.Importe.ToDecimal()).First();
                mayor.Importe = mayor.Importe.ToDecimal() + diferencia;

                // Gaps up to ten cents in absolute value are adjusted without a warning. Larger
                // ones still get adjusted, but are also reported.
                const decimal umbral = 0.10m;
                if (Math.Abs(diferencia) > umbral)
                {
                    Aviso(string.Format(
                        "{0}: la suma de los totales de los albaranes por forma de pago difiere {1:N2} del total de la factura. La diferencia se ha llevado a la forma de pago {2}; revise el desglose de formas de pago de la factura.",
                        DescribeFactura(fac), diferencia, mayor.Fk_forma_pago));
                }

                // Due dates are worked out again only when a row's amount was changed. The client
                // is looked up by the invoice's client code.
                var pers = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == fac.Codigo_cliente);
                fac.ActualizaVencimientos(pers);
            }

            // La forma de pago de la factura queda resuelta en el desglose de formas de pago
            fac.Forma_pago = null;
            // Runs whenever a breakdown exists, even one with no gap, so the header-level payment
            // method is cleared in favour of the rows.
            fac.Formas_de_pago = null;
        }

        /// <summary>
        /// Fills Serie_fs and the from/to ticket numbers from each note's Su_referencia, as split
        /// by ReferenciaTiquet.TrySeparar. Warnings about missing ranges are raised only when the
        /// invoice series is flagged Factura_resumen_tpv. The truncation warning is raised for any
        /// series.
        /// </summary>
        protected void RellenaRangoTiquets(Facturas_venta fac, List<DocDto> albaranes)
        {
            var tiquets = new List<Tuple<string, long>>();
            var sinFormato = new List<string>();
            foreach (var alb in albaranes)
            {
                string serie;
                long numero;
                if (ReferenciaTiquet.TrySeparar(alb.Su_referencia, out serie, out numero))
                {
                    tiquets.Add(Tuple.Create(serie, numero));
                }
                else
                {
                    sinFormato.Add(string.Format("{0}-{1} (su ref. \"{2}\")", alb.Serie, alb.Numero, alb.Su_referencia));
                }
            }

            var serieFactura = OAS.colSeriesFacturasVenta?.FirstOrDefault(x => x.Serie == fac.Serie);
            bool esTpv = serieFactura?.Factura_resumen_tpv ?? false;

            // If even one note's reference cannot be split, the whole range is left unset. A
            // partial range would leave some tickets out.
            if (sinFormato.Any())
            {
                if (esTpv)
                {
                    Aviso(DescribeFactura(fac) +
                          ": no se ha rellenado el rango de tiquets porque estos albaranes no tienen \"Su referencia\" en formato SERIE-NUMERO: " +
                          string.Join(", ", sinFormato) +
                          ". Indique la serie y los números desde/hasta a mano en el grid de facturas antes de enviarla al SII.");
                }
                return;
            }

            // All tickets must share one series. Example: series T1 and T2 together leave the
            // range empty and, on a TPV series, warn that lists both.
            var series = tiquets.Select(x => x.Item1).Distinct().ToList();
            if (series.Count > 1)
            {
                if (esTpv)
                {
                    Aviso(string.Format(
                        "{0}: los albaranes tienen tiquets de {1} series ({2}) y una factura agrupada solo puede declarar al SII un rango de una serie. Se deja el rango vacío: facture los albaranes de cada serie por separado o indíquelo a mano en el grid de facturas.",
                        DescribeFactura(fac), series.Count, string.Join(", ", series)));
                }
                return;
            }

            // Example: a 12-character ticket series keeps its first 10 characters, and the warning
            // shows both the original and the stored value.
            string serieFs = series[0];
            if (serieFs.Length > LongitudSerieFs)
            {
                serieFs = serieFs.Substring(0, LongitudSerieFs);
                Aviso(string.Format(
                    "{0}: la serie de los tiquets \"{1}\" tiene más de {2} caracteres y se ha guardado como \"{3}\". Revise la serie en el grid de facturas antes de enviarla al SII.",
                    DescribeFactura(fac), series[0], LongitudSerieFs, serieFs));
            }
            fac.Serie_fs = serieFs;
            // Example: notes whose references split into series T1 with numbers 5, 9 and 7 store
            // T1 with a range from 5 to 9. Gaps inside the range are not checked.
            fac.Numero_fs_desde = tiquets.Min(x => x.Item2);
            fac.Numero_fs_hasta = tiquets.Max(x => x.Item2);
        }

        /// <summary>
        /// With no minimum set, every invoice passes. Otherwise the VAT rows' Importe_base values
        /// are added up and equality passes. Example: minimum 100 and bases 60 + 40 gives true.
        /// </summary>
        protected bool CumpleImporteMinimo(Facturas_venta fac)
        {
            if (!ImporteBaseMinimo.HasValue)
            {
                return true;
            }

            return fac.Facturas_venta_ivas.Sum(x => x.Importe_base) >= ImporteBaseMinimo.Value;
        }

        /// <summary>
        /// Aplica a los albaranes los descuentos y la forma de pago indicados; los que no tienen valor se dejan como están.
        /// </summary>
        protected void SetDescuentosFormasPago(List<DocDto> listAlbCliente)
        {
            // Works on the notes in place, before they are mapped to invoices. Example: with Dtopp
            // = 2 and DtoEsp null, every note gets Dto_pp 2 and keeps its own Dto_esp.
            foreach (var alb in listAlbCliente)
            {
                alb.Dto_esp = DtoEsp.HasValue ? DtoEsp.Value : alb.Dto_esp;
                alb.Dto_pp = Dtopp.HasValue ? Dtopp.Value : alb.Dto_pp;
                alb.Forma_pago = FormaPago.HasValue ? FormaPago.Value : alb.Forma_pago;
            }
        }

        /// <summary>
        /// Points each line at itself as an "AV" associated document. A later copyLinea call with
        /// isGlobal true then reads these fields. Each parallel iteration writes only to its own
        /// line.
        /// </summary>
        protected void SetDatosAlbaranLinea(IEnumerable<Doc_lineasDto> listLineas)
        {
            Parallel.ForEach(listLineas, (linea =>
            {
                linea.Serie_doc_asociado = linea.Serie;
                linea.Numero_doc_asociado = linea.Numero;
                linea.Id_doc_asociado = linea.Id;
                linea.Tipo_doc_asociado = "AV";
                linea.Serie = linea.Serie;
                linea.Numero = linea.Numero;
            }));
        }

        protected void ActualizaCamposAlbaran(DocDto newAlb, List<Doc_lineasDto> listLineas)
        {
            newAlb.Docs_lineas = listLineas;
        }

        /// <summary>
        /// A field is cleared as soon as the grouped headers hold more than one distinct value, and
        /// null counts as a value. Example: Fk_finca values 5, 5 and null give two distinct values,
        /// so newAlb.Fk_finca becomes null. Values 5, 5 and 5 keep it.
        /// </summary>
        protected void ArrastraCamposActuacionCampo(DocDto newAlb, List<DocDto> cabsGroup)
        {
            if (cabsGroup.Select(c => c.Fk_finca).Distinct().Count() > 1) newAlb.Fk_finca = null;
            if (cabsGroup.Select(c => c.Fk_articulo_actuacion).Distinct().Count() > 1) newAlb.Fk_articulo_actuacion = null;
            if (cabsGroup.Select(c => c.Fk_escandallo).Distinct().Count() > 1) newAlb.Fk_escandallo = null;
            if (cabsGroup.Select(c => c.Cantidad_base_escandallo).Distinct().Count() > 1) newAlb.Cantidad_base_escandallo = null;
        }

        /// <summary>
        /// Las líneas de texto sin tipo de documento asociado toman como referencia la línea anterior
        /// que no es de texto en el orden de impresión (o la primera, si no hay anterior).
        /// </summary>
        protected static Doc_lineasDto LineaDeReferencia(DocDto alb, Doc_lineasDto lin)
        {
            // Non-text lines, and text lines that already name an associated document type, act as
            // their own reference.
            if (!lin.EsTexto || !string.IsNullOrEmpty(lin.Tipo_doc_asociado))
            {
                return lin;
            }

            // Sort key is Orden, or Linea when Orden is null, with Linea breaking ties. Example:
            // non-text keys 1 and 3 with a text line keyed 2 give the key-1 line. A text line
            // keyed 0 has nothing earlier and gets the first line. With no non-text lines at all,
            // the text line itself is returned.
            var lineas = alb.Docs_lineas.Where(x => !x.EsTexto)
                .OrderBy(x => x.Orden ?? x.Linea).ThenBy(x => x.Linea)
                .ToList();
            short orden = lin.Orden ?? lin.Linea;
            var referencia = lineas.LastOrDefault(x => (x.Orden ?? x.Linea) < orden ||
                                                       ((x.Orden ?? x.Linea) == orden && x.Linea < lin.Linea));
            return referencia ?? lineas.FirstOrDefault() ?? lin;
        }

        /// <summary>
        /// Builds one invoice from one delivery note and marks the header and every copied row as
        /// added. isGlobal and listaAlbFechas pass through unchanged to copyLinea.
        /// </summary>
        public Facturas_venta copyAlbaranVenta(DocDto alb, bool isGlobal, List<SerieNumero> listaAlbFechas = null, bool copiarObservaciones = true)
        {
            var fac = alb.Adapt<Facturas_venta>(MapsterConfigClass.MC_Individuals);
            fac.Id = Guid.NewGuid();
            fac.Serie = SerieCliente;
            if (!copiarObservaciones)
            {
                fac.Notas_factura = null;
            }
            if (Num_fac_igual_num_alb)
            {
                fac.Numero = alb.Numero;
            }
            else
            {
                // The number is read, not consumed: DictSeriesNumero is not advanced here. A
                // missing series, or a null SerieCliente, gives number 0.
                fac.Numero = SerieCliente != null && DictSeriesNumero.ContainsKey(SerieCliente) ? DictSeriesNumero[SerieCliente] : 0;
            }
            fac.Fecha_hora = FechaFactura;

            // Lines go in order of associated document number, then line number. If a line number
            // is already taken on the invoice, GetNumeroLineaLibre supplies another. Example: two
            // lines both numbered 1 keep 1 for the first, and the second gets a free number.
            foreach (var linea in alb.Docs_lineas.OrderBy(x => x.Numero_doc_asociado).ThenBy(x => x.Linea))
            {
                if (fac.Facturas_venta_lineas.Any(x => x.Linea == linea.Linea))
                {
                    NumeroLinea = fac.GetNumeroLineaLibre();
                }
                else
                {
                    NumeroLinea = linea.Linea;
                }
                decimal? cantidad = linea.Cantidad;

                // A matching state row replaces the line quantity with its pending quantity
                // whether or not UsarDocLinEstados is set. Only when it is set are lines with zero
                // pending skipped. A null quantity is still copied.
                var estado = estados.FirstOrDefault(x => x.Id == linea.Id);
                if (estado != null) cantidad = estado.Cantidad_pendiente;
                if (UsarDocLinEstados)
                {
                    if (!UsarDocLinEstados || cantidad == 0) continue;
                }
                fac.Facturas_venta_lineas.Add(copyLinea(linea, fac, alb.Fecha_hora, NumeroLinea, isGlobal, listaAlbFechas, cantidad));
            }

            // Header tax and VAT rows get new Ids and the invoice's Serie/Numero, so they point at
            // the invoice and not at the note.
            foreach (var item in alb.Docs_impuestos)
            {
                var imp = item.Adapt<Facturas_venta_impuestos>(MapsterConfigClass.MC_Docs);
                imp.MarkAsAdded();
                imp.Id = Guid.NewGuid();
                imp.Serie = fac.Serie;
                imp.Numero = fac.Numero;
                fac.Facturas_venta_impuestos.Add(imp);
            }

            foreach (var item in alb.Docs_ivas)
            {
                var iva = item.Adapt<Facturas_venta_ivas>(MapsterConfigClass.MC_Docs);
                iva.MarkAsAdded();
                iva.Id = Guid.NewGuid();
                iva.Serie = fac.Serie;
                iva.Numero = fac.Numero;
                fac.Facturas_venta_ivas.Add(iva);
            }

            fac.MarkAsAdded();

            return fac;
        }


        /// <summary>
        /// Copies a line of the Alb_venta_lineas type with the MC_Olds mapping. With isGlobal the
        /// line keeps the associated document it already names; without it, the source line itself
        /// becomes the associated document. A null cantidad keeps the line's own quantity.
        /// </summary>
        public static Facturas_venta_lineas copyLinea(Alb_venta_lineas linea, Facturas_venta fac, short numeroLinea, bool isGlobal, List<SerieNumero> listaAlbFechas, decimal? cantidad = null)
        {
            Facturas_venta_lineas ret = new();
            try
            {
                ret = linea.Adapt<Facturas_venta_lineas>(MapsterConfigClass.MC_Olds);
                ret.MarkAsAdded();
                ret.Id = Guid.NewGuid();
                ret.Serie = fac.Serie;
                ret.Numero = fac.Numero;
                ret.Linea = numeroLinea;
                ret.Serie_doc_asociado = isGlobal ? linea.Serie_doc_asociado : linea.Serie;
                ret.Numero_doc_asociado = isGlobal ? linea.Numero_doc_asociado : linea.Numero;
                ret.Id_doc_asociado = isGlobal ? linea.Id_doc_asociado : linea.Id;
                ret.Cantidad = cantidad != null ? cantidad : linea.Cantidad;

                // A date listed for this line's Id in listaAlbFechas wins. If there is none, or
                // the listed date is null, the date of the line's Alb_venta header is used.
                if (listaAlbFechas != null && listaAlbFechas.Any(x => x.Id == linea.Id))
                {
                    ret.Fecha_albaran = listaAlbFechas.FirstOrDefault(x => x.Id == linea.Id)?.Fecha;
                }

                if (ret.Fecha_albaran == null)
                {
                    ret.Fecha_albaran = linea.Alb_venta.Fecha_hora;
                }

                // Tax, lot and cost-split children get new Ids and are linked to the new line
                // through ret.Id. That is why ret.Id is set before these loops.
                foreach (var item in linea.Alb_venta_lineas_impuestos)
                {
                    var imp = item.Adapt<Facturas_venta_lineas_impuestos>(MapsterConfigClass.MC_Olds);
                    imp.MarkAsAdded();
                    imp.Id = Guid.NewGuid();
                    imp.fk_Id_linea = ret.Id;
                    ret.Facturas_venta_lineas_impuestos.Add(imp);
                }
                foreach (var item in linea.Alb_venta_lineas_lotes)
                {
                    var lot = item.Adapt<Facturas_venta_lineas_lotes>(MapsterConfigClass.MC_Olds);
                    lot.MarkAsAdded();
                    lot.Id = Guid.NewGuid();
                    lot.fk_Id_linea = ret.Id;
                    ret.Facturas_venta_lineas_lotes.Add(lot);
                }
                foreach (var item in linea.Alb_venta_repartos)
                {
                    var rep = item.Adapt<Facturas_venta_repartos>(MapsterConfigClass.MC_Olds);
                    rep.MarkAsAdded();
                    rep.id = Guid.NewGuid();
                    rep.fk_linea = ret.Id;
                    rep.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(item.fk_codigo_reparto);
                    ret.Facturas_venta_repartos.Add(rep);
                }
            }
            catch (Exception ex)
            {
                var error = ex.Message;
                // The exception is rethrown unchanged, so callers see the original mapping
                // failure.
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Same copy for DocDto lines with the MC_Individuals mapping. The caller passes the
        /// fallback note date explicitly, and the associated document type is always set to "AV".
        /// </summary>
        public static Facturas_venta_lineas copyLinea(Doc_lineasDto linea, Facturas_venta fac, DateTime fechaAlb, short numeroLinea, bool isGlobal, List<SerieNumero> listaAlbFechas, decimal? cantidad = null)
        {
            Facturas_venta_lineas ret = new();
            try
            {
                ret = linea.Adapt<Facturas_venta_lineas>(MapsterConfigClass.MC_Individuals);
                ret.MarkAsAdded();
                ret.Id = Guid.NewGuid();
                ret.Serie = fac.Serie;
                ret.Numero = fac.Numero;
                ret.Linea = numeroLinea;
                ret.Tipo_doc_asociado = "AV";
                ret.Serie_doc_asociado = isGlobal ? linea.Serie_doc_asociado : linea.Serie;
                ret.Numero_doc_asociado = isGlobal ? linea.Numero_doc_asociado : linea.Numero;
                ret.Id_doc_asociado = isGlobal ? linea.Id_doc_asociado : linea.Id;
                ret.Cantidad = cantidad != null ? cantidad : linea.Cantidad;

                if (listaAlbFechas != null && listaAlbFechas.Any(x => x.Id == linea.Id))
                {
                    ret.Fecha_albaran = listaAlbFechas.FirstOrDefault(x => x.Id == linea.Id)?.Fecha;
                }

                if (ret.Fecha_albaran == null)
                {
                    ret.Fecha_albaran = fechaAlb;
                }

                foreach (var item in linea.Docs_lineas_impuestos)
                {
                    var imp = item.Adapt<Facturas_venta_lineas_impuestos>(MapsterConfigClass.MC_Individuals);
                    imp.MarkAsAdded();
                    imp.Id = Guid.NewGuid();
                    imp.fk_Id_linea = ret.Id;
                    ret.Facturas_venta_lineas_impuestos.Add(imp);
                }
                foreach (var item in linea.Docs_lineas_lotes)
                {
                    var lot = item.Adapt<Facturas_venta_lineas_lotes>(MapsterConfigClass.MC_Individuals);
                    lot.MarkAsAdded();
                    lot.Id = Guid.NewGuid();
                    lot.fk_Id_linea = ret.Id;
                    ret.Facturas_venta_lineas_lotes.Add(lot);
                }
                foreach (var item in linea.Docs_repartos)
                {
                    var rep = item.Adapt<Facturas_venta_repartos>(MapsterConfigClass.MC_Individuals);
                    rep.MarkAsAdded();
                    rep.id = Guid.NewGuid();
                    rep.fk_linea = ret.Id;
                    rep.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(item.fk_codigo_reparto);
                    ret.Facturas_venta_repartos.Add(rep);
                }
            }
            catch (Exception ex)
            {
                var error = ex.Message;
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Clears the static AutoMapper setup and registers this self-map on every call; a failing
        /// Reset is ignored. Keys and navigation members are skipped, then a new Id and the given
        /// line Id are set, so the copy is a new row under another line.
        /// </summary>
        public static Facturas_venta_lineas_impuestos copyLineaImpuesto(Facturas_venta_lineas_impuestos impuesto, Guid idLinea)
        {
            try
            {
                AutoMapper.Mapper.Reset();
            }
            catch (Exception) { }
            Mapper.CreateMap<Facturas_venta_lineas_impuestos, Facturas_venta_lineas_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore());

            var ret = Mapper.Map<Facturas_venta_lineas_impuestos, Facturas_venta_lineas_impuestos>(impuesto);
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            ret.fk_Id_linea = idLinea;
            return ret;
        }

        /// <summary>
        /// Same reset-and-map pattern for lots. The warehouse navigation member is excluded from
        /// the copy.
        /// </summary>
        public static Facturas_venta_lineas_lotes copyLineaLote(Facturas_venta_lineas_lotes lote, Guid idLinea)
        {
            try
            {
                AutoMapper.Mapper.Reset();
            }
            catch (Exception) { }
            Mapper.CreateMap<Facturas_venta_lineas_lotes, Facturas_venta_lineas_lotes>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Almacene, opt => opt.Ignore());

            var ret = Mapper.Map<Facturas_venta_lineas_lotes, Facturas_venta_lineas_lotes>(lote);
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            ret.fk_Id_linea = idLinea;
            return ret;
        }

        /// <summary>
        /// Same pattern for cost-split rows, which use the lower-case id and fk_linea keys.
        /// </summary>
        public static Facturas_venta_repartos copyLineaReparto(Facturas_venta_repartos linRep, Guid idLinea)
        {
            try
            {
                AutoMapper.Mapper.Reset();
            }
            catch (Exception) { }
            Mapper.CreateMap<Facturas_venta_repartos, Facturas_venta_repartos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore());

            var ret = Mapper.Map<Facturas_venta_repartos, Facturas_venta_repartos>(linRep);
            ret.MarkAsAdded();
            ret.id = Guid.NewGuid();
            ret.fk_linea = idLinea;
            return ret;
        }

        /// <summary>
        /// Copies an invoice line onto another invoice. The mapping skips the child collections and
        /// the cancelled or pending quantity fields, so the new line starts without them.
        /// </summary>
        public static Facturas_venta_lineas copyLinea(Facturas_venta_lineas linea, Facturas_venta fac, short numeroLinea, decimal? cantidad = null)
        {
            try
            {
                AutoMapper.Mapper.Reset();
            }
            catch (Exception) { }
            Mapper.CreateMap<Facturas_venta_lineas, Facturas_venta_lineas>()
                .ForMember(dest => dest.Cantidad_anulada, opt => opt.Ignore())
                .ForMember(dest => dest.Anular_restante, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_pendiente_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Anular_restante, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Articulo2, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos1, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_repartos, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore());

            // This map call must come before the loops below. Each child helper resets AutoMapper
            // again, which removes the line map registered above.
            var ret = Mapper.Map<Facturas_venta_lineas, Facturas_venta_lineas>(linea);
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            ret.Serie = fac.Serie;
            ret.Numero = fac.Numero;
            ret.Linea = numeroLinea;
            ret.Cantidad = cantidad != null ? cantidad : linea.Cantidad;

            // Children are deep-copied one by one through the helpers, each linked to the new
            // line's Id.
            foreach (var item in linea.Facturas_venta_lineas_impuestos)
            {
                ret.Facturas_venta_lineas_impuestos.Add(copyLineaImpuesto(item, ret.Id));
            }

            foreach (var item in linea.Facturas_venta_lineas_lotes)
            {
                ret.Facturas_venta_lineas_lotes.Add(copyLineaLote(item, ret.Id));
            }

            foreach (var item in linea.Facturas_venta_repartos)
            {
                ret.Facturas_venta_repartos.Add(copyLineaReparto(item, ret.Id));
            }

            return ret;
        }
    }
}

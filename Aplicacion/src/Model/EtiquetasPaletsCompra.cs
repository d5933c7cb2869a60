using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Aplicacion.DataSets;
using Aplicacion.Mensajes;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Etiquetas GS1-128 de palets: pide al servidor la propuesta de una línea y la generación de sus
    /// palets (primero simulada, luego real) y los manda a imprimir.
    /// </summary>
    public static class EtiquetasPaletsCompra
    {
        private const string Titulo = "Etiquetas de palets";
        private const string SeccionRegistro = "EtiquetasPaletsCompra";
        private const string ClaveFormato = "Formato";
        private const string RptA5Internas = "EtiquetasPaletsGS1_128_A5_internas.rpt";

        /// <summary>Valores por defecto para una línea: los del servidor si el documento está guardado; si no, los del artículo.</summary>
        public static EtiquetasPaletsPropuestaDto Propuesta(TipoDoc tipo, string serie, long numero, short linea, string fkArticulo, bool documentoGuardado)
        {
            // The server proposal is only asked for when the line can exist on the server: the
            // document is saved, has a series and has a positive number.
            if (documentoGuardado && !string.IsNullOrEmpty(serie) && numero > 0)
            {
                var api = OAS.Uow.Palets.PropuestaEtiquetasDocumento(tipo, serie, numero, linea);
                // A server error or an empty result is not shown to the user. It falls through
                // silently to the defaults taken from the article.
                if (!api.Error && api.Value != null) return api.Value;
            }
            var articulo = string.IsNullOrEmpty(fkArticulo) ? null : OAS.Uow.Articulos.Get(fkArticulo);
            return new EtiquetasPaletsPropuestaDto
            {
                Fk_articulo = fkArticulo ?? "",
                Articulo_descripcion = articulo?.Descripcion,
                UnidadesPorBulto = (articulo?.Cantidad_por_bulto).GetValueOrDefault() > 0 ? (int?)articulo.Cantidad_por_bulto.Value : null,
                BultosPorPalet = (articulo?.Cajas_por_palet).GetValueOrDefault() > 0 ? articulo.Cajas_por_palet : null,
                Rpt_etiqueta_palet = articulo?.rpt_etiqueta_palet
            };
        }

        /// <summary>Número de etiquetas por palet de los parámetros generales de la empresa.</summary>
        public static int EtiquetasPorPaletPorDefecto => OAS.ParametrosGenerales?.Num_etiquetas_x_palet ?? 1;

        /// <summary>
        /// Genera los palets de UNA LÍNEA de un documento y los imprime. Devuelve true si se
        /// imprimió algo.
        /// </summary>
        public static bool Imprimir(TipoDoc tipo, string serie, long numero, short linea, string descripcionLinea,
            int? unidadesPorBulto, int? bultosPorPalet, int? numeroPalets, int? etiquetasPorPalet,
            string claveRegistro)
        {
            var peticion = new EtiquetasPaletsDocumentoPeticion
            {
                Tipo = tipo, Serie = serie, Numero = numero, Linea = linea,
                UnidadesPorBulto = unidadesPorBulto, BultosPorPalet = bultosPorPalet,
                NumeroPalets = numeroPalets, Simular = true
            };
            // The same request object is reused for both calls. Only Simular changes between the
            // simulated and the real call, so both use identical parameters.
            return Imprimir(simular => { peticion.Simular = simular; return OAS.Uow.Palets.EtiquetasDocumento(peticion); },
                linea, descripcionLinea, etiquetasPorPalet, claveRegistro, null);
        }

        /// <summary>
        /// Genera e imprime los palets de una línea repartidos por lotes, con el formato de etiqueta
        /// que se pasa como parámetro.
        /// </summary>
        public static bool ImprimirLinea(TipoDoc tipo, string serie, long numero, short linea, string descripcionLinea,
            int? unidadesPorBulto, int? bultosPorPalet, List<EtiquetasPaletsLoteIndicadoDto> paletsPorLote,
            int? etiquetasPorPalet, string rpt, string claveRegistro)
        {
            var peticion = new EtiquetasPaletsDocumentoPeticion
            {
                Tipo = tipo, Serie = serie, Numero = numero, Linea = linea,
                UnidadesPorBulto = unidadesPorBulto, BultosPorPalet = bultosPorPalet,
                PaletsPorLote = paletsPorLote ?? new List<EtiquetasPaletsLoteIndicadoDto>()
            };
            // PaletsPorLote is never null here; an empty list is sent instead. NumeroPalets is not
            // set on this path, so the distribution by lot comes only from PaletsPorLote.
            return Imprimir(simular => { peticion.Simular = simular; return OAS.Uow.Palets.EtiquetasDocumento(peticion); },
                linea, descripcionLinea, etiquetasPorPalet, claveRegistro, rpt);
        }

        /// <summary>
        /// REIMPRIMIR los palets elegidos: no crea nada, solo los manda a la impresora.
        /// </summary>
        public static void Reimprimir(List<PaletsDto> palets, int? etiquetasPorPalet, string rpt, string claveRegistro)
        {
            if (palets == null || palets.Count == 0)
            {
                Dialogos.Aviso("Elija los palets que quiere reimprimir.", Titulo);
                return;
            }
            // A missing or non-positive label count uses the company default. An empty rpt uses
            // FormatoParametros.
            OAS.ImprimirEtiquetasGS1_128_Palets(GeneraDataSet(palets, etiquetasPorPalet > 0 ? etiquetasPorPalet.Value : EtiquetasPorPaletPorDefecto),
                rpt.HasValue() ? rpt : FormatoParametros, claveRegistro, true);
        }

        /// <summary>Borra los palets de los lotes elegidos; sus SSCC no se vuelven a usar.</summary>
        public static bool BorrarLotes(BorrarPaletsLineaPeticion peticion, int palets)
        {
            if (peticion?.Lotes == null || peticion.Lotes.Count == 0)
            {
                Dialogos.Aviso("Elija algún palet de los lotes que quiere borrar.", Titulo);
                return false;
            }
            // The deletion is permanent and the server does not reuse the SSCC, so the user
            // confirms before the request is sent.
            if (!Dialogos.Pregunta($"Se van a borrar los {palets} palet(s) de " +
                (peticion.Lotes.Count == 1 ? "el lote " + peticion.Lotes[0] : "los lotes " + string.Join(", ", peticion.Lotes)) +
                ". Sus SSCC no se volverán a usar. ¿Continuar?", Titulo)) return false;

            var api = OAS.Uow.Palets.BorrarPaletsLinea(peticion);
            if (api.Error) { Dialogos.Aviso(Mensajes(api), Titulo); return false; }
            return true;
        }

        /// <summary>Formato de etiqueta de palet por defecto de la empresa: el de entrada si existe, si no el interno y si no el de la aplicación.</summary>
        public static string FormatoParametros
        {
            get
            {
                var p = OAS.ParametrosGenerales;
                // The entry-label format takes priority over the internal one. RptA5Internas is
                // the last fallback, so this never returns an empty value.
                if (p != null && Extensores.HasValue(p.Rpt_etiquetas_entrada_palet_interna))
                    return p.Rpt_etiquetas_entrada_palet_interna;
                return p != null && Extensores.HasValue(p.Rpt_etiquetas_palet_interna)
                    ? p.Rpt_etiquetas_palet_interna
                    : RptA5Internas;
            }
        }

        /// <summary>
        /// Opciones del desplegable de formato de la tabla de palets, SIN repetir: primero los de los
        /// parámetros (entrada, interna), luego el del artículo, y al final el de la
        /// aplicación, que hace de respaldo.
        /// </summary>
        public static List<string> Formatos(string rptArticulo)
            => new[]
               {
                   OAS.ParametrosGenerales?.Rpt_etiquetas_entrada_palet_interna,
                   OAS.ParametrosGenerales?.Rpt_etiquetas_palet_interna,
                   rptArticulo,
                   RptA5Internas
               }
               .Where(x => Extensores.HasValue(x)).Select(x => x.Trim())
               .Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        /// <summary>El formato recordado de la última impresión (se conserva en el registro de Windows).</summary>
        public static string FormatoRecordado(List<string> formatos)
        {
            var guardado = Funciones.GetSetting("Solrelor", SeccionRegistro, ClaveFormato, "");
            // The saved value is only used if it is still one of the offered formats. Otherwise it
            // falls back to the company format, or to FormatoParametros even when that is not in
            // the list.
            return formatos?.FirstOrDefault(x => string.Equals(x, guardado, StringComparison.OrdinalIgnoreCase))
                   ?? formatos?.FirstOrDefault(x => string.Equals(x, FormatoParametros, StringComparison.OrdinalIgnoreCase))
                   ?? FormatoParametros;
        }

        /// <summary>Recuerda el formato elegido para la próxima impresión.</summary>
        public static void RecordarFormato(string rpt)
        {
            // An empty choice is not saved, so it does not overwrite the remembered format.
            if (rpt.HasValue()) Funciones.SaveSetting("Solrelor", SeccionRegistro, ClaveFormato, rpt);
        }

        /// <summary>
        /// Nº de palets que saldría de una cantidad: nº de BULTOS (cantidad / unidades por bulto, redondeado)
        /// partido entre los bultos por palet. Solo sirve para mostrar el resultado.
        /// </summary>
        public static int? PaletsCalculados(decimal cantidad, int? unidadesPorBulto, int? bultosPorPalet)
        {
            // A zero or negative quantity shows 0 palets. A missing or non-positive packing value
            // returns null, meaning it cannot be calculated, which is different from zero palets.
            if (cantidad <= 0) return 0;
            if ((unidadesPorBulto ?? 0) <= 0 || (bultosPorPalet ?? 0) <= 0) return null;
            // Bultos are rounded half away from zero with a floor of 1. Example: 25 units at 12
            // per bulto gives 2.08, so 2 bultos, while 0.4 units at 12 per bulto still counts as 1
            // bulto.
            var bultos = Math.Max(1, (int)Math.Round(cantidad / unidadesPorBulto.Value, MidpointRounding.AwayFromZero));
            // Ceiling division, so a partly filled palet counts as a whole one. Example: 10 bultos
            // at 4 per palet gives (10+3)/4 = 3 palets, never fewer than 1.
            return Math.Max(1, (bultos + bultosPorPalet.Value - 1) / bultosPorPalet.Value);
        }

        // ================= palets de TRASPASO =================

        /// <summary>
        /// La propuesta de etiquetas de una línea de traspaso. null + motivo (el que dé el servidor)
        /// si no se puede obtener.
        /// </summary>
        public static EtiquetasPaletsPropuestaDto PropuestaTraspaso(Guid idLinea, out string motivo)
        {
            var api = OAS.Uow.Palets.PropuestaEtiquetasTraspaso(idLinea);
            // The message is also filled when there is no error but the value is null. In that
            // case null is still returned, so callers need to check both.
            motivo = api.Error || api.Value == null ? Mensajes(api) : null;
            return api.Error ? null : api.Value;
        }

        /// <summary>
        /// Imprime las etiquetas de los palets de una línea de traspaso con el mismo flujo de siempre.
        /// Si se pasa un rpt, manda ese; si llega vacío se usa <see cref="FormatoParametros"/>.
        /// Devuelve false si no se imprime nada.
        /// </summary>
        public static bool ImprimirTraspaso(Guid idLinea, short linea, string descripcionLinea,
            int? unidadesPorBulto, int? bultosPorPalet, int? numeroPalets, int? etiquetasPorPalet,
            string claveRegistro, string rpt = null)
        {
            var peticion = new EtiquetasPaletsTraspasoPeticion
            {
                IdLinea = idLinea, UnidadesPorBulto = unidadesPorBulto,
                BultosPorPalet = bultosPorPalet, NumeroPalets = numeroPalets
            };
            return Imprimir(simular => { peticion.Simular = simular; return OAS.Uow.Palets.EtiquetasTraspaso(peticion); },
                linea, descripcionLinea, etiquetasPorPalet, claveRegistro, rpt);
        }

        /// <summary>
        /// El flujo común de las etiquetas: PIDE LA SIMULACIÓN (lo que se va a generar, sin guardar
        /// nada), pide confirmación si hay palets nuevos y entonces los guarda y los imprime. "rpt" = formato
        /// de impresión: si llega con valor se usa TAL CUAL; si no, <see cref="FormatoParametros"/>.
        /// </summary>
        private static bool Imprimir(Func<bool, ApiResp<EtiquetasPaletsResultadoDto>> generar,
            short linea, string descripcionLinea, int? etiquetasPorPalet, string claveRegistro, string rpt)
        {
            // The first call passes true, so the server only reports what it would generate.
            // Nothing is saved before the user confirms.
            var simulacion = generar(true);
            if (simulacion.Error || simulacion.Value == null)
            {
                Dialogos.Aviso(Mensajes(simulacion), Titulo);
                return false;
            }

            int nuevos = simulacion.Value.Nuevos, reimpresos = simulacion.Value.Reimpresos;
            // With no new palets there is nothing to confirm. The flow goes straight to the real
            // call, which only reprints the existing palets.
            if (nuevos > 0)
            {
                string mensaje = $"Se van a generar {nuevos} palet(s) de la línea {linea}: {descripcionLinea}." +
                  (reimpresos > 0 ? $" Se reimprimirán también los {reimpresos} que ya tiene." : "") + " ¿Continuar?";
                if (!Dialogos.Pregunta(mensaje, Titulo)) return false;
            }

            // The real call is made again rather than reusing the simulation, because the palets
            // and SSCC saved and printed are the ones it returns. Its counts can differ from the
            // simulated ones.
            var real = generar(false);
            if (real.Error || real.Value == null)
            {
                Dialogos.Aviso(Mensajes(real), Titulo);
                return false;
            }
            // A successful real call with an empty list is reported separately. Printing it would
            // only produce a report with a logo and no labels.
            if (real.Value.Palets.Count == 0)
            {
                Dialogos.Aviso("No hay ningún palet que imprimir en esta línea.", Titulo);
                return false;
            }

            // An empty rpt falls back to the company formats. A non-empty one is printed as given,
            // even if it is not in the list from Formatos.
            if (!rpt.HasValue()) rpt = FormatoParametros;
            var dataSet = GeneraDataSet(real.Value.Palets, etiquetasPorPalet > 0 ? etiquetasPorPalet.Value : EtiquetasPorPaletPorDefecto);
            Dialogos.Informacion(real.Value.Nuevos > 0
                ? $"Generados {real.Value.Nuevos} palet(s)" + (real.Value.Reimpresos > 0 ? $"; se reimprimen {real.Value.Reimpresos}." : ".")
                : $"Las etiquetas de esta línea ya se generaron: se reimprimen los {real.Value.Reimpresos} palet(s).", Titulo);
            OAS.ImprimirEtiquetasGS1_128_Palets(dataSet, rpt, claveRegistro, true);
            return true;
        }

        /// <summary>Los mensajes que mande el servidor, o el de siempre si no envía ninguno.</summary>
        private static string Mensajes(ApiResp r)
        {
            var literales = (r.LiteralList ?? new List<Literal>()).Select(x => x.LiteralMessage)
                .Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
            return literales.Count > 0 ? string.Join(Environment.NewLine, literales)
                                       : "No se han podido generar las etiquetas de palets.";
        }

        /// <summary>
        /// Arma el conjunto de datos para el informe a partir de los palets devueltos: una fila de
        /// logo y, por cada palet, tantas filas como etiquetas tenga cada uno.
        /// </summary>
        public static DSEtiquetasPalets GeneraDataSet(List<PaletsDto> palets, int etiquetasPorPalet)
        {
            var dataSet = new DSEtiquetasPalets();

            // ---------------------------------------------------- logo
            var fila = dataSet.Tables["Logo"].NewRow();
            // A company logo is used only when every palet belongs to the same company. A mix of
            // companies, or all null, passes null to FichaLogos.
            int?[] empresas = palets.Select(x => x.Fk_empresa).Distinct().ToArray();
            var empresa = OAS.FichaLogos(empresas.Length == 1 ? empresas[0] : null);
            fila["Logo"] = (object)empresa?.Logo ?? DBNull.Value;
            fila["Logo_largo"] = (object)empresa?.Logo_largo ?? DBNull.Value;
            dataSet.Tables["Logo"].Rows.Add(fila);

            // The barcode collection is refreshed once, before the loop, rather than once per
            // palet.
            OAS.colArticulosCodigosBarras?.Refresh();
            int numeroPalet = 0;

            foreach (var palet in palets)
            {
                var codigos = OAS.colArticulosCodigosBarras?.Where(x => x.Fk_articulo == palet.Fk_articulo).ToList()
                              ?? new List<Articulos_codigos_barrasDto>();
                // The GTIN sent by the server wins. Otherwise the first EAN13 barcode of the
                // article is used, and an empty string if there is none.
                string ean13 = palet.GTIN13 ?? codigos.FirstOrDefault(x => x.Tipo_codigo == (int)TipoCodigoBarrasEnum.GTIN13 || x.Tipo_codigo == (int)TipoCodigoBarrasEnum.UPC13)?.Codigo ?? "";
                string ean14Codigo = palet.GTIN14 ?? codigos.FirstOrDefault(x => x.Tipo_codigo == (int)TipoCodigoBarrasEnum.GTIN14 || x.Tipo_codigo == (int)TipoCodigoBarrasEnum.UPC14)?.Codigo ?? "";

                numeroPalet++;
                // Each palet produces etiquetasPorPalet identical rows, which gives one printed
                // label per row. A value of 0 here produces no rows for that palet.
                for (int etiqueta = 1; etiqueta <= etiquetasPorPalet; etiqueta++)
                {
                    var r = dataSet.Tables["EtiquetasPalets"].NewRow();

                    // cliente: las etiquetas de stock interno no tienen destinatario
                    r["Codigo_cliente"] = DBNull.Value; r["Nombre_cliente"] = "";
                    r["Codigo_articulo_cliente"] = ""; r["Nombre_articulo_cliente"] = "";

                    // texto de primera fila (parámetros generales)
                    r["Texto_linea_1"] = (object)OAS.ParametrosGenerales.Etiqueta_compra_texto_fila1 ?? DBNull.Value;

                    // dirección del cliente: no aplica (stock interno)
                    r["Dir_descripcion1"] = ""; r["Dir_descripcion2"] = ""; r["Dir_direccion"] = ""; r["Dir_codigo_postal"] = ""; r["Dir_municipio"] = "";

                    // ---------------------------------------------------- dirección de la empresa
                    r["Dir_emp_direccion"] = ""; r["Dir_emp_codigo_postal"] = ""; r["Dir_emp_municipio"] = "";

                    // ---------------------------------------------------- empresa
                    r["Multiproducto"] = palet.Multiproducto;
                    r["Empresa_nombre"] = (object)palet.Nombre_empresa ?? DBNull.Value;
                    if (palet.Fk_empresa != null) r["Fk_empresa"] = palet.Fk_empresa;

                    // ---------------------------------------------------- palets
                    r["Total_palets_y"] = palet.Total_palets_y ?? palets.Count;
                    r["Numero_palet_x_de_y"] = palet.Numero_palet_x_de_y ?? numeroPalet;
                    // The check digit is computed here and appended, so palet.SSCC holds the code
                    // without it.
                    r["SSCC"] = palet.SSCC + Gs1Codigos.DigitoControl(palet.SSCC);

                    // ---------------------------------------------------- artículo
                    r["codigo_articulo"] = (object)palet.Fk_articulo ?? DBNull.Value;
                    r["nombre_articulo"] = (object)palet.Nombre_articulo ?? DBNull.Value;
                    r["Codigo_ean"] = ean13;
                    r["codigo_gtin14"] = ean14Codigo;
                    r["Lote"] = (object)palet.Lote ?? DBNull.Value;
                    r["Referencia_cliente"] = (object)palet.Ref_cliente ?? DBNull.Value;
                    var fechaFabricacion = palet.Fecha_fabricacion ?? palet.Fecha_hora;
                    if (fechaFabricacion != null)
                    {
                        r["Fecha_fab"] = fechaFabricacion;
                        // The time is formatted as hours and minutes of the day, for example
                        // 14:05. The manufacturing time falls back to the palet's timestamp.
                        r["Hora_fab"] = fechaFabricacion.Value.TimeOfDay.ToString("hh\\:mm");
                    }
                    if (palet.Fecha_caducidad != null) r["Fecha_cad"] = palet.Fecha_caducidad;

                    // referencia al documento de entrada
                    r["SerieTipoDoc"] = (object)palet.Entrada_SerieTipoDoc ?? DBNull.Value;
                    r["Serie_doc"] = (object)palet.Entrada_Serie ?? DBNull.Value;
                    if (palet.Entrada_Numero != null) r["Numero_doc"] = palet.Entrada_Numero;
                    r["Cantidad_doc"] = 0;
                    r["Unidades_medida"] = "";
                    r["Cantidad_caja"] = palet.Unidades_por_caja ?? 0;
                    if (palet.Cajas_por_palet != null) r["Cajas_palet"] = palet.Cajas_por_palet;
                    // When Bultos is present it overwrites Cajas_por_palet, so the real box count
                    // takes priority over the nominal one.
                    if (palet.Bultos != null) r["Cajas_palet"] = palet.Bultos;

                    // códigos de barras específicos del palet
                    r["codigo1"] = Gs1Codigos.CodigoSscc(palet.SSCC, palet.Lote, false);
                    // The same code is built twice: false gives the barcode value and true gives
                    // the human-readable digits printed under it.
                    r["codigo1_digitos"] = Gs1Codigos.CodigoSscc(palet.SSCC, palet.Lote, true);
                    r["codigo2"] = (object)palet.Codigo_barras_2 ?? DBNull.Value;
                    r["codigo2_digitos"] = (object)palet.Codigo_barras_2_texto ?? DBNull.Value;

                    r["Sin_logo"] = palet.Sin_logo ?? false;

                    dataSet.Tables["EtiquetasPalets"].Rows.Add(r);
                }
            }
            return dataSet;
        }
    }
}

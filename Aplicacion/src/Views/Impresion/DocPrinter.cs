using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using BelteFen;
using CrystalDecisions.CrystalReports.Engine;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de documentos y etiquetas desde las pantallas.
    /// </summary>
    public static partial class DocPrinter
    {
        /// <summary>
        /// Etiqueta de lote (artículo, lote, fecha de envasado, consumo preferente y peso neto),
        /// impresa por el programa auxiliar DoSolrelorLabel.exe con la plantilla Etiquetas\Lote.lbl.
        /// Sin número de copias se imprime una.
        /// </summary>
        public static void EtiquetasLote(bool desdeConsulta, string articulo, string descripcion, string descripcion2, string lote,
            string almacen, decimal cantidad, DateTime fechaLote, string observaciones, DateTime? fechaConsumoPreferente,
            string codigoBarras, int? copias = null)
        {
            try
            {
                var plantilla = Funciones.PathAplicacion() + @"Etiquetas\Lote.lbl";
                var maquina = new ProcessStartInfo();
                maquina.FileName = Funciones.PathAplicacion() + "DoSolrelorLabel.exe";
                maquina.Arguments = string.Join(" ", new object[]
                {
                    "lotmaquila", plantilla, copias ?? 1, descripcion, lote, fechaLote.ToString("dd/MM/yyyy"),
                    fechaConsumoPreferente?.ToString("dd/MM/yyyy"), cantidad.ToString(CultureInfo.CurrentCulture)
                }.Select(x => "\"" + EscaparArgumento(x) + "\""));
                maquina.UseShellExecute = false;
                Process.Start(maquina);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en executar la consola: " + ex.Message);
            }
        }

        // =========================================================================
        // Informes Crystal
        // =========================================================================

        /// <summary>Tipo de recibo de vencimientos: el recibo normal o el pagaré de liquidación inmediata.</summary>
        public enum TipoDocRecibo
        {
            Vencimiento,
            LiquidacionInmediata
        }

        static string Listado(string nombre) => Funciones.PathAplicacion() + @"Listados\" + nombre;

        /// <summary>Da el valor a la fórmula <paramref name="nombre"/> del informe (o subinforme).</summary>
        public static void AddFormulaValue(ReportDocument informe, string nombre, string valor)
        {
            if (informe == null) return;
            try
            {
                informe.DataDefinition.FormulaFields[nombre].Text = valor;
            }
            catch (Exception)
            {
                // Un informe sin esa fórmula la ignora.
            }
        }

        /// <summary>Datos del subinforme <paramref name="subinforme"/>, si el informe lo tiene.</summary>
        public static void SetDataSourceSubReport(ReportDocument informe, string subinforme, object datos)
        {
            if (informe?.Subreports[subinforme] != null && datos != null)
                informe.Subreports[subinforme].SetDataSource(datos);
        }

        /// <summary>
        /// Salida común: con fichero de salida exporta el PDF allí; si no, imprime o muestra en el visor.
        /// </summary>
        static void Salida(ReportLoader loader, bool directo, string nombreImpresora, string ficheroSalida)
        {
            if (ficheroSalida.HasValue()) loader.ExtractTo(ficheroSalida);
            else loader.Imprimir(directo, false, false, nombreImpresora ?? "");
        }

        /// <summary>
        /// Albarán de cosecha (informe AlbaranCosecha.rpt con los datos de InformesCosecha/Albaranes):
        /// impreso, en el visor o exportado a <paramref name="ficheroSalida"/>.
        /// </summary>
        public static void Alb_cosecha_imprimir(string serie, long numero, bool directo, bool parametrosPorDefecto, string nombreImpresora = "",
            string nombrePdf = "", string asunto = "", string ficheroSalida = null, string formRegistryKey = null)
        {
            var condicion = new CosechasCondicion { ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } } };
            DataSet ds = OAS.Uow.Impresion.GetDataSetInformesCosecha("Albaranes", new List<CosechasCondicion> { condicion });
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe el albarán de cosecha " + serie + "/" + numero + ".");
                return;
            }
            var loader = formRegistryKey.HasValue() ? new ReportLoader(formRegistryKey) : new ReportLoader();
            if (!loader.OpenReport(Listado("AlbaranCosecha.rpt"))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = nombrePdf.HasValue() ? nombrePdf : "Albaran_cosecha_" + serie + "-" + numero;
            loader.AsuntoEmail = asunto.HasValue() ? asunto : "Albarán de cosecha nº " + serie + "- " + numero;
            if (parametrosPorDefecto || ficheroSalida.HasValue()) loader.RellenaParametrosSinValor();
            Salida(loader, directo, nombreImpresora, ficheroSalida);
        }

        /// <summary>Liquidación <paramref name="serie"/>/<paramref name="numero"/>.</summary>
        public static void ImprimirLiquidaciones(string serie, long numero, string persona, string nombreImpresora, int copias, bool parametrosPorDefecto,
            ParametrosInformeLiquidacion parametros, string formRegistryKey = "", string nombrePdf = "", string asunto = "", bool directo = false, string ficheroSalida = null)
        {
            var condicion = new CosechasCondicion { ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } } };
            ImprimirLiquidaciones(new List<CosechasCondicion> { condicion }, persona, nombreImpresora, copias, parametrosPorDefecto, parametros,
                formRegistryKey, nombrePdf.HasValue() ? nombrePdf : "Liquidacion_" + serie + "-" + numero, asunto.HasValue() ? asunto : "Liquidación nº " + serie + "- " + numero,
                directo, ficheroSalida);
        }

        /// <summary>
        /// Liquidaciones de las condiciones (informe Liquidacion.rpt): las opciones del informe de
        /// liquidación van como fórmulas; sin opciones, los parámetros toman su valor por defecto.
        /// </summary>
        public static void ImprimirLiquidaciones(List<CosechasCondicion> condiciones, string persona, string nombreImpresora, int copias, bool parametrosPorDefecto,
            ParametrosInformeLiquidacion parametros, string formRegistryKey = "", string nombrePdf = "", string asunto = "", bool directo = false, string ficheroSalida = null)
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetLiquidaciones(condiciones);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay liquidaciones que imprimir.");
                return;
            }
            var loader = formRegistryKey.HasValue() ? new ReportLoader(formRegistryKey) : new ReportLoader();
            if (!loader.OpenReport(Listado("Liquidacion.rpt"))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            if (parametros != null)
            {
                loader.AddFormulaValue("DetalleLineas", parametros.DetalleLineas ? "true" : "false");
                loader.AddFormulaValue("MostrarPrecioPorQuilo", parametros.MostrarPrecioPorQuilo ? "true" : "false");
                loader.AddFormulaValue("MostrarParametrosPenalBonif", parametros.MostrarParametrosPenalBonif ? "true" : "false");
                loader.AddFormulaValue("PrecioMedio", parametros.PrecioMedio ? "true" : "false");
                loader.AddFormulaValue("CantidadesAMostrar", ((int)parametros.CantidadesAMostrar).ToString());
                loader.AddFormulaValue("MostrarDatosFincas", parametros.MostrarDatosFincas ? "true" : "false");
                loader.AddFormulaValue("NoMostrarQNeta", parametros.NoMostrarQNeta ? "true" : "false");
            }
            if (parametrosPorDefecto || ficheroSalida.HasValue()) loader.RellenaParametrosSinValor();
            if (copias > 1) loader.PrinterSettings.PrinterSettings.Copies = (short)copias;
            loader.NombrePdfEmail = nombrePdf;
            loader.AsuntoEmail = asunto;
            Salida(loader, directo, nombreImpresora, ficheroSalida);
        }

        /// <summary>
        /// Recibos de los vencimientos <paramref name="ids"/>: ReciboVencimientos.rpt o, para la
        /// liquidación inmediata, PagareLiquidacionInmediata.rpt.
        /// </summary>
        public static void ReciboVencimientos(TipoDocRecibo tipo, List<Guid> ids, string ficheroSalida = null)
        {
            if (ids == null || ids.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay vencimientos que imprimir.");
                return;
            }
            DataSet ds = OAS.Uow.Impresion.GetDataSetRecibosVencimientos(ids);
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado(InformeRecibo(tipo)))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            Salida(loader, false, "", ficheroSalida);
        }

        /// <summary>
        /// Factura simplificada (ticket) <paramref name="serie"/>/<paramref name="numero"/>: los datos del
        /// servicio de impresión (tipo FS) con el informe FacturaSimplificada.rpt, a la impresora de
        /// tickets del TPV (la alternativa si se pide).
        /// </summary>
        public static void FacturaSimplificada(string serie, long numero, bool impresoraAlternativa, string nombreImpresora = "", string nombrePdf = "", string asunto = "")
        {
            DataSet ds = OAS.Uow.Impresion.GetDataSetDocumento(new ImpresionDocumentoRequestDto
            {
                TipoDoc = "FS",
                Documentos = new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } },
            });
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe la factura simplificada " + serie + "/" + numero + ".");
                return;
            }
            FacturaSimplificada(ds, impresoraAlternativa, false, nombreImpresora,
                nombrePdf.HasValue() ? nombrePdf : "Factura_simplificada_" + serie + "-" + numero,
                asunto.HasValue() ? asunto : "Factura simplificada nº " + serie + "- " + numero);
        }

        /// <summary>
        /// Factura simplificada con los datos ya leídos (los que guarda el TPV al cobrar), a la
        /// impresora de tickets; sin preguntar parámetros si se piden por defecto.
        /// </summary>
        public static void FacturaSimplificada(DataSet datos, bool impresoraAlternativa, bool parametrosPorDefecto = false, string nombreImpresora = "", string nombrePdf = "", string asunto = "")
        {
            if (datos == null || datos.Tables.Count == 0) return;
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("FacturaSimplificada.rpt"))) return;
            loader.SetDataSource(datos);
            loader.CargaParametrosYFormulasGenericas();
            if (parametrosPorDefecto) loader.RellenaParametrosSinValor();
            loader.NombrePdfEmail = nombrePdf;
            loader.AsuntoEmail = asunto;
            loader.Imprimir(false, true, impresoraAlternativa, nombreImpresora ?? "");
        }

        /// <summary>
        /// Carta de portes de los fitosanitarios (RETO) de un documento (<paramref name="serieTipoDoc"/>
        /// AV, FS o FV): los datos del documento del servicio de impresión con el informe
        /// CartaPortesFitosanitarios.rpt; con <paramref name="factura"/>, la factura del albarán va en
        /// la fórmula Factura.
        /// </summary>
        public static void ImprimirCartaPortesFitosanitarios(string serieTipoDoc, SerieNumeroDTO documento, SerieNumeroDTO factura = null, string nombreImpresora = null)
        {
            if (documento == null) return;
            DataSet ds = OAS.Uow.Impresion.GetDataSetDocumento(new ImpresionDocumentoRequestDto
            {
                TipoDoc = serieTipoDoc,
                Documentos = new List<SerieNumero> { new SerieNumero { SerieTipoDoc = serieTipoDoc, Serie = documento.Serie, Numero = documento.Numero } },
            });
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe el documento " + serieTipoDoc + " " + documento.Serie + "/" + documento.Numero + " para la carta de portes.");
                return;
            }
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("CartaPortesFitosanitarios.rpt"))) return;
            loader.SetDataSource(ds);
            foreach (ReportDocument sub in loader.reporte.Subreports) ReportLoader.AsignarTablasPorNombre(sub, ds);
            loader.CargaParametrosYFormulasGenericas();
            if (factura != null) loader.AddFormulaText("Factura", factura.Serie + "-" + factura.Numero);
            loader.RellenaParametrosSinValor();
            loader.NombrePdfEmail = "Carta_portes_" + documento.Serie + "-" + documento.Numero;
            loader.Imprimir(false, false, false, nombreImpresora ?? "");
        }

        /// <summary>Carta de portes de los fitosanitarios de una factura de venta.</summary>
        public static void ImprimirCartaPortesFitosanitariosFactura(SerieNumeroDTO factura)
            => ImprimirCartaPortesFitosanitarios("FV", factura);

        /// <summary>
        /// Los documentos de un albarán de compra (el albarán y, si procede, su calidad), por la
        /// impresión de documentos; false si no se ha podido imprimir.
        /// </summary>
        public static bool ImprimirDocumentosAc(string serie, long numero, OpcionesImpresionDocumento opciones)
            => Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_compra, serie, numero, opciones ?? new OpcionesImpresionDocumento());

        /// <summary>
        /// Documento RAEE <paramref name="serie"/>/<paramref name="numero"/> (informe DocumentoRaee.rpt):
        /// la cabecera en la primera tabla y sus líneas en la segunda. Un documento que no existe es un error.
        /// </summary>
        public static void ImprimirDocumentoRaee(string serie, long numero)
        {
            Documentos_raeeDto doc = OAS.Uow.DocumentosRaee.GetBySerieNumero(serie, numero);
            if (doc == null) throw new InvalidOperationException("No existe el documento RAEE " + serie + "/" + numero + ".");
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("DocumentoRaee.rpt"))) return;
            loader.SetDataSource(new List<Documentos_raeeDto> { doc }, 0);
            loader.SetDataSource(doc.Lineas, 1);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Documento_RAEE_" + serie + "-" + numero;
            loader.Imprimir();
        }

        /// <summary>
        /// Listado de los documentos RAEE de las series entre las fechas (informe
        /// ListadoDocumentosRaee.rpt); false si no hay ninguno.
        /// </summary>
        public static bool ImprimirListadoDocumentosRaee(List<string> series, DateTime fechaDesde, DateTime fechaHasta)
        {
            var filtro = new DocumentosRaeeFiltroDto { FechaInicio = fechaDesde, FechaFin = fechaHasta, Series = series ?? new List<string>() };
            List<DocumentosRaeeConsultaDto> documentos = OAS.Uow.DocumentosRaee.GetCabeceras(filtro);
            if (documentos == null || documentos.Count == 0) return false;
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("ListadoDocumentosRaee.rpt"))) return true;
            loader.SetDataSource(documentos, 0);
            loader.CargaParametrosYFormulasGenericas();
            loader.AddFormulaText("Periodo", fechaDesde.ToShortDateString() + " - " + fechaHasta.ToShortDateString());
            loader.NombrePdfEmail = "Documentos_RAEE";
            loader.Imprimir();
            return true;
        }

        /// <summary>
        /// Etiquetas numeradas de las cajas (safata) de un cliente, de la <paramref name="desde"/> a la
        /// <paramref name="hasta"/>: una fila por número (cliente, nombre, número) en la tabla Etiquetas
        /// del informe EtiquetasSafata.rpt.
        /// </summary>
        public static void EtiquetasSafata(string persona, long desde, long hasta)
        {
            if (hasta < desde) return;
            var tabla = new DataTable("Etiquetas");
            tabla.Columns.Add("Codigo_persona", typeof(string));
            tabla.Columns.Add("Nombre", typeof(string));
            tabla.Columns.Add("Numero", typeof(long));
            string nombre = OAS.GetNombrePersona(persona);
            for (long n = desde; n <= hasta; n++) tabla.Rows.Add(persona, nombre, n);
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("EtiquetasSafata.rpt"))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Etiquetas_safata_" + persona + "_" + desde + "-" + hasta;
            loader.Imprimir();
        }

        /// <summary>
        /// Las salidas de aceite a granel de las órdenes de producción y las ventas (las filas que da
        /// la pantalla) entre las fechas, con el informe SalidasAceiteGranelOpsVentas.rpt.
        /// </summary>
        public static void SalidasAceiteGranelOpsVentas(List<CalreNix.V_SalidasAceiteGranelOPVentas> salidas, DateTime fechaDesde, DateTime fechaHasta)
        {
            if (salidas == null || salidas.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay salidas de aceite a granel que imprimir.");
                return;
            }
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado("SalidasAceiteGranelOpsVentas.rpt"))) return;
            loader.SetDataSource(salidas, 0);
            loader.CargaParametrosYFormulasGenericas();
            loader.AddFormulaText("Fecha_desde", fechaDesde.ToShortDateString());
            loader.AddFormulaText("Fecha_hasta", fechaHasta.ToShortDateString());
            loader.NombrePdfEmail = "Salidas_aceite_granel";
            loader.Imprimir();
        }

        /// <summary>
        /// Informe de control de pesos de las órdenes de producción (ControlPesos.rpt, a través de
        /// ControlPesosBehavior): con <paramref name="idCabecera"/> el control de esa cabecera, apto
        /// si la cabecera es correcta; sin ella, los controles entre las fechas. Los controles de
        /// tipo Student y directo imprimen las muestras; el clásico, las pesadas.
        /// </summary>
        public static void InformePesosOp(DateTime? fechaDesde = null, DateTime? fechaHasta = null, Guid? idCabecera = null,
            string nombreImpresora = null, TipoControlPesosEnum tipoControl = TipoControlPesosEnum.Clasico)
        {
            var tipo = tipoControl == TipoControlPesosEnum.Clasico ? Aplicacion.Model.TipoControlPesosPantallaEnum.PesadaPalet : Aplicacion.Model.TipoControlPesosPantallaEnum.Muestras;
            Dictionary<string, object> datos;
            if (idCabecera.HasValue && idCabecera.Value != Guid.Empty)
            {
                var cabecera = OAS.Servicio.Proxi.OP_control_pesos_cabecera_GetByIdIncludes_AutoClose(idCabecera.Value);
                if (cabecera == null)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe el control de pesos.");
                    return;
                }
                datos = ControlPesosBehavior.GetDictionary(tipo, cabecera, cabecera.Correcta ?? false);
            }
            else datos = ControlPesosBehavior.GetDictionary(tipo, fechaDesde, fechaHasta);

            var behavior = new ControlPesosBehavior();
            if (!(behavior.GetDatos(datos) is List<System.Collections.IEnumerable> tablas)) return;
            var loader = new ReportLoader();
            if (!loader.OpenReport(behavior.NombreInforme)) return;
            loader.SetDataSource(tablas[0], 0);
            loader.SetDataSource(tablas[1], 1);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = behavior.NamePDF;
            loader.Imprimir(false, false, false, nombreImpresora ?? "");
        }

        internal static string InformeRecibo(TipoDocRecibo tipo)
            => tipo == TipoDocRecibo.LiquidacionInmediata ? "PagareLiquidacionInmediata.rpt" : "ReciboVencimientos.rpt";

        static string EscaparArgumento(object valor)
        {
            var texto = Regex.Replace(valor?.ToString() ?? "", @"(\\*)""", "$1$1\\\"");
            return Regex.Replace(texto, @"(\\+)$", "$1$1");
        }
    }
}

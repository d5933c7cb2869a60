/*
 * Computes the lot totals, weighted average yield and theoretical grade of the active copage from
 * its lines, and handles removing lines, printing or emailing the PDF, and importing lines from
 * harvest delivery lots. All of it reads and changes the shared _DatoActivo and its Lineas
 * collection. After lines are added or removed, setDataContext is called to rebind the form, and
 * RefrescaCalidad is called after removals.
 */
using System;
using System.Linq;
using Infragistics.Controls.Editors;
using GlobalesClientes;
using System.Windows;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Input;
using System.Windows.Controls;
using MilaRo;
using Infragistics.Windows.DataPresenter;
using System.Text.Json;
using BelteFen;
using System.Collections.Generic;
using Infragistics.Windows.Editors;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlCopages : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {
        #region Funciones Privadas Userform
        // CALCULAR CANTIDAD TOTAL EN UN LOTE 
        private void CalculaCantidad()
        {
            var serieActiva = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo?.Fk_serie);
            // For series with Tipo_proceso 1, "E" lines flagged Articulo_automatico_prod_aceite
            // are left out, and "S" lines count their net quantity (Aux_cantidad_neta) instead of
            // Cantidad.
            if (serieActiva != null && serieActiva.Tipo_proceso == 1)
            {
                var cantidadEntrada = _DatoActivo.Lineas.Where(x => x.E_S == "E" && !x.Articulo_automatico_prod_aceite.ToBool()).Sum(x => x.Cantidad);
                var cantidadSalida = _DatoActivo.Lineas.Where(x => x.E_S == "S").Sum(x => x.Aux_cantidad_neta);
                // The lot quantity is the "S" total minus the "E" total, with null sums counted as
                // zero; e.g. 1000 out and 800 in gives 200.
                dblCantidadLote.Value = cantidadSalida.GetValueOrDefault() - cantidadEntrada.GetValueOrDefault();
            }
            else
            {
                var cantidadEntrada = _DatoActivo.Lineas.Where(x => x.E_S == "E").Sum(x => x.Cantidad);
                // This is an inner join on Fk_articulo = Codigo, so an "S" line whose article is
                // not in colArticulos drops out, as do lines whose article is marked
                // No_sumar_cantidades_en_copages.
                var cantidadSalida = _DatoActivo.Lineas.ToList().Where(x => x.E_S == "S").Join(OAS.colArticulos, linea => linea.Fk_articulo, articulo => articulo.Codigo, (linea, articulo) => new { linea, articulo.No_sumar_cantidades_en_copages }).Where(x => !x.No_sumar_cantidades_en_copages.ToBool()).Sum(x => x.linea.Cantidad);
                dblCantidadLote.Value = cantidadSalida.GetValueOrDefault() - cantidadEntrada.GetValueOrDefault();
            }

            // RENDIMIENTO (Promedia)
            var cantidadEntradaRendimiento = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Rendimiento != null).Sum(x => x.Cantidad);
            // Only "S" lines with a Rendimiento take part. When their quantity sums to zero, the
            // division is skipped and dblRendimiento keeps its previous value.
            if (cantidadEntradaRendimiento != 0)
            {
                var cantidadEntradaRendimientoSum = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Rendimiento != null).Sum(x => x.Cantidad * x.Rendimiento);
                var cantidadEntradaRendimientoDivisor = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Rendimiento != null).Sum(x => x.Cantidad).Round(2);
                // This is a quantity-weighted average whose divisor is rounded to 2 decimals,
                // while the result is not rounded; e.g. 100 at 20 and 300 at 24 gives
                // (2000+7200)/400 = 23.
                dblRendimiento.Value = cantidadEntradaRendimientoSum / cantidadEntradaRendimientoDivisor;
            }

            // GRADO TEÓRICO 
            var cantidadEntradaGrado = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Grado != null).Sum(x => x.Cantidad);
            if (cantidadEntradaGrado != 0)
            {
                var cantidadEntradaGradoSum = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Grado != null).Sum(x => x.Cantidad * x.Grado);
                var cantidadEntradaGradoDivisor = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Grado != null).Sum(x => x.Cantidad);
                // Works like the yield average but over Grado, and here the quotient itself is
                // rounded to 2 decimals.
                decimal? resultado = (cantidadEntradaGradoSum / cantidadEntradaGradoDivisor).Round(2);
                dblGradoTeorico.Value = resultado;
            }
        }
        #endregion
        #region Funciones de Eventos
        //BORRAR DESTINOS
        private void BotonBorrarDestino_Click(object sender, RoutedEventArgs e) 
        {
            // The clicked button sits inside a grid record, so its DataContext is the DataRecord
            // and the record's DataItem is the line to remove.
            Copages_lineasDto itemToDelete = (Copages_lineasDto)((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem;
            // For "E" lines, the warehouse lock is released before the line leaves the collection,
            // while its Fk_almacen can still be read.
            if (itemToDelete.E_S == "E")
                LiberarBloqueoAlmacenSiAplica(itemToDelete.Fk_almacen);
            _DatoActivo.Lineas.Remove(itemToDelete);
            // The form is rebound and quality refreshed so the grids and figures no longer include
            // the removed line.
            setDataContext();
            RefrescaCalidad();
        }
        // BORRAR ORIGENES
        private void BotonBorrarOrigen_Click(object sender, RoutedEventArgs e) 
        {
            Copages_lineasDto itemToDelete = (Copages_lineasDto)((DataRecord)((System.Windows.FrameworkElement)sender).DataContext).DataItem;
            _DatoActivo.Lineas.Remove(itemToDelete);

            setDataContext();
            RefrescaCalidad();
        }
        // FECHA 
        private void dteFecha_ValueChanged(object sender, EventArgs e)
        {
            // Validation runs only when a document is loaded and the form is not in CONSULTA
            // state.
            if (_DatoActivo != null && ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTA)
            {
                Funciones.IsDate(_DatoActivo.Fecha);
            }
        }
        //IMPRIMIR Y ENVIAR PDF POR EMAIL
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
            // On tab 1 the active document is saved with both flags true, provided it has a series
            // and a nonzero number. Otherwise the document is printed from the grid's active
            // record.
            if (TabGeneral.SelectedIndex == 1)
            {
                if ((_DatoActivo.Fk_serie != null) && _DatoActivo.Numero != 0)
                {
                    GuardarDato(true, true);
                }
            }
            else
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    var copages = xamDataGrid1.ActiveDataItem as V_CopagesDto;
                    // Printing needs a non-empty series and a positive number.
                    if (copages.Fk_serie != "" && copages.Numero > 0)
                        ImprimirDocumento(copages.Fk_serie, copages.Numero, true);
                }
            }
        }
        private void btnBuscarLotesAlbCosecha_Click(object sender, RoutedEventArgs e)
        {
            // Every missing field adds its own error before the check below, so the user sees all
            // of them at once and the search does not open.
            if (cboCentro.SelectedItem == null)
                LiteralManager.LiteralList.AddError("Debe especificar centro");
            if (cboSerie.SelectedItem == null)
                LiteralManager.LiteralList.AddError("Debe especificar serie");
            if (lngNumero.Value == null)
                LiteralManager.LiteralList.AddError("Debe especificar numero");

            if (LiteralManager.LiteralList.HasErrors())
            {
                MyAppCommands.ShowMessages();
                return;
            }

            var ventana = new ctlBusquedaLotesAlbCosecha();
            // The search date is fixed to the document date, so only lots up to that date can be
            // picked.
            ventana.txtFechaHasta.Value = dteFecha.Value;
            ventana.txtFechaHasta.IsEnabled = false;
            var resultado = ventana.Mostrar();
            if (resultado.Estado)
            {
                // An accepted result carries the selected delivery lines, serialized as a list of
                // DTO_AlbLiqLinCosecha.
                var lineas = resultado.DeSerializa<List<DTO_AlbLiqLinCosecha>>();
                foreach (var lineaA in lineas)
                {
                    // Each selected line becomes an "S" line with a fresh Guid. Because it is
                    // added inside the loop, Numero_linea keeps increasing; with 3 existing lines
                    // the imports get 4, 5 and so on.
                    var lineaC = new Copages_lineasDto
                    {
                        Id = Guid.NewGuid(),
                        Fk_almacen = lineaA.Almacen,
                        Fk_articulo = lineaA.Articulo,
                        Cantidad = lineaA.Cantidad_bruta,
                        Aux_cantidad_neta = lineaA.Cantidad_neta,
                        Precio = lineaA.Precio,
                        E_S = "S",
                        Numero_linea = (_DatoActivo.Lineas.Count + 1).ToShort(),
                        Lote = lineaA.Lote,
                        Lote_etiqueta = "",
                        Fk_alb_liq_lin = lineaA.Id,
                        Observaciones = lineaA.Observaciones,
                        Observaciones_mov = ""
                    };

                    var parametros = OAS.Uow.OperacionesEspeciales.GetAlbLiqLinParamByIdLinea(lineaC.Fk_alb_liq_lin.GetValueOrDefault());
                    // Each analysis parameter is written as "[description: value]", falling back
                    // to the parameter code when colParametrosAnalisis has no description. The
                    // results are appended to Observaciones with spaces between them.
                    var parametrosProceso = string.Join(" ", parametros.Select(p =>
                    {
                        var desc = OAS.colParametrosAnalisis.FirstOrDefault(pa => pa.Codigo == p.Parametro)?.Descripcion ?? p.Parametro.ToString();
                        return $"[{desc}: {p.Valor}]";
                    }));
                    if (!parametrosProceso.IsNullOrEmptyOrWhiteSpace())
                        lineaC.Observaciones += " " + parametrosProceso;
                    var articulo = OAS.Uow.Articulos.Get(lineaC.Fk_articulo);

                    // Rendimiento and Grado stay null when parameters 1000 or 1006 are absent, and
                    // a null value keeps the line out of the averages in CalculaCantidad.
                    lineaC.Rendimiento = parametros.FirstOrDefault(x => x.Parametro == 1000)?.Valor.ToDecimalNullable();
                    lineaC.Grado = parametros.FirstOrDefault(x => x.Parametro == 1006)?.Valor.ToDecimalNullable();
                    lineaC.Grado_oficial = articulo.Grado_alcoholico;
                    // Añada is taken from the year of the delivery date, or is null if there is no
                    // date.
                    lineaC.Añada = lineaA.Fecha?.Year;

                    _DatoActivo.Lineas.Add(lineaC);
                }
                // This check runs once after all lines are added, and only when the search was
                // accepted.
                CompruebaArticuloAuxiliarProduccionAceite();
            }
            // The form is rebound even when the search was cancelled.
            setDataContext();
        }
        private void RefrescaTotalesCantidadesSalidas()
        {
            // All three totals show "0" when there is no document, no line list, or no "S" line.
            if (_DatoActivo != null && _DatoActivo.Lineas != null && _DatoActivo.Lineas.Where(x => x.E_S == "S").Any())
            {
                var llineasSalida =  _DatoActivo.Lineas.Where(x => x.E_S == "S").ToList();
                txtTotalCantidadBruta.Content = llineasSalida.Sum(x => x.Cantidad).ToDecimal().ToString("#0.00");
                txtTotalCantidadNeta.Content = llineasSalida.Sum(x => x.Aux_cantidad_neta).ToDecimal().ToString("#0.00");
                // Marked litres are the net quantity times the article's Capacidad, e.g. 10 × 0.75
                // = 7.50. Lines whose article is missing from colArticulos are not counted.
                txtTotalLitrosMarcados.Content = llineasSalida.Join(OAS.colArticulos, l => l.Fk_articulo, a => a.Codigo, (l, a) => new { lista = l, art = a }).Sum(x => x.lista.Aux_cantidad_neta * x.art.Capacidad.ToDecimal()).ToDecimal().ToString("#0.00");
            }
            else
            {
                txtTotalCantidadBruta.Content = "0";
                txtTotalCantidadNeta.Content = "0";
                txtTotalLitrosMarcados.Content = "0";
            }
        }
        #endregion
    }
}

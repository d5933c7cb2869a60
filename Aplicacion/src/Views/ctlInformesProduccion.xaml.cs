/*
 * Builds an Excel production workbook through Office COM interop, with one worksheet per centre
 * and article group that has articles. For each sheet it writes the article columns with maximum
 * and current stock, then one row per pending order with its quantities as negative values. Below
 * the orders come a SUM row per article that nets those orders against current stock, and then the
 * planned productions for those articles. Quantities can be shown in units or divided into
 * bundles. A progress bar and a message are refreshed through the dispatcher while the UI thread
 * does the work, and on success Excel is left open and maximised for the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using actProp = BelteFen.Propietario_actividadesDto;
using Infragistics.Controls.Editors;
using System.Windows.Threading;
using System.Drawing;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using System.Windows;
using System.Runtime.InteropServices;

namespace Aplicacion.Views
{
    public partial class ctlInformesProduccion : UserControl, IFormControl, IFormControlBarraPrincipal
    {

        /// <summary>
        /// Generates the workbook and shows Excel; cantidadEnBULTOS divides every quantity by the
        /// article's Cantidad_por_bulto, where a value of 0 is treated as 1. On any exception it
        /// shows the message, closes Excel without prompts, releases the COM object and rethrows.
        /// </summary>
        private void GeneraExcelProduccio(bool cantidadEnBULTOS)
        {

            // Factor applied to pending order quantities so they are written as negatives; the SUM
            // row then subtracts orders from the current stock in row 4.
            int grp = -1;
            // Declared outside the try so the catch block can quit and release Excel if anything
            // fails after it was started.
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                // An empty selection means all centres: every code in the combo's ItemsSource is
                // used instead.
                var llistaCentres = GetCentros();
                if (llistaCentres.Count == 0)
                {
                    llistaCentres = cboCentros.ItemsSource.OfType<CentrosDto>().Select(centro => centro.Codigo).ToList();

                }
                // Same rule for article groups: no selection means every group in the combo.
                var llistaGrupsArticles = GetGruposArticulo();
                if (llistaGrupsArticles.Count == 0)
                {
                    llistaGrupsArticles = cboGruposArticulo.ItemsSource.OfType<Articulos_gruposDto>().Select(grupo => grupo.Codigo).ToList();

                }

                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;

                excelApp = new Microsoft.Office.Interop.Excel.Application();                

                // The new workbook already contains default sheets; the first sheet produced
                // reuses the first of these instead of adding one.
                workbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);

                // All three views are read once, before the loops, and filtered in memory for each
                // centre and group.
                var llistaViewProduccio = OAS.Uow.V_Excel_Produccion.GetAllView().ToList();
                var llistaPedentsTancament = OAS.Uow.V_Op_pendientes.GetAllView().ToList();
                var llistaArticNoResultat =  OAS.Uow.V_Articulos_Grupos_Centros.GetAllView().ToList();
                // When the article view is empty no sheet is built and no progress is shown, but
                // Excel is still made visible with the blank workbook.
                if (llistaArticNoResultat.Any())
                {
                    progressBar.Minimum = 0;
                    // One progress step per centre and group pair, whether or not that pair
                    // produces a sheet; for example, 3 centres × 4 groups gives a maximum of 12.
                    progressBar.Maximum = (llistaCentres.Count() * llistaGrupsArticles.Count());
                    progressBar.Value = 0;

                    progressBar.Visibility = System.Windows.Visibility.Visible;
                    txtDialogMessage.Text = "";
                    txtDialogMessage.Visibility = System.Windows.Visibility.Visible;

                    double actual = 1;
                    UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(progressBar.SetValue);
                    // Invoking at Background priority lets higher-priority dispatcher work, such
                    // as rendering, run first, so the bar repaints while this loop holds the UI
                    // thread.
                    Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });

                    var fulla = 0;
                    foreach (var centro in llistaCentres)
                    {
                        // Order lines and pending productions are filtered per centre here; order
                        // lines are filtered by group further down.
                        var grupPerCentre = llistaViewProduccio.Where(x => x.Fk_centro == centro).ToList();
                        var pendentsTancamentPerCentre = llistaPedentsTancament.Where(x => x.Fk_centro == centro).ToList();

                        foreach (var grupArticle in llistaGrupsArticles)
                        {
                            // Articles are sorted by description, and that order sets their column
                            // order on the sheet.
                            var articlesDelGrupIordenat = llistaArticNoResultat.Where(x => x.Codigo_grupo == grupArticle && x.Codigo_Centro == centro)
                                                                             .OrderBy(x => x.Descripcion);
                            
                            //Comprovem que hi hajin articles
                            var ultCol = 0;
                            var ultFila = 0;
                            // A pair with no articles gets no worksheet, but the progress step
                            // below still advances.
                            if (articlesDelGrupIordenat.Any())
                            {

                                //Creating new worksheet

                                int numeroColumnes = 4 + articlesDelGrupIordenat.Count();

                                // fulla counts the sheets actually created and is also the
                                // numerator shown in the progress message.
                                fulla++;
                                // The first sheet takes the workbook's existing sheet at index 1;
                                // each later sheet is appended after the current last one, so
                                // sheets keep the loop order.
                                worksheet = fulla == 1 ? (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[fulla] : (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.Add(After: workbook.Worksheets[workbook.Worksheets.Count]);
                                worksheet.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;

                                string nomFulla = string.Format("{0} {1}", articlesDelGrupIordenat.First().Codigo_Centro, articlesDelGrupIordenat.First().Desc_Grupo);
                                // Excel rejects sheet names longer than 31 characters, so the
                                // centre code and group description are truncated.
                                worksheet.Name = nomFulla.Length > 31 ? nomFulla.Substring(0, 31) : nomFulla;

                                txtDialogMessage.Text = $"({fulla}/{progressBar.Maximum})  {articlesDelGrupIordenat.First().Desc_Centro}-{articlesDelGrupIordenat.First().Desc_Grupo}";

                                Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });

                                //Activo la Hoja
                                worksheet.Activate();
                                // Capçalera
                                Microsoft.Office.Interop.Excel.Range linia1 = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, numeroColumnes]];

                                // Row 1 is a title merged across every column; for example, 3
                                // articles give 4 + 3 = 7 columns, merging A1:G1.
                                linia1.Merge(Type.Missing);
                                linia1.Value = $"{articlesDelGrupIordenat.First().Desc_Centro} - {articlesDelGrupIordenat.First().Desc_Grupo}    {DateTime.Now.ToString()}";

                                linia1.Font.Bold = true;
                                linia1.Font.Size = 15;


                                //Stock Max i Actual
                                var columnaQuantitats = 4;
                                // contArticle is the running row pointer; it starts at 4 so the
                                // first order row becomes row 5, under the two stock rows.
                                var contArticle = 4;
                                // Columns 1–4 hold the order details, and article quantity columns
                                // start at column 5.
                                worksheet.Cells[2, 1].Value = "Proforma";
                                worksheet.Cells[2, 2].Value = "Client";
                                worksheet.Cells[2, 3].Value = "Pagament";
                                worksheet.Cells[2, 4].Value = "DATA DE CARGA";

                                // Narrows the load-date column to width 8 and wraps its header
                                // text.
                                Microsoft.Office.Interop.Excel.Range mergeCells = worksheet.Range[worksheet.Cells[2, 4], worksheet.Cells[2, 4]];
                                mergeCells.EntireColumn.ColumnWidth = 8;
                                mergeCells.EntireColumn.WrapText = true;

                                // Row 3 holds maximum stock and row 4 current stock; the totals
                                // formula later starts summing at row 4.
                                worksheet.Cells[3, 1].Value = "STOCK MÀXIM";
                                worksheet.Cells[4, 1].Value = "STOCK ACTUAL";

                                // Map each article code to its column and to its bundle divisor;
                                // both are filled together, so they always share the same keys.
                                var dicArtVsColumna = new Dictionary<string, int>();
                                var dicArtVsBulto = new Dictionary<string, decimal>();

                                foreach (var producto in articlesDelGrupIordenat)
                                {

                                    columnaQuantitats++;
                                    decimal bulto = 1;
                                    if (cantidadEnBULTOS)
                                    {
                                        // A bundle size of 0 falls back to 1 to avoid dividing by
                                        // zero, and the cell in row 1 is coloured red below as a
                                        // warning.
                                        bulto = producto.Cantidad_por_bulto == 0 ? 1 : producto.Cantidad_por_bulto;

                                    }

                                    //Capçalera
                                    worksheet.Cells[2, columnaQuantitats] = producto.Descripcion;
                                    //Stock maximo
                                    worksheet.Cells[3, columnaQuantitats] = Math.Floor(producto.Estoc_maximo / bulto);
                                    //Stock actual
                                    worksheet.Cells[4, columnaQuantitats] = Math.Floor(producto.Estoc / bulto);

                                    // Dictionary.Add throws on a repeated article code within a
                                    // group, which ends the whole export through the catch block.
                                    dicArtVsColumna.Add(producto.Codigo_articulo, columnaQuantitats);
                                    dicArtVsBulto.Add(producto.Codigo_articulo, bulto);

                                    // The one-cell range in row 1 is only a handle for formatting
                                    // the whole article column: width 8, wrapped text, and red
                                    // fill when the bundle size is 0.
                                    mergeCells = worksheet.Range[worksheet.Cells[1, columnaQuantitats], worksheet.Cells[1, columnaQuantitats]];
                                    mergeCells.EntireColumn.ColumnWidth = 8;
                                    mergeCells.EntireColumn.WrapText = true;
                                    //Si hay productos con la cantidad bulto a Zero, pintemos la celda de rojo
                                    if (producto.Cantidad_por_bulto == 0)
                                    {
                                        mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
                                    }

                                }

                                // Remember the last article column; it bounds the production-row
                                // shading, the stock-row fill and the bordered area.
                                ultCol = columnaQuantitats;
                                //Ordenamos la lista de resultados

                                var llistaViewProduccioGrup = grupPerCentre.Where(x => x.Codigo_grupo == grupArticle).ToList();
                                // Sorting by series, number and article puts all lines of one
                                // order next to each other, so the key check below writes one row
                                // per order.
                                var llistaOrdenadaIprecessada = llistaViewProduccioGrup.OrderBy(x => x.Serie).ThenBy(x => x.Numero).ThenBy(y => y.Articulo);

                                // The key of the order whose row is being filled; it starts empty
                                // so the first line always opens a new row.
                                var numPedidoVisitado = "";
                                foreach (var pedido in llistaOrdenadaIprecessada)
                                {

                                    // The row key combines series, number and client code, so a
                                    // change in any of them starts a new row.
                                    if (numPedidoVisitado != String.Format("{0}-{1}/{2}", pedido.Serie, pedido.Numero, pedido.Codigo_cliente))
                                    {
                                        //comences per la fila 5
                                        contArticle++;
                                        worksheet.Cells[contArticle, 1].Value = string.Format("{0}-{1}", pedido.Serie, pedido.Numero);
                                        worksheet.Cells[contArticle, 2].Value = pedido.Desc_Cliente;
                                        if (pedido.codigo_forma_pago != null)
                                        {
                                            // When the payment method is found, the cell shows
                                            // "COMPTAT" for a first due value of 0 and the due
                                            // value otherwise; when it is not found, the order's
                                            // own payment description is used.
                                            var repeForPag = OAS.Uow.Formas_de_pago.Get(pedido.codigo_forma_pago.Value);
                                            if (repeForPag == null)
                                            {
                                                worksheet.Cells[contArticle, 3].Value = pedido.desc_forma_pago;
                                            }
                                            else
                                            {
                                                worksheet.Cells[contArticle, 3].Value = ((int?)repeForPag.Venc1) == 0 ? "COMPTAT" : repeForPag.Venc1.ToString();
                                            }

                                        }


                                        // Forces text format on the payment cell so its numeric
                                        // value is not reformatted by Excel.
                                        worksheet.Cells[contArticle, 3].NumberFormat = "@";
                                        if (pedido.Fecha_prevista_entrega != null)
                                        {
                                            DateTime dataEntrega = pedido.Fecha_prevista_entrega.ToDateTime();
                                            var mes = EnumColecciones.ColMeses.FirstOrDefault(x => x.Mes == dataEntrega.Month);


                                            // The load date is written as day plus month
                                            // description, for example "7" followed by the
                                            // description of month 3 from ColMeses.
                                            worksheet.Cells[contArticle, 4].Value = $"{dataEntrega.Day} {mes.Descripcion}";
                                            worksheet.Cells[contArticle, 4].NumberFormat = "@";//Important si no el format fecha canvia el color al escribir, perque le pone String i es una fecha
                                        }
                                        numPedidoVisitado = String.Format("{0}-{1}/{2}", pedido.Serie, pedido.Numero, pedido.Codigo_cliente);

                                    }

                                    //Quantitats
                                    int celdaQuantitat;
                                    // Order lines whose article has no column on this sheet are
                                    // skipped.
                                    if (dicArtVsColumna.TryGetValue(pedido.Articulo, out celdaQuantitat))
                                    {
                                        decimal bulto = 1;
                                        if (cantidadEnBULTOS)
                                        {
                                            // The divisor is taken again from the order line's own
                                            // bundle size, with the same 0-to-1 fallback.
                                            bulto = pedido.Cantidad_por_bulto == 0 ? 1 : pedido.Cantidad_por_bulto;

                                        }
                                        // An empty cell gets the first quantity; later lines of
                                        // the same order and article are added to it.
                                        if (worksheet.Cells[contArticle, celdaQuantitat].Value == null)
                                        {//si esta el if es porke no hay nada
                                            // The negative quantity is floored: 30 pending with 12
                                            // per bundle gives Math.Floor(-30 / 12) =
                                            // Math.Floor(-2.5) = -3, which rounds toward the
                                            // larger magnitude.
                                            worksheet.Cells[contArticle, celdaQuantitat].Value = Math.Floor((decimal)(pedido.Cantidad_pendiente * grp) / bulto);
                                        }
                                        else
                                        {
                                            worksheet.Cells[contArticle, celdaQuantitat].Value = worksheet.Cells[contArticle, celdaQuantitat].Value + (double)Math.Floor((decimal)(pedido.Cantidad_pendiente * grp) / bulto);
                                        }
                                        
                                    }


                                }
                                // Skips two blank rows after the last order row, so contArticle -
                                // 3 in the formula below is that last order row, or row 4 when
                                // there were no orders.
                                contArticle += 3;//Deixem espai buit entre Comandes i Produccions
                                worksheet.Cells[contArticle, 1].Value = "EXIST.";
                                worksheet.Cells[contArticle, 2].Value = "TOTAL";
                                for (int i = 1; i <= articlesDelGrupIordenat.Count(); i++)
                                {
                                    // Article i sits in column i + 4, so the first article uses
                                    // the column name for 5.
                                    string sFinCol = ExcelFunctions.ExcelNumberToColumnName(i + 4);
                                    // Each total sums current stock (row 4) and all negative order
                                    // rows, giving stock left after the orders; row 3 (maximum
                                    // stock) is excluded.
                                    worksheet.Cells[contArticle, i + 4].formula = $"=SUM({sFinCol}{4}:{sFinCol}{contArticle - 3}";
                                    // Reads the cell back after setting the formula, so the colour
                                    // reflects the computed total: Indian red when negative,
                                    // yellow otherwise.
                                    if (worksheet.Cells[contArticle, i + 4].Value < 0)
                                    {
                                        mergeCells = worksheet.Range[worksheet.Cells[contArticle, i + 4], worksheet.Cells[contArticle, i + 4]];
                                        mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.IndianRed);
                                    }
                                    else
                                    {
                                        mergeCells = worksheet.Range[worksheet.Cells[contArticle, i + 4], worksheet.Cells[contArticle, i + 4]];
                                        mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
                                    }
                                }

                                // The label part of the totals row, columns 1–4, is also filled
                                // yellow.
                                mergeCells = worksheet.Range[worksheet.Cells[contArticle, 1], worksheet.Cells[contArticle, 4]];
                                mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
                                // The two increments put the "PRODUCCIONS" label one row below the
                                // totals; the next increment plus the one at the start of each
                                // production row leave one blank row under the label.
                                contArticle++;
                                contArticle++;
                                worksheet.Cells[contArticle, 1].Value = "PRODUCCIONS";
                                contArticle++;
                                // Productions are filtered by centre only; the column lookup below
                                // restricts them to articles of the current group. They are listed
                                // by start date.
                                var llistaOrdenadaPendentsDeTancament = pendentsTancamentPerCentre.OrderBy(x => x.Fecha_inicio);

                                foreach (var articuleCmd in llistaOrdenadaPendentsDeTancament)
                                {

                                    // Both lookups use the same key, and the two dictionaries hold
                                    // the same keys, so existeBulto equals existeixCol here.
                                    var existeixCol = dicArtVsColumna.TryGetValue(articuleCmd.Fk_articulo, out var columna);
                                    var existeBulto = dicArtVsBulto.TryGetValue(articuleCmd.Fk_articulo, out var bulto);

                                    if (existeixCol)
                                    {
                                        contArticle++;

                                        worksheet.Cells[contArticle, 1].Value = articuleCmd.Fk_serie + "-" + articuleCmd.Numero.ToString();
                                        if (articuleCmd.Fecha_inicio != null)
                                        {
                                            worksheet.Cells[contArticle, 4].NumberFormat = "@";
                                            // Keeps the first five characters of the short date
                                            // string, the day and month part, stored as text.
                                            worksheet.Cells[contArticle, 4].Value = articuleCmd.Fecha_inicio.ToDateTime().ToShortDateString().Substring(0, 5);
                                        }



                                        if (cantidadEnBULTOS)
                                        {
                                            if (existeBulto)
                                            {
                                                // Planned production is floored to whole bundles
                                                // with the same divisor as the article's stock
                                                // columns.
                                                worksheet.Cells[contArticle, columna].Value = Math.Floor((decimal)articuleCmd.Cantidad_prevista_prod / bulto);
                                            }
                                            else
                                            {
                                                worksheet.Cells[contArticle, columna].Value = articuleCmd.Cantidad_prevista_prod;
                                            }
                                        }
                                        else
                                        {
                                            // In unit mode the planned quantity is written
                                            // unchanged.
                                            worksheet.Cells[contArticle, columna].Value = articuleCmd.Cantidad_prevista_prod;

                                        }
                                        // Shades each production row light blue from column 1 to
                                        // the last article column.
                                        mergeCells = worksheet.Range[worksheet.Cells[contArticle, 1], worksheet.Cells[contArticle, ultCol]];
                                        mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightBlue);

                                    }
                                }
                                // The last row written, production or label, bounds the autofit
                                // and border area.
                                ultFila = contArticle;

                                mergeCells = worksheet.Range[worksheet.Cells[3, 1], worksheet.Cells[3, ultCol]];
                                // The maximum-stock row gets its own fill so it stands apart from
                                // the netted rows.
                                mergeCells.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.BurlyWood);

                                mergeCells = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[ultFila, ultCol]];
                                // Selecting the range leaves it highlighted when the sheet is
                                // shown; the same range is then autofitted and bordered.
                                mergeCells.Select();
                                mergeCells.Columns.AutoFit();

                                Microsoft.Office.Interop.Excel.Borders border = mergeCells.Borders;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalUp].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlLineStyleNone;
                                border[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlLineStyleNone;
                                // One colour set on the Borders collection applies to every edge
                                // line that was styled above.
                                border.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                                //THis is key for right printing
                                worksheet.PageSetup.Zoom = false;
                                worksheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;

                                worksheet.PageSetup.TopMargin = 1.91;
                                worksheet.PageSetup.BottomMargin = 1.91;
                                worksheet.PageSetup.LeftMargin = 0.64;
                                worksheet.PageSetup.RightMargin = 0.64;

                                worksheet.PageSetup.FitToPagesWide = 1;
                                worksheet.PageSetup.FitToPagesTall = 1;
                            }

                            // Advances once per centre and group pair, including pairs that
                            // produced no sheet, so the bar reaches its maximum.
                            actual++;
                            Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });

                        }


                    }

                    // Hides the progress controls only on the normal path; the catch block does
                    // not reset them.
                    progressBar.Visibility = System.Windows.Visibility.Hidden;
                    txtDialogMessage.Text = "";
                    txtDialogMessage.Visibility = System.Windows.Visibility.Hidden;
                }




                // On success the Excel instance is handed to the user visible and maximised; it is
                // not quit or released here.
                excelApp.Visible = true;
                //Maximtzem
                excelApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;


            }
            catch (Exception ex)
            {
                
                // Reports the error before cleanup, then the rethrow lets the caller see the
                // original exception.
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                if (excelApp != null)
                {
                    // Quit may itself fail on a broken instance; that error is swallowed so the
                    // release and the rethrow still run.
                    try
                    {
                        // Turning alerts off stops Excel from asking to save the unsaved workbook
                        // on Quit.
                        excelApp.DisplayAlerts = false;
                        excelApp.Quit();
                    }
                    catch (Exception)
                    {
                    }
                    // Releases the COM reference so the Excel process is not kept alive by this
                    // object.
                    Marshal.ReleaseComObject(excelApp);
                }
                // A bare throw keeps the original stack trace.
                throw;
            } 
           
        }

    }
}

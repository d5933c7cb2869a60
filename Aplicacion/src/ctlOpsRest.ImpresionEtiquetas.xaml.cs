/*
 * Prints box labels and pallet labels for the production-order screen and prepares the related
 * screen values. Box labels are built by opening a BarTender template chosen in a combo box and
 * loading the article's label data for the active record in _DatoActivo. The code fills whichever
 * named substrings that template defines, then prints to the selected printer. Pallet labels are
 * built from the selected grid rows, optionally after writing the order's customer onto those
 * pallets. All errors and notices go through LiteralManager and are then shown with
 * MyAppCommands.ShowAllMessages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Selection;
using Seagull.BarTender.Print;

using GlobalesClientes;
namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for ctlOpsRest.xaml
    /// </summary>
    public partial class ctlOpsRest : UserControl, IOps
    {
        #region Controller
        /// <summary>
        /// Builds and prints box labels for the active record using the template file named by the
        /// selected format's strCodigo, loaded from the application's Etiquetas folder. Every
        /// substring assignment is guarded by a name check, so a template only receives the fields
        /// it declares. Any exception, including engine or file errors, ends in the catch below as
        /// a displayed error message.
        /// </summary>
        void btnImprimirEtiquetasCaja_Click(Object sender, RoutedEventArgs e)
        {
            try
            {
                var GTIN14 = "";                
                decimal unidadesPorCaja;
                unidadesPorCaja = 0;
                var descripcioncaja = "";
                if (cboImpresoraEtiquetasCaja.SelectedItem == null)
                {
                    LiteralManager.LiteralList.AddError("Seleccione una impresora");
                }
                if (cboFormatoEtiquetaCaja.SelectedItem == null)
                {
                    LiteralManager.LiteralList.AddError("Seleccione una formato de etiqueta");
                }
                // The engine is disposed by the using block. It is also stopped explicitly on the
                // normal path and on the missing-data path.
                using (var engine = new Engine(true))
                {
                    engine.Start();
                    // Documents.Open
                    Messages messages;
                    var nombreFormato = (cboFormatoEtiquetaCaja.SelectedItem as ColCombo).strCodigo;
                    var barTendertaskPrint = engine.Documents.Open(Funciones.PathAplicacion() + "Etiquetas\\" + nombreFormato);
                    // Label data is looked up by article and technical sheet. A failed response is
                    // turned into null so that one check covers both a failure and a missing
                    // value.
                    var respConsulta = OAS.Uow.OpAuxiliares.DatosEtiquetaCaja(_DatoActivo.Fk_articulo, _DatoActivo.Fk_ficha_tecnica);
                    var datosEtiqueta = respConsulta.Error ? null : respConsulta.Value;
                    if (datosEtiqueta == null)
                    {
                        // The response's own messages are shown first. The generic text is added
                        // only when that produced no error, so the user never sees an empty error
                        // list.
                        MensajesResp(respConsulta);
                        if (!LiteralManager.HasErrors())
                        {
                            LiteralManager.LiteralList.AddError("No se han podido leer los datos de etiqueta del artículo.");
                        }
                        MyAppCommands.ShowAllMessages();
                        engine.Stop();
                        return;
                    }
                    descripcioncaja = datosEtiqueta.Descripcion_caja;
                    GTIN14 = datosEtiqueta.GTIN14;
                    // unidadesPorCaja is kept as a decimal here and converted to an integer only
                    // where a bar code needs a count.
                    unidadesPorCaja = datosEtiqueta.Cantidad_por_bulto.ToDecimal();
                    // The expiry label text is set only when the record has a technical sheet and
                    // the label data carries a format for that text.
                    if (_DatoActivo.Fk_ficha_tecnica.HasValue() &&
                        datosEtiqueta.Formato_label_caducidad.HasValue())
                    {
                        //  Aquí, para poner la fecha de caducidad
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "lbl_fecha_caducidad"))
                        {
                            barTendertaskPrint.SubStrings["lbl_fecha_caducidad"].Value = datosEtiqueta.Formato_label_caducidad;
                        }
                    }
                    // A blank GTIN-14 does not block printing on its own; the user is asked to
                    // confirm. Answering No leaves the method without printing.
                    if (GTIN14.IsNullOrEmptyOrWhiteSpace() && MessageBox.Show("El código GTIN 14 está en blanco." +
                        "¿Está seguro de continuar sin el GTIN 14?", "AVISO", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Anyada"))
                    {
                        barTendertaskPrint.SubStrings["Anyada"].Value = _DatoActivo.Añada.ToString();
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Codigo_barras"))
                    {
                        // This call and the one for Codigo_barras_texto take the same inputs and
                        // differ only in the final flag. The call with true fills the text
                        // substring.
                        barTendertaskPrint.SubStrings["Codigo_barras"].Value = Funciones.GetCodigoBarrasCaja(GTIN14, _DatoActivo.Lote,unidadesPorCaja.ToInt(),false);
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Codigo_barras_texto"))
                    {
                        barTendertaskPrint.SubStrings["Codigo_barras_texto"].Value = Funciones.GetCodigoBarrasCaja(GTIN14, _DatoActivo.Lote, (int)unidadesPorCaja, true);
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "CodigoArticulo"))
                    {
                        barTendertaskPrint.SubStrings["CodigoArticulo"].Value = _DatoActivo.Fk_articulo;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "GTIN14_texto"))
                    {
                        barTendertaskPrint.SubStrings["GTIN14_texto"].Value = GTIN14;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "GTIN14"))
                    {
                        barTendertaskPrint.SubStrings["GTIN14"].Value = GTIN14;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "GTIN14_sin_digito_control"))
                    {
                        barTendertaskPrint.SubStrings["GTIN14_sin_digito_control"].Value = GTIN14;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Lote_texto"))
                    {
                        barTendertaskPrint.SubStrings["Lote_texto"].Value = _DatoActivo.Lote;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Lote"))
                    {
                        barTendertaskPrint.SubStrings["Lote"].Value = _DatoActivo.Lote;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "NombreArticulo"))
                    {
                        // Uses the box description when it has a value and otherwise falls back to
                        // the article description.
                        barTendertaskPrint.SubStrings["NombreArticulo"].Value = datosEtiqueta.Descripcion_caja.HasValue() ? datosEtiqueta.Descripcion_caja : datosEtiqueta.Descripcion;
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Fecha_caducidad"))
                    {
                        barTendertaskPrint.SubStrings["Fecha_caducidad"].Value = _DatoActivo.Fecha_caducidad.ToDateTime().ToString();
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "UnidadesPorCaja"))
                    {
                        // The "0" and "00" formats differ only in padding; for example, 6 units
                        // give "6" here and "06" in UnidadesPorCaja2Digitos.
                        barTendertaskPrint.SubStrings["UnidadesPorCaja"].Value = unidadesPorCaja.ToString("0");
                    }
                    if (barTendertaskPrint.SubStrings.Any(x => x.Name == "UnidadesPorCaja2Digitos"))
                    {
                        barTendertaskPrint.SubStrings["UnidadesPorCaja2Digitos"].Value = unidadesPorCaja.ToString("00");
                    }
                    // These format-specific blocks run after the generic assignments, so they
                    // override values already set, such as Codigo_barras and NombreArticulo.
                    if (nombreFormato == "Caja_100x100_ITF14_GS1.btw")
                    {
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Consumo_preferente"))
                        {
                            barTendertaskPrint.SubStrings["Consumo_preferente"].Value = "";
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Do"))
                        {
                            barTendertaskPrint.SubStrings["Do"].Value = "";
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Codigo_barras"))
                        {
                            // The bar code data is built inline with GS1 application identifiers
                            // 240, 37 and 10, joined by ^1. For example, article "A1", 12 units
                            // and lot "L7" give "240A1^1(37)12^1(10)L7".
                            barTendertaskPrint.SubStrings["Codigo_barras"].Value = $"240{_DatoActivo.Fk_articulo}^1(37){(int)unidadesPorCaja}^1(10){_DatoActivo.Lote}";
                        }
                    }
                    if (nombreFormato == "Et_caja_corner_vino.btw" || nombreFormato == "Et_caja_corner_vino_sinDC.btw" || nombreFormato == "EtiquetaCaja100_100_gs1_gtin14.BTW")
                    {
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Anyada"))
                        {
                            barTendertaskPrint.SubStrings["Anyada"].Value = _DatoActivo.Añada.ToString();
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Articulo"))
                        {
                            barTendertaskPrint.SubStrings["Articulo"].Value = _DatoActivo.Fk_articulo;
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "GTIN14"))
                        {
                            barTendertaskPrint.SubStrings["GTIN14"].Value = GTIN14;
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "GTIN13"))
                        {
                            barTendertaskPrint.SubStrings["GTIN13"].Value = GTIN14;
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Lote"))
                        {
                            barTendertaskPrint.SubStrings["Lote"].Value = _DatoActivo.Lote;
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "NombreArticulo"))
                        {
                            // For these formats the name is the box description as read, without
                            // the fallback to the article description used above.
                            barTendertaskPrint.SubStrings["NombreArticulo"].Value = descripcioncaja;
                        }
                        if (barTendertaskPrint.SubStrings.Any(x => x.Name == "Fecha_consumo_preferente"))
                        {
                            // The best-before field is left blank unless the date passes
                            // EsFechaValida. A valid date is printed as month and year in
                            // "MM/yyyy" form.
                            barTendertaskPrint.SubStrings["Fecha_consumo_preferente"].Value = !_DatoActivo.Fecha_consumo_preferente.EsFechaValida() ? "" : _DatoActivo.Fecha_consumo_preferente.ToDateTime().ToString("MM/yyyy");
                        }
                    }
                    // The number of copies comes from lngCantidadEtiquetasCaja, which
                    // paneEtiquetas_IsVisibleChanged pre-fills when the labels pane is shown.
                    barTendertaskPrint.PrintSetup.IdenticalCopiesOfLabel = lngCantidadEtiquetasCaja.Value.ToInt();
                    barTendertaskPrint.PrintSetup.PrinterName = (cboImpresoraEtiquetasCaja.SelectedItem as Impresora).NombreImpresora;
                    barTendertaskPrint.Print("PrintJob1", out messages);
                    // The template is closed without saving, so the substring values written above
                    // never change the .btw file on disk.
                    barTendertaskPrint.Close(SaveOptions.DoNotSaveChanges);
                    // Print reports its problems through messages rather than an exception. When
                    // any of them are errors, every message is copied into the literal list.
                    if (messages.Any() && messages.HasError)
                    {
                        foreach (var mesage in messages)
                        {
                            LiteralManager.LiteralList.AddError(mesage.Text);
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                    engine.Stop();
                }
            }
            catch (Exception ex)
            {
                string strMensaje = "";
                strMensaje = ex.Message;
                // The inner exception's message is appended after a carriage return when one
                // exists. This keeps engine errors that wrap a cause readable in a single message.
                strMensaje = strMensaje + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                LiteralManager.LiteralList.AddError(strMensaje);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Prints pallet labels for the grid rows selected in DataGridEtiquetasPalets. The
        /// labels-per-pallet count must be positive before anything else happens.
        /// </summary>
        void btnImprimirEtiquetaPaletSeleccionada_Click(Object sender, RoutedEventArgs e)
        {
            if (lngCantidadEtiquetasPorPalet.Value.ToInt() <= 0)
            {
                MessageBox.Show("Ponga el número de etiquetas por palet.", "Imprimir etiquetas.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // Focus is moved only when the field can receive it, that is, when it is visible
                // and enabled.
                if (lngCantidadEtiquetasPorPalet.Visibility == System.Windows.Visibility.Visible && lngCantidadEtiquetasPorPalet.IsEnabled)
                {
                    lngCantidadEtiquetasPorPalet.Focus();
                }
                return;
            }
            var listaPalets = new List<PaletsDto>();
            if (DataGridEtiquetasPalets.SelectedItems.Any())
            {
                foreach (var palet in DataGridEtiquetasPalets.SelectedItems)
                {
                    // Only rows whose DataItem is a PaletsDto with an SSCC are printed. Group rows
                    // and pallets without an SSCC are skipped silently.
                    var paletDto = (palet as DataRecord)?.DataItem as PaletsDto;
                    if (paletDto != null && paletDto.SSCC.HasValue())
                    {
                        listaPalets.Add(paletDto);
                    }
                }
            }
            // The customer sync runs before the data set is generated, so a customer accepted here
            // is already on the DTOs the labels are built from.
            SincronizarClienteOpEnPaletsSiProcede(listaPalets);
            var dsEtiquetas = EtiquetasPaletsOp.GeneraDataSet(listaPalets, lngCantidadEtiquetasPorPalet.Value.ToInt(), true);
            OAS.ImprimirEtiquetasPalets(dsEtiquetas, TipoEtiquetaPaletSeleccionada(), this.ToString());
        }
        /// <summary>
        /// When the order has a customer, finds the selected pallets whose Fk_cliente differs from
        /// it. After a Yes answer, it assigns that customer to those pallets and saves only those
        /// pallets.
        /// </summary>
        private void SincronizarClienteOpEnPaletsSiProcede(List<PaletsDto> listaPalets)
        {
            if (Presenter?.Op == null || listaPalets == null || !listaPalets.Any())
            {
                return;
            }
            var clienteOp = Presenter.Op.Fk_persona;
            if (!clienteOp.HasValue())
            {
                return;
            }
            // String.Equals is ordinal and case-sensitive, and a pallet with a null customer
            // counts as different. Each such pallet is listed for the update.
            var paletsConClienteDistinto = listaPalets.Where(p => !String.Equals(p.Fk_cliente, clienteOp)).ToList();
            if (!paletsConClienteDistinto.Any())
            {
                return;
            }
            var confirmar = MessageBox.Show(
                $"Las etiquetas seleccionadas ({paletsConClienteDistinto.Count}) no tienen el cliente de la OP ({clienteOp}) asociado.{Environment.NewLine}" +
                $"{Environment.NewLine}¿Quieres asociar el cliente a estos palets antes de imprimir?",
                "Cliente del palet",
                MessageBoxButton.YesNo,
                MessageBoxImage.Question);
            if (confirmar != MessageBoxResult.Yes)
            {
                return;
            }
            foreach (var palet in paletsConClienteDistinto)
            {
                // The DTOs are changed in place, so the same objects passed on to GeneraDataSet
                // carry the new customer.
                palet.Fk_cliente = clienteOp;
            }
            var respSave = OAS.Uow.Palets.GuardarPaletsOp(paletsConClienteDistinto);
            if (respSave.Error)
            {
                // A null literal list gives an empty detail. Otherwise the messages are joined
                // with single spaces after a fixed prefix.
                var mensajeError = String.Join(" ", (respSave.LiteralList ?? new List<Literal>()).Select(x => x.LiteralMessage));
                LiteralManager.LiteralList.AddError("No se pudo asociar el cliente a los palets: " + mensajeError);
                MyAppCommands.ShowAllMessages();
            }
        }
        /// <summary>
        /// Runs on each visibility change but acts only when the pane becomes visible. It pre-fills
        /// the box label count from the order quantity divided by units per box.
        /// </summary>
        void paneEtiquetas_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (paneEtiquetas.Visibility == Visibility.Visible)
            {
                var respConsulta = OAS.Uow.OpAuxiliares.DatosEtiquetaCaja(_DatoActivo.Fk_articulo, _DatoActivo.Fk_ficha_tecnica);
                decimal? cantidadEnBulto = respConsulta.Error ? (decimal?)null : respConsulta.Value?.Cantidad_por_bulto;
                // A failed lookup, a missing value or a zero units-per-box all set the count to 0.
                // Checking for zero also avoids dividing by zero.
                if (cantidadEnBulto != null && cantidadEnBulto != 0)
                {
                    // The quotient is passed to Redondear in RedondeoArriba mode with 0 decimals.
                    // For example, 250 units at 12 per box gives 20.83 before rounding.
                    lngCantidadEtiquetasCaja.Value = DraveFen.CoopFunciones.Redondear(RedondeoEnum.RedondeoArriba, (_DatoActivo.Cantidad / cantidadEnBulto.Value).ToDecimal(), 0);
                }
                else
                {
                    lngCantidadEtiquetasCaja.Value = 0;
                }
            }
        }
        /// <summary>
        /// Builds the filter for opening the order document. On tab index 1 the filter uses the
        /// active record; otherwise it uses the grid's active data row.
        /// </summary>
        FiltroAccesoDirecto GetVerDocumentoParametros()
        {
            var parametros = new FiltroAccesoDirecto();
            if (TabGeneral.SelectedIndex == 1)
            {
                parametros.SerieTipoDoc = "OP";
                parametros.Serie = _DatoActivo.Fk_serie;
                parametros.Numero = _DatoActivo.Numero;
            }
            else if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var activeItem = xamDataGrid1.ActiveDataItem as V_OpConsultaDto;
                parametros.SerieTipoDoc = "OP";
                parametros.Serie = activeItem.Fk_serie;
                parametros.Numero = activeItem.Numero;
            }
            return parametros;
        }
        #endregion Controller
    }
}

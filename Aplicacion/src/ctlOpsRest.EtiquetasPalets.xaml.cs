/*
 * Builds GS1 pallet records for the active production order, saves them and prints labels for the
 * pallets just created. GenerarEtiquetasPalets reads the order's existing pallets and the
 * article's GTIN data. It derives box and pallet counts from the order quantity and the
 * units-per-box and boxes-per-pallet fields, and numbers each new pallet with an SSCC built from
 * the centre's counter. It then renumbers every pallet group, sends the whole list to the server,
 * swaps in the saved copies and hands only the new pallets to label printing.
 * TipoEtiquetaPaletSeleccionada turns the format combo choice into the label layout used for that
 * print.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using Infragistics.Windows.Editors;
using Aplicacion.Model;
using System.Collections.Concurrent;
using GlobalesClientes;
using Aplicacion.Controls;
using System.Drawing.Imaging;
using Infragistics.Windows.Reporting;
using System.Windows.Documents;
using System.Web;
using Infragistics.Windows.DataPresenter;
using Infragistics.Documents.Excel;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Windows.Media.Animation;
using System.Net.Sockets;
using DocumentFormat.OpenXml.Drawing;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Media3D;
using DocumentFormat.OpenXml.ExtendedProperties;
using EasySII;
using MelvoTro;
using Google.Apis.Gmail.v1;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Wordprocessing;
using Seagull.BarTender.Print;
using DocumentFormat.OpenXml.Presentation;
using System.Windows.Controls.Primitives;
using Infragistics;
using MimeKit;

namespace Aplicacion
{
    public partial class ctlOpsRest : System.Windows.Controls.UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
    {
        #region *** GENERACION ETIQUETAS PALET ***

        private void GenerarEtiquetasPalets()
        {
            // Stays true unless the user declines to add to a group that already has labels; when
            // false the method ends without reading, saving or printing anything.
            bool guarda = true;

            string gs1 = "";
            decimal unidades_caja = 0;
            int cajas_palet = 0;
            string gtin13 = "";

            // Every pallet already recorded for this order (series and number) stays in
            // listaPalets, so the save call below receives old and new pallets together.
            ApiResp<List<PaletsDto>> respPal = OAS.Uow.Palets.PaletsDeOp(_DatoActivo.Fk_serie, _DatoActivo.Numero);
            if (respPal.Error) { MensajesResp(respPal); MyAppCommands.ShowAllMessages(); return; }
            List<PaletsDto> listaPalets = respPal.Value ?? new List<PaletsDto>();
            List<PaletsDto> listaPaletsNuevosGuardar = new List<PaletsDto>();

            // An empty group field is set to 1 on the control itself, so the group check below and
            // the group stamped on each pallet always have a value.
            if (lngNumGrupoEtiquetaPalet.Value == null)
            {
                lngNumGrupoEtiquetaPalet.Value = 1;
            }

            // Only asks when the chosen group already holds pallets; answering No leaves guarda
            // false.
            if (listaPalets.Any(x => x.Num_grupo == lngNumGrupoEtiquetaPalet.Value.ToByte()) == true &&
                    MessageBox.Show("Ya hay etiquetas generadas para este número de grupo.\nSi continua se añadirán nuevas etiquetas a las ya existentes y se recalculara el numero de palets totales.\n¿Quiere continuar?", "¿Continuar?",
                   MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                guarda = false;
            }

            if (guarda == true)
            {
                ApiResp<DatosEtiquetaArticuloDto> resp = OAS.Uow.OpAuxiliares.DatosEtiqueta(_DatoActivo.Fk_articulo, _DatoActivo.Fk_ficha_tecnica);
                if (resp.Error || resp.Value == null)
                {
                    MensajesResp(resp);
                    if (!LiteralManager.HasErrors())
                    {
                        LiteralManager.LiteralList.AddError("No se han podido leer los datos de etiqueta del artículo.");
                    }
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                else
                {
                    var datosEtiqueta = resp.Value;
                    gs1 = datosEtiqueta.GTIN14;
                    gtin13 = datosEtiqueta.GTIN13;

                    unidades_caja = lngUnidadesPorBulto.Value.ToInt();
                    cajas_palet = lngBultosPorPalet.Value.ToInt();

                    // Checked before either value is used as a divisor below, so a zero never
                    // reaches the division.
                    if (unidades_caja == 0 || cajas_palet == 0)
                    {
                        LiteralManager.LiteralList.AddError("La cantidad por bulto o la cantidad de cajas por palet es 0.\nNo se generará ninguna etiqueta");
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                    // A blank GTIN14 only needs confirmation; declining returns before any pallet
                    // is built or saved.
                    if (!gs1.HasValue() && MessageBox.Show("El GTIN14 del producto esta en blanco. ¿Desea continuar generando las etiquetas sin GTIN14?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        // Volvemos sin guardar nada
                        return;
                    }

                    var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Presenter.Op.Fk_centro);
                    // Numbering starts one past the centre's stored counter and advances only in
                    // this local variable, once per pallet built.
                    int SSCC = (centro.gs1_contador + 1).ToInt();
                    // Rounds the boxes up to whole pallets: 1000 units at 10 per box and 30 boxes
                    // per pallet gives 100 boxes and 3.33, so 4 pallets, the last with the 10
                    // boxes left over.
                    decimal NUMERO_BULTOS = Math.Round(Presenter.Op.Cantidad / unidades_caja, 0);
                    // The box count above uses Math.Round's default to-even rounding on decimals,
                    // so 100.5 boxes becomes 100 and 101.5 becomes 102.
                    decimal NUMERO_PALETS = Math.Ceiling(NUMERO_BULTOS / cajas_palet);

                    // Length of the fixed SSCC prefix; the serial is padded to 17 minus this. With
                    // a 1-char indicator, 2-char prefix and 5-char company code, serial 42 becomes
                    // 000000042 and the SSCC is 17 characters long.
                    int indicador_prefijo = centro.gs1_indicador_extension.Length + centro.gs1_prefijo.Length + centro.gs1_codigo_empresa.Length;

                    // A value typed in the pallet count field replaces the computed count, but the
                    // box split below still works from the computed box total.
                    if (lngNumeroPalets.Value != null)
                    {
                        NUMERO_PALETS = lngNumeroPalets.Value.ToDecimal();
                    }

                    int numero_bulto = 0;

                    // Generamos objetos de Palet
                    for (int i = 0; i < NUMERO_PALETS; i++)
                    {
                        PaletsDto item = new PaletsDto();
                        item.Aux_nuevo = true;
                        item.SSCC = centro.gs1_indicador_extension + centro.gs1_prefijo + centro.gs1_codigo_empresa + SSCC.ToString().PadLeft(17 - indicador_prefijo, '0');
                        SSCC++;
                        if (gs1 != null) { item.GTIN14 = gs1.Trim(); }
                        if (gtin13 != null) { item.GTIN13 = gtin13.Trim(); }
                        item.Fk_centro = Presenter.Op.Fk_centro;
                        item.Fk_articulo = Presenter.Op.Fk_articulo;
                        item.Nombre_articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == Presenter.Op.Fk_articulo)?.Descripcion;
                        item.Fk_cliente = Presenter.Op.Fk_persona;
                        item.Nombre_cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == Presenter.Op.Fk_persona)?.NombreCompleto;
                        item.Fk_almacen = Presenter.Op.Fk_almacen;
                        item.Entrada_SerieTipoDoc = "OP";
                        item.Entrada_Serie = Presenter.Op.Fk_serie;
                        item.Entrada_Numero = Presenter.Op.Numero;
                        item.Fecha_hora = DateTime.Now;
                        item.Fecha_hora_registrada = DateTime.Now;
                        item.Lote = Presenter.Op.Lote;
                        item.Multiproducto = false;
                        // Provisional x-of-y numbering; both values are overwritten by the
                        // per-group renumbering after the loop.
                        item.Total_palets_y = NUMERO_PALETS.ToInt();
                        item.Cajas_por_palet = cajas_palet;
                        item.Numero_palet_x_de_y = i + 1;
                        item.Unidades_por_caja = unidades_caja.ToInt();
                        item.Cantidad = item.Unidades_por_caja * item.Cajas_por_palet;

                        // Fills each pallet with a full layer of cajas_palet until the remainder
                        // is smaller. With 100 boxes and 30 per pallet, pallets one to three get
                        // 30 each, and on the fourth 90 + 30 = 120 exceeds 100, so it gets 10.
                        item.Bultos = (numero_bulto + cajas_palet) > NUMERO_BULTOS ? NUMERO_BULTOS - numero_bulto : cajas_palet;
                        numero_bulto += item.Bultos.ToInt();


                        // Each barcode is produced twice: the encoded value, and with the trailing
                        // true flag the text printed under it.
                        item.Codigo_barras_sscc = Funciones.GetCodigoBarras1SSCC(item.SSCC, item.Lote);
                        item.Codigo_barras_sscc_texto = Funciones.GetCodigoBarras1SSCC(item.SSCC, item.Lote, true);
                        item.Codigo_barras_2 = Funciones.GetCodigoBarras2GTIN(item.GTIN14, item.Bultos.ToInt(), (int)item.Unidades_por_caja);
                        item.Codigo_barras_2_texto = Funciones.GetCodigoBarras2GTIN(item.GTIN14, item.Bultos.ToInt(), (int)item.Unidades_por_caja, true);
                        item.Num_grupo = lngNumGrupoEtiquetaPalet.Value.ToByte();
                        item.Sin_logo = chkSinLogo.IsChecked.ToBool();

                        // Only pallets whose SSCC is not already recorded count as new, but every
                        // built pallet joins listaPalets so the renumbering and the save see the
                        // full set.
                        if (!listaPalets.Any(x => x.SSCC == item.SSCC))
                        {
                            // Es un palet nuevo guardar en el servidor
                            listaPaletsNuevosGuardar.Add(item);
                        }
                        listaPalets.Add(item);
                    }

                    // Renumbers old and new pallets together within each group, sorted by SSCC. A
                    // group with 2 existing and 4 new pallets ends up numbered 1 to 6, each with a
                    // total of 6.
                    foreach (var item in listaPalets.GroupBy(x => x.Num_grupo).ToList())
                    {
                        int num = item.Count();
                        List<PaletsDto> orden = item.OrderBy(x => x.SSCC).ToList();
                        for (int i = 0; i < orden.Count(); i++)
                        {
                            orden[i].Numero_palet_x_de_y = i + 1; //y de = Cada uno de los grupos de etiquetas de palets.
                            orden[i].Total_palets_y = num; // Número total de palets en el grupo
                        }
                    }

                    // Positions of the new pallets are taken before saving, so they can be picked
                    // back out of the server's returned list by index.
                    var indicesNuevos = listaPaletsNuevosGuardar.Select(p => listaPalets.IndexOf(p)).ToList();

                    var respGuardarPalets = OAS.Uow.Palets.GuardarPaletsOp(listaPalets);

                    if (!respGuardarPalets.Error)
                    {
                        var guardados = respGuardarPalets.Value;
                        // The saved copies replace the local objects only when the server returns
                        // the same number of pallets. Picking new ones by index relies on the
                        // returned list keeping the sent order; otherwise the local objects are
                        // kept and printed.
                        if (guardados != null && guardados.Count == listaPalets.Count)
                        {
                            listaPalets = guardados;
                            listaPaletsNuevosGuardar = indicesNuevos.Select(i => guardados[i]).ToList();
                        }
                        // The order's pallet list is replaced with the whole set, not just the new
                        // pallets.
                        Presenter.Op.ListaPalets = new ObservableCollection<PaletsDto>(listaPalets);
                        SincronizarClienteOpEnPaletsSiProcede(listaPaletsNuevosGuardar);
                        // Only the new pallets are printed, each repeated as many times as the
                        // labels-per-pallet field says, in the layout from
                        // TipoEtiquetaPaletSeleccionada.
                        OAS.ImprimirEtiquetasPalets(EtiquetasPaletsOp.GeneraDataSet(listaPaletsNuevosGuardar, lngCantidadEtiquetasPorPalet.Value.ToInt(), true), TipoEtiquetaPaletSeleccionada(), ToString());
                    }
                    else
                    {
                        MensajesResp(respGuardarPalets);
                        if (!LiteralManager.HasErrors())
                        {
                            LiteralManager.LiteralList.AddError("No se han podido guardar los palets.");
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                    // Reloads the centre collection whether or not the save succeeded, so the next
                    // run takes its SSCC counter from the refreshed data.
                    OAS.colCentros.Refresh();
                }
            }
        }

        /// <summary>
        /// Falls back to the standard vertical GS1-128 layout, one label per A4, when nothing is
        /// selected. Otherwise the selected ColCombo's byteCodigo is cast straight to the enum.
        /// </summary>
        private TipoFormatoEtiquetasPaletsCajasOtrosEnum TipoEtiquetaPaletSeleccionada()
        {
            if (cboFormatoEtiquetaPalet.SelectedItem == null) return TipoFormatoEtiquetasPaletsCajasOtrosEnum.ESTANDARD_PaletsGS1_128_HojaVertical1EtiquetasPorA4;
            return (TipoFormatoEtiquetasPaletsCajasOtrosEnum)((cboFormatoEtiquetaPalet.SelectedItem as ColCombo).byteCodigo.Value);
        }
        #endregion
    }
}

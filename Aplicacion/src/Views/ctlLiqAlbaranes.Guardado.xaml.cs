/*
 * Finishes the liquidation wizard: it keeps the price-mode checkboxes from being checked together,
 * fills the display-only cells of the liquidations and lines grids, and saves the liquidations.
 * Saving sends each entry of Model.ListLiquidaciones to the service on its own, writes the
 * returned number and id back into that object and collects the returned serie/number pairs. The
 * whole list then goes to Generar_Asientos_De_Lista_Liquidaciones. Errors from either stage are
 * gathered in LiteralManager, and only when there are none does it report success, optionally
 * print, and optionally open a prefilled payments-on-account panel.
 */
using Aplicacion.Model;
using Aplicacion.Userctl;
using Aplicacion.Extensions;
using GalaSoft.MvvmLight.Command;
using Globales;
using Globales.Interfaces;
using GlobalesClientes;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Views.Impresion;
using CrystalDecisions.CrystalReports.Engine;

namespace Aplicacion.Views
{
    public partial class ctlLiqAlbaranes : UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos
    {
        /// <summary>
        /// Checking base price unchecks final price and base-price-without-modifying. The null
        /// checks cover Checked firing while the XAML is still loading, before the other checkboxes
        /// have been assigned.
        /// </summary>
        private void chkPrecioBase_Checked(object sender, RoutedEventArgs e)
        {
            if (chkPrecioFinal != null)
                chkPrecioFinal.IsChecked = false;

            if (chkPrecioBaseNoModifPrecio != null)
                chkPrecioBaseNoModifPrecio.IsChecked = false;
        }

        /// <summary>
        /// Mirror of chkPrecioBase_Checked: checking this option unchecks final price and base
        /// price.
        /// </summary>
        private void chkPrecioBaseNoModifPrecio_Checked(object sender, RoutedEventArgs e)
        {
            if (chkPrecioFinal != null)
                chkPrecioFinal.IsChecked = false;

            if (chkPrecioBase != null)
                chkPrecioBase.IsChecked = false;
        }

        /// <summary>
        /// Runs when a row in the liquidations grid becomes active. Only a data record wrapping a
        /// Liquidacione is handled, so any other record type leaves both panels unchanged. The
        /// totals panel is bound to the liquidation and the lines grid to its lines.
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGridLiquidaciones.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord && ((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem is CalreNix.Liquidacione)
            {
                CalreNix.Liquidacione dra = (CalreNix.Liquidacione)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem;
                grdTotalLiquidacion.DataContext = dra;
                string nombrecliente = OAS.GetNombrePersona(dra.Fk_persona);


                xamDataGridLineas.DataContext = dra.Liquidaciones_lineas;
            }
        }

        /// <summary>
        /// Fills computed cells as the grid creates each record, with one name lookup per row.
        /// Persona gets the name for Fk_persona, and Serie joins serie and number, so serie A and
        /// number 12 show as "A - 12".
        /// </summary>
        private void xamDataGridLiquidaciones_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            if (e.Record is Infragistics.Windows.DataPresenter.DataRecord && ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem != null)
            {
                if (((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem is CalreNix.Liquidacione)
                {
                    CalreNix.Liquidacione aux = (CalreNix.Liquidacione)((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem;
                    string nombrecliente = OAS.GetNombrePersona(((CalreNix.Liquidacione)((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem).Fk_persona);
                    ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["Persona"].Value = nombrecliente;
                    ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["Fk_persona"].Value = aux.Fk_persona;
                    ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["Serie"].Value = string.Format("{0} - {1}", aux.Serie, aux.Numero);
                };
            }
        }

        /// <summary>
        /// Goes back to the first tab and calls RefrescaNumeracionesSeries.
        /// </summary>
        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
            RefrescaNumeracionesSeries();
        }

        /// <summary>
        /// Same idea for the lines grid. The Cells.Count check skips records with no cells before
        /// cells are indexed by name. SerieNumero comes from the parent liquidation, and Albaran
        /// from the line's own delivery-note serie and number.
        /// </summary>
        private void xamDataGridLineas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            if (e.Record is Infragistics.Windows.DataPresenter.DataRecord && ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem != null)
            {
                if (((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem is CalreNix.Liquidaciones_lineas)
                {
                    CalreNix.Liquidaciones_lineas aux = ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem as CalreNix.Liquidaciones_lineas;
                    string narticulo = OAS.GetNombreArticulo((((Infragistics.Windows.DataPresenter.DataRecord)e.Record).DataItem as CalreNix.Liquidaciones_lineas).Fk_articulo);
                    if (((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells.Count > 0)
                    {
                        ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["Articulo"].Value = narticulo;
                        ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["SerieNumero"].Value = string.Format("{0} - {1}", aux.Liquidacione.Serie, aux.Liquidacione.Numero);
                        ((Infragistics.Windows.DataPresenter.DataRecord)e.Record).Cells["Albaran"].Value = string.Format("{0} - {1}", aux.Albaran_serie, aux.Albaran_numero);
                    }
                }
            }
        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            // Extensores.ToBool turns the nullable IsChecked into the print flag.
            GuardarLiquidacionesUnaAUna(Extensores.ToBool(chkImprimirLiquidaciones.IsChecked));
        }

        public void GuardarLiquidacionesUnaAUna(bool imprimirLiquidaciones = false)
        {
            try
            {
                // Disabled before saving starts, so a second click can't start the save loop
                // again.
                btnFinalizar.IsEnabled = false;

                PBGuardar.Value = 0;
                // One progress step per liquidation, advanced at the end of each iteration.
                PBGuardar.Maximum = Model.ListLiquidaciones.Count();

                //Almacenar para impresión la serie y numero de comprobante resultante del proceso.
                List<BelteFen.SerieNumero> ListAuxiliarSerieNumeroParaImprimir = new List<BelteFen.SerieNumero>();

                ServicioClase userservice = new ServicioClase();

                foreach (CalreNix.Liquidacione liq in Model.ListLiquidaciones)
                {
                    Funciones.DoEvents();

                    // devolvemos la serie y numero usado
                    List<CalreNix.Liquidacione> listauxliq = new List<CalreNix.Liquidacione>();
                    // le ponemos la fecha de alta
                    liq.Fecha_creacion = DateTime.Now;
                    // The creation date and user are stamped on each liquidation just before it is
                    // sent.
                    liq.Usuario_creacion = OAS.Usuario;
                    listauxliq.Add(liq);
                    // Each liquidation goes alone in a one-element list. A failed or empty result
                    // is only recorded, and the loop moves on to the next liquidation.
                    ObjGlobal result= userservice.Proxi.Liquidaciones_UpdateAll(listauxliq);
                    // cerramos para guardar, si no se queda abierta
                    userservice.Close();
                    listauxliq = null;

                    // comprobacion nula no se lanza la excepcion
                    if (result == null)
                    {
                        // A null result is logged as a generic error, and neither branch below
                        // runs for it.
                        LiteralManager.LiteralList.AddError("Ha habido problemas en el retorno del servicio");
                    }

                    if (result != null && !result.Estado)
                    {
                        // Prefixes the service message with the liquidation's identity. For
                        // example, serie A number 12 gives "...liquidación A - 12:" followed by
                        // the original text.
                        result.Mensaje= string.Format("Ha habido un error al guardar la liquidación {0} - {1}:\n{2}", liq.Serie,
                            liq.Numero, result.Mensaje);

                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }
                    else if (result != null)
                    {
                        // On success the first SerieNumero returned supplies the assigned Numero
                        // and, through AuxLong, the new Id. If the list is empty, nothing is
                        // copied back and this liquidation is not added to the print list.
                        BelteFen.SerieNumero snda = result.DeSerializa<List<BelteFen.SerieNumero>>().FirstOrDefault();
                        if (snda != null)
                        {
                            ListAuxiliarSerieNumeroParaImprimir.Add(snda);
                            liq.Numero = snda.Numero;
                            liq.Id = Extensores.ToLong(snda.AuxLong);
                        }
                    }

                    result = null;

                    PBGuardar.Value += 1;
                    Funciones.DoEvents();
                }

                // Runs once after the loop over the full list, including liquidations whose save
                // failed, using the Numero and Id values updated above.
                ObjGlobal resl = Generar_Asientos_De_Lista_Liquidaciones(Model.ListLiquidaciones);
                if (!resl.Estado)
                {
                    LiteralManager.LiteralList.AddError(resl.Mensaje);
                }

                Funciones.DoEvents();

                // Any error from the saves or from Generar_Asientos_De_Lista_Liquidaciones skips
                // the success message, printing and the payments panel, and shows the collected
                // messages instead.
                if (!LiteralManager.HasErrors())
                {
                    MessageBox.Show("Liquidaciones creadas correctamente");

                    //IMPRESION LIQUIDACIÓN
                    if (imprimirLiquidaciones)
                    {
                        //Imprimir
                        DocPrinter.ImprimirLiquidaciones(new List<BelteFen.CosechasCondicion>() { new BelteFen.CosechasCondicion() { ListaSerieNumero = ListAuxiliarSerieNumeroParaImprimir } },
                            "", "", 1, false, null);
                    }

                    //Abrir pantalla de pagos a cuenta, si procede
                    if (GetClaseLiquidacion() == ClaseLiquidacionEnum.CLASE_PAGOS_A_CUENTA)
                    {
                        // GetValueOrDefault treats an indeterminate checkbox as unchecked.
                        if (chkAbrirPantallaPagoSimple.IsChecked.GetValueOrDefault())
                        {
                            ctlPagosSimplificadosLiquidacion pantallaPagAcu = new ctlPagosSimplificadosLiquidacion();
                            // The panel is added first, then its filters are filled from this
                            // screen's selections.
                            OASView.principal.AddPanel("Pagos a cuenta", pantallaPagAcu, "Pagos a cuenta", false, true);

                            // The document type is set to the entry in colTipoDocumento whose code
                            // is "LIQ". The type, section and campaign are copied from this
                            // screen.
                            pantallaPagAcu.cboTipoDoc.SelectedItem = Globales.EnumColecciones.colTipoDocumento.Where(x => x.strCodigo == "LIQ").FirstOrDefault();
                            pantallaPagAcu.cboTipoLiq.SelectedItem = cboTipoLiquidacion.SelectedItem as BelteFen.ColCombo;
                            pantallaPagAcu.cboSeccion.SelectedItem = cboSeccion.SelectedItem as BelteFen.SeccionesDto;
                            pantallaPagAcu.cboCampaña.SelectedItem = cboCampaña.SelectedItem as BelteFen.CampañasDto;
                            pantallaPagAcu.txtFechaPago.Value = dateFechaPago.Value.ToDateTime();

                            // Both ends of the document date range are set to the payment date, so
                            // the search covers that single day.
                            pantallaPagAcu.dteFechaDesdeDoc.Value = dateFechaPago.Value.ToDateTime();
                            pantallaPagAcu.dteFechaHastaDoc.Value = dateFechaPago.Value.ToDateTime();

                            pantallaPagAcu.rbPorcentajePago.IsChecked = true;
                            pantallaPagAcu.txtPorcentaje.IsEnabled = true;
                            // Pays by percentage at 100, meaning the full amount.
                            pantallaPagAcu.txtPorcentaje.Text = "100";

                            // Buscar runs with these filters before any liquidation is marked.
                            pantallaPagAcu.Buscar();

                            // Section and campaign are read back from the new panel's combos and
                            // passed, with the payment date and txtTexto, to
                            // MarcarLiquidacionesCheckedFromPantallaLiquidacion.
                            BelteFen.SeccionesDto secaux = pantallaPagAcu.cboSeccion.SelectedItem as BelteFen.SeccionesDto;
                            BelteFen.CampañasDto camaux = pantallaPagAcu.cboCampaña.SelectedItem as BelteFen.CampañasDto;

                            pantallaPagAcu.Model.MarcarLiquidacionesCheckedFromPantallaLiquidacion(secaux.Codigo, camaux.Codigo, pantallaPagAcu.txtFechaPago.Value.ToDateTime(), txtTexto.Text);

                        }
                    }
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message box. Liquidations saved before the exception
                // stay saved.
                MessageBox.Show(ex.Message);
            }

        }

    }
}

/*
 * Runs the sales-invoice maintenance view. It updates the status bar for whichever result tab is
 * showing, locks buttons, fields and grid cells for invoices already sent to the SII or under
 * Verifactu, and drives the save, pattern, cancel, new, duplicate, credit-note, edit and delete
 * commands. Loading a record moves ESTADO.Flag to INICIANDO, then to AÑADIENDO or EDITANDO.
 * AplicarBloqueosFiscales is called after each of these changes because it reads that flag and
 * _DatoActivo. The selected grid rows come from GetSerieNumeroGridSelectedSegunTab, and only the
 * first one is used for editing, duplicating and crediting.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.Mime;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;

using static Globales.Extensores;
using SolrelorData.Currency;
using SolrelorBusiness;
using SolrelorBusiness.Services;
using SolrelorData.Interfaces;
using BelteFen;
using BelteFen.Enums;
using BelteFen.Interfaces;
using SolrelorDataOAS.Loggers;
using SolrelorDataOAS.Mailing;
using CalreNix;
using CalreNix.DataContext;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.ViewModels;
using GlobalesClientes;
using GlobalesControles;
using GlobalesControles.FileDialogs;
using GlobalesControles.MessageDialogs;
using GlobalesControles.ViewModels;
using GlobalesDTOIdentifiers;
using static GlobalesDTOIdentifiers.IEntity;
using GlobalesEDI;
using Mapster;
using System.Printing;
using System.Windows.Media.Effects;
using Window = System.Windows.Window;
using System.Windows.Markup;
using BelteFen.Reportes.Parametros;
using SolrelorBusiness.Extensions;
using System.Net.Http;
using Globales;
using static Aplicacion.Views.ControlCambiaCopias;
using DocumentFormat.OpenXml;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlFacturasVenta.xaml
    /// </summary>
    public partial class ctlFacturasVenta : UserControl, IFacturas, IAñadirDocumento, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IFormControlConMasivo, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar
    {
        #region SetBBValue
        /// <summary>
        /// Finds the grid that belongs to the selected tab, one of six, and counts its records.
        /// While a search is running (EstaBuscando true), the count goes to the progress bar and
        /// status text. When the search is over, the bar is reset, the label reads e.g. "250
        /// registros", the grid is re-sorted and the wait indicator stops. If no listed tab is
        /// selected, nothing changes.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TabCons.SelectedItem == tabFactVenta)
            {
                // Count() is the LINQ count over the grid's record collection, and its result is
                // passed through ToInt.
                int NumRecords = DataGridPrincipal.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    // Re-sorting after the search ends places the records that arrived during
                    // loading in the current sort order.
                    DataGridPrincipal.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsShort)
            {
                int NumRecords = DataGridLineasShort.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    DataGridLineasShort.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsExt)
            {
                int NumRecords = DataGridPrincipalLineas.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TabCons.SelectedItem == tabFactVentaRepartos)
            {
                int NumRecords = DataGridPrincipalRepartos.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    DataGridPrincipalRepartos.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TabCons.SelectedItem == tabFactVentaLotes)
            {
                int NumRecords = DataGridPrincipalLotes.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    DataGridPrincipalLotes.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                int NumRecords = DataGridVarios.Records.Count().ToInt();
                string Resultado = NumRecords.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = NumRecords;
                    BB.SetStringEstado(NumRecords);
                }
                else
                {
                    //Deja la barra de progreso a 0 y el label a la cadena que se le pasa
                    BB.SetValueZero(Resultado);
                    DataGridVarios.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
        }

        /// <summary>
        /// Passes the page count straight to the status bar component.
        /// </summary>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region AplicarBloqueosFiscales
        /// <summary>
        /// Both toolbar locks apply only while an existing invoice is being edited (flag EDITANDO).
        /// With Verifactu active, save, save-and-continue and delete are all disabled. Otherwise
        /// only delete is disabled, and only when the invoice has an SII_CSV value. In any other
        /// state both booleans are false.
        /// </summary>
        private void AplicarBloqueosFiscales()
        {
            bool esVentaEditando = ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            bool bloqueoVerifactu = esVentaEditando && OAS.VeriFactu_ACTIVADO;
            // _DatoActivo is null-checked before its SII_CSV is read, so this can be evaluated
            // before any invoice is loaded.
            bool yaEnviada = esVentaEditando && _DatoActivo != null && _DatoActivo.SII_CSV.HasValue();

            // Con Verifactu activado no se guardan ni borran facturas ya existentes.
            if (bloqueoVerifactu)
            {
                OASView.principal.btnGuardar.IsEnabled = false;
                OASView.principal.btnGuardarYContinuar.IsEnabled = false;
                OASView.principal.btnBorrar.IsEnabled = false;
            }
            else if (yaEnviada)
                OASView.principal.btnBorrar.IsEnabled = false;

            // Número/rango (incluido txtSerieFs = serie de FS-MC) de solo lectura si la factura ya está comunicada al SII.
            bool rangoSoloLectura = ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.EDITANDO && _DatoActivo != null && _DatoActivo.SII_CSV.HasValue();
            // The read-only state is assigned whether it is true or false, so these three range
            // fields become editable again whenever the flag leaves EDITANDO or the invoice has no
            // SII_CSV.
            txtSerieFs.IsReadOnly = rangoSoloLectura;
            numNumeroFsDesde.IsReadOnly = rangoSoloLectura;
            numNumeroFsHasta.IsReadOnly = rangoSoloLectura;
        }
        #endregion
        #region DataGridPrincipal_EditModeStarting
        /// <summary>
        /// Guards in-grid editing of list rows. Cells with no cell or no FacturasVentaDto item are
        /// ignored. Any row with an SII_CSV is blocked for every column, with an explanatory
        /// message. Only the columns in CamposRangoTiquets get the further Verifactu check below.
        /// </summary>
        private void DataGridPrincipal_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            if (e.Cell == null) return;

            var fila = e.Cell.Record?.DataItem as FacturasVentaDto;
            if (fila == null) return;

            // Factura comunicada al SII: su fila no se edita desde la lista.
            if (fila.SII_CSV.HasValue())
            {
                e.Cancel = true;
                LiteralManager.LiteralList.Add(
                    $"La factura {fila.Serie}-{fila.Numero} ya está comunicada al SII (registro {fila.SII_CSV}): no se modifica desde la lista. Ábrala en la ficha para corregirla; quedará pendiente de volver a enviarla al SII.",
                    TypeLiteralEnum.Information);
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Columns outside the ticket-range set stay editable once the SII check has passed.
            if (!CamposRangoTiquets.Contains(e.Cell.Field.Name))
                return;

            // Edición del rango de tiquets: con Verifactu solo se admite en series marcadas "Verifactu no enviar".
            if (OAS.VeriFactu_ACTIVADO)
            {
                var serie = fila.Serie;
                // If the series list is null or the row's series is missing from it, the
                // null-conditional chain gives false and the edit is cancelled. For example,
                // series "B" with no config entry is rejected while Verifactu is active.
                var aeatNoEnviar = OAS.colSeriesFacturasVenta?
                    .FirstOrDefault(x => x.Serie == serie)?.Verifactu_no_enviar ?? false;
                if (!aeatNoEnviar.ToBool())
                {
                    e.Cancel = true;
                    LiteralManager.LiteralList.Add($"Con Verifactu activado solo se puede modificar el rango de tiquets de las facturas cuya serie está marcada \"Verifactu no enviar\". La serie {fila.Serie} no lo está.", TypeLiteralEnum.Information);
                    MyAppCommands.ShowAllMessages();
                }
            }
        }
        #endregion
        #region GuardarDato
        /// <summary>
        /// Returns true only when the save succeeded with no errors and the follow-up (print, new
        /// record or reload) has run. The checks run in a fixed order. Hard blockers (other-tax
        /// errors, Verifactu edit, line add, credit-note signs, tax mismatch) return at once. Soft
        /// checks build up GuardaOk through Yes/No prompts, and any No ends the save before the
        /// model is called.
        /// </summary>
        public bool GuardarDato(bool crearNuevo = true, bool enviarEmail = false, bool noImprimir = false)
        {
            // Errors from the other-taxes data are listed and stop the save before anything else
            // is checked or changed.
            var erroresAdhoc = _DatoActivo.ErroresOtrosImpuestos();
            if (erroresAdhoc.Count > 0)
            {
                foreach (var err in erroresAdhoc)
                    LiteralManager.LiteralList.AddError(err);
                MyAppCommands.ShowMessages();
                return false;
            }
            // With Verifactu active, an invoice that already exists can't be saved at all,
            // whatever else is valid.
            if (OAS.VeriFactu_ACTIVADO && ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.EDITANDO)
            {
                MessageBox.Show("Con Verifactu activado no se permite modificar facturas ya existentes.",
                    "Verifactu activado", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            cboSerie.Focus();
            bool fin = false;
            var GuardaOk = true;
            //Antes de nada, añadimos la ultima linea si no está vacia
            if (_LineaActiva.Articulo.HasValue())
            {
                // The pending detail line is added first so that the sign, price and total checks
                // below include it. If adding it fails, the save is abandoned.
                GuardaOk = AñadirLinea();
            }
            if (!GuardaOk)
                return false;

            //Si es de una serie rectificativa, las lineas tienen que tener cantidades negativas
            if (EsFVAbono(_DatoActivo.Serie))
            {
                // Only lines that are not part of a kit (no Articulo_kit and no Linea_kit) must be
                // negative. For example, a plain line with Cantidad 2 blocks the save, while a kit
                // component with a positive quantity is accepted.
                if (_DatoActivo.Facturas_venta_lineas.Any(
                    x => x.Cantidad > 0 &&
                    x.Articulo_kit.HasValue() == false &&
                    !x.Linea_kit.HasValue))
                {
                    MessageBox.Show("En una serie rectificativa todas las líneas deben tener cantidad negativa. Revise las líneas con cantidad positiva.", "Cantidades inválidas", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            if (_DatoActivo.Facturas_venta_lineas.Any(x => x.Promocion == false && x.Precio_neto == 0))
            {
                // GuardaOk can be assigned directly here because every earlier failure path has
                // already returned.
                GuardaOk = MessageBox.Show("Hay lineas a precio 0 que no son promociones. ¿Esta seguro de guardar la factura?", "Precios 0", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            if (_DatoActivo.Facturas_venta_ivas.Sum(x => x.Importe_base) == 0m)
            {
                // The AND keeps an earlier No answer: if the zero-price prompt was refused, this
                // prompt isn't even shown.
                GuardaOk = GuardaOk && MessageBox.Show("El importe total de esta factura es 0. ¿Esta seguro de querer  continuar?", "Factura a 0", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            //Valido que el IVA coincida con las lineas.
            if (_DatoActivo.Facturas_venta_ivas.Sum(x => x.Importe_neto) != _DatoActivo.Facturas_venta_lineas.Sum(x => x.Importe_neto) + _DatoActivo.ImporteOtrosImpuestosEnPies())
            {
                // The tax breakdown's net sum must equal the lines' net sum plus the other taxes
                // in the footers. For example, lines totalling 100 with 5 in other taxes need VAT
                // rows netting 105. On a mismatch the footers and due dates are recalculated and
                // the save stops so the user can review them.
                MessageBox.Show("Los importes base de Ivas no cuadran con las lineas. Se realizará un recalculo de pies.\nRevise fecha de vencimiento si la cambió previamente y vuelva a guardar.", "Información", MessageBoxButton.OK);
                ActualizarSubTotalesTotalesYVencimientos();
                return false;
            }
            if (!GuardaOk) return false;

            // Any unchecked advance-payment invoice of the client triggers a confirmation.
            // Short-circuiting skips the prompt if an earlier answer was No.
            if (Model.ListFacturasAvanzadas.Any(x => !x.IsChecked))
            {
                GuardaOk = GuardaOk && System.Windows.MessageBox.Show("El cliente tiene facturas COBRO ANTICIPADO, desea continuar?", "Cobro anticipado", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            // Runs only when the general parameter FV_control_representante_vacio is on and the
            // invoice has no Representante1.
            if (OAS.ParametrosGenerales.FV_control_representante_vacio.ToBool() && !_DatoActivo.Representante1.HasValue())
            {
                GuardaOk = GuardaOk && System.Windows.MessageBox.Show("No hay representante asignado.¿Es correcto? ¿Desea continuar?", "Control representante vacío", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            // Only the date parts are compared. A due date on the same day as an invoice stamped
            // 18:00 passes, while one a day earlier sets GuardaOk to false without asking.
            if (_DatoActivo.Vencimientos.Any(x => x.fecha_vencimiento.ToDateTime().Date < _DatoActivo.Fecha_hora.ToDateTime().Date))
            {
                MessageBox.Show("La factura tiene vencimientos anteriores a la fecha de la factura", "Error vencimientos", MessageBoxButton.OK, MessageBoxImage.Warning);
                GuardaOk = false;
            }
            //Factura rectificativa
            if (GuardaOk && _DatoActivo.Total_factura < 0)
            {
                // Runs only for a negative total and only if no earlier check failed. Each missing
                // piece of the original-invoice data adds an indented line to the message.
                string MensajeFR = "Factura rectificativa:";
                if (!_DatoActivo.Dev_numero.HasValue()) MensajeFR += Environment.NewLine + "    - Sin número de factura al que rectifica.";
                if (!_DatoActivo.Dev_fecha.EsFechaValida()) MensajeFR += Environment.NewLine + "    - Sin fecha de factura rectificada.";
                if (!_DatoActivo.Fk_mot_devolucion.HasValue) MensajeFR += Environment.NewLine + "    - Sin motivo devolución.";
                // If nothing was added, the text still equals the prefix, so no question is asked
                // and GuardaOk stays true.
                if (MensajeFR != "Factura rectificativa:")
                    GuardaOk = MessageBox.Show(MensajeFR + Environment.NewLine + "¿Desea continuar sin esta información de la factura a la que rectifica?",
                        "Facturas rectificativas", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
            }
            //fin de controles
            if (!GuardaOk) return false;
            // When the model's line check fails, the messages it recorded are shown and the method
            // ends with fin false.
            if (Model.ValidaLineasExistentes())
            {
                //Anulo la actual para que pierda el foco y actualice los datos del registro
                xamDataGridLineas.ActiveRecord = null;
                // The due-dates grid is cleared for the same reason as the lines grid, so its
                // edits reach the entity before validation.
                DataGridVencimientos.ActiveRecord = null;
                _ = _DatoActivo.ChangeTracker.State;

                // ValidaFactura returns a state plus messages. Warnings are shown but don't stop
                // the save; only a false Estado does.
                var valida = Model.ValidaFactura();
                if (valida.Estado)
                {
                    if (valida.LiteralList.HasWarnings())
                        MyAppCommands.ShowAllMessages(valida.LiteralList);

                    // Confirmación explícita antes de reenviar al SII una factura ya comunicada
                    // con datos cambiados (no es silencioso).
                    var mensajeReenvioSII = Model.PreguntaReenvioSII();
                    // PreguntaReenvioSII returns null when no confirmation is needed. Any answer
                    // other than Yes, including closing the dialog, cancels the save.
                    if (mensajeReenvioSII != null && MessageBox.Show(mensajeReenvioSII + "\n\n¿Continuar?",
                            "Factura comunicada al SII", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                        return false;

                    // The outcome of Guardar is read back from LiteralManager. Errors, warnings or
                    // information mean the save was processed, and a Yes/No question signals a
                    // concurrency conflict.
                    Model.Guardar(true);

                    if (Aplicacion.Extensions.LiteralManager.HasErrors() || Aplicacion.Extensions.LiteralManager.HasWarnings() || Aplicacion.Extensions.LiteralManager.HasInformation())
                    {
                        // Whether there were errors is captured before the messages are shown, and
                        // the follow-up below depends on that captured value.
                        var xx = Aplicacion.Extensions.LiteralManager.HasErrors();
                        MyAppCommands.ShowMessages();
                        //Si no hay error al guardar imprimo y creo un nuevo registro
                        if (!xx)
                        {
                            // With enviarEmail, the invoice is first printed for email. The normal
                            // print follows unless noImprimir is set, so both can run for one
                            // save.
                            if (enviarEmail)
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, enviarEmail, _DatoActivo.Codigo_cliente);

                            if (!noImprimir)
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, _DatoActivo.Codigo_cliente);

                            // Guardar passes crearNuevo true, so a fresh invoice is started in the
                            // same series. GuardarYContinuar passes false and reloads the saved
                            // invoice for further editing.
                            if (crearNuevo)
                                NuevoDato(true);
                            else
                                EditarObjeto(_DatoActivo.Serie, _DatoActivo.Numero); //vuelvo a editar el registro

                            fin = true;
                        }
                    }
                    else if (Aplicacion.Extensions.LiteralManager.HasYesNoQuestions())
                    {
                        // After a forced update, the save is run again with the same crearNuevo
                        // and enviarEmail, but always with noImprimir false.
                        if (MessageBox.Show("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?",
                                              "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            Model.ForzarActualizacion();
                            GuardarDato(crearNuevo, enviarEmail, false);
                        }
                        else
                        {
                            // Declining the forced update reloads the search results instead.
                            Busqueda();
                        }
                    }
                }
                else
                {
                    MyAppCommands.ShowAllMessages(valida.LiteralList);
                }
            }
            else
                MyAppCommands.ShowAllMessages();

            // Contexts are refreshed on every path that reaches the end, whether the save
            // succeeded or not.
            RefrescaContextos();
            return fin;
        }
        #endregion
        #region Guardar
        /// <summary>
        /// Save, print, then start a new invoice.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(true, false, false);
        }
        #endregion
        #region GuardarYContinuar
        /// <summary>
        /// Save without printing and stay on the same invoice.
        /// </summary>
        public void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(false, false, true);
        }
        #endregion
        #region GuardarPatron
        /// <summary>
        /// Saves the current invoice as a recurring pattern using the period and frequency chosen
        /// in FrmAñadirPatron. If the dialog is cancelled, nothing happens. As in GuardarDato, the
        /// pending line is added and validation runs first, but the fiscal, price and confirmation
        /// checks are not part of this path.
        /// </summary>
        public void GuardarPatron()
        {
            var popup = new FrmAñadirPatron();
            if (popup.ShowDialog() == true)
            {
                var GuardaOk = true;
                if (_LineaActiva.Articulo.HasValue())
                {
                    GuardaOk = AñadirLinea();
                }
                if (!GuardaOk)
                    return;

                //Anulo la actual para que pierda el foco y actualice los datos del registro
                xamDataGridLineas.ActiveRecord = null;

                var valida = Model.ValidaFactura();
                if (valida.Estado)
                {
                    // FK acceptance on the entity is switched off before the pattern is handed to
                    // the model.
                    _DatoActivo.AceptaFKs(false);
                    Model.GuardarPatron(popup.FechaInicioPeriodo, popup.FechaFinPeriodo, popup.Periodicidad);

                    // Any message from the model, of any level, is shown and ends the method.
                    if (Aplicacion.Extensions.LiteralManager.HasErrors() || Aplicacion.Extensions.LiteralManager.HasWarnings() || Aplicacion.Extensions.LiteralManager.HasInformation())
                    {
                        MyAppCommands.ShowMessages();
                        return;
                    }
                }
                else
                {
                    MyAppCommands.ShowAllMessages(valida.LiteralList);
                }
            }
        }
        #endregion
        #region Cancelar
        /// <summary>
        /// Discards the current edit. Change tracking stops before the model resets, so the reset
        /// is not recorded as a change. The view then returns to the list tab with flag
        /// CAMBIADO_TAB. With the flag no longer EDITANDO, AplicarBloqueosFiscales makes the range
        /// fields editable again, and ComprobarRegistroGrid re-enables the toolbar from the current
        /// grid selection.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            //Dejamos de seguir los cambios de la entidad
            _DatoActivo.StopTracking();
            //Volvemos al estado previo.
            Model.NuevoDato(false, true);
            _DatoActivo.PuedeCerrar = true;
            TabControl1.SelectedIndex = 0;
            RefrescaClaveYEstado();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CAMBIADO_TAB;
            AplicarBloqueosFiscales();
            ComprobarRegistroGrid();

            OASView.principal.btnPatron.IsEnabled = false;
        }
        #endregion
        #region Nuevo//El parámetro indica si crea uno nuevo con el mismo serie que el anterior deseccionando la checkbox, por defecto no hago uso de ello
        /// <summary>
        /// Resets flag_año and asks the model for a blank invoice, optionally in the same series.
        /// The flag is set to AÑADIENDO before the fiscal locks are applied, so none of them apply
        /// to a new invoice. It then switches to the detail tab.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
        {
            flag_año = null;

            Model.NuevoDato(mantenerSerie, DarNuevoNumeroSiMantieneSerie);
            //El combo se limpia dentro del modelo
            NuevaLinea(false);

            RefrescaContextos();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.AÑADIENDO;
            AplicarBloqueosFiscales();
            TabControl1.SelectedIndex = 1;

            // The centre combo is enabled or disabled according to OAS rules before focus moves to
            // the date field.
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            PutFocusOnControl(dteFecha.dteFecha); //Pongo el foco en ese control de la FCH: WPF no se entera OJO!!!
            OASView.principal.btnPatron.IsEnabled = true;
        }
        #endregion
        #region Duplicar
        /// <summary>
        /// Copies the first selected invoice into a new record. The third argument of
        /// RefreshNewEntitatByIdIncludes is false here and true in Abono, and that is the only
        /// difference between the two loads. The flag is INICIANDO during the load, then AÑADIENDO,
        /// so the copy is saved as a new invoice. With no selection, editing is disabled.
        /// </summary>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            var grid_items = GetSerieNumeroGridSelectedSegunTab();
            if (grid_items != null)
            {
                var first = grid_items?.FirstOrDefault();
                //Pasamos las lineas al modelo de datos
                NuevaLinea(false);
                //Refresco el modelo
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.INICIANDO);
                Model.RefreshNewEntitatByIdIncludes(first.Serie, Convert.ToInt32(first.Numero), false);
                // The number field is enabled so the copy can get its own number.
                lngNumero.IsEnabled = true;

                RefrescaContextos();
                TabControl1.SelectedIndex = 1;
                PutFocusOnControl(cboSerie); //Pongo el foco en ese control de la FCH
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.AÑADIENDO);
                AplicarBloqueosFiscales();
            }
            else
                ESTADO.PuedeEditar(false);
        }
        #endregion
        #region Abono
        /// <summary>
        /// Builds a credit note from the first selected invoice, in the same way as Duplicar but
        /// with the credit flag set to true.
        /// </summary>
        void IAbono.Abono(object sender, ExecutedRoutedEventArgs e)
        {
            var grid_items = GetSerieNumeroGridSelectedSegunTab();
            if (grid_items != null)
            {
                // An invoice that came from TPV needs an explicit Yes (the default is No) before
                // the credit note is prepared. Any other answer leaves the view unchanged.
                var first = grid_items?.FirstOrDefault();

                //Las facturas de TPV solo se abonan como factura, previa confirmación del usuario
                if (OAS.Uow.FacturasVenta.EsDeTPV(first.Serie, first.Numero) &&
                    MessageBox.Show("Esta factura proviene de una factura simplificada o albarán de TPV.\n\nSi continúa:\n • Sólo se abonará la factura (NO se abonará la factura simplificada ni el albarán de origen).\n • Este abono NO entrará en ningún cierre de caja de TPV.\n\nSi quiere que el abono entre en un cierre de caja, realícelo desde el propio TPV.\n\n¿Desea continuar con el abono sólo de la factura?",
                        "Factura proveniente de TPV",
                        MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                    return;

                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.INICIANDO);
                Model.RefreshNewEntitatByIdIncludes(first.Serie, Convert.ToInt32(first.Numero), true);
                RefrescaContextos();
                TabControl1.SelectedIndex = 1;
                PutFocusOnControl(cboSerie); //Pongo el foco en ese control de la FCH
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.AÑADIENDO);
                AplicarBloqueosFiscales();
            }
            else
                ESTADO.PuedeEditar(false);
        }
        #endregion
        #region Editar
        /// <summary>
        /// Opens the first selected invoice for editing. With no selection, only the edit button is
        /// disabled.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            var grid_items = GetSerieNumeroGridSelectedSegunTab();
            if (grid_items != null)
            {
                var first = grid_items?.FirstOrDefault();
                EditarObjeto(first.Serie, Convert.ToInt32(first.Numero));
                OASView.principal.btnPatron.IsEnabled = true;

            }
            else
                OASView.principal.btnEditar.IsEnabled = false;
        }
        //Extraigo el objeto en un método a parte para poder recargarlo
        private void EditarObjeto(string serie, long numero)
        {
            // Loads the invoice by series and number. The flag stays INICIANDO throughout the load
            // and only becomes EDITANDO at the end, so AplicarBloqueosFiscales runs last and sees
            // the edit state together with the loaded SII_CSV.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.INICIANDO;
            Model.RefreshEntitatById(serie, numero);
            //Pasamos las lineas al modelo de datos
            NuevaLinea(false);
            //Refrescamos las FK persona/dir_sum-dirección de facturación por defecto
            RefrescaListaDireccionesPersona();
            //Refrescamos las FK persona-dir_sum_destinatario/dirección destinatario por defecto
            RefrescaListaDireccionesDestinatario();

            RefrescaContextos();
            // Change tracking starts only after the load and the context refresh; Cancelar stops
            // it again.
            _DatoActivo.StartTracking();
            RefrescaClaveYEstado();

            TabControl1.SelectedIndex = 1;
            PutFocusOnControl(cboSerie); //Pongo el foco en ese control de la FCH
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_cliente;
            // Pending UI messages are processed before the flag switches to EDITANDO.
            Globales.Funciones.DoEvents();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            AplicarBloqueosFiscales();
        }
        /// <summary>
        /// Loads from an invoice object already in memory rather than by key. It ends in AÑADIENDO,
        /// not EDITANDO, so the Verifactu and SII locks don't apply. If the invoice has a series
        /// but number 0, the series selection handler is run with null event args.
        /// </summary>
        private void EditarObjeto(Facturas_venta factura)
        {
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.INICIANDO;
            Model.RefreshEntitatByEntitat(factura);
            //Pasamos las lineas al modelo de datos
            NuevaLinea(false);
            //Refrescamos las FK persona/dir_sum-dirección de facturación por defecto
            RefrescaListaDireccionesPersona();
            //Refrescamos las FK persona-dir_sum_destinatario/dirección destinatario por defecto
            RefrescaListaDireccionesDestinatario();

            RefrescaContextos();
            _DatoActivo.StartTracking();
            RefrescaClaveYEstado();

            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_cliente;
            Globales.Funciones.DoEvents();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.AÑADIENDO;
            AplicarBloqueosFiscales();
            if (_DatoActivo.Numero == 0 && _DatoActivo.Serie.HasValue())
            {
                cboSerie_SelectionChanged(cboSerie, null);
            }
        }
        #endregion
        #region Borrar
        /// <summary>
        /// Deletion is handled entirely by BorrarDato.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        #endregion
        /// <summary>
        /// Each newly activated row re-evaluates which toolbar commands are available.
        /// </summary>
        private void DataGridPrincipal_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }
        /// <summary>
        /// Sets the toolbar from the first selected row on the current tab. A selection enables
        /// editing and patterns and sets the current client code. Verifactu always disables delete,
        /// and a credit-note series disables issuing another credit note. With no selection,
        /// editing is disabled.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            var registrosGridSeleccionados = GetSerieNumeroGridSelectedSegunTab();
            var grid_items = registrosGridSeleccionados?.FirstOrDefault();
            if (grid_items != null)
            {
                ESTADO.PuedeEditar(true);
                OASView.principal.btnPatron.IsEnabled = true;
                OASView.principal.CodigoPersona = grid_items.CodigoPersona;
                if (OAS.VeriFactu_ACTIVADO)
                {
                    OASView.principal.btnBorrar.IsEnabled = false;
                }
                //Si es factura de serie 'abono' no puede sufrir un abono!
                if (EsFVAbono(grid_items.Serie))
                {
                    OASView.principal.btnAbono.IsEnabled = false;
                }
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
    }
}

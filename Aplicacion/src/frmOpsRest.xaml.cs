/*
 * Code-behind for a WPF user control that edits a production order held in _DatoActivo through its
 * stages: generating components, preselecting lots, creating, launching and closing. Each stage
 * action runs in the same order: validate through the Presenter, call PasaCalidadAlDocumento, run
 * the Presenter operation, show any LiteralManager messages, then on success reload the order with
 * EditarPorCodigo and show the panel for the new state. Grids are re-sorted after the Presenter
 * changes their collections. Helpers also add technical sheet and client notes to Observaciones
 * and work out expiry and best-before dates from the article or its technical sheet.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Reporting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Aplicacion.Interfaces;
using System.Windows.Threading;
using System.Windows.Forms;
using Globales;
using GlobalesClientes;
using System.IO.Ports;
using Seagull.BarTender.Print;
using System.Drawing.Printing;
using Label = System.Windows.Controls.Label;
using MessageBox = System.Windows.MessageBox;
using ProgressBar = System.Windows.Controls.ProgressBar;
using Control = System.Windows.Controls.Control;
using UserControl = System.Windows.Controls.UserControl;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Properties;
using Aplicacion.Controls;
using System.Net.Mail;
using System.ComponentModel.Design;
using System.Data.SqlTypes;
using System.Threading;

namespace Aplicacion
{
    public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
    {
        #region Propiedades
        /// <summary>
        /// Adds text from the technical sheet to Observaciones, each piece only if that text is not
        /// already present. Running it again does not duplicate lines. Nothing happens when the
        /// order has no technical sheet code.
        /// </summary>
        void RefrescaDatosAuxiliaresFichaTecnica()
        {
            if (_DatoActivo.Fk_ficha_tecnica.HasValue())
            {
                // Reloads the sheet through the Presenter when none is cached or the cached one
                // belongs to a different sheet code than Fk_ficha_tecnica.
                if (_DatoActivo.FichaTecnica == null || _DatoActivo.FichaTecnica.Ficha.Codigo_FT != _DatoActivo.Fk_ficha_tecnica)
                    Presenter.RefrescaEntidadFichaTecnica();

                // The Presenter may still leave FichaTecnica null, for example when it finds no
                // sheet, so the method stops here.
                var lstFt = _DatoActivo.FichaTecnica;
                if (lstFt == null)
                    return;
                // Null entries are skipped. Each remaining line goes on its own line, after a
                // newline if Observaciones already has text. The check is a substring test, so a
                // line that appears inside longer existing text is treated as already present.
                foreach (var Custserv in lstFt.CustServ.Where(x => x != null))
                {
                    if (_DatoActivo.Observaciones == null)
                        _DatoActivo.Observaciones = "";
                    if (!_DatoActivo.Observaciones.Contains(Custserv))
                    {
                        if (!_DatoActivo.Observaciones.IsNullOrEmptyOrWhiteSpace())
                            _DatoActivo.Observaciones += "\n";
                        _DatoActivo.Observaciones += Custserv;
                    }
                }

                // Observaciones may still be null here if CustServ was empty; appending to a null
                // string in C# just yields the appended text.
                if (lstFt.Ficha.Info_relevante_produccion.HasValue())
                    if (_DatoActivo.Observaciones == null || !_DatoActivo.Observaciones.Contains(lstFt.Ficha.Info_relevante_produccion))
                    {
                        if (!_DatoActivo.Observaciones.IsNullOrEmptyOrWhiteSpace())
                            _DatoActivo.Observaciones += "\n";
                        _DatoActivo.Observaciones += lstFt.Ficha.Info_relevante_produccion;
                    }

                // The flag and the Fk code are checked, but the appended text uses
                // Descripcion_fecha_caducidad_com_on. The "FECHA CADUCIDAD: " prefix is part of
                // the duplicate check.
                if (lstFt.Ficha.Fecha_caducidad_marca.ToBool()
                    && !lstFt.Ficha.Fk_fecha_caducidad_com_on.IsNullOrEmptyOrWhiteSpace())
                    if (_DatoActivo.Observaciones == null || !_DatoActivo.Observaciones.Contains("FECHA CADUCIDAD: " + lstFt.Descripcion_fecha_caducidad_com_on))
                    {
                        if (!_DatoActivo.Observaciones.IsNullOrEmptyOrWhiteSpace())
                            _DatoActivo.Observaciones += "\n";
                        _DatoActivo.Observaciones += "FECHA CADUCIDAD: " + lstFt.Descripcion_fecha_caducidad_com_on;
                    }

            }

        }

        /// <summary>
        /// Works out Fecha_caducidad and Fecha_consumo_preferente as a base date plus a number of
        /// days. Technical sheet values take precedence over article values. A date is left
        /// untouched when no day count is found.
        /// </summary>
        void RefrescaDiasCaducidadYConsumoPreferente()
        {
            // The base date is the proposed date if it is valid, otherwise Fecha, otherwise today.
            // Because the later assignment wins, Fecha_propuesta overrides Fecha.
            var fec = DateTime.Today;
            int? diasCad = null, diasConsPref = null;
            if (_DatoActivo.Fecha.EsFechaValida())
                fec = _DatoActivo.Fecha.ToDateTime();
            if (_DatoActivo.Fecha_propuesta.EsFechaValida())
                fec = _DatoActivo.Fecha_propuesta.ToDateTime();

            if (_DatoActivo.Fk_articulo.HasValue())
            {
                // Fetches the article again only when none is loaded or the loaded one does not
                // match Fk_articulo. Grado_etiqueta is also copied from it as a side effect.
                if (_DatoActivo.Articulo == null || _DatoActivo.Articulo.Codigo != _DatoActivo.Fk_articulo)
                    _DatoActivo.Articulo = Presenter.Articulo(_DatoActivo.Fk_articulo);
                diasCad = _DatoActivo.Articulo?.Dias_caducidad;
                diasConsPref = _DatoActivo.Articulo?.Dias_consumo_preferente;
                _DatoActivo.Grado_etiqueta = _DatoActivo.Articulo?.Grado_alcoholico;
            }

            if (_DatoActivo.Fk_articulo.HasValue() && _DatoActivo.Fk_ficha_tecnica.HasValue())
            {
                if (_DatoActivo.FichaTecnica == null || _DatoActivo.FichaTecnica.Ficha.Codigo_FT != _DatoActivo.Fk_ficha_tecnica)
                    Presenter.RefrescaEntidadFichaTecnica();

                // A sheet value replaces the article value only when the sheet actually has one.
                // For example, article 30 days and sheet 20 days gives 20; article 30 days and no
                // sheet value keeps 30.
                if (_DatoActivo.FichaTecnica?.Ficha?.Dias_caducidad.HasValue == true)
                    diasCad = _DatoActivo.FichaTecnica.Ficha.Dias_caducidad;

                if (_DatoActivo.FichaTecnica?.Ficha?.Dias_consumo_preferente.HasValue == true)
                    diasConsPref = _DatoActivo.FichaTecnica.Ficha.Dias_consumo_preferente;
            }

            // Example: base day D with diasCad 20 gives a Fecha_caducidad of D plus 20 days,
            // keeping the time part of the base date.
            if (diasCad.HasValue)
                _DatoActivo.Fecha_caducidad = fec.AddDays(diasCad.GetValueOrDefault());
            if (diasConsPref.HasValue)
                _DatoActivo.Fecha_consumo_preferente = fec.AddDays(diasConsPref.GetValueOrDefault());
        }

        /// <summary>
        /// Regenerates the component list only when forced or when the order is new or in state 0.
        /// A null Estado counts as 0 through GetValueOrDefault. The usual centre label, the
        /// technical sheet and the contexts are refreshed in every case.
        /// </summary>
        public void CreaComponentes(bool forzar = false)
        {
            if (forzar || _DatoActivo.Estado.GetValueOrDefault() == 0)
            {
                Presenter.CreaComponentes(forzar);
                DataGridComponentes.Records.RefreshSort();
            }

            RefrescaCentroHabitualDeEscandallo();
            Presenter.RefrescaEntidadFichaTecnica();

            RefrescaContextos();
        }

        /// <summary>
        /// Shows the usual production centre returned for the article and technical sheet pair.
        /// </summary>
        void RefrescaCentroHabitualDeEscandallo()
        {
            var fkCentro = OAS.Uow.OpAuxiliares.CentroHabitual(_DatoActivo.Fk_articulo, _DatoActivo.Fk_ficha_tecnica);
            if (!fkCentro.HasValue)
                lblCentroHabitual.Text = $"Centro habitual: ";
            else
            {
                // First throws InvalidOperationException if the returned centre code is not in
                // OAS.colCentros.
                var ChData = OAS.colCentros.First(x => x.Codigo == fkCentro);
                lblCentroHabitual.Text = $"Centro habitual {ChData.Codigo} - {ChData.Descripcion}";
            }
            Funciones.DoEvents();
        }

        #endregion
        /// <summary>
        /// Same choice as the parameterless CrearPreseleccionLotes. When the parameter is set, the
        /// preselection runs with the flag that keeps raw material and wine lots; otherwise all are
        /// recreated.
        /// </summary>
        private void btnCrearPreseleccionLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                CrearPreseleccionLotes(true, true);
                return;
            }
            CrearPreseleccionLotes();
        }

        private void SaltaAPanelSegunEstado()
        {
            SaltaAPanelSegunEstado(null);
        }

        /// <summary>
        /// Picks the panel to show: the one passed in if any, otherwise one chosen from Estado. A
        /// state not listed in the switch leaves the current panel as it is.
        /// </summary>
        private void SaltaAPanelSegunEstado(FrameworkElement posaAquestPanell)
        {
            if (posaAquestPanell == null)
            {
                if (!_DatoActivo.Estado.HasValue)
                    MuestraPanel(paneComponentes);
                else
                    switch ((EstadoOpEnum)_DatoActivo.Estado.Value)
                    {
                        case EstadoOpEnum.Creada:
                            // A created order with a proposed date has already reached lot
                            // selection, so it opens on the lots panel instead of components.
                            if (_DatoActivo.Fecha_propuesta.HasValue)
                                MuestraPanel(paneLotes);
                            else
                                MuestraPanel(paneComponentes);
                            break;
                        case EstadoOpEnum.Lanzada:
                        case EstadoOpEnum.CerradaParcial:
                        case EstadoOpEnum.Cerrada:
                            MuestraPanel(paneCierres);
                            break;
                    }
            }
            else
                MuestraPanel(posaAquestPanell);
        }

        /// <summary>
        /// Quality data is passed to the document before the Presenter builds the lot preselection,
        /// so the Presenter works from current values. Any messages it leaves are shown. With
        /// saltar false, the panel and focus stay where they are, but contexts and sorting are
        /// still refreshed.
        /// </summary>
        void CrearPreseleccionLotes(bool No_Mat_prima_ni_eno, bool saltar = true)
        {
            PasaCalidadAlDocumento();
            Presenter.CrearPreseleccionLotes(No_Mat_prima_ni_eno);

            if (LiteralManager.LiteralList.Any())
                MyAppCommands.ShowMessages();

            if (saltar)
            {
                SaltaAPanelSegunEstado(paneLotes);
                DataGridComponentesLotes.Focus();
            }
            RefrescaContextos();

            DataGridComponentesLotes.Records.RefreshSort();
        }

        void CrearPreseleccionLotes()
        {
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                CrearPreseleccionLotes(true, true);
                return;
            }
            CrearPreseleccionLotes(false, true);
        }

        /// <summary>
        /// Same parameter-driven choice as CrearPreseleccionLotes, but without changing panel or
        /// focus.
        /// </summary>
        void CrearPreseleccionLotesSinSaltar()
        {
            CrearPreseleccionLotes(OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool(), false);
        }

        private void DataGridComponentes_CellUpdating(object sender, CellUpdatingEventArgs e)
        {

        }

        /// <summary>
        /// When the per-unit quantity changes, the line total is recalculated. Example: unit 0.5 on
        /// an order of 200 gives Cantidad 100.
        /// </summary>
        private void DataGridComponentes_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (e.Field.Name == nameof(Op_ComponentesDto.Cantidad_unitaria))
            {
                var fila = (Op_ComponentesDto)e.Record.DataItem;
                fila.Cantidad = fila.Cantidad_unitaria * _DatoActivo.Cantidad;
                // With exactly one lot line for this component, that line simply takes the new
                // quantity. With none or several, all its lot lines are removed and
                // RevisarComponentesLotes rebuilds them.
                if (_DatoActivo.Op_componentes_lotes.Where(x => x.Fk_op_componentes == fila.Id).Count() == 1)
                {
                    _DatoActivo.Op_componentes_lotes.First(x => x.Fk_op_componentes == fila.Id).Cantidad = fila.Cantidad.ToDecimal();
                    return;
                }
                // ToList copies the matches first so the collection is not changed while it is
                // being enumerated.
                foreach (var item in _DatoActivo.Op_componentes_lotes.Where(x => x.Fk_op_componentes == fila.Id).ToList())
                    _DatoActivo.Op_componentes_lotes.Remove(item);
                RevisarComponentesLotes();
            }
        }

        void ColoresDataGridComponentes()
        {
            foreach (Record r in DataGridComponentes.FieldLayouts[0].DataPresenter.Records)
            {
            }
        }

        private void DataGridComponentes_CellActivated(object sender, CellActivatedEventArgs e)
        {

        }

        private void DataGridComponentes_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(DataGridComponentes, e);
        }

        private void DataGridComponentesLotes_RecordUpdated(object sender, RecordUpdatedEventArgs e)
        {

        }

        /// <summary>
        /// The Presenter recalculates the planned lot lines, then the grid is re-sorted to show the
        /// changes.
        /// </summary>
        public void RevisarComponentesLotes()
        {
            Presenter.RevisarComponentesLotes();
            DataGridComponentesLotes.Records.RefreshSort();
        }

        public void RevisarComponentesLotesReales()
        {
            Presenter.RevisarComponentesLotesReales();
            DataGridCierre.Records.RefreshSort();
        }

        /// <summary>
        /// Same as the overload but limited to one component article, optionally a single lot line.
        /// Contexts are also refreshed.
        /// </summary>
        public void RevisarComponentesLotesReales(string articulo_componente, Guid? IdCompLot = null)
        {
            Presenter.RevisarComponentesLotesReales(articulo_componente, IdCompLot);
            RefrescaContextos();
            DataGridCierre.Records.RefreshSort();
        }

        #region Mi estructura de datos entre calidad y opRest

        void TraerDescripcionesAlmacenes()
        {
            Presenter.TraerDescripcionesAlmacenes();
        }

        /// <summary>
        /// After quality data is refreshed, the client's production note is added to Observaciones
        /// with the "INFO RELEVANTE: " prefix, only if that exact prefixed text is not already
        /// there. Refocusing the client control therefore does not add it again.
        /// </summary>
        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            RefrescaCalidadUC();

            if (_DatoActivo.Fk_persona.HasValue())
            {
                var cliente = OAS.GetPersonaEntity(_DatoActivo.Fk_persona);
                if (cliente != null && cliente.Info_relevante_produccion.HasValue())
                    if (_DatoActivo.Observaciones == null || !_DatoActivo.Observaciones.Contains("INFO RELEVANTE: " + cliente.Info_relevante_produccion))
                    {
                        if (!_DatoActivo.Observaciones.IsNullOrEmptyOrWhiteSpace())
                            _DatoActivo.Observaciones += "\n";
                        _DatoActivo.Observaciones += "INFO RELEVANTE: " + cliente.Info_relevante_produccion;
                    }

            }
        }


        /// <summary>
        /// Focus is queued on the dispatcher at Input priority rather than set directly, so it
        /// takes effect after the pending layout and input work. A null control is ignored.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                Dispatcher.BeginInvoke(
                       DispatcherPriority.Input,
                       new ThreadStart(() =>
                       {
                           element.Focus();
                       }));
            }
        }

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // The item source is assigned again each time the combo gains focus, so it shows the
            // current contents of OAS.colSeriesOp.
            cboSerie.ItemsSource = OAS.colSeriesOp;
        }

        public void CrearOp()
        {
            try
            {
                //Forzamos el Tab para que se dispare el evento de perdida del foco en el control de cliente y se compruebe si el codigo suplente. Si lanzo sin tabular el codigo suplente no valida y genera la OP incompleta.
                SendKeys.SendWait("{TAB}");

                // A failed validation skips creation and only shows the messages collected by
                // ValidaOpCrear.
                if (Presenter.ValidaOpCrear())
                {
                    PasaCalidadAlDocumento();
                    Presenter.CrearOp();

                    if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                    {
                        var hayErrores = LiteralManager.HasErrors();
                        MyAppCommands.ShowMessages();
                        // On errors Estado is reset to null so the order still counts as not
                        // created. Otherwise the proposal is printed unless disabled by parameter,
                        // and the order is reloaded by Id.
                        if (hayErrores)
                            _DatoActivo.Estado = null;
                        else
                        {
                            if (!OAS.ParametrosGenerales.No_imprimir_propuesta_op.ToBool())
                                Imprimir(null, null);
                            EditarPorCodigo(_DatoActivo.Id);
                        }
                        if (_DatoActivo.Estado == 0)
                            MuestraPanel(paneLotes);
                    }
                    else
                    {
                        // With no messages but a pending yes/no question, the save met a
                        // concurrent change. Yes forces the update and runs CrearOp again from the
                        // start; No reruns Busqueda and the attempt is dropped.
                        if (LiteralManager.HasYesNoQuestions())
                        {
                            if (System.Windows.MessageBox.Show("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                Presenter.ForzarActualizacion();
                                CrearOp();
                            }
                            else
                            {
                                Busqueda();
                            }
                        }
                    }
                }
                else
                    MyAppCommands.ShowMessages();
                RefrescaActivaDesactiva();
            }
            catch (Exception ex)
            {
                // Any exception only shows its message; the refresh calls below still run.
                System.Windows.MessageBox.Show(ex.Message.ToString(), "Error");
            }

            RefrescaActivaDesactiva();
            RefrescaContextos();
        }

        /// <summary>
        /// Launches the order after validation. On success without errors it prints the launch
        /// document unless disabled, reloads the order, opens the closures panel and starts a new
        /// partial closure ready to fill in.
        /// </summary>
        public void LanzarOp()
        {
            if (Presenter.ValidaOpLanzar())
            {
                PasaCalidadAlDocumento();
                Presenter.LanzarOp();

                if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                {
                    var hayErrores = LiteralManager.HasErrors();
                    MyAppCommands.ShowMessages();

                    if (!hayErrores)
                    {
                        if (!OAS.ParametrosGenerales.No_imprimir_lanzamiento_op.ToBool())
                            ImprimirOpLanzada(_DatoActivo.Fk_serie, _DatoActivo.Numero);
                        EditarPorCodigo(_DatoActivo.Id);
                        MuestraPanel(paneCierres);
                        NuevoCierreParcial();
                    }
                }
                RefrescaActivaDesactiva();
            }
            else
                MyAppCommands.ShowMessages();
            RefrescaContextos();
        }

        public void CerrarOp()
        {
            // The closure quantity in the editor differs from the last quantity used to
            // recalculate components. In that case the edit is recorded in the audit log, the new
            // quantity is applied, real lots are recalculated and the method returns. The user
            // must review and start the close again.
            if (_cantidadCierreRecalculado != dblCantidadCierre.Value.ToDecimal())
            {
                MessageBox.Show("La cantidad del cierre se cambió en el ultimo momento sin recalcular.\n" +
                    "Se recalcularán los componentes, revise antes de cerrar.");
                OAS.Auditoria_insertar(DateTime.Now, OAS.Usuari.Id_usuario, AuditoriaTipoProcesoEnum.Saltarse_controles_del_sistema, TipoObjeto.Op.ToString(),
                    AuditoriaTipoAccion.actualizacion, $"Se cambió la cantidad de la OP {_DatoActivo.Fk_serie} - {_DatoActivo.Numero} y sin tabular se hizo cerrar para que cuele...aunque ya está controlado.xD",
                    "", true, null, _DatoActivo.Fk_serie, _DatoActivo.Numero, null);
                CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();
                RefrescaLotesRealesPorNuevoCierre();
                return;
            }

            // The closure date keeps its day and takes the hours and minutes of Hora_fin, with
            // seconds set to zero.
            CierreActivo.Fecha = new DateTime(CierreActivo.Fecha.Year, CierreActivo.Fecha.Month, CierreActivo.Fecha.Day,
                CierreActivo.Hora_fin.ToTimeSpan().Hours, CierreActivo.Hora_fin.ToTimeSpan().Minutes, 0);

            // An existing lot on the order's centre asks for confirmation; Cancel is the default
            // button and stops the close.
            if (OAS.Uow.OpAuxiliares.ExisteLote(_DatoActivo.Fk_centro, CierreActivo.Lote))
                if (MessageBox.Show("Este lote ya existe ¿Desea continuar?", "Lote existente", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                    return;
            // Every date and time check runs even after one fails, so all the errors are collected
            // and shown together.
            var valid = true;
            if (!dteFechaCierre.Value.ToDateTimeNullable().EsFechaValida())
            {
                valid = false;
                LiteralManager.LiteralList.AddError("Fecha de cierre incorrecta");
            }
            if (!CierreActivo.Fecha_inicio.EsFechaValida())
            {
                valid = false;
                LiteralManager.LiteralList.AddError("Fecha de inicio del cierre incorrecta");
            }
            if (!tmeHora_inicio_cierre.Value.ToDateTimeNullable().EsFechaValida())
            {
                valid = false;
                LiteralManager.LiteralList.AddError("Hora de inicio del cierre incorrecta");
            }
            if (!tmeHora_cierre.Value.ToDateTimeNullable().EsFechaValida())
            {
                valid = false;
                LiteralManager.LiteralList.AddError("Hora del cierre incorrecta");
            }

            if (valid)
            {
                // The start moment joins Fecha_inicio with the start time, and the end joins the
                // closure date with the closure time. The end must be strictly later: start and
                // end both at 08:00 on the same day fails.
                var dtFecCierre = new DateTime(CierreActivo.Fecha_inicio.Value.Year, CierreActivo.Fecha_inicio.Value.Month, CierreActivo.Fecha_inicio.Value.Day,
                tmeHora_inicio_cierre.Value.ToDateTime().Hour, tmeHora_inicio_cierre.Value.ToDateTime().Minute, 0);
                if (new DateTime(dteFechaCierre.Value.ToDateTime().Year, dteFechaCierre.Value.ToDateTime().Month, dteFechaCierre.Value.ToDateTime().Day,
                tmeHora_cierre.Value.ToDateTime().Hour, tmeHora_cierre.Value.ToDateTime().Minute, 0) <= dtFecCierre)
                {
                    valid = false;
                    LiteralManager.LiteralList.AddError("La fecha y hora de cierre debe ser posterior a la de inicio");
                }
            }

            if (valid)
            {
                // When final is not checked, partial is forced on the radio buttons, and the
                // partial rules validate the date and quantity.
                if (optCierreFinal.IsChecked.ToBool())
                    valid = Presenter.ValidaOpParaCerrarFinal(CierreActivo.Fecha, CierreActivo.Cantidad);
                else
                {
                    optCierreParcial.IsChecked = true;
                    valid = Presenter.ValidaOpParaCerrarParcial(CierreActivo.Fecha, CierreActivo.Cantidad);
                }
            }

            // The quantity deviation check runs only once the date and state checks have passed.
            if (valid)
                valid = Presenter.ValidaOpDesviacionCantidades(CierreActivo.Cantidad);

            if (valid)
            {
                PasaCalidadAlDocumento();
                // The closure is saved as final or partial according to the radio button read
                // here.
                Presenter.CerrarOp(CierreActivo.Id, optCierreFinal.IsChecked.ToBool());
                if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                {
                    var hayErrores = LiteralManager.HasErrors();
                    MyAppCommands.ShowMessages();
                    if (!hayErrores)
                    {
                        if (!OAS.ParametrosGenerales.No_imprimir_cierre_op.ToBool())
                            ImprimirOpCerrada(_DatoActivo.Fk_serie, _DatoActivo.Numero);
                        EditarPorCodigo(_DatoActivo.Id);
                        // After reload, Estado 1 or 2 means the order stays open for more
                        // closures, so the closures panel is shown with a new partial closure.
                        if (_DatoActivo.Estado == 1 || _DatoActivo.Estado == 2)
                        {
                            MuestraPanel(paneCierres);
                            NuevoCierreParcial();
                        }
                    }
                }
                RefrescaActivaDesactiva();
            }
            else
                MyAppCommands.ShowMessages();
            RefrescaContextos();
        }
        #endregion
    }
}

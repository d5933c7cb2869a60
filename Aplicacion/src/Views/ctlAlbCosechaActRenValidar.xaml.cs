/*
 * Drives a WPF screen over harvest albaranes with three jobs: a searchable main grid with export,
 * print and mass update; assignment of analytic values (Rendimiento and parameter 1001) from a
 * service lookup; and a yield recalculation workflow. The recalculation runs in order:
 * btnBuscarAlbaranes loads the selection, checking rows refreshes totals and the coefficient,
 * RecalculoRendimientosNuevoDirectoCoeficiente builds modified Alb_liq entities in
 * viewModel.ListaAlbsParaUpdatear, RepasarHijos spreads the change to child albaranes, and
 * GuardarRendimientos sends them in test mode and then for real. Progress goes to PB and
 * lblEstado, and errors pile up in LiteralManager until each step ends.
 * FlagCancelarPrecesoRecalculoRendimientos lets the cancel button stop those loops between
 * albaranes, and a validation button stamps user and date on the grid's albaranes through a direct
 * SQL UPDATE.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using AgrocoopUOWDAL;
using Aplicacion.EventsArgs;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlAlbCosechaActRenValidar : System.Windows.Controls.UserControl, IFormControlBarraPrincipal, IFormControl, IFormControlConMasivo, IActMasiva, IBotonPowerBI
    {
        /// <summary>
        /// Public so the cancel button handler can raise it; the recalculation and save loops test
        /// it before each albarán and reset it to false when they stop on it, so a cancel takes
        /// effect only after the current albarán is finished.
        /// </summary>
        public bool FlagCancelarPrecesoRecalculoRendimientos = false;
        /// <summary>
        /// Maintenance state holder; the constructor puts it in AperturaControl and record
        /// activation moves it between Editando and AperturaControl.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, false, false, false, false, false, false);
        /// <summary>
        /// Single view model for the whole control: it is the DataContext, runs the searches and
        /// holds the selection list, the preview list and the entities pending save that the
        /// recalculation methods share.
        /// </summary>
        private AlbCosechaActRenValidarViewModel viewModel = new AlbCosechaActRenValidarViewModel();

        public ctlAlbCosechaActRenValidar()
        {
            InitializeComponent();

            //Estado inicial
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.AperturaControl);

            // Search notifications from the view model are routed to GetWPagCompleted, which
            // updates the status bar; the handler is attached here, before any search can be
            // started from the screen.
            this.viewModel.GetWPagCompletedFiltrado += new Aplicacion.Model.BaseModel<V_AlbLiqLinMin, V_AlbLiqLinMin>.Proxi_GetWPagCompletedFiltrado(this.GetWPagCompleted);

            this.DataContext = viewModel;
        }

        /// <summary>
        /// Forwards the event's boolean to SetBBValue, where it is read as EstaBuscando.
        /// </summary>
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        /// <summary>
        /// Updates the search bar BB from the grid's record count: while searching (true) the count
        /// is shown as progress; when finished (false) the bar shows the text count, the grid is
        /// re-sorted and the wait indicator is stopped. Busqueda calls it with false right after
        /// the direct search, so that path also ends the wait indicator.
        /// </summary>
        private void SetBBValue(bool EstaBuscando)
        {
            // Counts the grid's top-level Records, so with 250 loaded rows the progress shows 250
            // and, on completion, the text '250 registros'.
            int NumRegistros = this.xamDataGrid1.Records.Count().ToInt();

            string Mensaje = NumRegistros.ToString() + " registros";

            if (EstaBuscando)
            {
                this.BB.PB.Value = NumRegistros;

                BB.SetStringEstado(NumRegistros);
            }
            else
            {
                BB.SetValueZero(Mensaje);

                // Re-applies the active sort so rows added by the search appear in sorted order.
                this.xamDataGrid1.Records.RefreshSort();

                //Ocultamos el reloj de espera
                FENREVELView.principal.StartStopWait(false);
            }
        }

        /// <summary>
        /// Title of this screen; the setter discards any value, so the title stays fixed.
        /// </summary>
        public string MenuName 
        {
            get {return "Declaración Resumen cosecha"; }
            set { }
        }

        public void AplicaSeguridad(string menuName)
        {
            
        }

        /// <summary>
        /// Asks for confirmation, then deletes through the view model and repeats the search only
        /// when Borrar reports success, so a failed delete leaves the grid as it was.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (MessageBox.Show("Seguro que desea borrar esta declaración MO-30?", "Confirmar borrar", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                if (viewModel.Borrar())
                {
                    Busqueda();
                }
            }
        }

        /// <summary>
        /// Cancelar, Duplicar, Editar, Guardar, Nuevo, OnClose, ControlActivado and PowerBI have
        /// empty bodies, so those commands do nothing on this screen.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
             
        }

        public void ControlActivado()
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
             
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
             
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the main grid with the application's shared Excel options.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, FENREVEL.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Prints two summary reports from the rows currently visible in the grid (filters
        /// applied); OfType drops any visible row whose item is not V_Declaracio_resum_collita, so
        /// both reports get an empty list when none match.
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            List<V_Declaracio_resum_collita> ltsImpresion = new List<V_Declaracio_resum_collita>();
            ltsImpresion = (from DataRecord dataRecord in xamDataGrid1.ViewableRecords.OfType<DataRecord>() select dataRecord.DataItem).OfType<V_Declaracio_resum_collita>().ToList();
            Views.Impresion.ImpresionBraririx ls = new Views.Impresion.ImpresionBraririx();
            ls.Resumen_cosecha_producciones(ltsImpresion);
            ls.Resumen_cosecha_formatos(ltsImpresion);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            Extensions.XamDataGridExtensores.ImprimirGrid(xamDataGrid1);
        }

        /// <summary>
        /// Restores the calculation type last chosen on this screen, saved under the key
        /// cboTipoCalculo by cboTipoCalculo_SelectionChanged; an empty or blank setting leaves the
        /// combo as it is. Setting SelectedIndex raises SelectionChanged, which relabels the value
        /// field and saves the index again.
        /// </summary>
        public void IniciaDatos()
        {
            string CboTipoRec = Funciones.GetSetting("Agrocoop", this.ToString(), "cboTipoCalculo", "");
            if (!CboTipoRec.IsNullOrEmptyOrWhiteSpace()) cboTipoCalculo.SelectedIndex = CboTipoRec.ToInt();

            // Both branches select index 1, so the parameter combo starts on its second item
            // whatever Almazara_calculo_netos_est_rend_ind holds.
            if (FENREVEL.ParametrosGenerales.Almazara_calculo_netos_est_rend_ind.ToBool()) cboParametroModificar.SelectedIndex = 1;
            else cboParametroModificar.SelectedIndex = 1; //Siempre lo escojo
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
             
        }

        public void OnClose()
        {
            
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Copies the search bar's filter into the view model, empties the collection so old rows
        /// do not mix with new ones, runs the direct search and then finalises the status bar with
        /// SetBBValue(false). Called after deletion, analytic assignment and validation so the grid
        /// shows the saved state.
        /// </summary>
        private void Busqueda()
        {
            //Iniciamos la barra de estado del filtro
            viewModel.Filtro = BB.Filtro;

            viewModel.ColDatos.Clear();
            viewModel.BusquedaDirecta();
            SetBBValue(false);
        }

        /// <summary>
        /// Tracks the active row: a data record with an item becomes viewModel.EntitatActiva and
        /// switches the state to Editando, while no active record or a null item returns to
        /// AperturaControl. A record for which EsDataRecord is false leaves the state unchanged.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (FENREVEL.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    V_AlbLiqLinMin I = (V_AlbLiqLinMin)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                    if (I != null)
                    {
                        viewModel.EntitatActiva = I;
                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Editando);
                        BB.MostrarEstado("EDITANDO");
                    }
                    else
                    {
                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.AperturaControl);
                    }
                }
            }
            else
            {
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.AperturaControl);
            }
        }

        /// <summary>
        /// Opens the mass-update form over the main grid against table V_Declaracio_resum_collita,
        /// identifying rows by a single string key field Id.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            ActMasiva am = new ActMasiva();
            am.NombreTabla = "V_Declaracio_resum_collita";
            am.NumeroCamposClave = 1;
            am.CampoClave1 = "Id";
            am.TipoValor1 = BelteFen.TipoValorEnum.Cadena;
            frmActualizacionMasiva f = new frmActualizacionMasiva();
            f.Mostrar(this.xamDataGrid1, am);
        }

        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// When Usuario_modif carries the mark recognised by MarcaRecalculoCantidades.EsMarca,
        /// clears both it and Fecha_modif; other users and dates are left untouched. Called just
        /// before an analytic value is written to the parameter.
        /// </summary>
        private static void QuitarMarcaRecalculo(Alb_liq_lin_param param)
        {
            if (BelteFen.MarcaRecalculoCantidades.EsMarca(param.Usuario_modif))
            {
                param.Usuario_modif = null;
                param.Fecha_modif = null;
            }
        }

        /// <summary>
        /// Loads albarán serie/numero with all its lines, writes the given analytic values into the
        /// parameters of every line, recomputes each line's net quantity and partitions, and saves
        /// the whole albarán through the service. A null analytic value leaves that parameter
        /// untouched. The returned ObjGlobal carries the save result: Estado false means the save
        /// failed and an error text has been added to its LiteralList.
        /// </summary>
        private ObjGlobal ActualizarAnalisisYGuardarAlbaran(string serie, long numero, decimal? Rendimiento_analitica, decimal? Humedad_analitica)
        {
            // Particion is used as a percentage: dividing by 100 gives the share of the line's
            // net, e.g. net 850 with Particion 40 gives 850*40/100 = 340.00.
            int aux_loc = 100; //Para arredondar la cantidad neta
            ObjGlobal OG = new ObjGlobal();
            OG.Estado = false;

            ServicioClase serv = new ServicioClase();

            Alb_liq Al = serv.Proxi.Alb_liq_GetByIdIncludesTotal(serie, numero.ToLong());
            foreach (Alb_liq_lin l in Al.Alb_liq_lin)
            {
                if (Rendimiento_analitica.HasValue)
                {
                    // Finds the line's Rendimiento parameter; when it is absent, a new one is
                    // created with the line key (Serie, Numero, Linea) and added to the line, so
                    // the save sends it together with the albarán.
                    Alb_liq_lin_param ParamRendoAnal = l.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)BelteFen.AlbaranLineaParametroReservadoEnum.Rendimiento);
                    if (ParamRendoAnal == null)
                    {
                        ParamRendoAnal = new Alb_liq_lin_param();
                        ParamRendoAnal.Serie = l.Serie;
                        ParamRendoAnal.Numero = l.Numero;
                        ParamRendoAnal.Linea = l.Linea;
                        ParamRendoAnal.Parametro = (int)BelteFen.AlbaranLineaParametroReservadoEnum.Rendimiento;
                        l.Alb_liq_lin_param.Add(ParamRendoAnal);
                    }

                    QuitarMarcaRecalculo(ParamRendoAnal);

                    // Valor_old receives whatever Valor held before the new reading, then Valor
                    // takes the decimal as text.
                    ParamRendoAnal.Valor_old = ParamRendoAnal.Valor;
                    ParamRendoAnal.Valor = Rendimiento_analitica.ToString();
                }

                if (Humedad_analitica.HasValue)
                {
                    // The parameter with code 1001 is handled like Rendimiento above: found or
                    // created with the line key, unmarked, old value kept and new value written
                    // from Humedad_analitica.
                    Alb_liq_lin_param ParamHumedadAnal = l.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1001);
                    if (ParamHumedadAnal == null)
                    {
                        ParamHumedadAnal = new Alb_liq_lin_param();
                        ParamHumedadAnal.Serie = l.Serie;
                        ParamHumedadAnal.Numero = l.Numero;
                        ParamHumedadAnal.Linea = l.Linea;
                        ParamHumedadAnal.Parametro = 1001;
                        l.Alb_liq_lin_param.Add(ParamHumedadAnal);
                    }

                    QuitarMarcaRecalculo(ParamHumedadAnal);
                    ParamHumedadAnal.Valor_old = ParamHumedadAnal.Valor;
                    ParamHumedadAnal.Valor = Humedad_analitica.ToString();
                }

                //recalculamos la cantidad neta
                l.Cantidad_neta = FENREVEL.GetCalculaNetosAlbLiq(l.Cantidad_bruta.ToDecimal(), l.Articulo, l.Alb_liq_lin_param.ToList(), Al.Fk_seccion, Al.Fk_campaña);
                foreach (Alb_liq_lin_part det_dt in l.Alb_liq_lin_part)
                {
                    // Each partition gets its share of the new net rounded to 2 decimals, and the
                    // corrected quantity is overwritten with the same value, which drops any
                    // earlier manual correction.
                    det_dt.Cantidad_neta_corregida = det_dt.Cantidad_neta = Globales.Extensores.Round((l.Cantidad_neta * det_dt.Particion) / aux_loc, 2);
                }
            }

            // The albarán is serialised into OG and sent as TipoObjeto.Albaran; OG is then
            // replaced by the service response, so Estado and Mensaje describe the save.
            OG.Serializa(Al);
            OG = FENREVEL.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Albaran, OG);
            if(OG.Estado == false)
            {
                OG.LiteralList.AddError($"Error al guardar el Albarán {serie} - {numero}:  {OG.Mensaje}");
            }

            return OG;
        }

        /// <summary>
        /// Fills analytic values into the albaranes visible in the main grid in two passes and
        /// saves each one. A row is taken only when the overwrite check is on or its Rendimiento is
        /// empty. For each row the service operation CalcularConvertidoALaSiguienteEscala returns a
        /// Dto_Alb_liq_asignacion whose values go through ActualizarAnalisisYGuardarAlbaran.
        /// Failures are collected in LiteralManager instead of stopping the loop, and the grid is
        /// searched again at the end.
        /// </summary>
        private void btnAsignarAnaliticas_Click(object sender, RoutedEventArgs e)
        {
            int ContadorActualizados = 0;
            ServicioClase proxi = new ServicioClase();

            List<V_AlbLiqLinMin> ListaAlbsGrid = (from DataRecord dataRecord in xamDataGrid1.ViewableRecords.OfType<DataRecord>() select dataRecord.DataItem).OfType<V_AlbLiqLinMin>().ToList();

            // First pass: rows with both parent serie and parent number. A row with only one of
            // the two set matches neither this filter nor the second pass's, so it is skipped.
            var ltsAsignacion = (from x in ListaAlbsGrid where (x.Fk_serie_padre != null && x.Fk_numero_padre.HasValue) where (chkSobreescribir.IsChecked.ToBool() || !x.Rendimiento.HasValue) select x).ToList();

            // PB is reset for each pass, so with 12 rows here the bar counts 1 to 12 and then
            // starts again for the second pass.
            PB.Value = 0;
            PB.Maximum = ltsAsignacion.Count();

            lblEstado.Content = $"Asignando albaranes individuales";
            Globales.Funciones.DoEvents();
            //primero empiezo por los hijos(Los que tengan su Fk_serie_padre no nulo) porque como el identify del grid es irregular,
            //estos albaranes es posible que luego se usen de plantillas para posteriores albaranes por poner un % rto. maximo o tope
            foreach (V_AlbLiqLinMin item in ltsAsignacion)
            {
                PB.Value += 1;
                Globales.Funciones.DoEvents();

                // The grid row itself is the request; a false Estado means the lookup failed, and
                // its Mensaje is logged for this albarán.
                ObjGlobal OGI = proxi.ProxiOperacionesEspeciales(OperacionEspecial.CalcularConvertidoALaSiguienteEscala, new ObjGlobal(item));
                if (OGI.Estado)
                {
                    var DtoAlb = OGI.DeSerializa<Dto_Alb_liq_asignacion>();
                    // Saved only when at least one analytic value came back; otherwise the albarán
                    // is reported as having no analytic.
                    if (DtoAlb.Humedad_analitica.HasValue || DtoAlb.Rendimiento_analitica.HasValue)
                    {
                        // The save uses the Serie and Numero returned in the DTO, not the grid
                        // row's; ContadorActualizados adds one per successful save.
                        if (ActualizarAnalisisYGuardarAlbaran(DtoAlb.Serie, DtoAlb.Numero.ToLong(), DtoAlb.Rendimiento_analitica, DtoAlb.Humedad_analitica).Estado)
                        {
                            ContadorActualizados++;
                        }
                        else
                        {
                            Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Error al guardar el Albarán {item.Serie} - {item.Numero}:  {OGI.Mensaje}");
                        }
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Albarán {item.Serie} - {item.Numero}:  Este albarán no tiene analítica asociada.");
                    }
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Albarán {item.Serie} - {item.Numero}:  {OGI.Mensaje}");
                }
            }

            // Second pass: rows with neither parent serie nor parent number.
            ltsAsignacion = (from x in ListaAlbsGrid where (x.Fk_serie_padre == null && x.Fk_numero_padre == null) where (chkSobreescribir.IsChecked.ToBool() || !x.Rendimiento.HasValue) select x).ToList();
            PB.Value = 0;
            PB.Maximum = ltsAsignacion.Count();

            lblEstado.Content = $"Asignando albaranes de contenedor o propios";
            Globales.Funciones.DoEvents();
            //por último los albaranes que su Fk_serie_padre es nulo, los individuales principalmente.
            foreach (V_AlbLiqLinMin item in ltsAsignacion)
            {
                PB.Value += 1;
                Globales.Funciones.DoEvents();

                ObjGlobal OGI = proxi.ProxiOperacionesEspeciales(OperacionEspecial.CalcularConvertidoALaSiguienteEscala, new ObjGlobal(item));
                if (OGI.Estado)
                {
                    decimal? aux_rendimientoAnalitica = null;
                    decimal? aux_humedadAnalitica = null;

                    var DtoAlb = OGI.DeSerializa<Dto_Alb_liq_asignacion>();
                    // The auxiliary payload is a list of DTOs for related albaranes; they receive
                    // the analytic values of the main DTO, not their own, and each is saved
                    // separately.
                    var ltsDtoAsigFilaHijos = OGI.DeSerializaAux<List<Dto_Alb_liq_asignacion>>();

                    List<Dto_Alb_liq_asignacion> ltsTotalDtoAsig = new List<Dto_Alb_liq_asignacion>();

                    // When DtoAlb is null or carries neither analytic value, nothing is saved and
                    // nothing is reported for this row.
                    if (DtoAlb != null)
                    {
                        if (DtoAlb.Humedad_analitica != null || DtoAlb.Rendimiento_analitica != null)
                        {
                            aux_rendimientoAnalitica = DtoAlb.Rendimiento_analitica;
                            aux_humedadAnalitica = DtoAlb.Humedad_analitica;

                            ltsTotalDtoAsig.Add(DtoAlb);
                            if (ltsDtoAsigFilaHijos.Any())
                                ltsTotalDtoAsig.AddRange(ltsDtoAsigFilaHijos);

                            foreach (Dto_Alb_liq_asignacion hijo in ltsTotalDtoAsig)
                            {
                                // Every entry in ltsTotalDtoAsig, the main albarán first, is saved
                                // with the same two values; a main DTO with three related
                                // albaranes produces four saves, each adding 1 to the counter on
                                // success.
                                if (ActualizarAnalisisYGuardarAlbaran(hijo.Serie, hijo.Numero.ToLong(), aux_rendimientoAnalitica, aux_humedadAnalitica).Estado)
                                {
                                    ContadorActualizados++;
                                }
                                else
                                {
                                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Error al guardar el Albarán {hijo.Serie} - {hijo.Numero}:  {OGI.Mensaje}");
                                }
                            }
                        }
                    }
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Error al buscar analítica en el Albarán {item.Serie} - {item.Numero}:  {OGI.Mensaje}");
                }
            }

            // Any error collected in either pass switches the summary to the error dialog followed
            // by the full message list; the count still shows how many albaranes were saved.
            if (Extensions.LiteralManager.HasErrors())
            {
                MessageBox.Show($"Se han actualizado {ContadorActualizados} albranes, pero ha habido otros errores. Se mostrarán a continuación", "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                MessageBox.Show($"Proceso realizado correctamente. {ContadorActualizados} albaranes actualizados.", "EXITO", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            Busqueda();
        }

        /// <summary>
        /// First step of the recalculation workflow. Test save and final save are disabled until a
        /// fresh preview exists, the cancel button appears, and the recalculation runs with the
        /// type from cboTipoCalculo, the value, the coefficient already computed into
        /// dblCoeficienteAAplicar and the parameter code held in the Tag of the chosen
        /// cboParametroModificar item.
        /// </summary>
        private void btnRecalculoRendimientos_Click(object sender, RoutedEventArgs e)
        {
            //Bloqueamos todos los botones --> 1er paso, deben de estar activados para poder continar con el siguiente paso
            btnRecalculoRendimientos.IsEnabled = false;
            btnPruebaGuardarRendimientos.IsEnabled = false;
            btnGuardarCalculoRendimientos.IsEnabled = false;

            FlagCancelarPrecesoRecalculoRendimientos = false;
            btnCancelarProcesoRecalculoRendimientos.Visibility = Visibility.Visible;

            int parametroRendoEstRendInd = (cboParametroModificar.SelectedItem as ComboBoxItem).Tag.ToInt();

            RecalculoRendimientosNuevoDirectoCoeficiente(cboTipoCalculo.SelectedIndex, dblValor.Value.ToDecimal(), dblCoeficienteAAplicar.Value.ToDecimal(), parametroRendoEstRendInd);
            // Any error, including a cancel, leaves only the recalculation button enabled, so a
            // failed preview cannot be test-saved from here.
            if (Extensions.LiteralManager.HasErrors())
            {
                PB.Value = 0;
                MyAppCommands.ShowAllMessages();
                btnRecalculoRendimientos.IsEnabled = true;
                btnPruebaGuardarRendimientos.IsEnabled = false;
                btnGuardarCalculoRendimientos.IsEnabled = false;
                return;
            }

            //Promocionamos a la tab de vista previa
            tabsRecalculoRendimientos.SelectedIndex = 1;

            lblEstado.Content = $"Recálculo y vista previa realizados corrrectamente";

            //Volvemos a activar botones para que el usuario pueda relanzar el recalculo, haciendo un test de guardado o guadando definitivamente.
            btnPruebaGuardarRendimientos.IsEnabled = true;
            btnRecalculoRendimientos.IsEnabled = true;

            btnCancelarProcesoRecalculoRendimientos.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Stamps the current user and the chosen date as validation on every albarán visible in
        /// the main grid that has no validation date yet. An invalid date is reported and focus
        /// returns to the date field before anything runs.
        /// </summary>
        private void btnActFechaValidacion_Click(object sender, RoutedEventArgs e)
        {
            if (!dteFechaValidacion.Fecha.EsFechaValida())
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Introduzca una fecha válida");
                dteFechaValidacion.Focus();
                MyAppCommands.ShowAllMessages();
                return;
            }

            if (MessageBox.Show("Este proceso guardará el usuario y la fecha de validación a todos los albaranes filtrados en el Grid. ¿Está seguro?", "Atención", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
            {
                List<V_AlbLiqLinMin> ListaAlbsGrid = (from DataRecord dataRecord in xamDataGrid1.ViewableRecords.OfType<DataRecord>() select dataRecord.DataItem).OfType<V_AlbLiqLinMin>().ToList();
                // The UPDATE matches rows by the text Serie-Numero against the list built from the
                // grid, e.g. serie A with number 125 gives 'A-125', and GetAggregateListSql is
                // asked for upper-case values. Apostrophes in the user name are doubled so the
                // string literal stays closed, and the IS NULL condition leaves already validated
                // albaranes untouched.
                string sql = "UPDATE Alb_liq SET Usuario_validacion='" + (FENREVEL.Usuario ?? "").Replace("'", "''") + "',Fecha_validacion=" + Funciones.DTSqlServer(dteFechaValidacion.Fecha.ToDateTime()) + @"
                             WHERE Fecha_validacion IS NULL
                             AND Serie+'-'+CAST(Numero as nvarchar) IN " + Funciones.GetAggregateListSql(ListaAlbsGrid.Select(x=>$"{x.Serie}-{x.Numero}").ToList(), todoEnMayusculas: true) + @"
                            ";

                // The number returned by ExecuteSql is shown as the count of updated rows, after
                // the grid has been searched again.
                var RecordsModified = FENREVEL.Uow.BasesDeDatos.ExecuteSql(sql);

                Busqueda();

                MessageBox.Show($"Fin del proceso.Se han actualizado {RecordsModified} registros.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Builds the preview for the checked albaranes: each is loaded in full, the chosen
        /// parameter (code parametroRendoEstRendInd) of every line is scaled by coeficiente, the
        /// line's net and partitions are recomputed, and the entity is queued in
        /// ListaAlbsParaUpdatear. Nothing is saved here. tipo follows cboTipoCalculo: 4 adds
        /// base*coeficiente, 3 multiplies the Rendimiento value, the rest multiply the chosen
        /// parameter, and only tipo 0 then forces the total net to equal valor. RepasarHijos
        /// finishes by spreading the new nets to child albaranes.
        /// </summary>
        private void RecalculoRendimientosNuevoDirectoCoeficiente(int tipo, decimal valor, decimal coeficiente, int parametroRendoEstRendInd)
        {
            int aux_loc = 100; //Para arredondar la cantidad neta
            // Reset here and raised whenever a partition's corrected net differs from its net,
            // since the recalculation overwrites such corrections.
            viewModel.HabiaCorrecciones = false;
            PB.Value = 0;
            lblEstado.Content = "";
            Globales.Funciones.DoEvents();

            // Both lists are emptied first so a repeated preview replaces the previous one instead
            // of adding to it.
            viewModel.ListAlbsRecalculoRendimientos.Clear();
            viewModel.ListaAlbsParaUpdatear.Clear();
            if (!viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Any())
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay ningún albarán seleccionado (check).");
            }

            // This early return only checks LiteralManager; the message is shown by the calling
            // button handler.
            if (Extensions.LiteralManager.HasErrors())
            {
                return;
            }

            // Despite its name, this accumulates the new net quantities of all processed lines and
            // becomes the 'Cantidad neta final REAL' figure.
            decimal? CantNetaTotalOrigen = 0;
            viewModel.ListAlbsRecalculoRendimientos.AddRange(viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).ToList());

            if (viewModel.ListAlbsRecalculoRendimientos.Any())
            {
                try
                {
                    LVEstado.Items.Clear();

                    PB.Maximum = viewModel.ListAlbsRecalculoRendimientos.Count;
                    PB.Value = 0;
                    Globales.Funciones.DoEvents();

                    lblEstado.Content = $"0 de {viewModel.ListAlbsRecalculoRendimientos.Count} albaranes";
                    // Original totals come from the grid items (V_AlbLiqLinMin), not from the
                    // loaded albaranes.
                    decimal CantNetaOrigen = viewModel.ListAlbsRecalculoRendimientos.Sum(x => x.Cantidad_neta).ToDecimal();
                    decimal CantBrutaOrigen = viewModel.ListAlbsRecalculoRendimientos.Sum(x => x.Cantidad_bruta).ToDecimal();

                    //Validaciones previas
                    if ((CantNetaOrigen == 0) && tipo == 0)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("La suma de la cantidad neta de los albaranes seleccionados es 0. El proceso no continuará");
                    }

                    if (CantBrutaOrigen == 0)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("La suma de la cantidad bruta de los albaranes seleccionados es 0. El proceso no continuará");
                    }

                    if (viewModel.ListAlbsRecalculoRendimientos.Count <= 0)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay ningún albarán seleccionado para el proceso");
                    }

                    if (Extensions.LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                        return;
                    }

                    // The switch only writes the header lines of the preview log; tipo 0 also
                    // shows the target net, and types 2 and above show the coefficient with 10
                    // decimals instead of 8.
                    switch (tipo)
                    {
                        case 0:
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Cantidad neta final: " + valor.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.00000000") + " ");
                            break;
                        case 1:
                            //Este método ya no se utiliza porque el "Rendimiento industrial" ya no es el parámetro reservado a modificar por la mezcla.
                            //Este parámetro que lo queremos modificar es el "Rendimiento" o la "Estimación de rendimiento industrial"
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.00000000") + " ");
                            break;
                        case 2:
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.0000000000") + " ");
                            break;
                        case 3://Incremento disminucion porcentual
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.0000000000") + " ");
                            break;
                        case 4://Incremento disminucion porcentual del parámetro 1000 o 1021
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.0000000000") + " ");
                            break;
                        default:
                            LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                            LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));
                            LVEstado.Items.Add("Coeficiente a aplicar: " + coeficiente.ToString("#0.0000000000") + " ");
                            break;
                    }

                    Globales.Funciones.DoEvents();
                    //Recálculo solo de parámetro seleccionado
                    foreach (var aux_alb in viewModel.ListAlbsRecalculoRendimientos)
                    {
                        // Checked before each albarán, so a cancel leaves the albaranes already
                        // processed in ListaAlbsParaUpdatear; the error it adds makes the button
                        // handler keep saving disabled.
                        if (FlagCancelarPrecesoRecalculoRendimientos)
                        {
                            this.FlagCancelarPrecesoRecalculoRendimientos = false;
                            Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Proceso cancelado");
                            return;
                        }

                        PB.Value += 1;
                        lblEstado.Content = $"Recalculando rendimientos Contenedores/directos {PB.Value} de {PB.Maximum}";
                        Globales.Funciones.DoEvents();

                        // A fresh copy of the albarán with all lines is fetched for every selected
                        // row, and that same instance is what GuardarRendimientos will send.
                        var alb = FENREVEL.Servicio.Proxi.Alb_liq_GetByIdIncludesTotal(aux_alb.Serie,aux_alb.Numero);

                        viewModel.ListaAlbsParaUpdatear.Add(alb);

                        foreach (var lin in alb.Alb_liq_lin)
                        {
                            Alb_liq_lin_param parametroRendoDirect = null;
                            // Lines without the chosen parameter keep their net, but their
                            // partitions are still recomputed below and their net is still added
                            // to the total.
                            parametroRendoDirect = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == parametroRendoEstRendInd);
                            if (parametroRendoDirect != null)
                            {
                                decimal ParametroASincrementar = parametroRendoDirect.Valor.ToDecimal();

                                // For tipo 3 the base is taken from the Rendimiento parameter when
                                // the line has one, yet the result is written into the chosen
                                // parameter; otherwise the chosen parameter's own value is the
                                // base.
                                if (tipo == 3)
                                {
                                    var parametroRendoConten = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)BelteFen.AlbaranLineaParametroReservadoEnum.Rendimiento);
                                    if (parametroRendoConten != null)
                                    {
                                        ParametroASincrementar = parametroRendoConten.Valor.ToDecimal();
                                    }
                                }

                                // Rendimiento_anterior is only filled when empty, so a value
                                // already stored on the line is kept through later recalculations
                                // and saves.
                                if (lin.Rendimiento_anterior == null)
                                {
                                    lin.Rendimiento_anterior = Globales.Extensores.ToDecimal(parametroRendoDirect.Valor);
                                    lin.Fecha_cambio_rendimiento = Globales.Extensores.ToDateTimeHora0(DateTime.Now);
                                }

                                // tipo 4 treats the coefficient as an increment: base 20 with
                                // coeficiente 0.05 gives 20 + 1 = 21.00; the other types multiply,
                                // so base 20 with 1.05 also gives 21.00. Results are rounded to 2
                                // decimals and stored as text.
                                if (tipo == 4) parametroRendoDirect.Valor = CoopFunciones.Redondear(RedondeoEnum.Numerico, ParametroASincrementar + ParametroASincrementar * coeficiente, 2).ToString("#0.00");
                                else parametroRendoDirect.Valor = CoopFunciones.Redondear(RedondeoEnum.Numerico, ParametroASincrementar * coeficiente, 2).ToString("#0.00");

                                //Calculamos de nuevo la cantidad neta
                                lin.Cantidad_neta = FENREVEL.GetCalculaNetosAlbLiq(lin.Cantidad_bruta.ToDecimal(), lin.Articulo, lin.Alb_liq_lin_param.ToList(), alb.Fk_seccion, alb.Fk_campaña);

                                // The new value is copied to the grid item's preview field that
                                // matches the parameter changed; a code matching neither enum
                                // member updates only the net below.
                                if(parametroRendoEstRendInd == (int)AlbaranLineaParametroReservadoEnum.Estimacion_rendimiento_industrial)
                                {
                                    aux_alb.Aux_estimacion_rendimiento_industrial_nuevo = parametroRendoDirect.Valor.ToDecimal();
                                }
                                else if(parametroRendoEstRendInd == (int)AlbaranLineaParametroReservadoEnum.Rendimiento)
                                {
                                        aux_alb.Aux_rendimiento_nuevo = parametroRendoDirect.Valor.ToDecimal();
                                }

                                // Set per line, so for an albarán with several lines the item ends
                                // up showing the last line's net.
                                aux_alb.Aux_cantidad_neta_nueva = lin.Cantidad_neta;
                            }

                            //Las particiones ahora solo se muestran
                            foreach (Alb_liq_lin_part det_dt in lin.Alb_liq_lin_part)
                            {
                                // Flags an overwritten manual correction, then gives every
                                // partition its share of the line's new net, e.g. net 1200 with
                                // Particion 25 gives 300.00.
                                if (det_dt.Cantidad_neta != det_dt.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                det_dt.Cantidad_neta_corregida = det_dt.Cantidad_neta = Globales.Extensores.Round((lin.Cantidad_neta * det_dt.Particion) / aux_loc, 2);
                            }

                            CantNetaTotalOrigen += lin.Cantidad_neta;
                        }
                    }

                    //Ahora tengo que comprobar si la diferencia en el total es cero , sino añado a algún maso la diferencia
                    decimal DIFERENCIA = 0;

                    // Only tipo 0 has a target total; for other types DIFERENCIA stays 0 and no
                    // adjustment is made. Example: target 10000 and recomputed total 9998.50 give
                    // DIFERENCIA 1.50.
                    if (tipo == 0)
                    {
                        DIFERENCIA = valor - CantNetaTotalOrigen.ToDecimal();
                    }

                    if (DIFERENCIA != 0)
                    {
                        PB.Value += 1;
                        lblEstado.Content = "Ajustando diferencias rendimientos Contenedores/directos";
                        Globales.Funciones.DoEvents();

                        //Disponemos de una variable que usabamos solo para las pruebas, pero nos toca volver a ella porque hay que añadir la diferencia de la cantidad neta a un albarán neto seleccionado
                        V_AlbLiqLinMin itHijoParaAjustar = viewModel.ListAlbsRecalculoRendimientos.OrderByDescending(x => x.Cantidad_bruta).FirstOrDefault();

                        Alb_liq itAlbHijoParaAdrualizarNeto = viewModel.ListaAlbsParaUpdatear.FirstOrDefault(x => x.Serie == itHijoParaAjustar.Serie && x.Numero == itHijoParaAjustar.Numero);

                        if (itAlbHijoParaAdrualizarNeto != null)
                        {
                            Alb_liq_lin linAlbHijoParaAdrualizarNeto = itAlbHijoParaAdrualizarNeto.Alb_liq_lin.FirstOrDefault();

                            Alb_liq_lin_param parametroRendoAjuste = linAlbHijoParaAdrualizarNeto.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)AlbaranLineaParametroReservadoEnum.Rendimiento);
                            if (parametroRendoAjuste != null)
                            {
                                // The Rendimiento parameter is scaled in proportion to the new
                                // net: net 1000, difference 1.50 and Rendimiento 20 give
                                // (1001.50*20)/1000 = 20.03. This adjustment always targets
                                // Rendimiento, even when the main loop changed another parameter;
                                // without that parameter the net stays as it was and only the
                                // partitions are recomputed.
                                decimal CalculoNuevoParamRendoDirec = CoopFunciones.Redondear(RedondeoEnum.Numerico, ((linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal()) * parametroRendoAjuste.Valor.ToDecimal()) / linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal(), 2);
                                parametroRendoAjuste.Valor = CalculoNuevoParamRendoDirec.ToString("#0.00");

                                //Sumamos la diferencia a la CantidadNeta
                                linAlbHijoParaAdrualizarNeto.Cantidad_neta = linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal();

                                itHijoParaAjustar.Aux_rendimiento_nuevo = parametroRendoAjuste.Valor.ToDecimal();
                                itHijoParaAjustar.Aux_cantidad_neta_nueva = linAlbHijoParaAdrualizarNeto.Cantidad_neta;

                                // Keeps the logged final total in step with the adjustment, so
                                // after it the total equals valor.
                                CantNetaTotalOrigen += DIFERENCIA;
                            }

                            //Basicamente vuelvo a iterar las particiones del albarán hijo para poder corregir la cantidad_neta_corregida
                            foreach (var part_linHijo in linAlbHijoParaAdrualizarNeto.Alb_liq_lin_part)
                            {
                                if (part_linHijo.Cantidad_neta != part_linHijo.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                part_linHijo.Cantidad_neta_corregida = part_linHijo.Cantidad_neta = Globales.Extensores.Round((linAlbHijoParaAdrualizarNeto.Cantidad_neta * part_linHijo.Particion) / aux_loc, 2);
                            }
                        }
                    }

                    LVEstado.Items.Add("Cantidad neta final REAL: " + CantNetaTotalOrigen.ToDecimal().ToString("#0.00"));
                    // Runs inside the try, so an exception in the child redistribution is also
                    // caught and turned into an error message.
                    RepasarHijos();
                }
                catch (Exception ex)
                {
                    // Any exception becomes an error entry; albaranes already queued stay in
                    // ListaAlbsParaUpdatear, but the button handler keeps saving disabled because
                    // errors exist.
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Preview variant that takes a target instead of a coefficient: tipo 0 derives the
        /// coefficient as target net / original net (12000/10000 = 1.2), tipo 1 as value / 100 (85
        /// gives 0.85), and any other tipo uses 1. The parameter changed on each line is code 1021
        /// when Almazara_calculo_netos_est_rend_ind is set, otherwise 1000. The rest follows
        /// RecalculoRendimientosNuevoDirectoCoeficiente: lines scaled and queued, the tipo 0
        /// leftover placed on the largest-gross albarán, then RepasarHijos.
        /// </summary>
        private void RecalculoRendimientos(int tipo, decimal CnetaTotalNueva_o_Rend_industrial)
        {
            int aux_loc = 100; //Para arredondar la cantidad neta
            viewModel.HabiaCorrecciones = false;
            PB.Value = 0;
            lblEstado.Content = "";
            Globales.Funciones.DoEvents();

            viewModel.ListAlbsRecalculoRendimientos.Clear();
            viewModel.ListaAlbsParaUpdatear.Clear();
            if (!viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Any())
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay ningún albarán seleccionado (check).");
            }

            if (Extensions.LiteralManager.HasErrors())
            {
                return;
            }

            decimal? CantNetaTotalOrigen = 0;
            viewModel.ListAlbsRecalculoRendimientos.AddRange(viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).ToList());

            if (viewModel.ListAlbsRecalculoRendimientos.Any())
            {
                try
                {
                    LVEstado.Items.Clear();

                    PB.Maximum = viewModel.ListAlbsRecalculoRendimientos.Count;
                    PB.Value = 0;
                    Globales.Funciones.DoEvents();

                    lblEstado.Content = $"0 de {viewModel.ListAlbsRecalculoRendimientos.Count} albaranes";
                    decimal CantNetaOrigen = viewModel.ListAlbsRecalculoRendimientos.Sum(x => x.Cantidad_neta).ToDecimal();
                    decimal CantBrutaOrigen = viewModel.ListAlbsRecalculoRendimientos.Sum(x => x.Cantidad_bruta).ToDecimal();

                    //Validaciones previas
                    if (CantNetaOrigen == 0)
                    {
                        //Si la cantidad neta original de los albaranes seleccionados es cero, el calculo no tiene sentido.
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("La suma de la cantidad neta de los albaranes seleccionados es 0. El proceso no continuará");
                    }

                    if (CantBrutaOrigen == 0)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("La suma de la cantidad bruta de los albaranes seleccionados es 0. El proceso no continuará");
                    }

                    if (viewModel.ListAlbsRecalculoRendimientos.Count <= 0)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay ningún albarán seleccionado para el proceso");
                    }

                    if (Extensions.LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                        return;
                    }

                    decimal CoefientePorPasarANetaTotal = 1; //Este valor variara si lo que queríamos corregir era el rto industrial.

                    LVEstado.Items.Add("Cantidad bruta original: " + CantBrutaOrigen.ToString("#0.00") + " ");
                    LVEstado.Items.Add("Cantidad neta original: " + CantNetaOrigen.ToString("#0.00"));

                    if (tipo == 0)
                    {
                        CoefientePorPasarANetaTotal = CnetaTotalNueva_o_Rend_industrial.ToDecimal() / CantNetaOrigen;
                        LVEstado.Items.Add("Cantidad neta final: " + CnetaTotalNueva_o_Rend_industrial.ToDecimal().ToString("#0.00"));
                    }

                    if (tipo == 1)
                    {
                        CoefientePorPasarANetaTotal = CnetaTotalNueva_o_Rend_industrial.ToDecimal() / 100;
                        LVEstado.Items.Add("Rendimiento industrial a aplicar: " + CnetaTotalNueva_o_Rend_industrial.ToDecimal().ToString("#0.00"));
                    }

                    Globales.Funciones.DoEvents();
                    //Recálculo de la cantidad neta en vista previa.
                    foreach (var item in viewModel.ListAlbsRecalculoRendimientos)
                    {
                        PB.Value += 1;
                        lblEstado.Content = $"Recalculando rendimientos Contenedores/directos {PB.Value} de {PB.Maximum}";
                        Globales.Funciones.DoEvents();

                        var alb = FENREVEL.Servicio.Proxi.Alb_liq_GetByIdIncludesTotal(item.Serie, item.Numero);

                        viewModel.ListaAlbsParaUpdatear.Add(alb);

                        foreach (var lin in alb.Alb_liq_lin)
                        {
                            Alb_liq_lin_param parametroRendoEstRendInd = null;

                            if (FENREVEL.ParametrosGenerales.Almazara_calculo_netos_est_rend_ind.ToBool())
                            {
                                parametroRendoEstRendInd = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1021);
                            }
                            else
                            {
                                parametroRendoEstRendInd = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1000);
                            }

                            if (parametroRendoEstRendInd != null)
                            {
                                if (lin.Rendimiento_anterior == null)
                                {
                                    lin.Rendimiento_anterior = Globales.Extensores.ToDecimal(parametroRendoEstRendInd.Valor);
                                    lin.Fecha_cambio_rendimiento = Globales.Extensores.ToDateTimeHora0(DateTime.Now);
                                }

                                parametroRendoEstRendInd.Valor = CoopFunciones.Redondear(RedondeoEnum.Numerico, parametroRendoEstRendInd.Valor.ToDecimal() * CoefientePorPasarANetaTotal, 2).ToString("#0.00");
                                //Calculamos de nuevo la cantidad neta
                                lin.Cantidad_neta = FENREVEL.GetCalculaNetosAlbLiq(lin.Cantidad_bruta.ToDecimal(), lin.Articulo, lin.Alb_liq_lin_param.ToList(), alb.Fk_seccion, alb.Fk_campaña);

                                // The preview field updated follows the same general flag that
                                // chose the parameter.
                                if (FENREVEL.ParametrosGenerales.Almazara_calculo_netos_est_rend_ind.ToBool())
                                {
                                    item.Aux_estimacion_rendimiento_industrial_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                }
                                else
                                {
                                    item.Aux_rendimiento_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                }

                                item.Aux_cantidad_neta_nueva = lin.Cantidad_neta;
                            }


                            //Las particiones ahora solo se muestran
                            foreach (Alb_liq_lin_part det_dt in lin.Alb_liq_lin_part)
                            {
                                if (det_dt.Cantidad_neta != det_dt.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                det_dt.Cantidad_neta_corregida = det_dt.Cantidad_neta = Globales.Extensores.Round((lin.Cantidad_neta * det_dt.Particion) / aux_loc, 2);
                            }

                            CantNetaTotalOrigen += lin.Cantidad_neta;
                        }
                    }

                    //Ahora tengo que comprobar si la diferencia en el total es cero , sino añado a algún maso la diferencia
                    decimal DIFERENCIA = 0;

                    if (tipo == 0)
                    {
                        DIFERENCIA = CnetaTotalNueva_o_Rend_industrial - CantNetaTotalOrigen.ToDecimal();
                    }

                    if (DIFERENCIA != 0)
                    {
                        PB.Value += 1;
                        lblEstado.Content = "Ajustando diferencias rendimientos Contenedores/directos";
                        Globales.Funciones.DoEvents();

                        //Disponemos de una variable que usabamos solo para las pruebas, pero nos toca volver a ella porque hay que añadir la diferencia de la cantidad neta a un albarán neto seleccionado
                        V_AlbLiqLinMin itHijoParaAjustar = viewModel.ListAlbsRecalculoRendimientos.OrderByDescending(x => x.Cantidad_bruta).FirstOrDefault();

                        Alb_liq itAlbHijoParaAdrualizarNeto = viewModel.ListaAlbsParaUpdatear.FirstOrDefault(x => x.Serie == itHijoParaAjustar.Serie && x.Numero == itHijoParaAjustar.Numero);

                        if (itAlbHijoParaAdrualizarNeto != null)
                        {
                            Alb_liq_lin linAlbHijoParaAdrualizarNeto = itAlbHijoParaAdrualizarNeto.Alb_liq_lin.FirstOrDefault();

                            // The leftover adjustment here looks up parameter code 1000 whatever
                            // the general flag says; the proportional formula is the same as in
                            // the coefficient version.
                            Alb_liq_lin_param parametroRendoEstRendInd = linAlbHijoParaAdrualizarNeto.Alb_liq_lin_param.Where(x => x.Parametro == 1000).FirstOrDefault();
                            if (parametroRendoEstRendInd != null)
                            {
                                decimal CalculoNuevoParamRendoDirec = CoopFunciones.Redondear(RedondeoEnum.Numerico, ((linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal()) * parametroRendoEstRendInd.Valor.ToDecimal()) / linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal(), 2);
                                parametroRendoEstRendInd.Valor = CalculoNuevoParamRendoDirec.ToString("#0.00");

                                //Sumamos la diferencia a la CantidadNeta
                                linAlbHijoParaAdrualizarNeto.Cantidad_neta = linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal();

                                itHijoParaAjustar.Aux_rendimiento_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                itHijoParaAjustar.Aux_cantidad_neta_nueva = linAlbHijoParaAdrualizarNeto.Cantidad_neta;

                                CantNetaTotalOrigen += DIFERENCIA;
                            }

                            //Basicamente vuelvo a iterar las particiones del albarán hijo para poder corregir la cantidad_neta_corregida
                            foreach (var part_linHijo in linAlbHijoParaAdrualizarNeto.Alb_liq_lin_part)
                            {
                                if (part_linHijo.Cantidad_neta != part_linHijo.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                part_linHijo.Cantidad_neta_corregida = part_linHijo.Cantidad_neta = Globales.Extensores.Round((linAlbHijoParaAdrualizarNeto.Cantidad_neta * part_linHijo.Particion) / aux_loc, 2);
                            }
                        }
                    }

                    LVEstado.Items.Add("Cantidad neta final REAL: " + CantNetaTotalOrigen.ToDecimal().ToString("#0.00"));

                    //Cantidad neta bien calculada, hasta aqui he actualizado la cantidad netas de los albaranes hijos y he culebreado su diferencia.
                    //Ahora tocaría repasar los albaranes hijos de estos albaranes individuales y proporcionarlos su Rendimiento y cantidad neta en función de;
                    //    Aux_cantidad_neta_nueva --> La nueva cantidad neta del albarán individual
                    //    Cantidad_neta           --> Cantidad neta ORIGINAL
                    RepasarHijos();
                }
                catch (Exception e)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(e.Message);
                }
            }
        }

        /// <summary>
        /// Second stage of both previews. For each selected albarán with children (CuentaAlbsHijos
        /// &gt; 0) it asks the service for the children, scales their parameter by the parent's new
        /// net / original net, recomputes their nets and partitions and queues them in
        /// ListaAlbsParaUpdatear. It then places any rounding leftover on the largest child so the
        /// children add up to the parent's new net, and copies the children into individual.Hijos
        /// for the preview.
        /// </summary>
        private void RepasarHijos()
        {
            int aux_loc = 100; //Para arredondar la cantidad neta
            //Ahora tocaría repasar los albaranes hijos de estos albaranes individuales y proporcionarlos su Rendimiento y cantidad neta en función de;
            //            Aux_cantidad_neta_nueva --> La nueva cantidad neta del albarán individual
            //            Cantidad_neta           --> Cantidad neta ORIGINAL

            //        Porque claro, el % de cantidad bruta de los albaranes hijos sobre el albrán individual no ha cambiado, por ende,
            //        el nuevo % de la cantidad neta se ha conservado, así que en función del nuevo valor de la cantida neta del albarán individual
            //        tendremos que repartir su nueva cantidad neta,rendimiento entre todos sus albaranes hijos, SOLO si este albarán individual tiene hijos,
            PB.Maximum = viewModel.ListAlbsRecalculoRendimientos.Where(x => x.CuentaAlbsHijos > 0).Count();
            PB.Value = 0;

            //De esta manera solo repasamos solo los individuales, partimos que no se quieren editar en vista previa los albaranes hijos.
            foreach (var individual in viewModel.ListAlbsRecalculoRendimientos.Where(x => x.CuentaAlbsHijos > 0).ToList())
            {
                PB.Value += 1;
                lblEstado.Content = $"Recalculando rendimientos individuales/hijos {PB.Value} de {PB.Maximum}";
                Globales.Funciones.DoEvents();
                decimal CantNetaHijos = 0;
                var CantNetaOriginalIndividual = individual.Aux_cantidad_neta_nueva.ToDecimal(); //Cantidad neta NUEVA/CALCULADA

                //Guardamos la cantidad neta total para aplicar la diferencia al último
                var nuevaCantidadNetaClaveIndividual = individual.Cantidad_neta.ToDecimal(); //cantidad neta ORIGINAL

                SerieNumero SN = new SerieNumero() { Serie = individual.Serie, Numero = individual.Numero };
                var ltsAlbsHijos = FENREVEL.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerAlbaranesHijosIndividual, new ObjGlobal(SN));

                List<V_AlbLiqLinMin> ltsHijos = null;
                // When the service call fails, nothing is changed for this parent, its Hijos is
                // not set and no error is recorded.
                if (ltsAlbsHijos.Estado)
                {
                    // Ratio applied to every child: parent original 1000 and new 1100 give 1.1, so
                    // a child value of 18 becomes 19.80. A zero original net throws here and ends
                    // in the caller's catch.
                    decimal CalculoPorPasarANetaTotalHijos = CantNetaOriginalIndividual / nuevaCantidadNetaClaveIndividual;

                    ltsHijos = ltsAlbsHijos.DeSerializa<List<V_AlbLiqLinMin>>();

                    //Ahora que tengo la lista de albaranes HIJOS de un albarán individual del cual ha cambiado su cantidad/rendimiento neto. Tengo que repasar los hijos para ajustar su cantidad/rendimiento
                    foreach (var alb_hijo in ltsHijos)
                    {
                        //Obtenemos el albarán propio para poder guardarlo sin crear un objeto nuevo
                        Alb_liq alb = FENREVEL.Servicio.Proxi.Alb_liq_GetByIdIncludesTotal(alb_hijo.Serie, alb_hijo.Numero);
                        // Children are appended after the parents queued by the preview loop, so
                        // GuardarRendimientos saves them after the albaranes they were derived
                        // from.
                        viewModel.ListaAlbsParaUpdatear.Add(alb);

                        //Recalculamos el Rendimiento proporcionalmente
                        foreach (var lin in alb.Alb_liq_lin)
                        {
                            Alb_liq_lin_param parametroRendoEstRendInd = null;

                            // The parameter follows the general flag:
                            // Estimacion_rendimiento_industrial when it is set, Rendimiento
                            // otherwise.
                            if (FENREVEL.ParametrosGenerales.Almazara_calculo_netos_est_rend_ind.ToBool())
                            {
                                parametroRendoEstRendInd = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)AlbaranLineaParametroReservadoEnum.Estimacion_rendimiento_industrial);
                            }
                            else
                            {
                                parametroRendoEstRendInd = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)AlbaranLineaParametroReservadoEnum.Rendimiento);
                            }

                            if (parametroRendoEstRendInd != null)
                            {
                                if (lin.Rendimiento_anterior == null)
                                {
                                    lin.Rendimiento_anterior = Globales.Extensores.ToDecimal(parametroRendoEstRendInd.Valor);
                                    lin.Fecha_cambio_rendimiento = Globales.Extensores.ToDateTimeHora0(DateTime.Now);
                                }

                                parametroRendoEstRendInd.Valor = CoopFunciones.Redondear(RedondeoEnum.Numerico, parametroRendoEstRendInd.Valor.ToDecimal() * CalculoPorPasarANetaTotalHijos, 2).ToString("#0.00");

                                //Calculamos de nuevo la cantidad neta
                                lin.Cantidad_neta = FENREVEL.GetCalculaNetosAlbLiq(lin.Cantidad_bruta.ToDecimal(), lin.Articulo, lin.Alb_liq_lin_param.ToList(), alb.Fk_seccion, alb.Fk_campaña);

                                if (FENREVEL.ParametrosGenerales.Almazara_calculo_netos_est_rend_ind.ToBool())
                                {
                                    alb_hijo.Aux_estimacion_rendimiento_industrial_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                }
                                else
                                {
                                    alb_hijo.Aux_rendimiento_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                }

                                alb_hijo.Aux_cantidad_neta_nueva = lin.Cantidad_neta;
                            }


                            //Las particiones ahora solo se muestran
                            foreach (Alb_liq_lin_part det_dt in lin.Alb_liq_lin_part)
                            {
                                if (det_dt.Cantidad_neta != det_dt.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                det_dt.Cantidad_neta_corregida = det_dt.Cantidad_neta = Globales.Extensores.Round((lin.Cantidad_neta * det_dt.Particion) / aux_loc, 2);
                            }

                            CantNetaHijos += lin.Cantidad_neta.ToDecimal();
                        }
                    }

                    //En el caso de que exista una diferencia entre el albarán individual y la suma de la cantidad neta de sus albaranes hijos, se la añadimos al más grande
                    decimal DIFERENCIA = CantNetaOriginalIndividual - CantNetaHijos;

                    if (DIFERENCIA != 0)
                    {
                        //Disponemos de una variable que usabamos solo para las pruebas, pero nos toca volver a ella porque hay que añadir la diferencia de la cantidad neta a un albarán neto seleccionado
                        V_AlbLiqLinMin itHijoParaAjustar = ltsHijos.OrderByDescending(x => x.Cantidad_bruta).FirstOrDefault();

                        Alb_liq itAlbHijoParaAdrualizarNeto = viewModel.ListaAlbsParaUpdatear.FirstOrDefault(x => x.Serie == itHijoParaAjustar.Serie && x.Numero == itHijoParaAjustar.Numero);

                        if (itAlbHijoParaAdrualizarNeto != null)
                        {
                            Alb_liq_lin linAlbHijoParaAdrualizarNeto = itAlbHijoParaAdrualizarNeto.Alb_liq_lin.FirstOrDefault();

                            // As in the main loop, the adjustment targets the Rendimiento
                            // parameter of that child's first line, whatever parameter the flag
                            // selected above.
                            Alb_liq_lin_param parametroRendoEstRendInd = linAlbHijoParaAdrualizarNeto.Alb_liq_lin_param.Where(x => x.Parametro == (int)AlbaranLineaParametroReservadoEnum.Rendimiento).FirstOrDefault();
                            if (parametroRendoEstRendInd != null)
                            {
                                decimal CalculoNuevoParamRendoDirec = CoopFunciones.Redondear(RedondeoEnum.Numerico, ((linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal()) * parametroRendoEstRendInd.Valor.ToDecimal()) / linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal(), 2);
                                parametroRendoEstRendInd.Valor = CalculoNuevoParamRendoDirec.ToString("#0.00");

                                //Sumamos la diferencia a la CantidadNeta
                                linAlbHijoParaAdrualizarNeto.Cantidad_neta = linAlbHijoParaAdrualizarNeto.Cantidad_neta.ToDecimal() + DIFERENCIA.ToDecimal();

                                itHijoParaAjustar.Aux_rendimiento_nuevo = parametroRendoEstRendInd.Valor.ToDecimal();
                                itHijoParaAjustar.Aux_cantidad_neta_nueva = linAlbHijoParaAdrualizarNeto.Cantidad_neta;

                                CantNetaHijos += DIFERENCIA;
                            }

                            //Basicamente vuelvo a iterar las particiones del albarán hijo para poder corregir la cantidad_neta_corregida
                            foreach (var part_linHijo in linAlbHijoParaAdrualizarNeto.Alb_liq_lin_part)
                            {
                                if (part_linHijo.Cantidad_neta != part_linHijo.Cantidad_neta_corregida) viewModel.HabiaCorrecciones = true;

                                part_linHijo.Cantidad_neta_corregida = part_linHijo.Cantidad_neta = Globales.Extensores.Round((linAlbHijoParaAdrualizarNeto.Cantidad_neta * part_linHijo.Particion) / aux_loc, 2);
                            }
                        }
                    }

                    // Preview rows pairing each child's original and new net and rendimiento; this
                    // method fills Aux_rendimiento_nuevo only when the general flag is off, or for
                    // the child that absorbed the leftover.
                    individual.Hijos = ltsHijos.Select(x => new Dto_recalculo_rendimiento_hijo()
                    {
                        Serie = x.Serie,
                        Numero = x.Numero,
                        Fecha = x.Fecha,
                        Articulo = x.Articulo,
                        Cantidad_bruta = x.Cantidad_bruta,

                        Cantidad_neta = x.Cantidad_neta,
                        Cantidad_neta_nueva = x.Aux_cantidad_neta_nueva,

                        Desc_articulo = x.Desc_articulo,
                        Desc_serie = x.Desc_serie,
                        Rendimiento = x.Rendimiento,
                        Rendimiento_nuevo = x.Aux_rendimiento_nuevo
                    }).ToList();
                }
            }
        }

        /// <summary>
        /// Final save of the entities from the last preview. The cancel button is hidden first, so
        /// this save runs without it on screen. On success the final button stays disabled and only
        /// the test save is offered again, so another final save needs a new test; on errors the
        /// messages are shown and saving stays disabled.
        /// </summary>
        private void btnGuardarCalculoRendimientos_Click(object sender, RoutedEventArgs e)
        {
            btnCancelarProcesoRecalculoRendimientos.Visibility = Visibility.Collapsed;

            //Desactivamos el botón para evitar fallos
            btnGuardarCalculoRendimientos.IsEnabled = false;

            GuardarRendimientos(true);
            if (Extensions.LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                btnGuardarCalculoRendimientos.IsEnabled = false;
                return;
            }

            btnPruebaGuardarRendimientos.IsEnabled = true;

            MessageBox.Show("Las albaranes se actualizaron definitivamente.");
            lblEstado.Content = "Las albaranes se actualizaron definitivamente.";
        }

        /// <summary>
        /// Test save: sends every queued albarán flagged EsPruebaCancelarTransaccion and enables
        /// the final save only when no error came back. The cancel button is visible during the run
        /// and hidden afterwards.
        /// </summary>
        private void btnPruebaGuardarRendimientos_Click(object sender, RoutedEventArgs e)
        {
            this.FlagCancelarPrecesoRecalculoRendimientos = false;
            btnCancelarProcesoRecalculoRendimientos.Visibility = Visibility.Visible;

            //Desactivamos el botón para evitar fallos
            btnPruebaGuardarRendimientos.IsEnabled = false;

            GuardarRendimientos(false);
            btnPruebaGuardarRendimientos.IsEnabled = true;

            if (Extensions.LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                btnGuardarCalculoRendimientos.IsEnabled = false;
            }
            else
            {
                btnGuardarCalculoRendimientos.IsEnabled = true;
                MessageBox.Show("Test de guardado realizado correctamente sin errores.");
            }

            btnCancelarProcesoRecalculoRendimientos.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Sends each entity in ListaAlbsParaUpdatear to the service as TipoObjeto.Albaran, one
        /// call per albarán, after a Yes/No confirmation whose text names the mode. Failures per
        /// albarán are added to LiteralManager and the loop goes on; declining the confirmation or
        /// cancelling mid-loop adds 'Proceso cancelado', which the callers treat as an error.
        /// </summary>
        public void GuardarRendimientos(bool GuardarReal)
        {
            ServicioClase proxi = new ServicioClase();

            // With an empty queue the error is recorded and the confirmation that follows runs no
            // saves.
            if (!viewModel.ListaAlbsParaUpdatear.Any())
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay ningún albaran para actualizar. Realice primero el recálculo en vista previa");
            }

            if (MessageBox.Show("Este proceso " + ((GuardarReal) ? " guardará definitivamente" : " hará un test de guardado de")  + " los nuevos rendimientos y cantidades netas previamente calculadas en pantalla. ¿Quiere continuar?", "Confirmar", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                PB.Maximum = (double)viewModel.ListaAlbsParaUpdatear.Count();
                PB.Value = 0;
                foreach (var alb in viewModel.ListaAlbsParaUpdatear)
                {
                    if (this.FlagCancelarPrecesoRecalculoRendimientos)
                    {
                        this.FlagCancelarPrecesoRecalculoRendimientos = false;
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Proceso cancelado");
                        return;
                    }

                    PB.Value += 1;
                    lblEstado.Content = $"({((GuardarReal) ? "DEFINITIVO -->" : "MODO TEST --> ")}Guardando albaranes de cosecha {PB.Value} de {PB.Maximum}";
                    Globales.Funciones.DoEvents();

                    // Set on the entity itself before every send, so a final save after a test
                    // turns the flag back to false on the same instances.
                    alb.EsPruebaCancelarTransaccion = !GuardarReal;

                    ObjGlobal OGI = new ObjGlobal();
                    OGI.Serializa(alb);
                    OGI = proxi.ProxiUpdateObjetoGlobal(TipoObjeto.Albaran, OGI);

                    if (OGI.Estado == false)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError($"Albaran {alb.Serie}-{alb.Numero}: {OGI.Mensaje}");
                    }
                }
            }
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Proceso cancelado");
            }

            return;
        }

        /// <summary>
        /// Refreshes the selection summary from the checked rows: count, total net, and the average
        /// rendimiento weighted by gross, e.g. 20 on 1000 and 22 on 3000 give (20000+66000)/4000 =
        /// 21.50. A null list or no checked rows gives 0. Ends by recomputing the coefficient,
        /// which depends on these totals.
        /// </summary>
        private void RefrescaTotalesMarcados()
        {
            txtNumMarcadosGrid.Text = viewModel.ListSeleccionAlbsRecalculoRendimientos != null
                ? viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Count().ToString()
                : "0";

            dblCantidadNetaMarcada.Value = viewModel.ListSeleccionAlbsRecalculoRendimientos != null
                ? viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Sum(x => x.Cantidad_neta).ToDecimal().ToString("#0.00")
                : "0";

            if (viewModel.ListSeleccionAlbsRecalculoRendimientos != null)
            {
                if (viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Any())
                {
                    dblRendMedioMarcados.Value = CoopFunciones.Redondear(RedondeoEnum.Numerico, (viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Sum(x => x.Rendimiento * x.Cantidad_bruta) / viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Sum(x => x.Cantidad_bruta)).ToDecimal(), 2);
                }
                else
                {
                    dblRendMedioMarcados.Value = 0;
                }
            }
            else
            {
                dblRendMedioMarcados.Value = 0;
            }

            RecalcularCoeficiente();
        }

        /// <summary>
        /// Any cell edit in the selection grid, including the check column, refreshes the totals
        /// and the coefficient.
        /// </summary>
        private void DataGridSeleccionAlbsCalculoRendimientos_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            RefrescaTotalesMarcados();
        }

        /// <summary>
        /// Funciona desmarcando los albaranes que tenemos en el Grid
        /// </summary>
        private void DataGridSeleccionAlbsCalculoRendimientos_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only rows that pass the grid's current filter are unchecked; rows filtered out keep
            // their check state.
            foreach (var dataRec in DataGridSeleccionAlbsCalculoRendimientos.RecordManager.GetFilteredInDataRecords())
            {
                var k = (V_AlbLiqLinMin)dataRec.DataItem;
                k.IsChecked = false;
            }
            RefrescaTotalesMarcados();
        }

        /// <summary>
        /// Funciona marcando los albaranes que tenemos en el Grid
        /// </summary>
        private void DataGridSeleccionAlbsCalculoRendimientos_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only rows that pass the grid's current filter are checked; rows filtered out keep
            // their check state.
            foreach (var dataRec in DataGridSeleccionAlbsCalculoRendimientos.RecordManager.GetFilteredInDataRecords())
            {
                var k = (V_AlbLiqLinMin)dataRec.DataItem;
                k.IsChecked = true;
            }
            RefrescaTotalesMarcados();
        }

        /// <summary>
        /// Loads the selection list for the date range and resets the workflow: both save buttons
        /// are disabled, so the previous preview cannot be saved and a new recalculation is
        /// required.
        /// </summary>
        private void btnBuscarAlbaranes_Click(object sender, RoutedEventArgs e)
        {
            //Promocionamos a la tab de selección
            tabsRecalculoRendimientos.SelectedIndex = 0;

            viewModel.BuscarSeleccionRecalculoRendimientos(dteFechaRecalculoDesde.Value.ToDateTimeNullable(), dteFechaRecalculoHasta.Value.ToDateTimeNullable());
            btnPruebaGuardarRendimientos.IsEnabled = false;
            btnGuardarCalculoRendimientos.IsEnabled = false;

            btnRecalculoRendimientos.IsEnabled = true;
        }

        /// <summary>
        /// Relabels the value field for the chosen type, saves the index for IniciaDatos to restore
        /// and recomputes the coefficient. Type 3 locks the parameter combo on index 1, and every
        /// change of type re-enables the combo first.
        /// </summary>
        private void cboTipoCalculo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cboParametroModificar.IsEnabled = true;
            switch (cboTipoCalculo.SelectedIndex)
            {
                case -1://no hay selección
                    lblValor.Content = "valor";
                    break;
                case 0://Cantidad neta total
                    lblValor.Content = "C.neta total";
                    break;
                case 1://% Rendimiento industrial
                    lblValor.Content = "% rend.industrial";
                    break;
                case 2://Rendimiento final medio
                    lblValor.Content = "valor";
                    break;
                case 3://Incremento/disminucion % por multiplicador
                    lblValor.Content = "% multiplicador";
                    cboParametroModificar.IsEnabled = false;
                    cboParametroModificar.SelectedIndex = 1; //Esta opción no me admite cambiar de parámetro. Siempre será sobree "Estimacioón de rendimiento industrial"
                    break;
                case 4://Incremento/disminucion % por incremento
                    lblValor.Content = "% incremento";
                    break;
                default:
                    lblValor.Content = "valor";
                    break;
            }
            Funciones.SaveSetting("Agrocoop", this.ToString(), "cboTipoCalculo", cboTipoCalculo.SelectedIndex.ToString());

            RecalcularCoeficiente();
        }

        /// <summary>
        /// Fills dblCoeficienteAAplicar, the value the recalculation button reads: type 0 = target
        /// net / checked net (12000/10000 = 1.2), type 2 = target / weighted average rendimiento
        /// (22/20 = 1.1), types 1, 3 and 4 = value / 100 (5 gives 0.05). No checked rows, or a zero
        /// divisor in types 0 and 2, gives 1; with no type selected the previous value is kept.
        /// </summary>
        private void RecalcularCoeficiente()
        {
            if (!viewModel.ListSeleccionAlbsRecalculoRendimientos.Where(x => x.IsChecked == true).Any())
            {
                dblCoeficienteAAplicar.Value = 1;
            }
            else
            {
                switch (cboTipoCalculo.SelectedIndex)
                {
                    case 0://Cantidad neta total
                        dblCoeficienteAAplicar.Value = dblCantidadNetaMarcada.Value.ToDecimal() == 0 ? 1 : dblValor.Value.ToDecimal() / dblCantidadNetaMarcada.Value.ToDecimal();
                        break;
                    case 1://% Rendimiento industrial
                        dblCoeficienteAAplicar.Value = dblValor.Value.ToDecimal() / 100;
                        break;
                    case 2://Rendimiento final medio
                        dblCoeficienteAAplicar.Value = dblRendMedioMarcados.Value.ToDecimal() == 0 ? 1 : dblValor.Value.ToDecimal() / dblRendMedioMarcados.Value.ToDecimal();
                        break;
                    case 3://Incremento/disminucion % por multiplicador
                        dblCoeficienteAAplicar.Value = dblValor.Value.ToDecimal() / 100;
                        break;
                    case 4://Incremento/disminucion % por incremento
                        dblCoeficienteAAplicar.Value = dblValor.Value.ToDecimal() / 100;
                        break;
                    default:
                        //no hay selección
                        break;
                }
            }
        }

        /// <summary>
        /// Only changes the explanatory text; the parameter code itself is read from the selected
        /// item's Tag when the recalculation starts.
        /// </summary>
        private void cboParametroModificar_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (cboParametroModificar.SelectedIndex)
            {
                case 0:
                    txtTipoRendimiento.Text = "El valor que se recalculará será el parametro rendimiento";
                    break;
                case 1:
                    txtTipoRendimiento.Text = "El valor que se recalculará será la Estimación del rendimiento industrial";
                    break;
            }
        }

        /// <summary>
        /// Keeps the coefficient in step with every edit of the value.
        /// </summary>
        private void dblValor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RecalcularCoeficiente();
        }

        /// <summary>
        /// Only raises the flag; the running loop stops when it next checks it, before the
        /// following albarán.
        /// </summary>
        private void btnCancelarProcesoRecalculoRendimientos_Click(object sender, RoutedEventArgs e)
        {
            this.FlagCancelarPrecesoRecalculoRendimientos = true;
            Globales.Funciones.DoEvents();
        }
    }
}

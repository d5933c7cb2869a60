/*
 * Handles the scale control's shortcut actions and a set of its form events, working against the
 * shared Model (the current delivery note in Model.Entitat), the harvest and signature grids and
 * the active panel. GetAction runs one branch per shortcut type; most branches act locally and
 * finish, while the label and generated-copage cases fill a FiltroAccesoDirecto and hand it to the
 * main window through OASView.principal.SetAction. Other handlers copy values between the model
 * and the parameter, person and quantity controls, and recalculate or reload data when focus
 * leaves a field. The refractometer and gluconic readers are connected, disconnected and read
 * through managers owned by the model.
 */
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using static Aplicacion.OAS;
using static Globales.Funciones;
namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlBascula.xaml
    /// </summary>
    public partial class ctlBascula : UserControl, IFormControlBarraPrincipal, IFormControl, IBotonExportarCubo, IMenuAccesosDirectos, IActMasiva, IDeca, IBotonPowerBI, IAlbaranesCosecha, IFirmarDigitalmente, IFormDatos
    {
        /// <summary>
        /// Dispatches a shortcut by testing tipoAccion against each supported option in turn;
        /// EnviarAlGestor decides at the end whether the action and filter go on to the main
        /// window, so branches that handle the action locally either return or leave it false.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {

            bool EnviarAlGestor = false;
            FiltroAccesoDirecto filtro = new();
            // Takes the date and lot from the active harvest row when it has a series and a
            // positive number, but forwards the action even when no row was usable, in which case
            // the filter stays empty.
            if (tipoAccion == OpcionAccesoDirectoEnum.Imprimir_etiquetas_maquila)
            {
                if (EsConsultaCosechas(PANEL_ACTIVO) && OAS.EsDataRecord(GridCosechasActivo.ActiveRecord))
                {
                    V_AlbLiqLinParametrosFijosSociosColumnasDto rc = (GridCosechasActivo.ActiveRecord as DataRecord).DataItem as V_AlbLiqLinParametrosFijosSociosColumnasDto;
                    if (rc.Serie != "" && rc.Numero > 0)
                    {
                        filtro.FechaInicio = rc.Fecha;
                        filtro.Lote = rc.Lote;
                    }
                }
                EnviarAlGestor = true;
            }
            // This branch always returns before the final forward, so sample labels are never sent
            // on to the main window.
            if (tipoAccion == OpcionAccesoDirectoEnum.Imprimir_etiqueta_muestras)
            {
                if (PANEL_ACTIVO == TipoPanelActivo.Entrada_bascula)
                {
                    // On the entry panel the label can only be printed for a note already saved
                    // with a positive number.
                    if (Model.Entitat == null || Model.Entitat.NuevoAlbaran || Model.Entitat.Numero.ToLong() <= 0)
                    {
                        MessageBox.Show("El albarán debe estar guardado para poder imprimir la etiqueta de muestras.");
                        return;
                    }
                }
                else
                {
                    SerieNumero sn = GetSerieNumeroGridSelectedSegunTab(false);
                    if (sn == null)
                    {
                        MessageBox.Show("Seleccione un albarán en el grid para reimprimir su etiqueta de muestras.");
                        return;
                    }
                    // On the query panels the selected note is loaded into Model.Entitat first, so
                    // the print call below reads its section and warehouse rather than whatever
                    // note was loaded before.
                    Model.RefreshEntity(sn.SerieTipoDoc, sn.Serie, sn.Numero);
                }


                Model.ImprimirEtiquetaMuestras(Model.Entitat.Fk_seccion, Model.Entitat.Fk_almacen, 1, true);
                return;
            }

            // Up to three sources are tried in sequence, each only when its own panel condition
            // holds: the active harvest row, the active signature row, then the note open on the
            // entry panel; any launch that finds no signed document shows a message and stops.
            if (tipoAccion == OpcionAccesoDirectoEnum.Imprimir_documento_firmado)
            {
                if (EsConsultaCosechas(PANEL_ACTIVO) && OAS.EsDataRecord(GridCosechasActivo.ActiveRecord))
                {
                    V_AlbLiqLinParametrosFijosSociosColumnasDto rc = (GridCosechasActivo.ActiveRecord as DataRecord).DataItem as V_AlbLiqLinParametrosFijosSociosColumnasDto;
                    if (rc.Serie != "" && rc.Numero > 0)
                    {
                        bool lanzado = OAS.LanzaDocFirmadoDigitalmente("AL", rc.Serie, rc.Numero);
                        if (!lanzado)
                        {
                            MessageBox.Show("No hay documento firmado para este albarán");
                            return;
                        }
                    }
                }

                if (PANEL_ACTIVO == TipoPanelActivo.Consulta_Cosechas_Firmas && OAS.EsDataRecord(DataGridFirmas.ActiveRecord))
                {
                    BelteFen.V_AlbLiqFirmasDto rc = (DataGridFirmas.ActiveRecord as DataRecord).DataItem as BelteFen.V_AlbLiqFirmasDto;
                    if (rc.Serie != "" && rc.Numero > 0)
                    {
                        bool lanzado = OAS.LanzaDocFirmadoDigitalmente("AL", rc.Serie, rc.Numero);
                        if (!lanzado)
                        {
                            MessageBox.Show("No hay documento firmado para este albarán");
                            return;
                        }
                    }
                }

                if (PANEL_ACTIVO == TipoPanelActivo.Entrada_bascula)
                {
                    bool lanzado = OAS.LanzaDocFirmadoDigitalmente("AL", Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
                    if (!lanzado)
                    {
                        MessageBox.Show("No hay documento firmado para este albarán");
                        return;
                    }
                }

                EnviarAlGestor = false;
            }


            // Generates a processed copage from the active harvest row; on success the action is
            // rewritten to VerCopage with a "CP" filter pointing at the new copage, so the final
            // forward opens it.
            if (tipoAccion == OpcionAccesoDirectoEnum.Generar_copage_procesado_desde_cosecha)
            {
                if (EsConsultaCosechas(PANEL_ACTIVO) && OAS.EsDataRecord(GridCosechasActivo.ActiveRecord))
                {
                    V_AlbLiqLinParametrosFijosSociosColumnasDto rowcosecha = (GridCosechasActivo.ActiveRecord as DataRecord).DataItem as V_AlbLiqLinParametrosFijosSociosColumnasDto;
                    if (rowcosecha.Serie != "" && rowcosecha.Numero > 0)
                    {
                        filtro.Serie = rowcosecha.Serie;
                        filtro.Numero = rowcosecha.Numero;
                    }
                    EnviarAlGestor = false;


                    CalreNix.Articulo artic = OAS.GetArticuloEntity(rowcosecha.Articulo);
                    // Without a copage series on the article only a warning is shown; the
                    // validation state is still read, but generation below needs the series.
                    if (!artic.Fk_serie_copage_desde_cosechas.HasValue())
                    {
                        MessageBox.Show("El artículo no tiene la serie de copage desde cosecha configurada en su ficha. No se realizará ningún copage");
                    }
                    ApiResp<AlbLiqEstadoValidacionDto> apiResp = Uow.AlbaranesCosecha.GetEstadoValidacion(rowcosecha.Serie, rowcosecha.Numero);
                    // A failed validation call counts as not yet in a copage, so the generation is
                    // not blocked by a lookup error alone.
                    bool yageneradoenCopage = ((!apiResp.Error) && apiResp.Value.EnCopage);

                    if (artic.Fk_serie_copage_desde_cosechas.HasValue() && !yageneradoenCopage)
                    {
                        ApiResp<SerieNumero> ap2 = Uow.Copages.GenerarProcesadoDesdeCosecha(rowcosecha.Serie, rowcosecha.Numero);
                        if (!ap2.Error)
                        {
                            SerieNumero copageGenerado = ap2.Value;
                            tipoAccion = OpcionAccesoDirectoEnum.VerCopage;
                            filtro.SerieTipoDoc = "CP";
                            filtro.Serie = copageGenerado.Serie;
                            filtro.Numero = copageGenerado.Numero;
                            EnviarAlGestor = true;
                        }
                        else
                        {
                            // Generation errors are added to the shared literal list and shown
                            // together instead of opening a copage.
                            LiteralManager.LiteralList.AddList(ap2.LiteralList);
                            MyAppCommands.ShowAllMessages();
                        }
                    }
                    else if (yageneradoenCopage)
                    {
                        
                        MessageBox.Show("Este albarán ya se proceso en un copage anteriormente.");
                    }
                }
                
            }

            // Sends every record currently viewable in the harvest grid, not only the active one,
            // to the RVC after confirmation.
            if (tipoAccion == OpcionAccesoDirectoEnum.EnvioRVC)
            {

                if (EsConsultaCosechas(PanelConsulta))
                {

                    List<V_AlbLiqLinParametrosFijosSociosColumnasDto> rows = GridCosechasActivo.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_AlbLiqLinParametrosFijosSociosColumnasDto>().ToList();

                    if (rows.Count > 0)
                    {
                        MessageBoxResult resultado = MessageBox.Show(String.Format("¿Desea enviar el RVC de los {0} albaranes seleccionados?", rows.Count),
                                                                 "Envío RVC",
                                                                 MessageBoxButton.OKCancel,
                                                                 MessageBoxImage.Question,
                                                                 MessageBoxResult.Cancel);
                        if (resultado == MessageBoxResult.OK)
                        {

                            // A second confirmation is asked only when some rows already have
                            // Traspasado_rvc set; if the user cancels it, resultado is no longer
                            // OK and nothing is sent.
                            int yaenviados = rows.Where(x => x.Traspasado_rvc.GetValueOrDefault()).Count();
                            if (yaenviados != 0)
                            {
                                resultado = MessageBox.Show(String.Format("En la selección hay {0} albaranes ya enviados ¿Está completamente seguro de enviar los albaranes?", yaenviados),
                                   "Envío RVC",
                                    MessageBoxButton.OKCancel,
                                   MessageBoxImage.Question,
                                   MessageBoxResult.Cancel);
                            }


                            if (resultado == MessageBoxResult.OK)
                            {
                                int nenviados = 0;
                                this.BusyInd.CurrentMessage = "";
                                this.BusyInd.CurrentProgress = 0;
                                this.BusyInd.IsInProgress = true;
                                var isbusy = this.BusyIndicator.IsBusy;
                                var busy = this.BusyIndicator.ProgressValue;
                                // DoEvents lets the busy indicator repaint between the synchronous
                                // calls of the loop.
                                Globales.Funciones.DoEvents();
                                foreach (var row in rows)
                                {

                                    nenviados++;
                                    // Progress is a fraction from 0 to 1 built with integer
                                    // percentage: for 1 of 3 rows, 1*100/3 gives 33, then 0.33.
                                    this.BusyInd.CurrentProgress = ((nenviados * 100 / rows.Count) / 100.0);
                                    this.BusyInd.CurrentMessage = String.Format("Enviando albarán {0}-{1}", row.Serie, row.Numero);
                                    Globales.Funciones.DoEvents();
                                    // Each row is sent on its own; its messages are collected
                                    // whatever the outcome and a success line is added only when
                                    // Estado is true, so one failure does not stop the rest.
                                    var resLote = RVC.RegistraEntradasBySerieNumero2023(row.Serie, row.Numero);
                                    LiteralManager.LiteralList.AddList(resLote.LiteralList);
                                    if (resLote.Estado)
                                    {
                                        LiteralManager.LiteralList.Add(String.Format("Albarán {0}-{1} enviado correctamente al RVC.", row.Serie, row.Numero));
                                    }

                                    Globales.Funciones.DoEvents();
                                }
                                Globales.Funciones.DoEvents();
                                BusyInd.IsInProgress = false;
                                Globales.Funciones.DoEvents();
                                MyAppCommands.ShowAllMessages();
                                // Busqueda reloads the query so the grid shows the updated sent
                                // flags.
                                this.Busqueda();
                            }

                        }
                    }
                }

                EnviarAlGestor = false;
            }

            // Mirrors the RVC send branch but deletes the RVC record of every viewable harvest
            // row.
            if (tipoAccion == OpcionAccesoDirectoEnum.BorreRVC)
            {

                if (EsConsultaCosechas(PanelConsulta))
                {

                    List<V_AlbLiqLinParametrosFijosSociosColumnasDto> rows = GridCosechasActivo.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_AlbLiqLinParametrosFijosSociosColumnasDto>().ToList();

                    if (rows.Count > 0)
                    {
                        MessageBoxResult resultado = MessageBox.Show(String.Format("¿Desea borrar el RVC de los {0} albaranes seleccionados?", rows.Count),
                                                                 "Borre RVC",
                                                                 MessageBoxButton.OKCancel,
                                                                 MessageBoxImage.Question,
                                                                 MessageBoxResult.Cancel);
                        if (resultado == MessageBoxResult.OK)
                        {

                            // Here the count is of rows whose flag is not set, that is notes never
                            // sent, and they trigger the extra confirmation.
                            int yaenviados = rows.Where(x => x.Traspasado_rvc.ToBool() == false).Count();
                            if (yaenviados != 0)
                            {
                                resultado = MessageBox.Show(String.Format("En la selección hay {0} albaranes no enviados ¿Está completamente seguro de borrar los RVC?", yaenviados),
                                   "Borre RVC",
                                    MessageBoxButton.OKCancel,
                                   MessageBoxImage.Question,
                                   MessageBoxResult.Cancel);
                            }


                            if (resultado == MessageBoxResult.OK)
                            {
                                int nenviados = 0;
                                this.BusyInd.CurrentMessage = "";
                                this.BusyInd.CurrentProgress = 0;
                                this.BusyInd.IsInProgress = true;
                                var isbusy = this.BusyIndicator.IsBusy;
                                var busy = this.BusyIndicator.ProgressValue;
                                Globales.Funciones.DoEvents();
                                foreach (var row in rows)
                                {

                                    nenviados++;
                                    this.BusyInd.CurrentProgress = ((nenviados * 100 / rows.Count) / 100.0);
                                    this.BusyInd.CurrentMessage = String.Format("Borrando RVC de albarán {0}-{1}", row.Serie, row.Numero);
                                    Globales.Funciones.DoEvents();
                                    var resLote = RVC.DeleteRvcByBySerieNumero2023(row.Serie, row.Numero);
                                    LiteralManager.LiteralList.AddList(resLote.LiteralList);
                                    if (resLote.Estado)
                                    {
                                        LiteralManager.LiteralList.Add(String.Format("Albarán {0}-{1} borrado correctamente del RVC.", row.Serie, row.Numero));
                                    }

                                    Globales.Funciones.DoEvents();
                                }
                                Globales.Funciones.DoEvents();
                                BusyInd.IsInProgress = false;
                                Globales.Funciones.DoEvents();
                                MyAppCommands.ShowAllMessages(true);
                                this.Busqueda();
                            }

                        }
                    }
                }

                EnviarAlGestor = false;
            }



            // Both the quantity split and the price change open the same form, primed with the
            // section, campaign and date of the active row before the chosen mode is shown;
            // neither forwards the action.
            if (tipoAccion == OpcionAccesoDirectoEnum.Repartir_cantidades && EsConsultaCosechas(PANEL_ACTIVO) && OAS.EsDataRecord(GridCosechasActivo.ActiveRecord))
            {
                V_AlbLiqLinParametrosFijosSociosColumnasDto rrow = (GridCosechasActivo.ActiveRecord as DataRecord).DataItem as V_AlbLiqLinParametrosFijosSociosColumnasDto;
                if (rrow.Serie != "" && rrow.Numero > 0)
                {
                    frmRepartirAlbaranCosecha fra = new();
                    fra.Fk_seccion = rrow.Fk_seccion;
                    fra.Fk_campaña = rrow.Fk_campaña;
                    fra.FechaAlbaran = rrow.Fecha;
                    fra.MostrarRepartirCantidades(new SerieNumero() { Serie = rrow.Serie, Numero = rrow.Numero });
                }
            }
            if (tipoAccion == OpcionAccesoDirectoEnum.Modificar_precios && EsConsultaCosechas(PANEL_ACTIVO) && OAS.EsDataRecord(GridCosechasActivo.ActiveRecord))
            {
                V_AlbLiqLinParametrosFijosSociosColumnasDto rrow = (GridCosechasActivo.ActiveRecord as DataRecord).DataItem as V_AlbLiqLinParametrosFijosSociosColumnasDto;
                if (rrow.Serie != "" && rrow.Numero > 0)
                {
                    frmRepartirAlbaranCosecha fra = new();
                    fra.Fk_seccion = rrow.Fk_seccion;
                    fra.Fk_campaña = rrow.Fk_campaña;
                    fra.FechaAlbaran = rrow.Fecha;
                    fra.MostrarModificarPrecios(new SerieNumero() { Serie = rrow.Serie, Numero = rrow.Numero });
                }
            }
            if (tipoAccion == OpcionAccesoDirectoEnum.ValteriaManual)
            {
                // ModoJsonValteria chooses which of the two result readers is used.
                if (ModoJsonValteria)
                {
                    Valteria.RecogidaDatos.RecogerResultadosIcons(true);
                }
                else
                {
                    Valteria.RecogidaDatos.RecogerResultados(true);
                }
            }

            // Only branches that set the flag reach the main window, and they carry the action as
            // it stands at this point, which may have been rewritten above.
            if (EnviarAlGestor)
            {

                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }


        /// <summary>
        /// Asks the model for the average yield of the template; false means required header data
        /// is missing and only a notice is shown.
        /// </summary>
        private void GetRendMedioPlantillaCampañaAlbaran()
        {
            decimal? newRendimiento;
            if (!this.Model.GetRendMedioPlantillaCampañaAlbaran(out newRendimiento))
            {
                MessageBox.Show("Debe entrar una fecha, sección, campaña, tipo liquidación, socio y artículo para poder buscar el rendimiento medio en la plantilla", "Búsqueda de rendimiento medio", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // When a value comes back it is written into the first parameter control in
            // stackParametros whose parameter code is 1000; a null result leaves that control
            // untouched.
            if (newRendimiento.HasValue)
            {
                //Buscamos el control que contiene el rendimiento
                foreach (UIElement item in stackParametros.Children)
                {
                    if (item is UCParamAlbaran)
                    {
                        UCParamAlbaran ucParam = ((UCParamAlbaran)item);
                        if (ucParam.Parametro.Codigo == 1000)
                        {
                            ucParam.txtNumeric.Value = newRendimiento;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking the box fills the yield from the template average.
        /// </summary>
        private void chkNoRequiereRendimiento_Checked(object sender, RoutedEventArgs e)
        {
            GetRendMedioPlantillaCampañaAlbaran();
        }

        /// <summary>
        /// After the person changes, the person's templates for section and campaign are reloaded,
        /// and the broker defaults to the same person only when no broker is set yet.
        /// </summary>
        private void UCPersona_LostFocus(object sender, RoutedEventArgs e)
        {
            Model.BuscaPlantillasSocioSeccionCampaña();
            if (!Model.Entitat.Fk_corredor.HasValue() && Model.Entitat.Fk_persona.HasValue())
                Model.Entitat.Fk_corredor = Model.Entitat.Fk_persona;
        }

        /// <summary>
        /// A new article may change whether the note is sent to the RVC, so the model re-reads that
        /// setting.
        /// </summary>
        private void ucArticulo_ArticuloChangued(object sender, EventArgs e)
        {
            Model.GetArticuloNoEnviarRVC();
        }

        /// <summary>
        /// Unchecking clears the same code 1000 parameter that the checked handler fills.
        /// </summary>
        private void chkNoRequiereRendimiento_Unchecked(object sender, RoutedEventArgs e)
        {
            //Buscamos el control que contiene el rendimiento
            foreach (UIElement item in stackParametros.Children)
            {
                if (item is UCParamAlbaran)
                {
                    UCParamAlbaran ucParam = ((UCParamAlbaran)item);
                    if (ucParam.Parametro.Codigo == 1000)
                    {
                        ucParam.txtNumeric.Value = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// LostFocus also reaches this handler from inner parts of the field, so work is done only
        /// once focus has left the whole field.
        /// </summary>
        private void txtCodigo_plantilla_precios_persona_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!txtCodigo_plantilla_precios_persona.IsKeyboardFocusWithin)
            {
                this.Model.GetPrecioPlantillaCampaña();
                // When yield is not required, the template average is re-read as well, since a
                // different price template may give a different average.
                if (Model.Entitat.No_requiere_rend)
                {
                    GetRendMedioPlantillaCampañaAlbaran();
                }
            }
        }



        /// <summary>
        /// Bulk update is offered only on the harvest query panel and only when the parameters
        /// allow it.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            if (AvisaNoDisponibleEnParametros("La actualización masiva")) return;
            if ((!PANEL_ACTIVO.HasValue) ||
                (PANEL_ACTIVO.Value != TipoPanelActivo.Consulta_Cosechas)) return;

            // Rows are identified in the view by a three-part key: Serie as text, then Numero and
            // Linea as decimals.
            ActMasiva am = new();
            am.NombreTabla = "V_AlbLiqLinParametrosFijosSociosColumnas";
            am.NumeroCamposClave = 3;
            am.CampoClave1 = nameof(V_AlbLiqLinParametrosFijosSociosColumnasDto.Serie);
            am.TipoValor1 = TipoValorEnum.Char;
            am.CampoClave2 = nameof(V_AlbLiqLinParametrosFijosSociosColumnasDto.Numero);
            am.TipoValor2 = TipoValorEnum.Decimal;
            am.CampoClave3 = nameof(V_AlbLiqLinParametrosFijosSociosColumnasDto.Linea);
            am.TipoValor3 = TipoValorEnum.Decimal;

            frmActualizacionMasiva f = new();
            f.Mostrar(DataGridCosechas, am);
        }

        private void BtnConectarRefractometro_Click(object sender, RoutedEventArgs e)
        {
            this.Model.refractometroManager.Conectar();
        }

        private void BtnDesconectarRefractometro_Click(object sender, RoutedEventArgs e)
        {
            this.Model.refractometroManager.Desconectar();
        }

        private void BtnConectarGluconico_Click(object sender, RoutedEventArgs e)
        {
            this.Model.gluconicoManager.Conectar();
        }

        private void BtnDesconectarGluconico_Click(object sender, RoutedEventArgs e)
        {
            this.Model.gluconicoManager.Desconectar();
        }

        /// <summary>
        /// Loads the selected note, then sends it to the signature tablet with the NIF and name of
        /// the person in its first partition and its gross quantity as the base amount.
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {

            SerieNumero sn = GetSerieNumeroGridSelectedSegunTab(false);

            if (sn != null)
            {
                Model.RefreshEntity(sn.SerieTipoDoc, sn.Serie, sn.Numero);
                CalreNix.Persona persona = OAS.GetPersonaEntity(this.Model.Entitat.Particiones.FirstOrDefault()?.Persona);

                OAS.FirmaDigitalmenteDocumento(true, 
                    "AL", 
                    Model.Entitat.Serie, 
                    Model.Entitat.Numero.ToLong(), 
                    importeBase: Model.Entitat.Cantidad_bruta, 
                    persona.Identificacion, 
                    persona.NombreCompletoRazonSocial, 
                    null, 
                    true,
                    null,
                    null,
                    true).Dispose();
                
                return;
            }
            else
            {
                // With no selected row nothing is signed and the user is told to choose one.
                MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Information);
            }

        }

        /// <summary>
        /// Acts only when the active item of the signature grid is a signature row; otherwise the
        /// click does nothing.
        /// </summary>
        private void btnImprimirFirma_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridFirmas.ActiveDataItem is BelteFen.V_AlbLiqFirmasDto)
            {
                BelteFen.V_AlbLiqFirmasDto entidad = DataGridFirmas.ActiveDataItem as BelteFen.V_AlbLiqFirmasDto;
                ImprimirDocumento(entidad.Serie, entidad.Numero);
            }
        }

        /// <summary>
        /// Opens the invalidated version of the signed document for the active signature row.
        /// </summary>
        private void btnImprimirFirmaINV_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridFirmas.ActiveDataItem is BelteFen.V_AlbLiqFirmasDto)
            {
                BelteFen.V_AlbLiqFirmasDto entidad = DataGridFirmas.ActiveDataItem as BelteFen.V_AlbLiqFirmasDto;
                OAS.LanzaDocFirmadoDigitalmenteINVALIDADO("AL", entidad.Serie, entidad.Numero);
            }
        }

        

        /// <summary>
        /// Delete and language buttons are enabled only while a real data record, not a group or
        /// header row, is active; export stays enabled either way.
        /// </summary>
        private void DataGridFirmas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridFirmas.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(
                    btnExport: true, btnAdd: false, btnDeleteReg: true, btnUpdate: false, btnCancel: false,
                    btnLangEnabled: true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(btnExport: true, btnAdd: false, btnDeleteReg: false, btnUpdate: false, btnCancel: false, btnLangEnabled: false);
            }
        }

        /// <summary>
        /// Scanner text is applied only while the form is in update mode; in any other state the
        /// reading is dropped.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.eActualizar)
            {
                this.Model.TratarTextoPistola(texto);
            }
        }

        /// <summary>
        /// A completed scanner read is routed through the same update-mode check.
        /// </summary>
        private void LecturaPistolaTerminada(object sender, StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }

        /// <summary>
        /// Shows the chosen person's identification and a member or non-member label, clearing both
        /// when the code is not found in the loaded person list.
        /// </summary>
        private void UCPersona_PersonaCodigoChangued(object sender, EventArgs e)
        {
            if (Model.Entitat == null) return;

            var socio = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == this.Model.Entitat.Fk_persona);
            if (socio == null)
            {
                txtPersonaNif.Text = "";
                lblSocioNoSocio.Content = "";
            }
            else
            {
                txtPersonaNif.Text = socio.Identificacion;
                lblSocioNoSocio.Content = (socio.Socio.ToBool() ? "SOCIO" : "NO SOCIO");
            }

            // In first-grade cooperative mode the allowed member codes depend on the selected
            // entity, so they are refreshed on every person change.
            if(Model.ModoCoopPrimerGrado)
                ucSocioPrimerGrado.CodigosPermitidos = this.Model.GetCodigosTercerosEntidad();
        }

        /// <summary>
        /// In first-grade cooperative mode the person picker becomes the entity picker and the
        /// member panel is shown; otherwise that panel is collapsed.
        /// </summary>
        private void AplicarModoCoopPrimerGrado()
        {
            if (this.Model.ModoCoopPrimerGrado)
            {
                UCPersona.LabelContent = "Entidad / Coop. 1er grado";
                UCPersona.LabelWidth = 150;
                UCPersona.TipoPersona = TipoPersona.CoopPrimerGrado;

                pnlSocioPrimerGrado.Visibility = Visibility.Visible;
                // Allowed codes are re-read each time the member picker gains focus so they match
                // the entity selected at that moment.
                ucSocioPrimerGrado.GotKeyboardFocus += (s, e) =>
                {
                    ucSocioPrimerGrado.CodigosPermitidos = this.Model.GetCodigosTercerosEntidad();
                };
            }
            else
            {
                pnlSocioPrimerGrado.Visibility = Visibility.Collapsed;
            }
        }


        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Gross quantity changes the plot quantities, so they are recalculated once focus leaves
        /// the whole editor; the null check skips this when no model is set.
        /// </summary>
        private void dblCantidadBruta_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblCantidadBruta.IsKeyboardFocusWithin)
            {
                this.Model?.RecalculaCantidadesFincas();
            }
        }

        /// <summary>
        /// Tare feeds the same plot recalculation as gross quantity.
        /// </summary>
        private void dblCantidadTara_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblCantidadTara.IsKeyboardFocusWithin)
            {
                this.Model?.RecalculaCantidadesFincas();
            }
        }

        /// <summary>
        /// Checks the documents to sign for the note's section, campaign, article and date,
        /// covering every person in its partitions, not only the first.
        /// </summary>
        private void ComprobarDocsFirmar()
        {
            OAS.ComprobarDocsFirmar(Model.Entitat.Fk_seccion, Model.Entitat.Fk_campaña, Model.Entitat.Fk_articulo, Model.Entitat.Fecha, Model.Entitat.Particiones.Select(x => x.Persona).ToList(), true);
        }

        private void btnComprobarDocsFirmar_Click(object sender, RoutedEventArgs e)
        {
            ComprobarDocsFirmar();
        }

        private void btnLeerArchivoGluc_Click(object sender, RoutedEventArgs e)
        {
            this.Model.gluconicoManager.ReadFromFile();
        }

        /// <summary>
        /// Opens the port only when it is closed, and reads from the API only when it reports as
        /// opened, so a failed connection reads nothing.
        /// </summary>
        private void btnLeerGluconicosApi_Click(object sender, RoutedEventArgs e)
        {
            if (!this.Model.gluconicoManager.PuertoAbierto)
                this.Model.gluconicoManager.Conectar();

            if (this.Model.gluconicoManager.ApiOpened)
                this.Model.gluconicoManager.ReadFromApi(null, true);
        }

        private void AplicaVisibilidadSalidas()
        {

        }
    }
}

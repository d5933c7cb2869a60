/*
 * Code-behind for a WPF user control that maintains Obnero_vino_mosto records, with a list grid
 * (xamDataGrid1) on tab 0 of TabGeneral and a detail form on tab 1 bound to _DatoActivo. Toolbar
 * commands load or reset the active entity through Model, rebind the view with setDataContext and
 * move the shared ESTADO flag among NUEVO, EDITANDO, CONSULTA and NULO. Loading an existing record
 * sets EDITANDO before the model refresh and CONSULTA after it. Searches copy the BB filter into
 * Model, clear _colDatos and start a paged asynchronous load whose progress comes back through the
 * SetBBValue overloads. Three totals methods recompute derived sums on _DatoActivo from values
 * typed into the form.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CalreNix;
using Globales;
using System.Threading;
using System.Runtime.InteropServices;
using Seagull.BarTender.Print;
using CrystalDecisions.Shared;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlObneroVinoMosto.xaml
    /// </summary>
    public partial class ctlObneroVinoMosto : System.Windows.Controls.UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
    {
        #region --TOTALES--
        /// <summary>
        /// Takes no event arguments, so it can be called directly as well as from a handler.
        /// </summary>
        private void M_F_Totales_LostKeyboardFocus()
        {
            // For each of the five columns, F is A + B + C + E minus D; for example A=10, B=5,
            // C=0, E=2, D=3 gives F=14.
            _DatoActivo.M_F_Msin_Tinto = ((_DatoActivo.M_A_Msin_Tinto + _DatoActivo.M_B_Msin_Tinto + _DatoActivo.M_C_Msin_Tinto + _DatoActivo.M_E_Msin_Tinto) - _DatoActivo.M_D_Msin_Tinto);
            _DatoActivo.M_F_Msin_Blanco = ((_DatoActivo.M_A_Msin_Blanco + _DatoActivo.M_B_Msin_Blanco + _DatoActivo.M_C_Msin_Blanco + _DatoActivo.M_E_Msin_Blanco) - _DatoActivo.M_D_Msin_Blanco);
            _DatoActivo.M_F_Msin_Mcon = ((_DatoActivo.M_A_Msin_Mcon + _DatoActivo.M_B_Msin_Mcon + _DatoActivo.M_C_Msin_Mcon + _DatoActivo.M_E_Msin_Mcon) - _DatoActivo.M_D_Msin_Mcon);
            _DatoActivo.M_F_Msin_Mrec = ((_DatoActivo.M_A_Msin_Mrec + _DatoActivo.M_B_Msin_Mrec + _DatoActivo.M_C_Msin_Mrec + _DatoActivo.M_E_Msin_Mrec) - _DatoActivo.M_D_Msin_Mrec);
            _DatoActivo.M_F_Msin_Mfer = ((_DatoActivo.M_A_Msin_Mfer + _DatoActivo.M_B_Msin_Mfer + _DatoActivo.M_C_Msin_Mfer + _DatoActivo.M_E_Msin_Mfer) - _DatoActivo.M_D_Msin_Mfer);
            // The grand total must be computed after the five F values above, because it sums
            // them.
            _DatoActivo.M_F_Totales = _DatoActivo.M_F_Msin_Tinto + _DatoActivo.M_F_Msin_Blanco + _DatoActivo.M_F_Msin_Mcon + _DatoActivo.M_F_Msin_Mrec + _DatoActivo.M_F_Msin_Mfer;
        }
        #endregion

        #region --TOTALES2--
        private void M_G_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Each M_G total row sums the DOP, IGP, VSinIG and SinIG rows for one column; every
            // column, Rend included, is a straight sum with no weighting.
            _DatoActivo.M_G_Totales_Tinto = _DatoActivo.M_G_DOP_Tinto + _DatoActivo.M_G_IGP_Tinto +
                                                       _DatoActivo.M_G_VSinIG_Tinto + _DatoActivo.M_G_SinIG_Tinto;
            _DatoActivo.M_G_Totales_Blanco = _DatoActivo.M_G_DOP_Blanco + _DatoActivo.M_G_IGP_Blanco +
                                                        _DatoActivo.M_G_VSinIG_Blanco + _DatoActivo.M_G_SinIG_Blanco;
            _DatoActivo.M_G_Totales_Total = _DatoActivo.M_G_DOP_Total + _DatoActivo.M_G_IGP_Total +
                                                        _DatoActivo.M_G_VSinIG_Total + _DatoActivo.M_G_SinIG_Total;
            _DatoActivo.M_G_Totales_Ssup = _DatoActivo.M_G_DOP_Ssup + _DatoActivo.M_G_IGP_Ssup +
                                                       _DatoActivo.M_G_VSinIG_Ssup + _DatoActivo.M_G_SinIG_Ssup;
            _DatoActivo.M_G_Totales_Rend = _DatoActivo.M_G_DOP_Rend + _DatoActivo.M_G_IGP_Rend +
                           _DatoActivo.M_G_VSinIG_Rend + _DatoActivo.M_G_SinIG_Rend;
            // The production, surface and yield totals each add only the three must types:
            // Mostocon, Mostorec and Mostofer.
            _DatoActivo.M_G_Prod_Totales = _DatoActivo.M_G_Prod_Mostocon + _DatoActivo.M_G_Prod_Mostorec
                                                     + _DatoActivo.M_G_Prod_Mostofer;
            _DatoActivo.M_G_Sup_Totales = _DatoActivo.M_G_Sup_Mostocon + _DatoActivo.M_G_Sup_Mostorec
                                                    + _DatoActivo.M_G_Sup_Mostofer;
            _DatoActivo.M_G_Rend_Totales = _DatoActivo.M_G_Rend_Mostocon + _DatoActivo.M_G_Rend_Mostorec
                                                    + _DatoActivo.M_G_Rend_Mostofer;
        }
        #endregion


        #region -TOTALES3

        private void M_H_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Adds the two Mostosin values (Tinto and Blanco) and the three other must quantities
            // into a single total.
            _DatoActivo.M_H_Totales = _DatoActivo.M_H_Mostosin_Tinto + _DatoActivo.M_H_Mostosin_Blanco + _DatoActivo.M_H_Mostocon + _DatoActivo.M_H_Mostorec + _DatoActivo.M_H_Mostofer;
        }
        #endregion

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // NuevoDato switches to tab 1 and sets the state to NUEVO, so the tab and flag
            // resets must come after it to take effect.
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// When no record is active, the edit permission is left as it was; a row that is not a
        /// DataRecord, such as a group or header row, turns editing off.
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.PuedeEditar(true);
                    var valor = (Obnero_vino_mosto)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;
                }
                else
                {
                    ESTADO.PuedeEditar(false);
                }
            }
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Duplicar loads the selected record through RefreshNewEntitatByIdIncludes rather than
            // RefreshEntitatById. The rest of the flow matches EditarPorCodigo.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Obnero_vino_mosto emcslinea = (Obnero_vino_mosto)((xamDataGrid1.ActiveRecord as DataRecord).DataItem);

                var id = emcslinea.Id;
                // The flag is EDITANDO while loading; RefrescaDatosDespuesDeEditar then moves it
                // to CONSULTA, or to NULO if nothing was loaded.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                Model.RefreshNewEntitatByIdIncludes(emcslinea.Id);
                RefrescaDatosDespuesDeEditar();
            }
            else
            {
                // If no data row is selected, the main window's edit button is disabled.
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // Campaign and month are locked before the selection is checked, so they stay locked
            // even when nothing is loaded; only NuevoDato enables them again.
            cboCampaña.IsEnabled = false;
            cboMeses.IsEnabled = false;
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Obnero_vino_mosto emcslinea = (Obnero_vino_mosto)((xamDataGrid1.ActiveRecord as DataRecord).DataItem);

                var id = emcslinea.Id;
                EditarPorCodigo(emcslinea.Id);
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Also reachable from outside the control to open a record by its Id.
        /// </summary>
        public void EditarPorCodigo(Guid Id)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            Model.RefreshEntitatById(Id);
            RefrescaDatosDespuesDeEditar();
        }

        /// <summary>
        /// _DatoActivo is checked only after the model refresh, so a record that failed to load
        /// leaves the form unbound and the state NULO.
        /// </summary>
        public void RefrescaDatosDespuesDeEditar()
        {
            if (_DatoActivo != null)
            {
                setDataContext();
                TabGeneral.SelectedIndex = 1;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            }
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // NuevoDato runs even when deletion was refused or cancelled, so the form always ends
            // on a blank new record.
            BorrarDato();
            NuevoDato();
        }


        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the first tab of TabListados exports; on any other tab this command does
            // nothing.
            if (TabListados.SelectedIndex == 0)
            {
                xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        #region miembros de Interfaz
        public void IniciaDatos()
        {
            // The combo sources are set before setDataContext so that the bound campaign and month
            // values find their items.
            cboCampaña.ItemsSource = OAS.colCampañas;
            cboMeses.ItemsSource = EnumColecciones.ColMeses;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Limpiamos colecciones, y aconsejable ponerlas a null
        /// </summary>
        public void OnClose()
        {
            // Model is null afterwards, so no method that uses Model may be called on this control
            // after OnClose.
            Model.OnClose();
            Model = null;
            DataContext = null;
        }

        #endregion


        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // The record count is taken with the new filter before the async load starts, so BB
            // knows the page count when the first page arrives; page 0 is passed as the starting
            // page.
            Model.Filtro = BB.Filtro;
            _colDatos.Clear();
            BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado(), 0);
            Model.GetWPagAsyncFiltrado();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        private void RefrescaCabecera()
        {
        }

        #region -OperacionesCrud

        /// <summary>
        /// Order matters: the model creates the empty entity, the state becomes NUEVO and save is
        /// enabled, and only then is the new _DatoActivo bound to the form.
        /// </summary>
        private void NuevoDato()
        {
            cboMeses.IsEnabled = true;
            cboCampaña.IsEnabled = true;
            Model.NuevoDato();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            OASView.principal.btnGuardar.IsEnabled = true;
            TabGeneral.SelectedIndex = 1;
            setDataContext();
        }
        void PutFocusOnControl(System.Windows.Controls.Control element)
        {
            // Focus is queued at Input priority so that it runs after the current dispatcher work;
            // a null element is ignored.
            if (element != null)
                Dispatcher.BeginInvoke(
                    DispatcherPriority.Input,
                    new System.Threading.ThreadStart(() => element.Focus()));
        }
        private void setDataContext()
        {
            DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos; //Esto sincroniza seleccion record en mi grid con mis datos
        }

        private void GuardarDato(bool enviarEmail = false, bool ValidaObnero = true)
        {
            ObjGlobal obj = new ObjGlobal();


            // ValidaObnero is passed through, so callers can skip the Obnero validation. On
            // failure nothing is saved and only the validation messages are shown.
            obj = Model.ValidadObnero(ValidaObnero);

            if (obj.Estado)
            {
                Model.Guardar();
                // With no argument, this shows whatever messages the save left behind.
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                MyAppCommands.ShowAllMessages(obj.LiteralList);
            }



        }

        /// <summary>
        /// Returns null both when no data row is selected and when the row's Id is Guid.Empty,
        /// which is treated as an unsaved record.
        /// </summary>
        private Guid? GetIdGridSelectedSegunTab()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var record = xamDataGrid1.ActiveRecord as DataRecord;
                var DataItem = record.DataItem as Obnero_vino_mosto;

                if (DataItem.Id != Guid.Empty)
                {
                    return DataItem.Id;
                }
                return null;
            }
            return null;
        }
        private void BorrarDato()
        {
            ObjGlobal obj;
            // From the list tab the selected row must first be loaded into the model; from the
            // detail tab the record already on the form is deleted.
            if (TabGeneral.SelectedIndex == 0) // Mantenimiento a pie de lienea grid
            {
                var recordsel = GetIdGridSelectedSegunTab();
                if (recordsel != null)
                {
                    Model.RefreshEntitatById(recordsel.ToGuid());
                }
                else
                {
                    MessageBox.Show("Seleccione un Obnero primero");
                    return;
                }
            }

            // The model decides whether the record may be deleted; if not, its messages are shown
            // and no confirmation is asked.
            obj = Model.ValidaObjetoBorrar();

            if (obj.Estado)  //Se puede borrar
            {
                // The confirmation text shows the campaign key and the Id of the record that will
                // be deleted.
                if ((OAS.PreguntaBorrar("Serie/Numero" + _DatoActivo.Fk_campaña.ToString() + " / "+ _DatoActivo.Id.ToString())))
                {
                    Model.BorrarDato();
                    // The list is searched again only when the delete left no errors, which
                    // removes the deleted row; messages are shown either way.
                    if (!LiteralManager.HasErrors())
                    {
                        Busqueda();
                        var tabactivo = TabGeneral.SelectedIndex;
                    }
                    MyAppCommands.ShowAllMessages();
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages(obj.LiteralList);
            }

        }



        public void NuevaLinea()
        {
        }


        #endregion

        #region --BB BASE
        public void SetBBValue(UInt16 nPag)
        {
            // Page 0 means the load has finished, so the progress bar is replaced by the grid's
            // record count, for example "25 registros".
            if (nPag == 0)
            {
                string value = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(value);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }

        public void SetBBValue(bool estaBuscando)
        {
            // The count is taken from the grid records, not from _colDatos.
            int nTotal = xamDataGrid1.Records.Count().ToInt();
            this.UpdateLayout();

            // While a search is running the bar shows the number of rows loaded so far; once it
            // ends, the final count is shown and the grid sort is reapplied to the loaded rows.
            if (estaBuscando)
            {
                BB.PB.Value = nTotal;
                BB.SetStringEstado(nTotal);
            }
            else
            {
                string value = nTotal.ToString() + " registros";
                BB.SetValueZero(value);
                xamDataGrid1.Records.RefreshSort();
            }

        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }


        #endregion


        private void lngNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter and then leaving the field runs the existence check twice, once from
            // each handler.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                CompruebaExisteEmcs();
            }
        }

        private void lngNumero_LostFocus(object sender, RoutedEventArgs e)
        {
            CompruebaExisteEmcs();
        }

        private void CompruebaExisteEmcs()
        {
            // If a record with the typed Id already exists, it is opened for viewing instead of
            // being entered again as new.
            if (Model.Existe(_DatoActivo.Id))
            {
                EditarObjeto(_DatoActivo.Id);
            }
        }

        private void EditarObjeto(Guid id)
        {
            // Mirrors EditarPorCodigo but binds directly and disables save, so a record found this
            // way is read-only until Editar is used.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            Model.RefreshEntitatById(id);
            setDataContext();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            OASView.principal.btnGuardar.IsEnabled = false;
        }
        #region -EventosGrid
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaPuedeEditar();
            RefrescaDatosForzarActualizacion();
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The event is marked handled before editing opens. Passing null as the event
                // arguments is acceptable because Editar does not read them.
                e.Handled = true;
                Editar(sender, null);
            }
        }
        /// <summary>
        /// grid hojas dentro emcs
        /// </summary>
        private void xamDataGridEmcslineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Runs the same refresh pair as the main grid's RecordActivated handler.
            RefrescaPuedeEditar();
            RefrescaDatosForzarActualizacion();
        }
        #endregion
    }
}

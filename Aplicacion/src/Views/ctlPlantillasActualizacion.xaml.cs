/*
 * A WPF user control for maintaining update templates. A grid lists the records the presenter
 * loads, and a second tab binds the presenter's current entity for editing. Toolbar commands go
 * through NuevoDato, Editar, GuardarDato, BorrarDato and Cancelar, which set the shared ESTADO
 * flag, switch tabs and start or stop change tracking. Picking a section type rebuilds a panel of
 * parameter child controls from the presenter, and saving copies their results back into the
 * presenter's list before the save. OnClose clears the data contexts and drops the presenter
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Aplicacion.Presenters;
using Globales;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Aplicacion.Extensions;
using CalreNix;

namespace Aplicacion.Views
{
    public partial class ctlPlantillasActualizacion : System.Windows.Controls.UserControl, IMantenimientos
    {
        /// <summary>
        /// Each assignment also calls ESTADO.EstadoCambiado, so setting the menu name raises a
        /// state-change notification.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is stored first, which raises a state change, and is then handed to
        /// ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The entity is not cached here. It is read from the presenter on every access, so after
        /// RefreshEntity or NuevoDato it returns the new object.
        /// </summary>
        private Plantilla_actualizacion _DatoActivo
        {
            get { return this.Presenter.Entitat; }
        }

        PlantillasActualizacionPresenter Presenter;
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        String _menuName;
        /// <summary>
        /// Set to true only between the presenter refresh and the tab switch in Editar, and reset
        /// at the end of that method.
        /// </summary>
        bool _isEditando;

        public ctlPlantillasActualizacion()
        {
            // The presenter is created before InitializeComponent, so any handler raised while the
            // XAML loads that reaches Presenter finds it set.
            Presenter = new PlantillasActualizacionPresenter(this);
            InitializeComponent();
            // The control opens in consultation mode.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        #region Commands

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Returns to the list tab, stops tracking on the current entity, clears the grid selection
        /// and puts the state back to CONSULTA.
        /// </summary>
        private void Cancelar()
        {
            TabGeneral.SelectedIndex = 0;
            _DatoActivo.StopTracking();
            xamDataGrid1.ActiveRecord = null;
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid using the Excel options held in OAS.
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        #endregion

        /// <summary>
        /// manda cargar datos que se mostraran en el control
        /// </summary>
        public void IniciaDatos()
        {
            // The presenter loads first; the grid is then bound to the collection the presenter
            // now exposes.
            Presenter.IniciaDatos();
            xamDataGrid1.DataContext = Presenter.ColDatos;
        }

        /// <summary>
        /// se ha vuelto a activar este control
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// limpia todas las variables necesarias para la liberacion del control
        /// </summary>
        public void OnClose()
        {
            // The presenter cleans up first, then the grid's settings and contexts are released
            // and the reference is dropped.
            Presenter.OnClose();

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            this.DataContext = null;

            Presenter = null;
        }

        #region IMantenimientos

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Searches with the filter box text and rebinds the grid, because the presenter may
            // expose a new collection afterwards.
            Presenter.BusquedaTotal(BB.txtFiltro.Text);
            xamDataGrid1.DataContext = Presenter.ColDatos;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the total record count instead. With 25 grid records the bar shows "25
            // registros". Other values move the progress bar and update the status text.
            if (nPag == 0)
            {
                string strTotal = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strTotal);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        private void RefrescaCabecera()
        {
            // With a data row active, New and Delete are enabled and Edit is not;
            // otherwise only New is enabled.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))        //un registro con datos activado
                OAS.BotonesBarraPrincipal(nuevo: true, editar: false, borrar: true, guardar: false, cancelar: false);
            else
                OAS.BotonesBarraPrincipal(nuevo: true);
        }

        /// <summary>
        /// Editing needs an active grid record that is a data row whose item is a
        /// Plantilla_actualizacion. Otherwise the method returns without switching tabs.
        /// </summary>
        private void Editar()
        {
            //no hay nada seleccionado en el grid, no edito
            if (xamDataGrid1.ActiveRecord == null)
                return;

            //viene de un grid, pero no es fila de datos
            var dataRec = xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;

            if (dataRec == null)
                return;

            // CARGANDO is set while the record loads and is replaced by EDITANDO once the entity
            // is bound.
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;

            var dataItem = dataRec.DataItem as Plantilla_actualizacion;
            if (dataItem == null)
                return;

            //se esta editando
            _isEditando = true;
            // The entity is reloaded by its Codigo through the presenter, so the edit tab binds
            // the presenter's entity rather than the grid row object.
            Presenter.RefreshEntity(dataItem.Codigo);
            setDataContext();

            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            // Tracking starts only after the refreshed entity is bound and the state is EDITANDO.
            _DatoActivo.StartTracking();

            TabGeneral.SelectedIndex = 1;
            //se ha terminado la edicion
            _isEditando = false;
        }

        /// <summary>
        /// Sets NUEVO mode, switches to the data tab, has the presenter create a new entity and
        /// binds it.
        /// </summary>
        private void NuevoDato()
        {
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;

            //seleccionamos la pestaña de datos (antes que todo para que el XamDateTime renderize con normalidad)
            TabGeneral.SelectedIndex = 1;

            Presenter.NuevoDato();
            setDataContext();
        }

        /// <summary>
        /// The code box is enabled only for an entity in the Added state. A record opened through
        /// Editar keeps its code read-only.
        /// </summary>
        private void setDataContext()
        {
            grid.DataContext = _DatoActivo;
            this.txtCodigo.IsEnabled = _DatoActivo.ChangeTracker.State == ObjectState.Added;
        }

        private void GuardarDato()
        {
            // Parameter values are gathered from the panel first, so the presenter holds the
            // current values when it saves.
            getParametros();
            // An empty code adds an error and skips the save entirely.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de plantilla");
            } else {
                short codigo;
                // TryParse leaves 0 when the text is not a valid short. For example, "abc" or
                // "40000" both save with code 0.
                short.TryParse(this.txtCodigo.Text, out codigo);

                Presenter.Guardar(codigo);
                // After a save with no errors, the list is refreshed and a blank new record is
                // prepared for the next entry.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                    setDataContext();
                }
            }

            // Messages are shown in every case, whether the save succeeded, failed or was skipped.
            MyAppCommands.ShowMessages();
        }

        private void BorrarDato()
        {
            // Deletes the presenter's current entity. Only when no errors were raised is the list
            // refreshed and the list tab shown.
            Presenter.Borrar();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                TabGeneral.SelectedIndex = 0;
            }
            MyAppCommands.ShowMessages();
        }

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // The series list is reassigned from OAS each time the combo gets focus.
            this.cboSerie.ItemsSource = OAS.colSeriesAlbLiq;
        }

        private void cboTipoSeccion_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // A null selection empties the parameter panel. A selected item that is not a
            // Tipos_seccionesDto leaves the panel unchanged.
            if(this.cboTipoSeccion.SelectedItem != null)
            {
                Tipos_seccionesDto tipo = this.cboTipoSeccion.SelectedItem as Tipos_seccionesDto;
                if (tipo != null)
                {
                    refreshStackParametros(tipo.Codigo);
                }
            }
            else
            {
                clearPanelParametros();
            }
        }
        /// <summary>
        /// Rebuilds the panel with one Auto-height grid row per parameter whose Tipo_valor is 0 or
        /// 1. Other value types get no row.
        /// </summary>
        private void refreshStackParametros(string tipoSeccion)
        {
            clearPanelParametros();
            List<ParametroAnalisisDto> parametros = Presenter.GetParametros(tipoSeccion);

            this.stackParametros.ShowGridLines = false;
            int i = 0; //numero de parametro añadido
            foreach (ParametroAnalisisDto parametro in parametros.Where(x => x.Tipo_valor == 0 || x.Tipo_valor == 1))
            {
                stackParametros.RowDefinitions.Add(new System.Windows.Controls.RowDefinition() { Height = System.Windows.GridLength.Auto });
                ctlParametrosPlantilla param = new ctlParametrosPlantilla();
                param.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                // Every child control shares the same active entity.
                param.Entitat = _DatoActivo;

                ParametroPlantilla parametroPlantilla = new ParametroPlantilla()
                {
                    Etiqueta = parametro.Descripcion,
                    Fk_parametro = parametro.Codigo
                };
                param.CampoLibre = parametroPlantilla;

                // Tab order starts at 1000 and follows the rows, so the third parameter gets
                // TabIndex 1002.
                param.TabIndex = i + 1000;

                stackParametros.Children.Add(param);
                System.Windows.Controls.Grid.SetRow(param, i);

                i++;
            }
            // Values are loaded into the children only after all of them have been added.
            setParametros();
        }
        /// <summary>
        /// Each child's DataContext and Template are cleared before the children and row
        /// definitions are removed, and then a garbage collection is forced.
        /// </summary>
        private void clearPanelParametros()
        {
            foreach (UIElement item in this.stackParametros.Children)
            {
                if (item is ctlParametrosPlantilla)
                {
                    ctlParametrosPlantilla ctl = (ctlParametrosPlantilla)item;
                    ctl.DataContext = null;
                    ctl.Template = null;
                }
            }
            this.stackParametros.Children.Clear();
            this.stackParametros.RowDefinitions.Clear();
            GC.Collect();
        }
        private void setParametros()
        {
            foreach (UIElement item in stackParametros.Children)
            {
                if (item is ctlParametrosPlantilla)
                {
                    ((ctlParametrosPlantilla)item).setValues();
                }
            }
        }
        private void getParametros()
        {
            // The presenter's list is emptied and then refilled from the panel, so it mirrors the
            // current children. A child returning null adds nothing.
            Presenter.ClearListParametros();
            foreach (UIElement item in stackParametros.Children)
            {
                if (item is ctlParametrosPlantilla)
                {
                    ParametroPlantilla p = ((ctlParametrosPlantilla)item).GetResultados();
                    if(p != null)
                        Presenter.SetParametroToList(p);
                }
            }
        }

        private void btnBuscarFichero_Click(object sender, RoutedEventArgs e)
        {
            // The dialog defaults to .xls and filters .xls and .xlsx files. The path is stored on
            // the entity only when the dialog returns true, so cancelling keeps the previous path.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();

            openFileDialog.DefaultExt = ".xls";
            openFileDialog.Filter = "Archivos excel |*.xls;*.xlsx";

            if (openFileDialog.ShowDialog() == true)
            {
                _DatoActivo.Ruta_archivo = openFileDialog.FileName;
            }
        }

        private void btnBorrar_Click(object sender, RoutedEventArgs e)
        {
            // Clears the stored file path on the current entity.
            _DatoActivo.Ruta_archivo = null;
        }
    }
}

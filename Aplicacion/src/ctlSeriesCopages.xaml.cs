/*
 * A WPF user control for maintaining Series_copagesDto records, with a grid listing them and a
 * field panel (grdCampos) editing the active one. A RestColModelV2 holds both the active entity
 * and the list. Toolbar commands arrive through explicit IFormControl members and route to
 * GuardarDato, NuevoDato, NuevoDatoTotal or BorrarDato. Each of these moves ESTADO to a new state
 * and rebinds grdCampos. Activating a grid row loads that record for editing. Saving or deleting
 * refreshes the grid and OAS.colSeriesCopages and starts a new record, but only when
 * LiteralManager reports no errors. OnClose detaches handlers and clears every data context.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSeriesCopages.xaml
    /// </summary>
    public partial class ctlSeriesCopages : UserControl, Interfaces.IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Source of both _DatoActivo (Entity) and _colDatos (ColDatos). Every method that changes
        /// the active entity reassigns grdCampos.DataContext afterwards, so the form shows the
        /// model's current Entity.
        /// </summary>
        private RestColModelV2<Series_copagesDto> _restColModel;

        /// <summary>
        /// Maintenance-state tracker. The constructor starts it in NULO, and CambiaAEstado moves it
        /// among NULO, NUEVO and EDITANDO as records are created, cancelled or selected.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        public ctlSeriesCopages()
        {
            // The state is set before InitializeComponent, so it is already NULO and marked as
            // simple maintenance when the XAML is built.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            OAS.ColLibros.Refresh();
            OAS.ColLibrosTiposMovimientos.Refresh();
            // Entradas: tipos con signo "+" o sin signo; salidas: tipos con signo "-" o sin signo
            cboSilicieTipoMov_entrada.ItemsSource = EnumColecciones.colSILICIE_Tipos_movimiento.Where(x => x.strAux == "+" || x.strAux.IsNullOrEmptyOrWhiteSpace()).ToList();
            cboSilicieTipoMov_salida.ItemsSource = EnumColecciones.colSILICIE_Tipos_movimiento.Where(x => x.strAux == "-" || x.strAux.IsNullOrEmptyOrWhiteSpace()).ToList();
            // Created after InitializeComponent because BB, a named XAML element, is only assigned
            // inside that call.
            _restColModel = new RestColModelV2<Series_copagesDto>(this.BB,OAS.Uow.SeriesCopages);
        }

        /// <summary>
        /// Opciones para el combo Icono.
        /// Cada opción tiene Texto (mostrado) y Nombre (identificador del icono).
        /// </summary>
        public static List<OpcionIcono> OpcionesIcono
        {
            // Builds a new list on each read. The first entry has a null Nombre and stands for no
            // icon. The remaining icons are sorted by the position of their Grupo in
            // IconosSeriesCopage.Grupos. Because OrderBy is stable, icons in the same group keep
            // their original order, and any group missing from Grupos gets index -1 and sorts
            // first. Each label is the emoji, two spaces, then Texto for the current UI culture's
            // two-letter code, for example "es".
            get
            {
                string idioma = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                var lista = new List<OpcionIcono>
                {
                    new OpcionIcono { Nombre = null, Texto = "(sin icono)" }
                };
                lista.AddRange(IconosSeriesCopage.Todos
                    .OrderBy(i => IconosSeriesCopage.Grupos.ToList().IndexOf(i.Grupo))
                    .Select(i => new OpcionIcono { Nombre = i.Nombre, Texto = i.Emoji + "  " + i.Texto(idioma) }));
                return lista;
            }
        }

        /// <summary>
        /// Par nombre/texto para el combo de iconos.
        /// </summary>
        public class OpcionIcono
        {
            /// <summary>
            /// Null only for the "(sin icono)" entry.
            /// </summary>
            public string Nombre { get; set; }
            public string Texto { get; set; }
        }


        private Series_copagesDto _DatoActivo => _restColModel.Entity;

        private List<Series_copagesDto> _colDatos => _restColModel.ColDatos;

        #region IFormControl

        string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Notifies ESTADO whenever the menu name is set, including from AplicaSeguridad.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Setting MenuName first already fires EstadoCambiado; the same name is then passed to
        /// ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        void IFormControl.Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => GuardarDato();

        /// <summary>
        /// Cancel starts a blank entity but leaves it in NULO with the code field disabled, unlike
        /// Nuevo, which enables and focuses it.
        /// </summary>
        void IFormControl.Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDatoTotal();

        void IFormControl.Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDato();

        void IFormControl.Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => BorrarDato();

        void IFormControl.Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);

        void IFormControl.ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaXPS();

        void IFormControl.ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ImprimirGrid("");

        /// <summary>
        /// Binds the form and grid to whatever the model currently holds; the list is not reloaded
        /// here, only in Busqueda.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the model's list, passing the grid to RefreshColDatos.
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        #endregion

        public void SetStringEstado(ushort nPag) => BB.SetStringEstado(nPag);

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Rows that OAS.EsDataRecord rejects are ignored, so the DataRecord cast below runs
            // only when it accepts the active record.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code field is locked while an existing record is edited and re-enabled by
                // NuevoDato.
                txtCodigo.IsEnabled = false;
                var datoact = (Series_copagesDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(datoact);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        #region Funciones carga de datos

        private void GuardarDato()
        {
            _restColModel.SaveEntity();

            // On failure the entity stays bound to the form so it can be corrected; messages are
            // shown in both cases.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                // The shared series collection is refreshed too, so other parts of the program
                // that read OAS.colSeriesCopages see the change.
                OAS.colSeriesCopages.Refresh();
                NuevoDato();
            }

            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
            grdCampos.DataContext = _DatoActivo;
        }

        private void BorrarDato()
        {
            // Follows the same pattern as GuardarDato: refresh and a new record only if no errors
            // were logged.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesCopages.Refresh();
                NuevoDato();
            }

            MyAppCommands.ShowMessages();
        }

        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void OnClose()
        {
            // The model is closed first, then the handlers are detached and the grid and form lose
            // their references to the model's data.
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }

        private void CboLibro_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void CboLibroEntrada_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cboTipoMovimiento_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
        }
    }
}

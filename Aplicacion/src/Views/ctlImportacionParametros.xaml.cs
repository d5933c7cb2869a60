/*
 * Imports parameter data from an Excel file using an update template the user picks. Choosing a
 * section type filters the presenter's template list into the grid. Activating a grid row stores
 * that template and shows its description, and the browse button fills in the file path. The
 * generate button clears the error list and passes the path, template code, overwrite flag and
 * series to the presenter's ImportData. SetProgressValue and Finish are the entry points that
 * update the progress bar and error list. The presenter is created on first use and discarded in
 * OnClose, so a later use builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using Mapster;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.Interfaces;
using Aplicacion;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlImportacionParametros.xaml
    /// </summary>
    public partial class ctlImportacionParametros : UserControl,IImportacionesIncidencias
    {

        #region IImportaciones
        public string MenuName
        {
            get { return _menuName; }
            // Storing the name is followed by a state-change notification to ESTADO.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(String menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private ImportacionParametrosPresenter _Presenter;
        /// <summary>
        /// Created lazily with this control passed as its view. After OnClose clears the field, the
        /// next access builds a fresh presenter.
        /// </summary>
        private ImportacionParametrosPresenter Presenter => _Presenter ?? (_Presenter = new ImportacionParametrosPresenter(this));
        protected List<string> errors
        {
            get
            {
                // The getter never returns null. If the setter assigns null, the next read
                // replaces it with a new empty list.
                if (_errors == null)
                {
                    _errors = new List<string>();
                }
                return _errors;
            }
            set
            {
                // Every assignment rebinds the list view through ErrorsChanged.
                _errors = value;
                ErrorsChanged();
            }
        }

        protected Plantilla_actualizacion Plantilla { get; set; }
        #endregion

        #region attributos
        private string _menuName;
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        List<string> _errors;
        #endregion
        public ctlImportacionParametros()
        {
            InitializeComponent();
            cboSeries.ItemsSource = OAS.colSeriesAlbLiq;
        }

        private void cboTipoSeccion_GotFocus(object sender, RoutedEventArgs e)
        {
            // ItemsSource is reassigned each time the combo gains focus, so the section types are
            // read again on every focus.
            cboTipoSeccion.ItemsSource = OAS.colTiposSeccion;
        }

        #region Interface methods
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);

        }

        public void OnClose()
        {
            Presenter.OnClose();
            _Presenter = null;
        }

        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            // Only an empty string keeps the current label text. Null is not equal to "" and
            // overwrites it.
            if (toString != "")
                PBText.Content = toString;
        }

        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            // Replaces the error list with the presenter's list. The message box then depends only
            // on whether that list has any entries.
            errors = Presenter.GetErrores();
            ErrorsChanged();
            if (!errors.Any())
                System.Windows.MessageBox.Show("Importación finalizada correctamente", "Importación parámetros", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                System.Windows.MessageBox.Show("Importación finalizada con errores. Revise la lista de errores", "Importación parámetros", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
        #endregion

        private void ErrorsChanged()
        {
            // Binds the list view to whatever list errors currently returns.
            LVErrores.ItemsSource = errors;
        }
        #region Handlers
        private void btnBuscarFichero_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".xls";
            // The filter accepts both .xls and .xlsx, even though the default extension is .xls.
            dlg.Filter = "Archivos excel |*.xls;*.xlsx";
            var result = dlg.ShowDialog();
            // ShowDialog returns a nullable bool, and only true means a file was chosen.
            // Cancelling leaves the existing path untouched.
            if (result == true)
            {
                txtRutaArchivo.Text = dlg.FileName;
            }
        }
        #endregion

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Each guard returns early, leaving the previous Plantilla and description in place
            // when the row is not a template record.
            if (xamDataGrid1.ActiveRecord == null)
            { return; }

            Infragistics.Windows.DataPresenter.DataRecord clisel = xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
            if (clisel == null)
            { return; }

            Plantilla_actualizacion entPlan = clisel.DataItem as Plantilla_actualizacion;
            if (entPlan == null)
            { return; }

            txtDescripcion.Text = entPlan.Descripcion;
            Plantilla = entPlan;

        }

        private void cboTipoSeccion_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (cboTipoSeccion.SelectedItem != null)
            {
                Tipos_seccionesDto dtoSelected = cboTipoSeccion.SelectedItem as Tipos_seccionesDto;
                if (dtoSelected != null)
                {
                    // Where is deferred, so the grid enumerates ListPlantillas when it reads the
                    // context. For example, a selected Codigo of 3 shows only templates whose
                    // Fk_tipo_seccion is 3.
                    xamDataGrid1.DataContext = Presenter.ListPlantillas.Where(x => x.Fk_tipo_seccion == dtoSelected.Codigo);
                }
            }
        }
        

        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            // Both a non-empty path and an activated template are required. Otherwise, a single
            // error message is shown and nothing is imported.
            if (!string.IsNullOrEmpty(txtRutaArchivo.Text) && Plantilla != null)
            {
                // Clears the list in place and then rebinds it, so the view is emptied before the
                // import runs.
                errors.Clear();
                ErrorsChanged();
                Globales.Funciones.DoEvents();
                // With no series selected, an empty string is passed.
                string serieSelected = cboSeries.SelectedItem == null ? string.Empty : (cboSeries.SelectedItem as Series_albaranes_liqDto).Serie;
                // IsChecked is a nullable bool, so an unset or indeterminate checkbox counts as
                // not overwriting.
                Presenter.ImportData(txtRutaArchivo.Text, Plantilla.Codigo, chkSobreescribir.IsChecked.GetValueOrDefault(false), serieSelected);
                
            }
            else
            {
                var lista = new Globales.LiteralList();
                lista.AddError("Indique un fichero y una plantilla");
                MyAppCommands.ShowAllMessages(lista);
            }
        }
    }
}

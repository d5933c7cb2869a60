/*
 * Lets the user pick an Excel file of fincas and run its import through
 * ImportarExcelFincasViewModel, then shows the progress and the number of incidents on screen. The
 * view model is the shared state: it is created in the constructor, set as DataContext, and its
 * progress and end-of-save events update the labels. btnBuscar stores the chosen path in the view
 * model's FilePath before btnImportar calls Importar. If the historical-transfer flag is on, a
 * finca history is generated for the selected campaign before importing. Incidents left in
 * ErrorList can be written to a temporary text file and opened.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Aplicacion.Views;
using Infragistics.Documents.Excel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
	/// <summary>
	// Control para importar fincas desde Excel
	/// </summary> 
	public partial class ctlImportarExcelFincas : UserControl, IFormControl
	{

        private string _menuName;
        /// <summary>
        /// Each assignment calls ESTADO.EstadoCambiado, even when the value does not change.
        /// </summary>
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Sets MenuName first, so EstadoCambiado has already run before ESTADO applies security
        /// for the same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// State object for this control instance only, shared by MenuName and AplicaSeguridad.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
		string TipoSeccion = "";

		//lista en la que se guarda el excel
		int index;
		List<Archivo_RVC> Lista;

		Globales.TipoArticuloSeccion Tipo;

		//viewmodel
		Aplicacion.ViewModel.ImportarExcelFincasViewModel _ViewModel;

        #region Inicializacion

        #region Constructores

        /// <summary>
        /// Constructor del control ctlImportarExcelFincas.
        /// </summary>
        public ctlImportarExcelFincas()
		{
			InitializeComponent();

            // The view model is the DataContext for the XAML bindings, and its three events are
            // wired once here for the control's lifetime.
            _ViewModel = new Aplicacion.ViewModel.ImportarExcelFincasViewModel();
            this.DataContext = _ViewModel;
            _ViewModel.ControlProgresoEvent += _ViewModel_ControlProgresoEvent;
            _ViewModel.FinEvent += _ViewModel_FinEvent;
            _ViewModel.FinGuardarEvent += _ViewModel_FinGuardarEvent;
            
        }

        /// <summary>
        /// A null ErrorList counts as zero. For example, 3 errors show "3 incidencia(s)" and make
        /// the export button visible, while 0 clears the label and collapses the button.
        /// </summary>
        private void _ViewModel_FinGuardarEvent()
        {
            int totalErrores = _ViewModel.ErrorList != null ? _ViewModel.ErrorList.Count : 0;
            ErrorText.Content = totalErrores > 0
                ? string.Format("{0} incidencia(s)", totalErrores)
                : "";
            btnExportarErrores.Visibility = totalErrores > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Subscribed in the constructor but takes no action when FinEvent is raised.
        /// </summary>
        private void _ViewModel_FinEvent()
        {
        }

        /// <summary>
        /// Shows progress as current/total; for example, RowActual 25 and TotalRows 120 show
        /// "25/120".
        /// </summary>
        private void _ViewModel_ControlProgresoEvent()
        {
          PBText.Content = string.Format("{0}/{1}", _ViewModel.RowActual, _ViewModel.TotalRows);
        }

		/// <summary>
		/// Reinicia las variables del control
		/// </summary>
		public void IniciaDatos()
		{
         
        }

		/// <summary>
		/// Este método se llama cuando se muestra el control.
		/// </summary>
		public void ControlActivado()
        {
         
		}

		/// <summary>
		/// Este método se llama cuando el control se desmonta
		/// </summary>
		public void OnClose()
		{
		}
		#endregion

		#endregion

		#region Eventos

		/// <summary>
		/// Index 1 hides the section-type and no-overwrite panels and shows the checkbox for
		/// deregistering absent fincas; any other index does the reverse. The null checks cover the
		/// event firing while the XAML is still loading, before later elements exist.
		/// </summary>
		private void cboTipoId_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if(this.panelTipoSeccion != null)
			{
				panelTipoSeccion.Visibility = this.cboTipoId.SelectedIndex == 1 ? Visibility.Collapsed : Visibility.Visible;
			}
			if (this.chkDarBajaFincasAusentes != null)
			{
				this.chkDarBajaFincasAusentes.Visibility = this.cboTipoId.SelectedIndex == 1 ? Visibility.Visible : Visibility.Collapsed;
			}
			if (this.panelNoSobreescribirParaje != null)
			{
				this.panelNoSobreescribirParaje.Visibility = this.cboTipoId.SelectedIndex == 1 ? Visibility.Collapsed : Visibility.Visible;
			}
		}

		/// <summary>
		/// The list is read again from OAS.colTiposSeccion every time the combo gains focus.
		/// </summary>
		private void cboTipoSeccion_GotFocus(object sender, RoutedEventArgs e)
		{
			this.cboTipoSeccion.ItemsSource = OAS.colTiposSeccion;
		}

		private void cboPlantillaArticulos_GotFocus(object sender, RoutedEventArgs e)
		{
			this.cboPlantillaARticulos.ItemsSource = OAS.colPlantillasConversion;
		}

		private void btnBuscar_Click(object sender, RoutedEventArgs e)
		{

			index = 0;
		
			var dialog = new Microsoft.Win32.OpenFileDialog()
			{
				DefaultExt = ".xlsx",
				Filter = "Archivos Excel |*.xlsx;*.xls"
			};

			var result = dialog.ShowDialog();

			// ShowDialog returns a nullable bool that is true only on OK; on cancel the previously
			// chosen path is kept.
			if (result.Value == true)
			{
				string filename = dialog.FileName;

				txtFileName.Text = filename;
				_ViewModel.FilePath = filename;
			}



		}


        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            // With the flag on, a campaign must be selected. If GenerarHistoricoFincas returns
            // false, the import is abandoned without any further message here.
            if (_ViewModel.TraspasarHistoricoCampana)
            {
                if (this.cboCampañaParaHistorico.SelectedItem == null)
                {
                    MessageBox.Show("Seleccione una campaña para guardar el histórico.");
                    return;
                }

                if (!Aplicacion.Model.FincasModel.GenerarHistoricoFincas((this.cboCampañaParaHistorico.SelectedItem as CampañasDto).Codigo))
                { return; }
            }

            // Clears the results of the previous run; the FinGuardarEvent handler fills them in
            // again.
            PBText.Content = "";
            ErrorText.Content = "";
            btnExportarErrores.Visibility = Visibility.Collapsed;

            _ViewModel.Importar();

           
        }

		private void btnExportarErrores_Click(object sender, RoutedEventArgs e)
		{
			if (_ViewModel.ErrorList == null || _ViewModel.ErrorList.Count == 0)
			{
				MessageBox.Show("No hay incidencias que exportar.");
				return;
			}
			try
			{
				// The file name carries a yyyyMMdd_HHmmss timestamp, so each export creates a new
				// file in the temp folder. Each incident is written as one UTF-8 line, and the
				// file is opened with the shell's default handler. Any failure while writing or
				// opening is reported in a message box.
				string nombreFichero = Path.Combine(Path.GetTempPath(), string.Format("incidencias_importacion_fincas_{0:yyyyMMdd_HHmmss}.txt", DateTime.Now));
				File.WriteAllLines(nombreFichero, _ViewModel.ErrorList.ToArray(), System.Text.Encoding.UTF8);
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(nombreFichero) { UseShellExecute = true });
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error al exportar: " + ex.Message);
			}
		}



        #endregion

        #region IFormControl

        /// <summary>
        /// The form toolbar commands from IFormControl have empty bodies, so this screen ignores
        /// them.
        /// </summary>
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

        #endregion

    }
}

/*
 * Lets the user choose an XML file and import options, then hands them to an
 * ImportacionesFicheroPresenter that runs the import and reports back through the IImportaciones
 * methods. Clicking Importar checks that a type and a file are chosen, clears the error list,
 * builds an ImportacionFicheroDTO from the combos and checkboxes, disables the button and calls
 * ImportData. During the import the presenter calls SetProgressValue to move the bar, log status
 * lines and rebind the errors, and Finish to show the outcome and re-enable the button. Errores
 * lives in the presenter, so OnClose, which drops the presenter, has to be the last call.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Microsoft.Win32;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion.Views
{ 
    /// <summary>
    /// Interaction logic for ctlImportacionesFichero.xaml
    /// </summary>
    public partial class ctlImportacionesFichero : UserControl, IImportacionesIncidencias, IImportaciones, IFormControl
    {
        private String _menuName;

        /// <summary>
        /// Created in the constructor and set to null in OnClose; Errores, Finish and the import
        /// all go through it.
        /// </summary>
        private ImportacionesFicheroPresenter Presenter;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public String MenuName
        {
            get { return _menuName; }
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

        /// <summary>
        /// Proxies the presenter's list, so clearing it here clears the same list the presenter
        /// fills during an import.
        /// </summary>
        public List<String> Errores
        {
            get { return Presenter.Errores; }
            set { Presenter.Errores = value; }
        }

        public ctlImportacionesFichero() 
        { 
            // Created before InitializeComponent, so Errores can be read as soon as the control
            // exists.
            Presenter = new ImportacionesFicheroPresenter(this); 
            InitializeComponent();
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
            // The notice is visible only when OAS.VeriFactu_ACTIVADO is true; otherwise it is
            // collapsed and takes no layout space.
            txtAvisoVerifactu.Visibility = OAS.VeriFactu_ACTIVADO ? Visibility.Visible : Visibility.Collapsed;
        }


        #region Operaciones sobre el formulario, desde menu principal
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
        }

        public void ControlActivado()
        {
        }

        public void OnClose() 
        {
            // After this, Errores and Finish can no longer reach a presenter, so OnClose must be
            // the final call on the control.
            Presenter.OnClose();
            Presenter = null;
        }



        #endregion

        #region Implementación de la interface IImportaciones

        /// <summary>
        /// The bar always takes valor. A texto containing "*" only updates the label, with the
        /// asterisks removed, and is not logged; any other non-empty texto becomes the label and is
        /// also appended to LVEstado; an empty texto changes neither. Example: "Leyendo*" shows
        /// "Leyendo" only, while "Leyendo" also adds a row to the status list.
        /// </summary>
        public void SetProgressValue(Int64 valor, string texto)
        {
            PB.Value = valor;

            if (texto.Contains("*"))
            {
                PBText.Content = texto.Replace("*", "");

                PB.Value = valor;
            }
            if (texto != "" && !texto.Contains("*"))
            {
                PBText.Content = texto.Replace("*", "");
                LVEstado.Items.Add(texto);
            }

            // The error list is rebound on every progress step, so errors appear while the import
            // runs and not only when it ends.
            SetListaErrores();

            Funciones.DoEvents();
        }

        public void SetListaErrores()
        {
            // ItemsSource is reassigned on each call, so the view rebinds to whatever Errores
            // holds at this moment.
            LVErrores.ItemsSource = this.Errores.ToObservableCollection();
            Funciones.DoEvents();

            //Parece que con una no siempre refresca los datos del observablecollection. Cuando salta siempre coge el ultimo datos, no el que le toca durante el proceso.
            Funciones.DoEvents();
        }

        public void Finish()
        {
            // Replaces the list with the presenter's final import errors before deciding which
            // message to show.
            Errores = Presenter.GetErrorsImportacion();

            // Exactly one of the two messages appears: a warning when any error remains, an
            // information box when the list is empty.
            if (Errores.Any())
                System.Windows.MessageBox.Show("Proceso completado con errores.", "SIGA", MessageBoxButton.OK, MessageBoxImage.Exclamation);

            if (!Errores.Any())
                System.Windows.MessageBox.Show("Proceso completado correctamente.", "SIGA", MessageBoxButton.OK, MessageBoxImage.Information);
            
            // The button that startProgressBar disabled is enabled again only here, once the
            // presenter reports completion.
            btnImportar.IsEnabled = true;
        }


        #endregion

        #region Eventos

        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            // Both checks run before anything is reported, so a missing type and a missing file
            // are shown together in one message.
            if (cboTipoDoc.SelectedItem == null)
                LiteralManager.LiteralList.AddError("Seleccione un tipo de importación.");

            if (txtFichero.Text.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Seleccione un fichero a importar");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Clears the presenter's list through the proxy, so errors from an earlier run do not
            // mix with this one.
            Errores.Clear();

            var DTO = getDTO();

            // The button is disabled before the import starts and stays so until Finish, which
            // blocks a second launch in the meantime.
            startProgressBar();
            Presenter.ImportData(DTO);
        }

        private ImportacionFicheroDTO getDTO()
        {
            // A combo with no selection, or with an item of another type, yields null for its
            // field; PersonaForzada stays null unless ucSocio holds a non-blank code.
            return new ImportacionFicheroDTO()
            {
                Ruta_fichero = txtFichero.Text,
                Nuevo_Documento_Aunque_Numero_Exista = chkNuevoDocSiempre.IsChecked.ToBool(),
                No_importar_datos_finca = chkNoImportarDatosFinca.IsChecked.ToBool(),
                TipoDocImportar = (cboTipoDoc.SelectedItem as ColCombo)?.strCodigo,
                Serie = (cboSeries.SelectedItem as SerieNumero)?.Serie,
                Centro = (cboCentro.SelectedItem as CentrosDto)?.Codigo,
                Seccion = (cboSeccion.SelectedItem as SeccionesDto)?.Codigo,
                Campaña = (cboCampaña.SelectedItem as CampañasDto)?.Codigo,
                PlantillaPersonas = (cboPlantilaConversionPersonas.SelectedItem as Plantilla_conversionDto)?.Codigo,
                PlantillaArticulos = (cboPlantilaConversionArticulos.SelectedItem as Plantilla_conversionDto)?.Codigo,
                PlantillaAlmacenes = (cboPlantilaConversionAlmacenes.SelectedItem as Plantilla_conversionDto)?.Codigo,
                PersonaForzada = !ucSocio.PersonaCodigo.IsNullOrEmptyOrWhiteSpace() ? ucSocio.PersonaCodigo : null,
            };
        }

        private void startProgressBar()
        {
            PBText.Content = "Importando...";
            PB.Value = 0;
            this.btnImportar.IsEnabled = false;
        }

        private void stopProgressBar()
        {
            this.btnImportar.IsEnabled = true;
        }


        #endregion

        /// <summary>
        /// Only .xml files are offered, and the path is kept only when the dialog returns true, so
        /// cancelling leaves txtFichero unchanged.
        /// </summary>
        private void btnFichero_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".xml";
            openFileDialog.Filter = "Archivos xml |*.xml;";

            if (openFileDialog.ShowDialog() != true)
                return;

            txtFichero.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// AV, FV, FS, AC, FC and AL each load their series; any other code clears and disables the
        /// series combo. AC and FC reach setSeriesDisponibles, which has no branch for them, so the
        /// combo is enabled with an empty list.
        /// </summary>
        private void cboTipoDoc_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var Seleccion = (cboTipoDoc.SelectedItem as ColCombo);

            switch (Seleccion.strCodigo)
            {
                case "AV":
                    setSeriesDisponibles("AV"); break;
                case "FV":
                    setSeriesDisponibles("FV"); break;
                case "FS":
                    setSeriesDisponibles("FS"); break;
                case "AC":
                    setSeriesDisponibles("AC"); break;
                case "FC":
                    setSeriesDisponibles("FC"); break;
                case "AL":
                    setSeriesDisponibles("AL"); break;
                default:
                    cboSeries.SelectedItem = null;
                    cboSeries.IsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Builds SerieNumero items from the OAS series collection that matches the code, tagging
        /// each with the code and using the Descripcion as Auxiliar. A code with no branch leaves
        /// the list empty, yet the combo and its panel are still enabled. Example: "FV" fills the
        /// combo from OAS.colSeriesFacturasVenta.
        /// </summary>
        public void setSeriesDisponibles(string serieTipoDoc)
        {
            var Series = new List<SerieNumero>();

            if (serieTipoDoc == "AV")
            {
                Series.AddRange(OAS.colSeriesAlbaranesVenta.Select(x => new SerieNumero() { SerieTipoDoc = "AV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "FV")
            {
                Series.AddRange(OAS.colSeriesFacturasVenta.Select(x => new SerieNumero() { SerieTipoDoc = "FV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "FS")
            {
                Series.AddRange(OAS.colSeriesFactVentaSimpl.Select(x => new SerieNumero() { SerieTipoDoc = "FS", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "PR")
            {
                Series.AddRange(OAS.colSeriesPresupuestosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "PR", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "PV")
            {
                Series.AddRange(OAS.colSeriesPedidosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "PV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "CV")
            {
                Series.AddRange(OAS.colSeriesContratosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "CV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "AL")
            {
                Series.AddRange(OAS.colSeriesAlbLiq.Select(x => new SerieNumero() { SerieTipoDoc = "AL", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            cboSeries.ItemsSource = Series;
            cboSeries.IsEnabled = true;
            this.stackSeries.IsEnabled = true;
        }
    }
}

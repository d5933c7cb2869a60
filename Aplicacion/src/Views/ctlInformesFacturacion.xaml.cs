/*
 * A WPF user control for billing reports that works as the view of an
 * InformesFacturacionPresenter. The constructor fills the filter combos from OAS collections, and
 * IniciaDatos loads further series and store lists and restores text fields from saved settings.
 * The presenter reports back through SetProgressValue during a run and Finish at the end. Finish
 * fetches the import errors and assigns them to errors, whose setter shows them or a success
 * message. OnClose releases the presenter and the tag controls.
 */
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix.EmcsJsonDtos;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Serialization;
using SolrelorData;
using Aplicacion.Controls;
using Globales.BARTENDER;
using Aplicacion.ReportBarTender;
using BarTender;
using Infragistics.Windows.Ribbon;
using BelteFen.Utiles;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using SolrelorData.Helpers;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlInformesFacturacion.xaml
    /// </summary>
    public partial class ctlInformesFacturacion : UserControl, IInformesFacturacion, IFormControl, IFormControlBarraPrincipal
    {
        private string _menuName;
        private List<Previsiones_versionesDto> _versionesPrevision = new List<Previsiones_versionesDto>();

        /// <summary>
        /// The setter calls ESTADO.EstadoCambiado after every assignment, so AplicaSeguridad
        /// notifies ESTADO of the new name before it calls ESTADO.AplicaSeguridad.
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


        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        InformesFacturacionPresenter Presenter;
        List<string> _errors;

        bool _cargandoCombosPrevision = false;

        public ctlInformesFacturacion()
        {
            // The presenter is built before InitializeComponent and gets this control as its view.
            Presenter = new InformesFacturacionPresenter(this);

            InitializeComponent();

            OAS.PreparaSelectorEmpresaFiscal(cboEmpresaFiscal, lblEmpresaFiscal);

            this.cboGruposArticulo.ItemsSource = OAS.ColArticulosGrupos;
            this.cboClasesGruposArticulo.ItemsSource = OAS.ColClasesGruposArticulos;
            this.cboGruposPersona.ItemsSource = OAS.ColPersonasGrupos;
            this.cboClasesGruposPersona.ItemsSource = OAS.ColClasesGruposPersona;
            this.cboTerminales.ItemsSource = OAS.colTerminales;
            this.cboRepartos.ItemsSource = OAS.colCodigosReparto;

            // Users filtered by representative get the representatives tab and tag control
            // disabled, preset to their own representative code, so they cannot choose another.
            if (OAS.Usuari.FiltroRepresentante)
            {
                this.TabRepresentantes.IsEnabled = this.UCPersonasTagsRepresentantes.IsEnabled = false;
                this.UCPersonasTagsRepresentantes.SetPersona(OAS.Usuari.CodigoRepresentante);
            }
        }

        #region Errores
        /// <summary>
        /// The getter creates the list on first use and never returns null. Only the setter calls
        /// ErrorsChanged, so items added through the getter show no messages.
        /// </summary>
        protected List<string> errors { get { if (_errors == null) _errors = new List<string>(); return _errors; } set { _errors = value; ErrorsChanged(); } }
        #endregion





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
            // Printing runs the same path as the generate button, with null sender and event
            // arguments.
            btnGenerar_Click(null, null);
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

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // Pending UI messages are processed before the combos are loaded.
            Funciones.DoEvents();


            cboFormaPago.ItemsSource = OAS.colFormasPago;
            setSeriesDisponibles(false, true, false, false, false, false, false);




            cboSerieCompraGasOil.ItemsSource = OAS.colSeriesAlbaranesCompra;
            cboSerieVendaGasOil.ItemsSource = OAS.colSeriesAlbaranesVenta;
            cboSerieFacturaVentaGasOil.ItemsSource = OAS.colSeriesFacturasVenta;
            cboSerieFacturaSimpolficadasGasOil.ItemsSource = OAS.colSeriesFactVentaSimpl;

            // Both stock combos share the same store collection.
            cboAlSurt1.ItemsSource = cboAlSurt2.ItemsSource = OAS.colAlmacenes;


            RefrescaFormularioSeleccion(null, null);

            // These settings are read under the "Solrelor" application and a section taken from
            // this.ToString(), so anything that saves them must use the same key.
            TxtFileName.Text = Funciones.GetSetting("Solrelor", this.ToString(), "PathArchivoGasOil");

            txtNumeroComercio.Text = Funciones.GetSetting("Solrelor", this.ToString(), "txtNumeroComercio");
            txtNombrecomercio.Text = Funciones.GetSetting("Solrelor", this.ToString(), "txtNombrecomercio");
            txtDirComercio.Text = Funciones.GetSetting("Solrelor", this.ToString(), "txtDirComercio");
        }


        public void ControlActivado()
        {
            // All six main-bar flags are passed as false when this control becomes active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }




        /// <summary>
        /// Each tag control gets OnClose before its field is set to null. DataContext is cleared
        /// both at the start and at the end.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            Presenter.OnClose();

            UCArticulosTags.OnClose();
            UCClientesTags.OnClose();

            UCClientesTags = null;

            this.UCProveedoresTags.OnClose();
            UCProveedoresTags = null;

            UCArticulosTags = null;


            this.DataContext = null;
        }




        #region IInformesFacturacion3

        /// <summary>
        /// Assigning through the errors setter shows the messages before the progress bar is
        /// stopped.
        /// </summary>
        public void Finish()
        {
            errors = Presenter.GetErrorsImportacion();
            stopProgressBar();
        }

        /// <summary>
        /// The progress bar takes the numeric value, and the label shows the accompanying text.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            ProgressFile.Value = valor;
            lblEnvio.Content = toString;
        }

        #endregion

        #region Errors

        void ErrorsChanged()
        {
            List<string> MyMessages;
            // With no errors, a new one-item list holding the success text is shown. Otherwise the
            // errors list itself is passed on as it is, not copied.
            if (errors.Count > 0)
            {
                MyMessages = errors;
            }
            else
            {
                MyMessages = new List<string>();

                MyMessages.Add("Facturas electrónicas generadas y enviadas correctamente");
            }
        
            MyAppCommands.ShowAllMessages(MyMessages);
        }
        #endregion
    }




}

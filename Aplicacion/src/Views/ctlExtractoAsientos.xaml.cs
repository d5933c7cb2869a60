/*
 * A WPF user control lists journal entries (asientos) filtered by date range, entry-number range
 * and Alralia integration state, and can print or export them. The search button turns the editor
 * values into open-ended bounds, asks ExtractoAsientosPresenter to load the rows, and binds the
 * presenter's ColDatos to xamDataGrid1. Printing reads the same ColDatos, reshapes it, and sends
 * it to ImpresorDocumentos as a DiarioOficial report. Excel and Word export work from the grid
 * instead. OnClose releases the presenter and sets it to null, so it has to be the last call made
 * on the control.
 */
#region Usings

using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlExtractoAsientos.xaml
    /// </summary>
    public partial class ctlExtractoAsientos : UserControl, IFormControlBarraPrincipal
    {
        #region Policy

        /// <summary>
        /// Backing field for MenuName; the property setter must be used so that ESTADO is notified.
        /// </summary>
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // The value is stored before EstadoCambiado runs, so ESTADO sees the new menu name.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// Aplica los permisos de seguridad a la UI asociada
        /// </summary>
        /// <param name="menuName"></param>
        public void AplicaSeguridad(string menuName)
        {
            // MenuName is assigned first, which fires EstadoCambiado; only then are the
            // permissions for that menu applied to ESTADO.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion

        #region Variables


        /// <summary>
        /// Holds ColDatos, the rows that the search fills and that Imprimir reads. OnClose sets it
        /// to null.
        /// </summary>
        private ExtractoAsientosPresenter Presenter;
        /// <summary>
        /// Maintenance-state flag object that the MenuName setter and AplicaSeguridad update.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion

        #region Constructor

        public ctlExtractoAsientos()
        {
            InitializeComponent();
            // The presenter is built after InitializeComponent and is given this view, so the
            // named controls already exist if it reaches them.
            Presenter = new ExtractoAsientosPresenter(this);
        }

        #endregion

        #region Métodos
        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            //Construye los filtros
            DateTime dtHasta;
            DateTime dtDesde;
            decimal nAsientoDesde;
            decimal nAsientoHasta;
            EstadoIntegracionAlraliaEnum estadoAlralia = EstadoIntegracionAlraliaEnum.Todos;

            // An empty editor becomes an open bound. With no start date, dtDesde is
            // DateTime.MinValue, so only dtHasta limits the range.
            dtDesde = (dateInicio.Value != null && dateInicio.Value != DBNull.Value) ? (DateTime)dateInicio.Value : DateTime.MinValue;
            dtHasta = (dateFin.Value != null && dateFin.Value != DBNull.Value) ? (DateTime)dateFin.Value : DateTime.MaxValue;
            // The entry-number editors must hold a boxed int, because the value is unboxed with an
            // int cast before being widened to decimal. When empty, the bounds are
            // decimal.MinValue and decimal.MaxValue.
            nAsientoDesde = (txtAsientoInicio.Value != null && txtAsientoInicio.Value != DBNull.Value) ? (int)txtAsientoInicio.Value : decimal.MinValue;
            nAsientoHasta = (txtAsientoFin.Value != null && txtAsientoFin.Value != DBNull.Value) ? (int)txtAsientoFin.Value : decimal.MaxValue;
            // IsChecked is nullable, and GetValueOrDefault treats an indeterminate state as
            // unchecked. SoloIntegrados is tested first, so it wins if both are somehow checked.
            if (this.rbAlraliaSoloIntegrados.IsChecked.GetValueOrDefault(false))
            {
                estadoAlralia = EstadoIntegracionAlraliaEnum.SoloIntegrados;
            }
            else if (this.rbAlraliaSoloPendientes.IsChecked.GetValueOrDefault(false))
            {
                estadoAlralia = EstadoIntegracionAlraliaEnum.SoloPendientes;
            }
            Presenter.GetExtracto(dtDesde, dtHasta, nAsientoDesde, nAsientoHasta, estadoAlralia);
            // The DataContext is cleared before it is reassigned, so the grid rebinds even when
            // ColDatos is the same collection instance as before.
            xamDataGrid1.DataContext = null;
            xamDataGrid1.DataContext = Presenter.ColDatos;

        }
        #region Herramientas

        #region Guardar,Cancelar, Nuevo, Duplicar, Editar, Borrar, Exportar,Imprimir,ImprimirGrid, Grid

        /// <summary>
        /// Guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Nuevo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Duplicar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Editar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Borrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Imprimir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

            // With no loaded rows, nothing is printed and no report is built.
            if (Presenter.ColDatos.Count > 0)
            {
                // This projection renames fields for the report. It is a deferred LINQ query, so
                // Any, Min, Max and GetDictionary each enumerate ColDatos again.
                var vistaImpresion = Presenter.ColDatos.Select(x => new
                {
                    Concepto = x.concepto,
                    DescripcionCuenta = x.descCuenta,
                    CodigoCuenta = x.codigoCuenta,
                    fecha_cabecera = x.fecha_cabecera,
                    Fk_cabecera = x.fk_cabecera,
                    Importe_debe = x.importe_debe_extracto,
                    Importe_haber = x.importe_haber_extracto,
                    Num_documento = x.num_documento_str,
                    num_linea = x.Num_linea,
                    Numero_asiento = x.numero_asiento,
                    Serie = x.serie
                });
                string Observaciones = txtObservaciones.Text;

                Dictionary<string, string> dicExtras = new Dictionary<string, string>();
                dicExtras.Add("KEY_OBSERVACIONES", txtObservaciones.Text);

                // The "from" label uses the picker date when it holds a DateTime. Otherwise it
                // falls back to the earliest fecha_cabecera among the rows. For example, with no
                // start date and rows dated on days 3 and 10, the label shows day 3 in short date
                // format.
                string desde = (dateInicio.Value != null && dateInicio.Value != DBNull.Value && dateInicio.Value is DateTime) ? ((DateTime)dateInicio.Value).ToShortDateString() : vistaImpresion.Any() ? vistaImpresion.Min(x => x.fecha_cabecera).ToShortDateString() : string.Empty;
                // Mirrors the "from" label: it uses the end picker, or else the latest row date.
                string hasta = (dateFin.Value != null && dateFin.Value != DBNull.Value && dateFin.Value is DateTime) ? ((DateTime)dateFin.Value).ToShortDateString() : vistaImpresion.Any() ? vistaImpresion.Max(x => x.fecha_cabecera).ToShortDateString() : string.Empty;
                // The date labels, the observations text and the projected rows are packed into
                // the dictionary that the DiarioOficial printer expects.
                Dictionary<string, object> dic = ImpresionDiarioOficialBehavior.GetDictionary(desde, hasta, Observaciones, vistaImpresion);
                ImpresorDocumentos Impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.DiarioOficial, dic);
                Impresor.Imprimir();
            }
        }
        /// <summary>
        /// Exportar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports whatever the grid currently shows, using the Excel options held in OAS and
            // the fixed file name DiarioOficial.xlsx.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, "DiarioOficial.xlsx",OAS.OpcionesExcel);
        }
        /// <summary>
        /// Exportar XPS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid as a Word document named DiarioOficial.docx.
            ExtensoresUtiles.ExportaWord(xamDataGrid1, "DiarioOficial.docx");

        }

        /// <summary>
        /// Imprimir control datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        #endregion

        #region CancelarEnfocarIniciarOnClosePeligro

        /// <summary>
        /// Establece el foco en el control a partir del cual se puede comenzar a trabajar
        /// </summary>
        public void Enfoca()
        {
        }
        /// <summary>
        /// Prepara el control para la edición
        /// </summary>
        public void IniciaDatos()
        {
          
            // The only preparation step is configuring the toolbar for this control.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// Habilita los comandos de la barra principal que atiende la pantalla
        /// </summary>
        public void ConfiguraBarraHerramientas() { MyAppCommands.ConfiguraBarraHerramientas(this); }
        /// <summary>
        /// Actúa en consecuencia de que este control sea activado o desactivado
        /// en el paquete de controles de la aplicación.
        /// </summary>
        public void ControlActivado()
        {
            // On activation, the main bar is called with all six flags false and a null last
            // argument.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);
        }

        /// <summary>
        /// Limpiando diccionarios, etc.
        /// </summary>
        public void OnClose()
        {
            // The presenter is closed while the reference is still valid. The handlers are then
            // detached so the grid no longer references this control, the bindings are cleared,
            // and the presenter reference is dropped last.
            Presenter.OnClose();
            xamDataGrid1.CuentaSelectedEvent -= xamDataGrid1_CuentaSelectedEvent;
            xamDataGrid1.ConceptoSelectedEvent -= xamDataGrid1_ConceptoSelectedEvent;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            Presenter = null;
        }

        #endregion

        #endregion

        #region Funciones auxiliares
        
        #endregion

        #region Manejadores de eventos de negocio

        private void xamDataGrid1_CuentaSelectedEvent(object sender, StringEventArgs e)
        {
            // Passes the account code carried by the grid event to the main view, which opens that
            // account's extract.
            OASView.principal.GetExtractoCuenta(e.Content);
        }
        private void xamDataGrid1_ConceptoSelectedEvent(object sender, StringEventArgs e)
        {
            // Passes the concept code from the grid event to the main view, which opens concept
            // maintenance for it.
            OASView.principal.GetMantenimientoConcepto(e.Content);
        }

        #endregion
        #endregion
    }
}

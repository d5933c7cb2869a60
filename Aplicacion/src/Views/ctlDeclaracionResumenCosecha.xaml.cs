/*
 * Provides a WPF view that searches, shows and edits harvest summary declaration records in an
 * Infragistics grid, and acts as the target of the main toolbar commands. A search copies the
 * toolbar filter into the view model and starts a paged async load. The view model's completion
 * event feeds SetBBValue, which updates the record count and the progress bar. Activating a grid
 * row makes its entity the view model's active one, and the validation-date button writes that
 * entity's date straight to the database. Other commands export, print, run mass updates or build
 * temporary Excel sources for a Power BI report.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using CalreNix;
using Globales;
using MyAppCommands = Globales.MyAppCommands;
using Aplicacion.ViewModel;
using Aplicacion.Model;
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using System.Windows.Markup;
using static GlobalesClientes.ExtensoresUtiles;
using Aplicacion.Views.Impresion;
using Infragistics.Controls.Editors;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    public partial class ctlDeclaracionResumenCosecha : UserControl, IFormControlBarraPrincipal, IActMasiva, IBotonPowerBI
    {
        /// <summary>
        /// Mode flag for the form. It starts as FRESCO and switches to EDITAR while a declaration
        /// row is active.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true);

        DeclaracionResumenCosechaViewModel viewModel = new DeclaracionResumenCosechaViewModel();

        public ctlDeclaracionResumenCosecha()
        {
            InitializeComponent();

            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.FRESCO);

            // Subscribed before any search can run, so the completion of every async load reaches
            // SetBBValue.
            viewModel.GetWPagCompletedFiltrado += GetWPagCompleted;

            this.DataContext = viewModel;
        }
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            this.SetBBValue(e.VariableBooleana);
        }

        /// <summary>
        /// Called with true while pages are still arriving and with false once loading ends. For
        /// example, with 250 records loaded and loading finished, the bar is reset with the text
        /// "250 registros", the grid sort is reapplied to the full set and the wait indicator is
        /// stopped.
        /// </summary>
        private void SetBBValue(bool EstaBuscando)
        {
            int total = xamDataGridDeclaracionCosecha.Records.Count().ToInt();
            var MuestraRegistros = total.ToString() + " registros";
            if (EstaBuscando) { BB.PB.Value = total.ToDouble(); BB.SetStringEstado(total); }
            else
            {
                BB.SetValueZero(MuestraRegistros);
                xamDataGridDeclaracionCosecha.Records.RefreshSort();

                OASView.principal.StartStopWait(false);
            }
        }

        //---------------------------------------------------
        #region        IFormControlBarraPrincipal IMPLEMENTED 
        public string MenuName
        {
            get { return "Declaración Resumen cosecha"; }
            // Assignments are ignored, so the menu name is fixed.
            set { }
        }

        public void AplicaSeguridad(string menuName)
        {
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The grid is reloaded only when the view model reports that the delete succeeded.
            if (MessageBox.Show("Seguro que desea borrar esta declaración MO-30?", "Confirmar borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                if (viewModel.Borrar()) Busqueda();
        }
        
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        { }
      
        public void ControlActivado()
        {}

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        { }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        { }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExportaExcel(xamDataGridDeclaracionCosecha, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ExportaXPS(xamDataGridDeclaracionCosecha);
        }

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        { }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // ViewableRecords limits printing to the records currently shown, so grid filtering
            // narrows the report. Both reports receive the same list.
            List<V_Declaracio_resum_collita> cosecha_seleccionada = xamDataGridDeclaracionCosecha.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_Declaracio_resum_collita>().ToList();

            ImpresionBraririx impresion = new ImpresionBraririx();
            impresion.Resumen_cosecha_producciones(cosecha_seleccionada);
            impresion.Resumen_cosecha_formatos(cosecha_seleccionada);
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGridDeclaracionCosecha.ImprimirGrid();
        }

        public void IniciaDatos()
        { }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        { }

        public void OnClose()
        { }
        #endregion IFormControlBarraPrincipal IMPLEMENTED

        //----------------------------------------------------
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Order matters: the filter is set before counting, and the old rows are cleared so the
        /// new load does not append to them. The count configures the toolbar before the async load
        /// starts.
        /// </summary>
        private void Busqueda()
        {
            this.viewModel.Filtro = this.BB.Filtro;
            this.viewModel.ColDatos.Clear();
            this.BB.SetVisibilityBB(this.viewModel.GetNumRegistrosFiltrado());
            this.viewModel.GetWPagAsyncFiltrado();
        }

        private void xamDataGridDeclaracionCosecha_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Cleared first so a previous row's text and date never stay visible when no entity
            // ends up active.
            this.txtLineaSeleccionada.Text = "";
            this.dteFechaValidacion.Fecha = null;

            if (this.xamDataGridDeclaracionCosecha.ActiveRecord != null)
            {
                // When OAS.EsDataRecord rejects the active record, the mode flag is left
                // unchanged.
                if (OAS.EsDataRecord(this.xamDataGridDeclaracionCosecha.ActiveRecord))
                {
                    V_Declaracio_resum_collita ent = (V_Declaracio_resum_collita)((DataRecord)this.xamDataGridDeclaracionCosecha.ActiveRecord).DataItem;

                    if (ent is not null)
                    {
                        viewModel.EntitatActiva = ent;
                        ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITAR);

                        this.BB.MostrarEstado("EDITANDO");

                        this.txtLineaSeleccionada.Text = "Entitat: " + viewModel.EntitatActiva.NomEntitat + "    Campaña:" + viewModel.EntitatActiva.Desc_campanya;

                        this.dteFechaValidacion.Fecha = viewModel.EntitatActiva.Data_validacio;
                    }
                    else ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.FRESCO);
                }
            }
            else ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.FRESCO);
        }

        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            // Describes the target for the mass-update form: one key column, Id, compared as a
            // string.
            ActMasiva oBj = new ActMasiva();
            {
                oBj.NombreTabla = "V_Declaracio_resum_collita";
                oBj.NumeroCamposClave = 1;

                oBj.CampoClave1 = "Id";
                oBj.TipoValor1 = BelteFen.TipoValorEnum.STRING;
            };

            frmActualizacionMasiva frmm = new frmActualizacionMasiva();
            frmm.Mostrar(xamDataGridDeclaracionCosecha, oBj);
        }

        private void btnActualizarFechaValidacion_Click(object sender, RoutedEventArgs e)
        {
            string MensajePregunta = "";

            // An empty date picker clears the validation date, while a set date fixes it, so the
            // prompt explains which of the two will happen.
            if (dteFechaValidacion.Fecha is null)
            {
                MensajePregunta = "¿Está seguro de eliminar la fecha de validación?\nQuedará como provisional y se podrá modificar desde la web.";
            }
            else
            {
                MensajePregunta = "¿Está seguro de actualizar la fecha de validación?\nQuedará como definitiva y NO se podrá modificar desde la web.";
            }

            if (MessageBox.Show(MensajePregunta, "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // A null date becomes the SQL literal NULL. Otherwise Funciones.DTSqlServer
                // formats the date for the statement.
                string ss = dteFechaValidacion.Fecha == null ? "NULL" : Funciones.DTSqlServer(dteFechaValidacion.Fecha.ToDateTime());

                try
                {
                    OAS.Uow.BasesDeDatos.ExecuteSql("UPDATE Declaracio_resum_collita SET Data_validacio= " + ss + " Where Id='" + TextoLiteralSql(viewModel.EntitatActiva.Id) + "'");
                    // The in-memory entity changes only after ExecuteSql returns. On an exception
                    // the grid row keeps its old date and only the message is shown.
                    viewModel.EntitatActiva.Data_validacio = dteFechaValidacion.Fecha;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            OAS.CrearExelTmpGenericos();

            OAS.CrearExcelTmp(Tabla("SELECT * FROM V_Declaracio_resum_collita", "V_Declaracio_resum_collita"), "MO30");
            // Orden renumbers months: 11 becomes 1, 12 becomes 2, 1 becomes 3 and 10 becomes 12. A
            // month value of 11 or more is lowered by 10, and any other is raised by 2.
            OAS.CrearExcelTmp(Tabla("SELECT *, Mes + IIF(V_DeclaracioResumCollitaES.Mes >= 11, -10, 2) AS Orden FROM V_DeclaracioResumCollitaES", "V_DeclaracioResumCollitaES"), "MO30_ES");
            OAS.CrearExcelTmp(Tabla("SELECT * FROM Hist_fpte_lin", "Historico_fincas"), "Historico_fincas");
            // Unlike the other sources, this dataset keeps the table name that GetDataSet gave it.
            OAS.CrearExcelTmp(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM Paises"), "Paises");
            OAS.CrearExcelTmp(Tabla("SELECT * FROM Municipios", "Municipios"), "Municipios");

            // Only the report load is guarded. An exception while building the Excel sources
            // propagates to the caller.
            try
            {
                OAS.CargarBI("MO30");
            }
            catch (Exception ex)
            {
                MyAppCommands.ShowAllMessages(new List<string> { ex.Message }); ;
            }
        }

        private static string TextoLiteralSql(object valor)
        {
            // Doubles each single quote so the value stays inside one SQL string literal; for
            // example, a'b becomes a''b.
            return Convert.ToString(valor).Replace("'", "''");
        }

        private static DataSet Tabla(string sql, string nombre)
        {
            DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet(sql);

            // Names the first table for the Excel export. A result with no tables is returned
            // unchanged.
            if (ds.Tables.Count > 0) ds.Tables[0].TableName = nombre;

            return ds;
        }
    }
}

/*
 * Runs an ad hoc harvest query and shows its result in DataGridConsulta, which the Excel, XPS and
 * print commands also use. When the first query type is selected, the click handler builds SQL
 * over V_AlbLiqLin from optional date, section and campaign filters plus a comma-separated list of
 * analysis parameter codes. Each code becomes a pivoted column joined from V_AlbLiqLinParam. The
 * SQL goes to OAS.Uow.BasesDeDatos.GetDataSet, and the first returned table is bound to the grid.
 * The type combo decides which filter panels are visible, and a MovimientoViewModel serves as
 * DataContext, with its paging-complete event routed to an empty SetBBValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views;
using Aplicacion.ViewModel;
using Aplicacion.Interfaces;

using BelteFen;
using Globales;


using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DockManager;

using Aplicacion.Controls;
using Infragistics.Windows.DataPresenter;
using System.Data.SqlClient;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlConsultasCosechas.xaml
    /// </summary>
    public partial class ctlConsultasCosechas : UserControl, IFormControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal
    {
        #region Variables

        private string _menuName;
        private string _Contraseña;
        MovimientoViewModel _viewModel;

        #endregion

        #region propiedades y metodos de la interfaz
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public string Contraseña
        {
            get { return _Contraseña; }
            set { _Contraseña = value; }
        }

        /// <summary>
        /// Built with seven false flags and switched to NULO in the constructor.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        #endregion


        public ctlConsultasCosechas()
        {
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);

            // The view model is created before InitializeComponent but becomes the DataContext
            // only afterwards, so XAML bindings resolve against it once the controls exist.
            _viewModel = new MovimientoViewModel();
            InitializeComponent();

            this.DataContext = _viewModel;

            _viewModel.GetWPagCompletedFiltrado += GetWPagCompleted;
        }

        /// <summary>
        /// Forwards the event's boolean to SetBBValue, which does nothing in this control.
        /// </summary>
        private void GetWPagCompleted(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
        }

        #region IMantenimientos

        public void Guardar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Cancelar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Nuevo(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Duplicar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Editar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Borrar(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void Imprimir(Object sender, ExecutedRoutedEventArgs e)
        {
            //No usado...
        }
        public void ExportarExcel(Object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(DataGridConsulta, OAS.OpcionesExcel);
        }
        public void ExportarXPS(Object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(DataGridConsulta);
        }
        public void ImprimirGrid(Object sender, ExecutedRoutedEventArgs e)
        {
            Aplicacion.Extensions.XamDataGridExtensores.ImprimirGrid(DataGridConsulta, "");
        }
        #endregion

        //Inicializacion de controles
        public void IniciaDatos()
        {

        }

        public void ControlActivado()
        {
        }

        //Destruimos el control
        public void OnClose()
        {
        }

        #region botones
        /// <summary>
        /// Busqueda is empty here, so the search button has no effect.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #endregion

        public void Busqueda() { }
        public void ConfiguraBarraHerramientas()
        {
        }

        public void SetBBValue(bool estaBuscando)
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        /// <summary>
        /// Only type index 0 builds and runs a query; any other selection leaves the grid
        /// unchanged.
        /// </summary>
        private void btnEjecutarConsulta_Click(object sender, RoutedEventArgs e)
        {
            ServicioClase serv = new ServicioClase();
            ObjGlobal gl = new ObjGlobal();

            if (cboTipo.SelectedIndex == 0)
            {
                CosechasCondicion cond = new CosechasCondicion();
                // A null date leaves the matching Fecha bound out of the WHERE clause built
                // further down.
                cond.FechaInicio = (dateFechaDesde.Value).ToDateTimeNullable();
                cond.FechaFin = (dateFechaHasta.Value).ToDateTimeNullable();
                // Section and campaign are set only when an item is chosen; otherwise they stay
                // null and their filters are omitted.
                if (cboSeccion.SelectedItem != null) cond.seccion = (cboSeccion.SelectedItem as SeccionesDto).Codigo;
                if (cboCampaña.SelectedItem != null) cond.campaña = (cboCampaña.SelectedItem as CampañasDto).Codigo;
                cond.AuxStr = txtParametros.Text;

                // Entries are tried one by one; a token whose converted value matches no Codigo in
                // OAS.colParametrosAnalisis is skipped with no message.
                string[] _aux = txtParametros.Text.Split(',');
                string listaConsulta = "";
                string listaGroupSum = "";
                string listaPivot = "";
                // Example: "12,30" with descriptions "Grado medio" and "Acidez" gives
                // listaConsulta ",P.[Grado_medio],P.[Acidez]", listaGroupSum ",ISNULL([12],'') AS
                // 'Grado_medio',ISNULL([30],'') AS 'Acidez'" and listaPivot "[12],[30]".
                foreach (string s in _aux)
                {
                    Parametros_analisisDto _param = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == s.ToIntNullable());
                    if (_param != null)
                    {
                        string codigo = _param.Codigo.ToString();
                        // Refers to the pivoted column by its description with spaces turned into
                        // underscores, the same text used as its alias in listaGroupSum; the list
                        // is also appended to the GROUP BY.
                        listaConsulta = listaConsulta + ",P.[" + _param.Descripcion.Replace(" ", "_").Replace("]", "]]") + "]";
                        listaGroupSum = listaGroupSum + ",ISNULL([" + codigo + "],'') AS '" + _param.Descripcion.Replace(" ", "_") + "'";
                        // Only the pivot list gets commas between items, because it stands alone
                        // inside IN (...), while the other two lists follow fixed columns and so
                        // start each item with a comma.
                        listaPivot = listaPivot + (listaPivot.IsNullOrEmptyOrWhiteSpace() ? "" : ",") + "[" + codigo + "]";
                    }
                }

                // Fixed part of the query: article, denomination-variety, section and campaign
                // columns with summed gross and net quantities.
                string Sql = "SELECT L.Articulo,L.Desc_articulo,ART.Fk_denom_origen_variedad as DO_variedad,DO_VAR.Descripcion as Desc_DO_variedad\r\n" +
                                ",L.Fk_seccion as Seccion,L.Desc_seccion,L.Fk_campaña as Campaña,L.Desc_campaña\r\n" +
                                listaConsulta + "\r\n" +
                                ",SUM(L.Cantidad_bruta) as Cantidad_bruta\r\n" +
                                ",SUM(L.Cantidad_neta) as Cantidad_neta\r\n" +
                                "FROM V_AlbLiqLin L ";
                // The parameter join is added only when at least one parameter was matched.
                if (!listaPivot.IsNullOrEmptyOrWhiteSpace())
                {
                    // The subquery pivots V_AlbLiqLinParam, which holds one row per parameter per
                    // line, into one column per selected code, keeping MIN(ValorFormateado), and
                    // joins it back on Serie, Numero and Linea.
                    Sql = Sql +
                            "\r\n                                 LEFT OUTER JOIN\r\n                                (\r\n                                SELECT Serie, Numero, Linea\r\n                                " + listaGroupSum + "\r\n                                FROM(SELECT Serie, Numero, Linea, parametro, ValorFormateado\r\n                                             FROM    V_AlbLiqLinParam\r\n                                             ) pvt PIVOT(MIN(ValorFormateado) FOR parametro IN (" + listaPivot + ")) AS Child\r\n\t\t\t                                 ) \r\n\t\t\t                                 P ON L.Serie = P.Serie AND L.Numero = P.Numero AND L.Linea = P.Linea";
                }
                // WHERE 1=1 lets each optional filter start with AND; the dates are bounded by the
                // helpers Funciones.DTSqlServerHoraMin and DTSqlServerHoraMax. The GROUP BY
                // repeats every non-summed select column, including the pivoted ones, and rows
                // come back ordered by Articulo.
                Sql = Sql +
                                " LEFT OUTER JOIN ARticulos ART ON L.Articulo = ART.Codigo LEFT OUTER JOIN Denom_origen_variedad DO_VAR ON ART.Fk_denom_origen_variedad = DO_VAR.Codigo\r\nWHERE 1=1 \r\n" + (cond.seccion == null ? "" : string.Format(" AND Fk_seccion= {0}", cond.seccion)) + "\r\n" + (cond.campaña == null ? "" : string.Format(" AND Fk_campaña= {0}", cond.campaña)) + "\r\n" + (cond.FechaInicio == null ? "" : " AND Fecha>= " + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())) + "\r\n" + (cond.FechaFin == null ? "" : " AND Fecha<= " + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())) + "\r\nGROUP BY\r\n L.Articulo,L.Desc_articulo,ART.Fk_denom_origen_variedad,DO_VAR.Descripcion,L.Fk_seccion,L.Desc_seccion,L.Fk_campaña,L.Desc_campaña\r\n " + listaConsulta + "\r\nORDER BY Articulo";

                DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet(Sql);

                // Only the first table of the returned DataSet is shown, through its DefaultView.
                DataGridConsulta.DataSource = ds.Tables[0].DefaultView;
            }
        }

        /// <summary>
        /// Hides all three filter panels first, so any type other than index 0 leaves none of them
        /// visible.
        /// </summary>
        private void cboTipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            stackFechas.Visibility = Visibility.Collapsed;
            stackSeccionCampaña.Visibility = Visibility.Collapsed;
            stackParametrosComas.Visibility = Visibility.Collapsed;

            if (cboTipo.SelectedIndex == 0)
            {
                stackFechas.Visibility = Visibility.Visible;
                stackSeccionCampaña.Visibility = Visibility.Visible;
                stackParametrosComas.Visibility = Visibility.Visible;
            }
        }

        private void cboSeccion_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cboCampaña_GotFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}

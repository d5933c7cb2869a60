/*
 * Builds the needs-statistics screen in code and holds the work behind each option.
 * InitializeComponent creates five tabs: options, statistics, total or list needs, production
 * dashboard, and model 3 with its own planning and simulation tabs. It then wires the events. Each
 * option validates its fields into the shared LiteralManager error list, calls the server, and
 * binds the result to a grid by setting its DataContext. The statistics option keeps its lines in
 * ListaNecesidadEstadisticaLinea. Model 3 keeps a per-centre list and a separate grouped copy, and
 * the simulation tab works on ListaMod3Selecteds. Because errors pile up in one shared list, any
 * error queued earlier and not yet shown also makes a validator fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Mapster;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lo que la pantalla de estadística de necesidades no tiene en sus otras piezas: sus controles
    /// (no hay XAML), las validaciones de cada opción, la estadística por meses, las necesidades
    /// según una lista de artículos y fichas técnicas, las versiones de previsión y la planificación
    /// según el modelo 3 con su simulación.
    /// </summary>
    public partial class ctlEstadisticasNecesidades
    {
        #region Controles

        /// <summary>
        /// Crea los controles de la pantalla: la pestaña de opciones (0) y las de resultados de la
        /// estadística (1), de las necesidades totales o por lista (2), del cuadro de mando de
        /// producción (3) y de la planificación modelo 3 (4); luego conecta sus eventos.
        /// </summary>
        private void InitializeComponent()
        {
            // Opciones
            rbPlanificacionModelo3 = new RadioButton { Content = "Planificación modelo 3", GroupName = "OpcionNecesidades", Margin = new Thickness(2) };
            rbEstadisticaNecesidades = new RadioButton { Content = "Estadística de necesidades", GroupName = "OpcionNecesidades", Margin = new Thickness(2) };
            rbNecesidadesTotales = new RadioButton { Content = "Necesidades totales", GroupName = "OpcionNecesidades", Margin = new Thickness(2) };
            rbNecesidadesListaArticulosFichaTecnica = new RadioButton { Content = "Necesidades según lista de artículos y fichas técnicas", GroupName = "OpcionNecesidades", Margin = new Thickness(2) };
            rbCuadroMandoProduccion = new RadioButton { Content = "Cuadro de mando de producción", GroupName = "OpcionNecesidades", Margin = new Thickness(2) };
            chkMultiNivel = new CheckBox { Content = "Multinivel", Margin = new Thickness(2) };

            lblFechaDesde = new Label { Content = "Desde fecha" };
            // La estadística toma el año en curso hasta hoy; la fecha hasta solo se edita en las necesidades totales.
            dateFechaDesde = new UCFechaAviso { Fecha = new DateTime(DateTime.Today.Year, 1, 1) };
            dateFechaHasta = new UCFechaAviso { Fecha = DateTime.Today };
            stackFechasModelo1_2 = Fila(lblFechaDesde, dateFechaDesde, new Label { Content = "Hasta" }, dateFechaHasta);
            dateFechaEstocActual = new UCFechaAviso { Fecha = DateTime.Today };
            stackFechaCorte = Fila(new Label { Content = "Fecha de corte del estoc" }, dateFechaEstocActual);
            dteFechaModelo3Desde = new UCFechaAviso();
            dteFechaModelo3Hasta = new UCFechaAviso();
            stackFechasModelo3 = Fila(new Label { Content = "Consumos desde" }, dteFechaModelo3Desde, new Label { Content = "Hasta" }, dteFechaModelo3Hasta);
            grpFechas = new GroupBox { Header = "Fechas", Content = Columna(stackFechasModelo1_2, stackFechaCorte, stackFechasModelo3) };

            cboVersionPrevision = new XamComboEditor { DisplayMemberPath = "Nombre", MinWidth = 200 };
            txtPrevision = new TextBlock { Margin = new Thickness(4, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
            cboVersionPrevisionPersonalizada = new XamComboEditor { DisplayMemberPath = "Nombre", MinWidth = 200 };
            btnQuitarVersionPersonalizada = new Button { Content = "Quitar", Margin = new Thickness(2) };
            txtIdFiltroColumnaDiferida = new XamTextEditor { MinWidth = 100 };
            cboCentrosModelo3 = new UGMultiColum { AllowMultipleSelection = true, MinWidth = 200, ItemsSource = OAS.colCentros };
            stackPrevisionModelo3 = Columna(
                Fila(new Label { Content = "Versión de previsión personalizada" }, cboVersionPrevisionPersonalizada, btnQuitarVersionPersonalizada),
                Fila(new Label { Content = "Id. filtro de las expedidas" }, txtIdFiltroColumnaDiferida),
                Fila(new Label { Content = "Centros" }, cboCentrosModelo3));

            dateFechaDesdeOpControlProd = new UCFechaAviso();
            dateFechaHastaOpControlProd = new UCFechaAviso();
            txtCampoFiltroOpControlMando = new XamTextEditor { MinWidth = 100 };
            cboTipoOp = new UGMultiColum { AllowMultipleSelection = true, MinWidth = 150, ItemsSource = EnumColecciones.ColTipoOp };
            dateFechaDesdePrevisionesControlProd = new UCFechaAviso();
            dateFechaHastaPrevisionesControlProd = new UCFechaAviso();
            dateFechaDesdeAlbVentaControlProd = new UCFechaAviso();
            dateFechaHastaAlbVentaControlProd = new UCFechaAviso();
            dateFechaEstocControlProd = new UCFechaAviso();
            dateFechaDesdeContratosCompraControlProd = new UCFechaAviso();
            dateFechaDesdeContratosVentaControlProd = new UCFechaAviso();
            grpFiltrosControlMandoProduccion = new GroupBox
            {
                Header = "Filtros del cuadro de mando",
                Content = Columna(
                    Fila(new Label { Content = "OP desde" }, dateFechaDesdeOpControlProd, new Label { Content = "hasta" }, dateFechaHastaOpControlProd,
                         new Label { Content = "Campo filtro OP" }, txtCampoFiltroOpControlMando, new Label { Content = "Tipos de OP" }, cboTipoOp),
                    Fila(new Label { Content = "Previsiones desde" }, dateFechaDesdePrevisionesControlProd, new Label { Content = "hasta" }, dateFechaHastaPrevisionesControlProd),
                    Fila(new Label { Content = "Albaranes de venta desde" }, dateFechaDesdeAlbVentaControlProd, new Label { Content = "hasta" }, dateFechaHastaAlbVentaControlProd),
                    Fila(new Label { Content = "Estoc a" }, dateFechaEstocControlProd, new Label { Content = "Contratos de compra desde" }, dateFechaDesdeContratosCompraControlProd,
                         new Label { Content = "Contratos de venta desde" }, dateFechaDesdeContratosVentaControlProd))
            };

            UCTags = new UCArticulosTags2();

            cboListasProduccion = new ComboBox { IsEditable = true, DisplayMemberPath = "Nombre", MinWidth = 200 };
            btnCargarListaProduccion = new Button { Content = "Cargar", Margin = new Thickness(2) };
            btnGuardarListaProduccion = new Button { Content = "Guardar", Margin = new Thickness(2) };
            btnBorrarListaProduccion = new Button { Content = "Borrar", Margin = new Thickness(2) };
            uCArticuloDescripcion1 = new UCArticuloDescripcion();
            UCFichaTecnicaCabecera = new UCFichaTecnicaDescripcion();
            cboCentro = new UGMultiColum { MinWidth = 150, ItemsSource = OAS.colCentros };
            cboTipoOpLista = new UGMultiColum { MinWidth = 150, ItemsSource = EnumColecciones.ColTipoOp };
            dblCantidad = new XamCurrencyEditor { MinWidth = 100 };
            dateFechaFabricacion = new UCFechaAviso();
            btnAñadirArticuloFichaALista = new Button { Content = "Añadir", Margin = new Thickness(2) };
            xamDataGridArticulosFichaTecnicaLista = new XamDataGridExtension();
            xamDataGridArticulosFichaTecnicaLista.SetBinding(DataPresenterBase.DataSourceProperty, new System.Windows.Data.Binding());
            grdListaArticulosFichaCantidad = Rejilla(
                Fila(new Label { Content = "Lista de producción" }, cboListasProduccion, btnCargarListaProduccion, btnGuardarListaProduccion, btnBorrarListaProduccion),
                Fila(uCArticuloDescripcion1, UCFichaTecnicaCabecera, new Label { Content = "Centro" }, cboCentro, new Label { Content = "Tipo de OP" }, cboTipoOpLista,
                     new Label { Content = "Cantidad" }, dblCantidad, new Label { Content = "Fabricación" }, dateFechaFabricacion, btnAñadirArticuloFichaALista),
                xamDataGridArticulosFichaTecnicaLista);

            PBProgreso = new ProgressBar { Height = 16, Maximum = 100 };
            PBText = new Label();
            btnSiguiente = new Button { Content = "Siguiente", Margin = new Thickness(2), HorizontalAlignment = HorizontalAlignment.Right };
            grdCampos = Rejilla(
                Columna(rbPlanificacionModelo3, rbEstadisticaNecesidades, rbNecesidadesTotales, rbNecesidadesListaArticulosFichaTecnica, rbCuadroMandoProduccion, chkMultiNivel,
                        grpFechas, Fila(new Label { Content = "Versión de previsión" }, cboVersionPrevision, txtPrevision), stackPrevisionModelo3,
                        grpFiltrosControlMandoProduccion, UCTags),
                grdListaArticulosFichaCantidad,
                Columna(PBProgreso, PBText, btnSiguiente));

            // Estadística de necesidades
            rbTripleFila = new RadioButton { Content = "Triple fila", GroupName = "FormatoNecesidades", Margin = new Thickness(2) };
            rbUnaFila = new RadioButton { Content = "Una fila", GroupName = "FormatoNecesidades", Margin = new Thickness(2) };
            rbCuadroMando = new RadioButton { Content = "Cuadro de mando", GroupName = "FormatoNecesidades", Margin = new Thickness(2), IsChecked = true };
            chkMarcarDesmarcarFiltrados = new CheckBox { Content = "Marcar filtrados", Margin = new Thickness(2) };
            chkVer = new CheckBox { Content = "Ver solo marcados", Margin = new Thickness(2) };
            txtNumMarcadosGrid = new TextBox { IsReadOnly = true, MinWidth = 50, Text = "0" };
            DataGridNecesidades = new XamDataGridExtension();
            DataGridNecesidades.SetBinding(DataPresenterBase.DataSourceProperty, new System.Windows.Data.Binding());
            TripleFila = Disposicion("TripleFila", "IsChecked", "Articulo", "DescArticulo", "Estoc", "Estoc_minimo", Meses("AñoAnteriorMes"), "AñoAnteriorTotal",
                Meses("AñoActualMes"), "AñoActualTotal", Meses("PrevisionMes"), "PrevisionTotal");
            UnaFila = Disposicion("UnaFila", "IsChecked", "Articulo", "DescArticulo", "DescDO", "TipoVino", "Desc_color", "Estoc", "Estoc_minimo",
                "AñoAnteriorTotal", "AñoActualTotal", "PrevisionTotal", "Meses3SiguientesAñoAnterior");
            CuadroMando = Disposicion("CuadroMando", "IsChecked", "Articulo", "DescArticulo", "Estoc", "Estoc_minimo", "Promedio12MesesPorMes",
                "Promedio3UltimosMesesPorMes", "EstocMesesSegun12Meses", "EstocMesesSegun3Meses", "Meses3SiguientesAñoAnterior");
            Resumido = Disposicion("Resumido", "IsChecked", "Articulo", "DescArticulo", "Estoc", "AñoAnteriorTotal", "AñoActualTotal");
            DataGridNecesidades.FieldLayouts.Add(TripleFila);
            DataGridNecesidades.FieldLayouts.Add(UnaFila);
            DataGridNecesidades.FieldLayouts.Add(CuadroMando);
            DataGridNecesidades.FieldLayouts.Add(Resumido);
            cboTipoCalculo0 = new ComboBoxItem { Content = "3 meses siguientes del año anterior - estoc" };
            cboTipoCalculo1 = new ComboBoxItem { Content = "3 meses siguientes del año anterior + estoc mínimo - estoc" };
            cboTipoCalculo2 = new ComboBoxItem { Content = "Últimos 3 meses del año anterior - estoc" };
            cboTipoCalculo = new ComboBox { SelectedIndex = 0, MinWidth = 250 };
            cboTipoCalculo.Items.Add(cboTipoCalculo0);
            cboTipoCalculo.Items.Add(cboTipoCalculo1);
            cboTipoCalculo.Items.Add(cboTipoCalculo2);
            cboTipoCalculo.SelectedIndex = 0;
            btnCaclcular = new Button { Content = "Calcular necesidades", Margin = new Thickness(2) };
            btnAnterior = new Button { Content = "Anterior", Margin = new Thickness(2) };
            grdLiquidaciones = Rejilla(
                Fila(rbTripleFila, rbUnaFila, rbCuadroMando, chkMarcarDesmarcarFiltrados, chkVer, new Label { Content = "Marcados" }, txtNumMarcadosGrid),
                DataGridNecesidades,
                Fila(btnAnterior, cboTipoCalculo, btnCaclcular));

            // Necesidades totales o según lista
            lblProductosSegun = new Label();
            DataGridNecesidadesTotalesPropuestas = RejillaDatos();
            DataGridNecesidadesTotalesProduccion = RejillaDatos();
            DataGridNecesidadesTotalesCompras = RejillaDatos();
            DataGridNecesidadesTotalesProduccion.MouseDoubleClick += DataGridNecesidadesComponentes_MouseDoubleClick;
            DataGridNecesidadesTotalesCompras.MouseDoubleClick += DataGridNecesidadesComponentes_MouseDoubleClick;
            btnAnteriorNecTotales = new Button { Content = "Anterior", Margin = new Thickness(2) };
            grdNecesidadesTotales = Rejilla(lblProductosSegun, DataGridNecesidadesTotalesPropuestas,
                new Label { Content = "NECESIDADES DE PRODUCCIÓN" }, DataGridNecesidadesTotalesProduccion,
                new Label { Content = "NECESIDADES DE COMPRA" }, DataGridNecesidadesTotalesCompras, btnAnteriorNecTotales);

            // Cuadro de mando de producción
            DataGridCuadroMandoProduccion = RejillaDatos();
            DataGridCuadroMandoProduccionPorCodSecundario = RejillaDatos();
            DataGridCuadroMandoProduccionPorCodAgrupacion = RejillaDatos();
            btnAnteriorDesdeCuadroMandoProd = new Button { Content = "Anterior", Margin = new Thickness(2) };
            grdCuadroMandoProduccion = Rejilla(DataGridCuadroMandoProduccion,
                new Label { Content = "Por código secundario" }, DataGridCuadroMandoProduccionPorCodSecundario,
                new Label { Content = "Por agrupación" }, DataGridCuadroMandoProduccionPorCodAgrupacion, btnAnteriorDesdeCuadroMandoProd);

            // Planificación modelo 3
            chkMarcarDesmarcarFiltrados1 = new CheckBox { Content = "Marcar filtrados", Margin = new Thickness(2) };
            chkVer1 = new CheckBox { Content = "Ver solo marcados", Margin = new Thickness(2) };
            txtNumMarcadosGrid1 = new TextBox { IsReadOnly = true, MinWidth = 50, Text = "0" };
            chkAgruparSinCentro = new CheckBox { Content = "Agrupar sin centro", Margin = new Thickness(2) };
            chkAgruparSinCentroAUX = new CheckBox { Visibility = Visibility.Collapsed };
            DataGridPlanificacionModelo3 = RejillaDatos();
            DataGridPlanificacionModelo3SinCentro = RejillaDatos();
            DataGridPlanificacionModelo3SinCentro.Visibility = Visibility.Collapsed;
            cboTipoCalculoModelo3_0 = new ComboBoxItem { Content = "Consumo de 12 meses" };
            cboTipoCalculoModelo3_1 = new ComboBoxItem { Content = "Consumo de 3 meses" };
            cboTipoCalculoModelo3_2 = new ComboBoxItem { Content = "Consumo de 3 meses del año anterior" };
            cboTipoCalculoModelo3 = new ComboBox { MinWidth = 200 };
            cboTipoCalculoModelo3.Items.Add(cboTipoCalculoModelo3_0);
            cboTipoCalculoModelo3.Items.Add(cboTipoCalculoModelo3_1);
            cboTipoCalculoModelo3.Items.Add(cboTipoCalculoModelo3_2);
            cboTipoCalculoModelo3.SelectedIndex = 0;
            lngDiasCoberturaModelo3 = new XamCurrencyEditor { MinWidth = 80, Value = 30m };
            btnCaclcularModelo3 = new Button { Content = "Calcular necesidades", Margin = new Thickness(2) };
            btnAnteriorDesdePlanificacionModelo3 = new Button { Content = "Anterior", Margin = new Thickness(2) };
            grdPlanificacionModelo3 = Rejilla(
                Fila(chkMarcarDesmarcarFiltrados1, chkVer1, new Label { Content = "Marcados" }, txtNumMarcadosGrid1, chkAgruparSinCentro, chkAgruparSinCentroAUX),
                Columna(DataGridPlanificacionModelo3, DataGridPlanificacionModelo3SinCentro),
                Fila(btnAnteriorDesdePlanificacionModelo3, cboTipoCalculoModelo3, new Label { Content = "Días de cobertura" }, lngDiasCoberturaModelo3, btnCaclcularModelo3));

            DataGridPlanificacionMod3Pantalla = RejillaDatos();
            cboTipoCalculoMod3Pantalla_0 = new ComboBoxItem { Content = "Consumo de 12 meses" };
            cboTipoCalculoMod3Pantalla_1 = new ComboBoxItem { Content = "Consumo de 3 meses" };
            cboTipoCalculoMod3Pantalla_2 = new ComboBoxItem { Content = "Consumo de 3 meses del año anterior" };
            cboTipoCalculoMod3Pantalla = new ComboBox { MinWidth = 200 };
            cboTipoCalculoMod3Pantalla.Items.Add(cboTipoCalculoMod3Pantalla_0);
            cboTipoCalculoMod3Pantalla.Items.Add(cboTipoCalculoMod3Pantalla_1);
            cboTipoCalculoMod3Pantalla.Items.Add(cboTipoCalculoMod3Pantalla_2);
            cboTipoCalculoMod3Pantalla.SelectedIndex = 0;
            cboSobreEstoc_disponible = new ComboBoxItem { Content = "Sobre cantidad disponible" };
            cboSobreEstoc_futuro = new ComboBoxItem { Content = "Sobre cantidad futura" };
            cboSobreEstocMod3Pantalla = new ComboBox { MinWidth = 180 };
            cboSobreEstocMod3Pantalla.Items.Add(cboSobreEstoc_disponible);
            cboSobreEstocMod3Pantalla.Items.Add(cboSobreEstoc_futuro);
            cboSobreEstocMod3Pantalla.SelectedIndex = 0;
            lngCantidadDisponibleMod3Pantalla = new XamCurrencyEditor { MinWidth = 100 };
            btnRefrescarDisponibleMod3Pantalla = new Button { Content = "Refrescar disponible", Margin = new Thickness(2) };
            btnCaclcularModelo3SimulacionPantalla = new Button { Content = "Simular", Margin = new Thickness(2) };
            btnAnteriorDesdePlanificacionMod3Pantalla = new Button { Content = "Anterior", Margin = new Thickness(2) };
            grdPlanificacionMod3Pantalla = Rejilla(
                Fila(cboTipoCalculoMod3Pantalla, cboSobreEstocMod3Pantalla, new Label { Content = "Litros disponibles" }, lngCantidadDisponibleMod3Pantalla,
                     btnRefrescarDisponibleMod3Pantalla, btnCaclcularModelo3SimulacionPantalla),
                DataGridPlanificacionMod3Pantalla, btnAnteriorDesdePlanificacionMod3Pantalla);

            tabControlModelo3 = new TabControl();
            tabControlModelo3.Items.Add(new TabItem { Header = "Planificación", Content = grdPlanificacionModelo3 });
            tabControlModelo3.Items.Add(new TabItem { Header = "Simulación", Content = grdPlanificacionMod3Pantalla });

            TabControl1 = new TabControl();
            TabControl1.Items.Add(new TabItem { Header = "Opciones", Content = grdCampos });
            TabControl1.Items.Add(new TabItem { Header = "Estadística", Content = grdLiquidaciones });
            TabControl1.Items.Add(new TabItem { Header = "Necesidades", Content = grdNecesidadesTotales });
            TabControl1.Items.Add(new TabItem { Header = "Cuadro de mando", Content = grdCuadroMandoProduccion });
            TabControl1.Items.Add(new TabItem { Header = "Planificación modelo 3", Content = tabControlModelo3 });
            grid = new Grid();
            grid.Children.Add(TabControl1);
            Content = grid;

            ConectarEventosControles();
        }

        /// <summary>
        /// Lays its children out in one horizontal row with a margin of 2.
        /// </summary>
        private static StackPanel Fila(params UIElement[] hijos)
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            foreach (UIElement hijo in hijos) panel.Children.Add(hijo);
            return panel;
        }

        private static StackPanel Columna(params UIElement[] hijos)
        {
            var panel = new StackPanel { Orientation = Orientation.Vertical, Margin = new Thickness(2) };
            foreach (UIElement hijo in hijos) panel.Children.Add(hijo);
            return panel;
        }

        /// <summary>Una rejilla de filas: las rejillas de datos ocupan el alto que queda, el resto el suyo.</summary>
        private static Grid Rejilla(params UIElement[] hijos)
        {
            // Gives each child its own row. A row holding an XamDataGrid, directly or as a direct
            // child of a panel, gets star height, so several grids share the leftover height
            // equally. Every other row is Auto. For example, the totals tab has seven children,
            // three of them grids, so each grid row gets one third of the free height. A grid
            // nested deeper than one panel is not detected.
            var rejilla = new Grid();
            for (int i = 0; i < hijos.Length; i++)
            {
                bool esDatos = hijos[i] is XamDataGrid || (hijos[i] as Panel)?.Children.OfType<XamDataGrid>().Any() == true;
                rejilla.RowDefinitions.Add(new RowDefinition { Height = esDatos ? new GridLength(1, GridUnitType.Star) : GridLength.Auto });
                Grid.SetRow(hijos[i], i);
                rejilla.Children.Add(hijos[i]);
            }
            return rejilla;
        }

        private static XamDataGridExtension RejillaDatos()
        {
            var rejilla = new XamDataGridExtension();
            // A binding with no path binds DataSource to the DataContext itself. That is why the
            // code fills these grids by setting DataContext.
            rejilla.SetBinding(DataPresenterBase.DataSourceProperty, new System.Windows.Data.Binding());
            return rejilla;
        }

        /// <summary>
        /// For example, Meses("PrevisionMes") yields PrevisionMes1 through PrevisionMes12, which
        /// must match property names on the bound line.
        /// </summary>
        private static string[] Meses(string prefijo) => Enumerable.Range(1, 12).Select(i => prefijo + i).ToArray();

        private static FieldLayout Disposicion(string clave, params object[] campos)
        {
            var disposicion = new FieldLayout { Key = clave };
            foreach (object campo in campos)
            {
                // Each argument is either a single name or an array from Meses, and both are
                // flattened into fields. For example, TripleFila ends up with 5 + 12 + 1 + 12 + 1
                // + 12 + 1 = 44 fields. An argument that is neither a string nor a string array
                // throws InvalidCastException.
                foreach (string nombre in campo as string[] ?? new[] { (string)campo })
                {
                    disposicion.Fields.Add(new Field(nombre));
                }
            }
            return disposicion;
        }

        #endregion

        #region Navegación y marcas

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Tab 0 is the options tab.
            TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Vuelve a enlazar la estadística para que cada línea tome la disposición de la opción
        /// marcada (triple fila, una fila o cuadro de mando).
        /// </summary>
        private void RefrescaFormularioSeleccion(object sender, RoutedEventArgs e)
        {
            // && binds tighter than ||. So this returns when the grid is missing, or when it has
            // no DataContext and there are no lines. With lines but no DataContext, it still binds
            // them.
            if (DataGridNecesidades == null || DataGridNecesidades.DataContext == null && ListaNecesidadEstadisticaLinea.Count == 0)
                return;
            // Setting null first forces a real change. Assigning the same list again would not
            // notify the grid, so it would not rebuild its records with the layout of the selected
            // format.
            DataGridNecesidades.DataContext = null;
            DataGridNecesidades.DataContext = ListaNecesidadEstadisticaLinea;
            RefrescaTotalesMarcados();
        }

        /// <summary>La rejilla de planificación que se ve: con centro o agrupada sin centro.</summary>
        private XamDataGridExtension GridModelo3Visible()
        {
            return chkAgruparSinCentro.IsChecked == true ? DataGridPlanificacionModelo3SinCentro : DataGridPlanificacionModelo3;
        }

        private List<DTO_Necesidades_Modelo_3> ListaModelo3Visible()
        {
            return chkAgruparSinCentro.IsChecked == true ? ListaNecesidadesModelo3SinCentro : ListaNecesidadesModelo3;
        }

        private void DataGrid_MarcarFiltrados1(object sender, RoutedEventArgs e)
        {
            MarcaFiltradosModelo3(true);
        }

        private void DataGrid_DesMarcarFiltrados1(object sender, RoutedEventArgs e)
        {
            MarcaFiltradosModelo3(false);
        }

        private void MarcaFiltradosModelo3(bool marca)
        {
            // Only rows that pass the current filters are changed. Rows hidden by a filter keep
            // their mark.
            foreach (var item in GridModelo3Visible().RecordManager.GetFilteredInDataRecords())
            {
                ((DTO_Necesidades_Modelo_3)item.DataItem).IsChecked = marca;
            }
            RefrescaTotalesMarcados1();
        }

        private void RefrescaTotalesMarcados1()
        {
            // The count covers the whole visible list, not just the filtered rows. Refreshing the
            // record filters reapplies a "show only marked" filter on IsChecked to the new marks.
            txtNumMarcadosGrid1.Text = ListaModelo3Visible().Count(x => x.IsChecked).ToString();
            foreach (FieldLayout disposicion in GridModelo3Visible().FieldLayouts)
            {
                disposicion.RecordFilters.Refresh();
            }
        }

        private void DataGrid_ComprobarCheck1(object sender, RoutedEventArgs e)
        {
            // Both grids get the same filter, so switching between the per-centre and grouped
            // views keeps it.
            foreach (XamDataGridExtension rejilla in new[] { DataGridPlanificacionModelo3, DataGridPlanificacionModelo3SinCentro })
            {
                if (chkVer1.IsChecked.ToBool())
                    ExtensoresUtiles.AddFiltroColumna(rejilla, "IsChecked", ComparisonOperator.Equals, "True", false, LogicalOperator.And);
                else
                    ExtensoresUtiles.EliminarFiltrosColumna(rejilla, "IsChecked");
            }
        }

        private void ChkAgruparSinCentro_Checked(object sender, RoutedEventArgs e)
        {
            // The per-centre and grouped lists are separate objects with their own marks, so the
            // counter is recalculated for the grid now shown.
            DataGridPlanificacionModelo3.Visibility = Visibility.Collapsed;
            DataGridPlanificacionModelo3SinCentro.Visibility = Visibility.Visible;
            RefrescaTotalesMarcados1();
        }

        private void ChkAgruparSinCentro_Unchecked(object sender, RoutedEventArgs e)
        {
            DataGridPlanificacionModelo3SinCentro.Visibility = Visibility.Collapsed;
            DataGridPlanificacionModelo3.Visibility = Visibility.Visible;
            RefrescaTotalesMarcados1();
        }

        /// <summary>Al pasar a la simulación, esta toma las líneas marcadas de la planificación.</summary>
        private void tabControlModelo3_Changued(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from selectors inside the tabs, such as the
            // simulation combos. The Source check ignores those, and the handler acts only when
            // the Simulación tab (index 1) is entered.
            if (e.Source != tabControlModelo3 || tabControlModelo3.SelectedIndex != 1)
                return;
            // The simulation grid is rebound to ListaMod3Selecteds on every entry and then
            // recalculated.
            DataGridPlanificacionMod3Pantalla.DataContext = ListaMod3Selecteds;
            SimulaModelo3();
        }

        #endregion

        #region Validaciones

        private bool validateCamposPantallaEstadisticaNecesidades()
        {
            // Every check runs, so the user sees all missing data at once.
            if (!dateFechaDesde.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha desde");
            if (!dateFechaHasta.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha hasta");
            if (!dateFechaEstocActual.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha de corte del estoc");
            // A lifted comparison on nullable dates is false when either side is null. A missing
            // date therefore gives only its own message, not an order error as well.
            if (dateFechaDesde.Fecha > dateFechaHasta.Fecha)
                LiteralManager.LiteralList.AddError("La fecha desde es posterior a la fecha hasta");
            return !LiteralManager.HasErrors();
        }

        /// <summary>Las necesidades totales salen de unas órdenes (acceso directo) o de unos artículos.</summary>
        private bool validateCamposPantallaNecesidadesTotales()
        {
            // Either source is enough: orders in ListaOps or article codes in the tags control. A
            // null tag list counts as empty.
            if (!ListaOps.Any() && !(UCTags.ListCodigosArticulo ?? new List<string>()).Any())
                LiteralManager.LiteralList.AddError("Indique los artículos de los que calcular las necesidades");
            if (dateFechaDesde.Fecha > dateFechaHasta.Fecha)
                LiteralManager.LiteralList.AddError("La fecha desde es posterior a la fecha hasta");
            return !LiteralManager.HasErrors();
        }

        private bool validateCamposPantallaCuadroMandoProduccion()
        {
            if (!dateFechaEstocActual.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha de corte del estoc");
            // These date pairs are optional. Only a range with both ends set and in the wrong
            // order is rejected.
            if (dateFechaDesdeOpControlProd.Fecha > dateFechaHastaOpControlProd.Fecha)
                LiteralManager.LiteralList.AddError("La fecha desde de las OP es posterior a la fecha hasta");
            if (dateFechaDesdeAlbVentaControlProd.Fecha > dateFechaHastaAlbVentaControlProd.Fecha)
                LiteralManager.LiteralList.AddError("La fecha desde de los albaranes es posterior a la fecha hasta");
            return !LiteralManager.HasErrors();
        }

        private bool validateCamposPantallaPlanificacionModelo3()
        {
            if (!dteFechaModelo3Desde.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha desde de los consumos");
            if (!dteFechaModelo3Hasta.Fecha.HasValue)
                LiteralManager.LiteralList.AddError("Indique la fecha hasta de los consumos");
            if (dteFechaModelo3Desde.Fecha > dteFechaModelo3Hasta.Fecha)
                LiteralManager.LiteralList.AddError("La fecha desde es posterior a la fecha hasta");
            return !LiteralManager.HasErrors();
        }

        #endregion

        #region Estadística de necesidades

        /// <summary>
        /// Pide al servidor la estadística de los artículos (meses del año anterior y del actual,
        /// previsiones y estoc) y deja una línea por artículo con sus doce meses de cada periodo,
        /// su estoc a la fecha de corte y lo vendido el año anterior en los tres meses siguientes al
        /// de la fecha de corte.
        /// </summary>
        private void GeneraEstadisticaNecesidades(DateTime fechaIni, DateTime fechaFin, DateTime fechaCorte)
        {
            // All four lists are cleared, so running the statistics again does not add to the
            // previous results.
            _errorList.Clear();
            ListaNecesidadEstadisticaLinea.Clear();
            ListaMesesCantidad.Clear();
            ListaArticulosAProducir.Clear();

            EstadisticaNecesidadesResponse respuesta = OAS.Uow.Necesidades.Estadistica(new RequestGeneral
            {
                FechaDesde = fechaIni,
                FechaHasta = fechaFin,
                Articulos = UCTags.ListCodigosArticulo ?? new List<string>()
            });
            // Without a response the lists stay empty, and the grid keeps its previous binding.
            if (respuesta == null)
            {
                _errorList.Add("No se ha podido obtener la estadística de necesidades.");
                return;
            }

            var conversiones = new ConversionesEstadisticas();
            ListaMesesCantidad.AddRange(respuesta.MesesCantidad.Select(conversiones.ConvertirDto));
            ListaArticulosAProducir.AddRange(respuesta.PrevisionesTotalAño.Select(conversiones.ConvertirDto));

            // Year boundaries come from fechaIni: 1 January of its year and of the year before.
            var filtros = new FiltrosLinea
            {
                fechaInicialAñoAnterior = new DateTime(fechaIni.Year - 1, 1, 1),
                fechaInicialAñoActual = new DateTime(fechaIni.Year, 1, 1)
            };
            // Grouping the history and forecast records together gives one line per article, even
            // for an article that only has forecasts. GroupBy keeps source order inside each
            // group, so descriptive data comes from a history record when one exists.
            foreach (ArticuloNecesidadesEstadisticas datos in ListaMesesCantidad.Concat(ListaArticulosAProducir)
                .GroupBy(conversiones.ObtenerArticulo).Select(g => g.First()))
            {
                // The same filtros object is reused for every article, so the current article and
                // line are set before any of its filters run.
                filtros.datosArticulo = datos;
                filtros.linea = new NecesidadEstadisticaLinea
                {
                    Articulo = datos.Articulo,
                    DescArticulo = datos.DescArticulo,
                    DescDO = datos.DescDO,
                    TipoVino = datos.TipoVino,
                    Desc_color = datos.Desc_color,
                    Estoc_minimo = datos.Estoc_minimo
                };
                filtros.filtroArticulo = filtros.CoincideArticulo;
                // Stock is the sum of the stock rows that CoincideArticuloLote accepts for this
                // article.
                filtros.linea.Estoc = respuesta.Estoc.Where(filtros.CoincideArticuloLote).Sum(x => x.Cantidad);

                // Materialised once per article, so the twelve-month loop does not filter the full
                // lists again on every pass.
                List<ArticuloNecesidadesEstadisticas> delArticulo = ListaMesesCantidad.Where(filtros.filtroArticulo).ToList();
                List<ArticuloNecesidadesEstadisticas> previsiones = ListaArticulosAProducir.Where(filtros.filtroArticulo).ToList();
                for (int i = 1; i <= 12; i++)
                {
                    var mesAnterior = new FiltroMesAñoAnterior { i = i, filtros = filtros };
                    decimal anterior = delArticulo.Where(conversiones.EsHistorico).Where(mesAnterior.CoincideMes).Sum(conversiones.ObtenerCantidad);
                    // The current year's month only counts records of type Actual whose year
                    // equals fechaIni's year. Forecasts match on month alone.
                    decimal actual = delArticulo.Where(x => x.TipoPeriodo == TipoPeriodoEnum.Actual && x.Año == fechaIni.Year && x.Mes == i).Sum(conversiones.ObtenerCantidad);
                    decimal prevision = previsiones.Where(x => x.Mes == i).Sum(conversiones.ObtenerCantidad);
                    // Properties are found by name, so NecesidadEstadisticaLinea needs writable
                    // AñoAnteriorMes1–12, AñoActualMes1–12 and PrevisionMes1–12. A missing name
                    // makes GetProperty return null, and SetValue then throws.
                    typeof(NecesidadEstadisticaLinea).GetProperty("AñoAnteriorMes" + i).SetValue(filtros.linea, anterior);
                    typeof(NecesidadEstadisticaLinea).GetProperty("AñoActualMes" + i).SetValue(filtros.linea, actual);
                    typeof(NecesidadEstadisticaLinea).GetProperty("PrevisionMes" + i).SetValue(filtros.linea, prevision);
                }

                // Los tres meses siguientes al de la fecha de corte, un año antes.
                decimal siguientes = 0;
                for (int n = 1; n <= 3; n++)
                {
                    // For a cut-off date of 15 Nov 2024, the three months are Dec 2023, Jan 2024
                    // and Feb 2024. Only year and month are compared, so AddMonths clamping the
                    // day does not matter.
                    DateTime mes = fechaCorte.AddMonths(n).AddYears(-1);
                    siguientes += delArticulo.Where(conversiones.EsHistorico).Where(x => x.Año == mes.Year && x.Mes == mes.Month).Sum(conversiones.ObtenerCantidad);
                }
                filtros.linea.Meses3SiguientesAñoAnterior = siguientes;

                ListaNecesidadEstadisticaLinea.Add(filtros.linea);
            }
            // Bound once, after every line has been added.
            DataGridNecesidades.DataContext = ListaNecesidadEstadisticaLinea;
            RefrescaTotalesMarcados();
        }

        #endregion

        #region Necesidades según lista de artículos y fichas técnicas

        /// <summary>
        /// The server call runs through Task.Run, so the window stays responsive. After the await,
        /// WPF resumes on the UI thread, where the grids' DataContext can be set.
        /// </summary>
        public async Task OpcionGeneraNecesidadesListaArticulosFichaTecnica()
        {
            lblProductosSegun.Content = "PRODUCTOS SEGUN LISTA DE PRODUCCION";
            // With an empty list the earlier results are left as they are and nothing is sent.
            if (!ListaNecesidadesArticuloFichaTecnica.Any())
            {
                LiteralManager.LiteralList.AddError("Añada a la lista los artículos y fichas técnicas a producir");
                MyAppCommands.ShowAllMessages();
                return;
            }

            Funciones.DoEvents();
            // The button and the wait cursor are restored in finally, whether the call succeeds or
            // throws.
            btnSiguiente.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Cleared before the call, so a null response or an error leaves empty grids, not
                // old results.
                DataGridNecesidadesTotalesCompras.DataContext = null;
                DataGridNecesidadesTotalesProduccion.DataContext = null;
                DataGridNecesidadesTotalesPropuestas.DataContext = null;
                SetProgressValue(30, "Calculando necesidades en servidor...");

                var request = new NecesidadesFichaTecnicaRequest
                {
                    MultiNivel = chkMultiNivel.IsChecked.ToBool(),
                    Articulos = ListaNecesidadesArticuloFichaTecnica.Select(x => new NecesidadesFichaTecnicaInputItem
                    {
                        Fk_articulo = x.Fk_articulo,
                        FichaTecnica = x.FichaTecnica,
                        Fk_centro = x.Fk_centro,
                        Cantidad = x.Cantidad.ToDecimal(),
                        Tipo_op = x.Tipo_op,
                        Fecha_fabricacion = x.Fecha_fabricacion
                    }).ToList()
                };
                NecesidadesResponse respuesta = await Task.Run(() => OAS.Uow.Necesidades.FichaTecnica(request));
                // A null response still reaches the completed state, with the three grids left
                // empty.
                if (respuesta != null)
                {
                    DataGridNecesidadesTotalesCompras.DataContext = respuesta.Compras;
                    DataGridNecesidadesTotalesProduccion.DataContext = respuesta.Produccion;
                    DataGridNecesidadesTotalesPropuestas.DataContext = respuesta.Propuestas;
                }
                SetProgressValue(100, "Completado.");
                Finish();
            }
            catch (Exception ex)
            {
                // On error the progress stays where it was, and Finish is not called.
                ErrorList.Add($"Error en necesidades según lista: [{ex.Message}]");
                MyAppCommands.ShowAllMessages(ErrorList);
            }
            finally
            {
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        #endregion

        #region Versiones de previsión

        /// <summary>Las versiones de previsión de ventas, para las previsiones del cuadro de mando y del modelo 3.</summary>
        private void CargarVersionesPrevision()
        {
            // Newest exercise first, and within it the highest version. The same list feeds both
            // combos.
            List<Previsiones_versionesDto> versiones = OAS.Uow.PrevisionesVersiones.Versiones(PrevisionTipoEnum.Ventas)
                .OrderByDescending(x => x.Fk_ejercicio).ThenByDescending(x => x.Version).ToList();
            cboVersionPrevision.ItemsSource = versiones;
            cboVersionPrevisionPersonalizada.ItemsSource = versiones;
        }

        private Guid? VersionPrevisionSeleccionada()
        {
            // Null when nothing is selected, so the request then goes without a version.
            return (cboVersionPrevision.SelectedItem as Previsiones_versionesDto)?.Id;
        }

        private void cboVersionPrevision_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var version = cboVersionPrevision.SelectedItem as Previsiones_versionesDto;
            // The dates use the short date format of the current culture.
            txtPrevision.Text = version == null ? "" : $"Ejercicio {version.Fk_ejercicio}, versión {version.Version}: {version.Fecha_desde:d} - {version.Fecha_hasta:d}";
        }

        private void btnQuitarVersionPersonalizada_Click(object sender, RoutedEventArgs e)
        {
            cboVersionPrevisionPersonalizada.SelectedItem = null;
        }

        /// <summary>El id. de filtro de las expedidas se recuerda para la próxima vez (IniciaDatos lo lee).</summary>
        private void TxtIdFiltroColumnaDiferida_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Saved on every change, under the "Solrelor" key and this control's Name. A null text
            // is stored as an empty string.
            Funciones.SaveSetting("Solrelor", this.Name.ToString(), "TxtIdFiltroColumnaDiferida", txtIdFiltroColumnaDiferida.Text ?? "");
        }

        #endregion

        #region Planificación modelo 3

        /// <summary>
        /// Pide al servidor la planificación del modelo 3 (consumos, estocs, previsiones y días de
        /// estoc por artículo y centro) y la muestra con centro y agrupada sin centro.
        /// </summary>
        public void OpcionGeneraPlanificacionModelo3()
        {
            // Cleared before validating, so a rejected request leaves both planning grids empty.
            DataGridPlanificacionModelo3.DataContext = null;
            DataGridPlanificacionModelo3SinCentro.DataContext = null;
            if (!validateCamposPantallaPlanificacionModelo3())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            btnSiguiente.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            Funciones.DoEvents();
            try
            {
                var request = new PlanificacionModelo3Request
                {
                    FechaDesde = dteFechaModelo3Desde.Fecha,
                    FechaHasta = dteFechaModelo3Hasta.Fecha,
                    ListCentros = cboCentrosModelo3.SelectedItems.OfType<CentrosDto>().Select(x => x.Codigo).ToList(),
                    Fk_version = VersionPrevisionSeleccionada(),
                    Fk_version_personalizada = (cboVersionPrevisionPersonalizada.SelectedItem as Previsiones_versionesDto)?.Id,
                    ExpedidasIdFiltro = txtIdFiltroColumnaDiferida.Text
                };
                List<NecesidadesModelo3Dto> respuesta = OAS.Uow.Necesidades.PlanificacionModelo3(request);

                // The grouped list is built from new objects, so marks made in one view do not
                // carry over to the other.
                ListaNecesidadesModelo3 = respuesta.Adapt<List<DTO_Necesidades_Modelo_3>>();
                ListaNecesidadesModelo3SinCentro = AgrupaSinCentro(ListaNecesidadesModelo3);
                DataGridPlanificacionModelo3.DataContext = ListaNecesidadesModelo3;
                DataGridPlanificacionModelo3SinCentro.DataContext = ListaNecesidadesModelo3SinCentro;
                RefrescaTotalesMarcados1();
                Finish();
            }
            catch (Exception ex)
            {
                _errorList.Add("Error en la planificación modelo 3: " + ex.Message);
                MyAppCommands.ShowAllMessages(_errorList);
                // Cleared after being shown, so the next run starts without old messages.
                _errorList.Clear();
            }
            finally
            {
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Una línea por artículo sumando las cantidades de todos sus centros. Los días de estoc no se
        /// suman: la línea agrupada los deja vacíos.
        /// </summary>
        public static List<DTO_Necesidades_Modelo_3> AgrupaSinCentro(IEnumerable<DTO_Necesidades_Modelo_3> lineas)
        {
            // Every writable decimal? property is summed, except stock days, Aux_ helpers,
            // Capacidad and Peso_neto. Capacidad and Peso_neto are copied from the first line. The
            // stock days and Aux_ values stay empty.
            var sumables = typeof(DTO_Necesidades_Modelo_3).GetProperties()
                .Where(p => p.PropertyType == typeof(decimal?) && p.CanWrite && !p.Name.StartsWith("Dias_estoc") && !p.Name.StartsWith("Aux_")
                            && p.Name != "Capacidad" && p.Name != "Peso_neto")
                .ToList();
            var agrupadas = new List<DTO_Necesidades_Modelo_3>();
            // One group per article, in order of first appearance.
            foreach (var grupo in lineas.GroupBy(x => x.Articulo))
            {
                DTO_Necesidades_Modelo_3 primera = grupo.First();
                var agrupada = new DTO_Necesidades_Modelo_3
                {
                    Articulo = primera.Articulo,
                    Desc_articulo = primera.Desc_articulo,
                    Fk_envase = primera.Fk_envase,
                    Desc_unidad = primera.Desc_unidad,
                    Desc_unidad_breve = primera.Desc_unidad_breve,
                    Tipo_articulo = primera.Tipo_articulo,
                    Desc_tipo_articulo = primera.Desc_tipo_articulo,
                    Fk_articulo_agrupacion = primera.Fk_articulo_agrupacion,
                    Desc_articulo_agrupacion = primera.Desc_articulo_agrupacion,
                    Codigo_secundario = primera.Codigo_secundario,
                    Capacidad = primera.Capacidad,
                    Peso_neto = primera.Peso_neto
                };
                foreach (var propiedad in sumables)
                {
                    // Nulls are skipped. For example, centres with 10, null and 5 give 15, while a
                    // property null on every centre stays null instead of becoming 0.
                    var valores = grupo.Select(x => (decimal?)propiedad.GetValue(x)).Where(x => x.HasValue).ToList();
                    propiedad.SetValue(agrupada, valores.Any() ? valores.Sum() : null);
                }
                agrupadas.Add(agrupada);
            }
            return agrupadas;
        }

        /// <summary>Consumo de un día según la opción: 12 meses, 3 meses o los 3 meses del año anterior.</summary>
        public static decimal ConsumoDiario(DTO_Necesidades_Modelo_3 linea, int tipoCalculo)
        {
            // tipoCalculo is the combo's SelectedIndex. Index 1 or 2 divides a three-month
            // consumption by 90. Any other value, including 0 or -1 with nothing selected, divides
            // the 12-month consumption by 365; for example, 730 gives 2 per day. A null
            // consumption counts as 0.
            switch (tipoCalculo)
            {
                case 1: return linea.Consumo_3M.GetValueOrDefault() / 90m;
                case 2: return linea.Consumo_3M_mas_año_anterior.GetValueOrDefault() / 90m;
                default: return linea.Consumo_12M.GetValueOrDefault() / 365m;
            }
        }

        /// <summary>
        /// Necesidades de las líneas marcadas para cubrir los días de cobertura al consumo de la
        /// opción, sobre la cantidad disponible: lo que falta se simula como necesidades (acceso
        /// directo de simulación) con la ficha técnica del artículo que tiene escandallo.
        /// </summary>
        private void btnCaclcularModelo3_Click(object sender, RoutedEventArgs e)
        {
            // The number of days comes from the cover editor, which starts at 30.
            decimal dias = lngDiasCoberturaModelo3.Value.ToDecimal();
            var lineas = new List<NecesidadesLinea>();
            foreach (DTO_Necesidades_Modelo_3 item in ListaMod3Selecteds)
            {
                // For example, Consumo_12M of 3650 at 30 days needs 10 × 30 = 300. With 200
                // available, 100 is needed. Lines that need 0 or less are skipped.
                decimal necesaria = Math.Round(ConsumoDiario(item, cboTipoCalculoModelo3.SelectedIndex) * dias - item.Cantidad_disponible.GetValueOrDefault(), 2);
                if (necesaria <= 0)
                    continue;
                string ficha = null;
                // A null technical sheet is tried first. If none exists, the article code plus
                // "0001" is tried. If neither exists, the line is left out without a message.
                if (!OAS.Uow.Escandallos.ExistsByArticuloYFichaTecnica(item.Articulo, null))
                {
                    ficha = item.Articulo + "0001";
                    if (!OAS.Uow.Escandallos.ExistsByArticuloYFichaTecnica(item.Articulo, ficha))
                        continue;
                }
                // A line without a centre is sent with centre 0.
                lineas.Add(new NecesidadesLinea { Fk_articulo = item.Articulo, CantidadNecesaria = necesaria, FichaTecnica = ficha, Fk_centro = item.Centro.GetValueOrDefault() });
            }
            if (lineas.Any())
            {
                // The direct-access simulation action is only triggered when at least one line
                // needs stock.
                OASView.principal.SetAction(OpcionAccesoDirectoEnum.SimulacionNecesidades, new FiltroAccesoDirecto { objetoGenerico = lineas });
            }
        }

        private void CboTipoCalculoMod3Pantalla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SimulaModelo3();
        }

        private void cboSobreEstocMod3Pantalla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SimulaModelo3();
        }

        /// <summary>Los litros que quedan por repartir: los disponibles menos los que ya se simulan.</summary>
        private void BtnRefrescarDisponibleMod3Pantalla_Click(object sender, RoutedEventArgs e)
        {
            var simuladas = DataGridPlanificacionMod3Pantalla.DataContext as IEnumerable<DTO_Necesidades_Modelo_3>;
            decimal usados = simuladas?.Sum(x => x.Cantidad_litros_simular.GetValueOrDefault()) ?? 0m;
            // Takes off the litres that every line of the simulation grid already uses. Each press
            // subtracts the current total from the editor's current value.
            lngCantidadDisponibleMod3Pantalla.Value = lngCantidadDisponibleMod3Pantalla.Value.ToDecimal() - usados;
        }

        private void btnCaclcularModelo3SimulacionPantalla_Click(object sender, RoutedEventArgs e)
        {
            // Commits the cell being edited first, so the units just typed are already in the DTO
            // when the simulation runs.
            DataGridPlanificacionMod3Pantalla.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            SimulaModelo3();
        }

        /// <summary>Rehace la simulación de las líneas de la pantalla de simulación.</summary>
        private void SimulaModelo3()
        {
            // When no list is bound yet, nothing happens. The null check on the grid also covers a
            // call before it exists.
            if (!(DataGridPlanificacionMod3Pantalla?.DataContext is IEnumerable<DTO_Necesidades_Modelo_3> lineas))
                return;
            foreach (DTO_Necesidades_Modelo_3 linea in lineas)
            {
                // The future base is chosen by comparing the selected item with
                // cboSobreEstoc_futuro by reference.
                Simula(linea, cboTipoCalculoMod3Pantalla.SelectedIndex, cboSobreEstocMod3Pantalla.SelectedItem == cboSobreEstoc_futuro);
            }
            // Reapplies any sort, since the simulated columns have just changed.
            DataGridPlanificacionMod3Pantalla.Records.RefreshSort();
        }

        /// <summary>
        /// La simulación de una línea: las unidades a simular sobre la cantidad disponible (o la
        /// futura) dan el estoc simulado, sus litros (por la capacidad) y sus días de estoc al consumo
        /// de la opción; los días de la simulación anterior quedan para comparar.
        /// </summary>
        public static void Simula(DTO_Necesidades_Modelo_3 linea, int tipoCalculo, bool sobreFuturo)
        {
            // The base is the future quantity or the available quantity, with null counted as 0.
            decimal baseEstoc = (sobreFuturo ? linea.Cantidad_virtual_futura : linea.Cantidad_disponible).GetValueOrDefault();
            decimal unidades = linea.Cantidad_unidades_simular.GetValueOrDefault();
            // Litres stay null when the capacity is unknown.
            linea.Cantidad_litros_simular = linea.Capacidad.HasValue ? unidades * linea.Capacidad.Value : (decimal?)null;
            linea.Estoc_simulado = baseEstoc + unidades;
            // The previous days are saved before being overwritten. Running the same simulation
            // twice leaves both values equal.
            linea.Aux_Dias_estoc_simulados_anterior = linea.Dias_estoc_simulados;
            decimal consumo = ConsumoDiario(linea, tipoCalculo);
            // For example, 100 available plus 50 simulated units at 2 per day gives 150 / 2 = 75
            // days. With zero consumption the result is null, which avoids dividing by zero.
            linea.Dias_estoc_simulados = consumo > 0 ? Math.Round(linea.Estoc_simulado.Value / consumo, 2) : (decimal?)null;
        }

        #endregion
    }
}

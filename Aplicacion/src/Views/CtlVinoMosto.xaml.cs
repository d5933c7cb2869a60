/*
 * Builds a two-tab WPF editing control entirely in code and binds it to whatever DataContext it
 * receives. InitializeComponent creates two tabs. The query tab has an Auto row and a star row,
 * and the star row holds TabListados with xamDataGrid1. The detail tab has a docked header of two
 * UGMultiColum combos and two text editors above a nested tab control. CrearPestañaVinos and
 * CrearPestañaMostos then fill the nested tabs with XamNumericEditor fields, grouped into
 * WrapPanel sections through NuevaSeccion and NuevoEditor. The order matters: the reflection loop
 * at the end of InitializeComponent reads every XamNumericEditor field, so both tab builders must
 * already have assigned them.
 */
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    public partial class ctlObneroVinoMosto : UserControl
    {
        #region Controles

        /// <summary>
        /// Root of the tree: InitializeComponent makes it the control's Content first and gives it
        /// the single child TabGeneral, so the outer tab control fills the whole control.
        /// </summary>
        internal Grid GridPrincipal;
        /// <summary>
        /// Holds two tabs without headers, in the order InitializeComponent adds them: index 0
        /// wraps GridConsulta and index 1 wraps the detail DockPanel.
        /// </summary>
        internal TabControl TabGeneral;
        /// <summary>
        /// Two-row layout for the first outer tab. Row 0 is Auto-sized to its content and row 1
        /// takes the rest. A child added without Grid.SetRow lands in row 0, which is where the
        /// first child added to this grid goes.
        /// </summary>
        internal Grid GridConsulta;
        internal BarraBusquedaFiltro BB;
        /// <summary>
        /// Grid.SetRow puts it in row 1 of GridConsulta, so it stretches into all the space below
        /// the Auto row. Its single tab is TabListadosCabeceras.
        /// </summary>
        internal TabControl TabListados;
        /// <summary>
        /// The only tab of TabListados; its content is xamDataGrid1 and it has no header text.
        /// </summary>
        internal TabItem TabListadosCabeceras;
        /// <summary>
        /// Lives inside TabListadosCabeceras. Besides its DataSource binding it gets
        /// RecordActivated and MouseDoubleClick handlers, so activating or double-clicking a record
        /// reaches the class only through those two subscriptions.
        /// </summary>
        internal Aplicacion.Controls.XamDataGridExtension xamDataGrid1;
        /// <summary>
        /// Configured to display each item's Descripcion and to use its Codigo as the selected
        /// value. That selected value is bound to the Fk_campaña property of the current
        /// DataContext, so replacing the DataContext changes the selection.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboCampaña;
        /// <summary>
        /// Horizontal panel in the detail header whose only child is cboMeses.
        /// </summary>
        internal StackPanel stackTipoDocumento;
        /// <summary>
        /// Same pattern as cboCampaña, but Mes is the selected value path and the binding targets
        /// the DataContext's Mes property. A DataContext without Mes leaves the binding unresolved
        /// rather than throwing, which is standard WPF binding behaviour.
        /// </summary>
        internal Aplicacion.Controls.UGMultiColum cboMeses;
        /// <summary>
        /// Horizontal panel in the detail header whose only child is Reovi.
        /// </summary>
        internal StackPanel stackNumero;
        /// <summary>
        /// Its Value is bound by hand to a Reovi property on the DataContext. The reflection loop
        /// selects only fields whose declared type is exactly XamNumericEditor, so an XamTextEditor
        /// field would otherwise stay unbound.
        /// </summary>
        internal XamTextEditor Reovi;
        /// <summary>
        /// Horizontal panel in the detail header whose only child is Nidpb.
        /// </summary>
        internal StackPanel stackCliente;
        /// <summary>
        /// Value bound by hand to the DataContext's Nidpb property, for the same reason as Reovi:
        /// the reflection loop skips XamTextEditor fields.
        /// </summary>
        internal XamTextEditor Nidpb;
        /// <summary>
        /// Added to the detail DockPanel after the header that is docked to the top. As the last
        /// child of a DockPanel, whose LastChildFill defaults to true, it fills all the remaining
        /// space.
        /// </summary>
        internal TabControl tabControlVinoMosto;
        /// <summary>
        /// Created by CrearPestañaVinos with header text Vinos; it is the first item added to
        /// tabControlVinoMosto.
        /// </summary>
        internal TabItem vinos;
        /// <summary>
        /// Created by CrearPestañaMostos with header text Mostos; it is added after vinos, so it is
        /// the second inner tab.
        /// </summary>
        internal TabItem Mostos;

        // Vinos
        internal XamNumericEditor V_A_Tinto_Granel, V_A_Tinto_Envasado, V_A_Blanco_Granel, V_A_Blanco_Envasado, V_A_Total;
        /// <summary>
        /// Field names here are load-bearing. The loop at the end of InitializeComponent uses each
        /// name both as the editor's Name and as its binding path, so V_B1_Tinto shows and edits a
        /// DataContext property named V_B1_Tinto. Renaming a field therefore rebinds it to a
        /// different property.
        /// </summary>
        internal XamNumericEditor V_B1_Tinto, V_B1_Blanco, V_B1_Totales, V_B2_Tinto, V_B2_Blanco, V_B2_Totales;
        internal XamNumericEditor V_B_Tinto_Total, V_B_Blanco_Total, V_B_Totales_Total;
        /// <summary>
        /// Each C row is four input cells followed by its own total, and the V_C_Totales line below
        /// holds the section-wide totals. The binding path for every cell is the exact field name,
        /// including the shorter V_C_Tinto_Env.
        /// </summary>
        internal XamNumericEditor V_C1_Tinto_Granel, V_C1_Tinto_Envasado, V_C1_Blanco_Granel, V_C1_Blanco_Envasado, V_C1_Totales;
        internal XamNumericEditor V_C2_Tinto_Granel, V_C2_Tinto_Envasado, V_C2_Blanco_Granel, V_C2_Blanco_Envasado, V_C2_Totales;
        internal XamNumericEditor V_C3_Tinto_Granel, V_C3_Tinto_Envasado, V_C3_Blanco_Granel, V_C3_Blanco_Envasado, V_C3_Totales;
        internal XamNumericEditor V_C_Totales_Tinto_Granel, V_C_Tinto_Env, V_C_Totales_Blanco_Granel, V_C_Totales_Blanco_Envasado, V_C_Totales_Total;
        /// <summary>
        /// D is split into D1 (three rows), D2 (two rows) and D3 (one row). Each sub-group has its
        /// own totals line and the V_D_Totales line sums the section; all bindings follow the field
        /// names as written.
        /// </summary>
        internal XamNumericEditor V_D1_1_Tinto_Granel, V_D1_1_Tinto_Env, V_D1_1_Blanco_Granel, V_D1_1_Blanco_Env, V_D1_1_Totales;
        internal XamNumericEditor V_D1_2_Tinto_Granel, V_D1_2_Tinto_Env, V_D1_2_Blanco_Granel, V_D1_2_Blanco_Env, V_D1_2_Totales;
        internal XamNumericEditor V_D1_3_Tinto_Granel, V_D1_3_Tinto_Env, V_D1_3_Blanco_Granel, V_D1_3_Blanco_Env, V_D1_3_Totales;
        internal XamNumericEditor V_D1_Totales_Tinto_Granel, V_D1_Totales_Tinto_Env, V_D1_Totales_Blanco_Granel, V_D1_Totales_Blanco_Envasado, V_D1_Totales_Total;
        internal XamNumericEditor V_D2_1_Tinto_Granel, V_D2_1_Tinto_Env, V_D2_1_Blanco_Granel, V_D2_1_Blanco_Env, V_D2_1_Totales;
        internal XamNumericEditor V_D2_2_Tinto_Granel, V_D2_2_Tinto_Env, V_D2_2_Blanco_Granel, V_D2_2_Blanco_Env, V_D2_2_Totales;
        internal XamNumericEditor V_D2_Totales_Tinto_Granel, V_D2_Totales_Tinto_Env, V_D2_Totales_Blanco_Granel, V_D2_Totales_Blanco_Envasado, V_D2_Totales_Total;
        internal XamNumericEditor V_D3_Tinto_Granel, V_D3_Tinto_Env, V_D3_Blanco_Granel, V_D3_Blanco_Env, V_D3_Totales;
        internal XamNumericEditor V_D_Totales_Tinto_Granel, V_D_Totales_Tinto_Env, V_D_Totales_Blanco_Granel, V_D_Totales_Blanco_Envasado, V_D_Totales_Total;
        internal XamNumericEditor V_E_Totales_Tinto_Granel, V_E_Totales_Tinto_Env, V_E_Totales_Blanco_Granel, V_E_Totales_Blanco_Envasado, V_E_Totales_Total;
        internal XamNumericEditor V_F_Totales_Tinto_Granel, V_F_Totales_Tinto_Env, V_F_Totales_Blanco_Granel, V_F_Totales_Blanco_Envasado, V_F_Totales_Total;
        internal XamNumericEditor V_G_Totales_Tinto_Granel, V_G_Totales_Tinto_Env, V_G_Totales_Blanco_Granel, V_G_Totales_Blanco_Envasado, V_G_Totales_Total;
        /// <summary>
        /// H rows carry Tinto, Blanco and Sup cells. DOP and IGP also have their own Totales field,
        /// VSinIG and SinIG have none, and V_H_Totales holds the column totals.
        /// </summary>
        internal XamNumericEditor V_H_DOP_Tinto, V_H_DOP_Blanco, V_H_DOP_Sup, V_H_DOP_Totales;
        internal XamNumericEditor V_H_IGP_Tinto, V_H_IGP_Blanco, V_H_IGP_Sup, V_H_IGP_Totales;
        internal XamNumericEditor V_H_VSinIG_Tinto, V_H_VSinIG_Blanco, V_H_VSinIG_Sup;
        internal XamNumericEditor V_H_SinIG_Tinto, V_H_SinIG_Blanco, V_H_SinIG_Sup;
        internal XamNumericEditor V_H_Totales_Tinto, V_H_Totales_Blanco, V_H_Totales_Sup, V_H_Totales_Totales;
        internal XamNumericEditor V_I_Dop_Tinto, V_I_Dop_Blanco, V_I_Dop_Totales;
        internal XamNumericEditor V_I_IGP_Tinto, V_I_IGP_Blanco;
        internal XamNumericEditor V_I_VSinIG_Tinto, V_I_VSinIG_Blanco;
        internal XamNumericEditor V_I_SinIG_Tinto, V_I_SinIG_Blanco, V_I_SinIG_Totales;
        internal XamNumericEditor V_I_Totales_Tinto, V_I_Totales_Blanco, V_I_Totales_Totales;
        /// <summary>
        /// J repeats the granel/envasado grid for four groups (DOP, IGP, VSinIG, SingIG), each with
        /// a per-group total, and V_J_Totales holds the column totals.
        /// </summary>
        internal XamNumericEditor V_J_DOP_Tinto_Granel, V_J_DOP_Tinto_Envasado, V_J_DOP_Blanco_Granel, V_J_DOP_Blanco_Envasado, V_J_DOP_Totales;
        internal XamNumericEditor V_J_IGP_Tinto_Granel, V_J_IGP_Tinto_Envasado, V_J_IGP_Blanco_Granel, V_J_IGP_Blanco_Envasado, V_J_IGP_Totales;
        internal XamNumericEditor V_J_VSinIG_Tinto_Granel, V_J_VSinIG_Tinto_Envasado, V_J_VSinIG_Blanco_Granel, V_J_VSinIG_Blanco_Envasado, V_J_VSinIG_Totales;
        internal XamNumericEditor V_J_SingIG_Tinto_Granel, V_J_SingIG_Tinto_Envasado, V_J_SingIG_Blanco_Granel, V_J_SingIG_Blanco_Envasado, V_J_SingIG_Totales;
        internal XamNumericEditor V_J_Totales_Tinto_Granel, V_J_Totales_Tinto_Envasado, V_J_Totales_Blanco_Granel, V_J_Totales_Blanco_Envasado, V_J_Totales_Totales;
        /// <summary>
        /// K crosses four groups (DOP, IGP, VsinIG, SinIG) with Int, Mer, Pais and Total rows, each
        /// holding four cells plus a total. V_K_Totales closes the section and is the only field in
        /// it without a column suffix.
        /// </summary>
        internal XamNumericEditor V_K_DOP_Int_Tinto_Granel, V_K_DOP_Int_Tinto_Env, V_K_DOP_Int_Blanco_Granel, V_K_DOP_Int_Blanco_Env, V_K_DOP_Int_Totales;
        internal XamNumericEditor V_K_DOP_Mer_Tinto_Granel, V_K_DOP_Mer_Tinto_Env, V_K_DOP_Mer_Blanco_Granel, V_K_DOP_Mer_Blanco_Env, V_K_DOP_Mer_Totales;
        internal XamNumericEditor V_K_DOP_Pais_Tinto_Granel, V_K_DOP_Pais_Tinto_Env, V_K_DOP_Pais_Blanco_Granel, V_K_DOP_Pais_Blanco_Env, V_K_DOP_Pais_Totales;
        internal XamNumericEditor V_K_DOP_Total_Tinto_Granel, V_K_DOP_Total_Tinto_Env, V_K_DOP_Total_Blanco_Granel, V_K_DOP_Total_Blanco_Env, V_K_DOP_Total_Totales;
        internal XamNumericEditor V_K_IGP_Int_Tinto_Granel, V_K_IGP_Int_Tinto_Env, V_K_IGP_Int_Blanco_Granel, V_K_IGP_Int_Blanco_Env, V_K_IGP_Int_Totales;
        internal XamNumericEditor V_K_IGP_Mer_Tinto_Granel, V_K_IGP_Mer_Tinto_Env, V_K_IGP_Mer_Blanco_Granel, V_K_IGP_Mer_Blanco_Env, V_K_IGP_Mer_Totales;
        internal XamNumericEditor V_K_IGP_Pais_Tinto_Granel, V_K_IGP_Pais_Tinto_Env, V_K_IGP_Pais_Blanco_Granel, V_K_IGP_Pais_Blanco_Env, V_K_IGP_Pais_Totales;
        internal XamNumericEditor V_K_IGP_Total_Tinto_Granel, V_K_IGP_Total_Tinto_Env, V_K_IGP_Total_Blanco_Granel, V_K_IGP_Total_Blanco_Env, V_K_IGP_Total_Totales;
        internal XamNumericEditor V_K_VsinIG_Int_Tinto_Granel, V_K_VsinIG_Int_Tinto_Env, V_K_VsinIG_Int_Blanco_Granel, V_K_VsinIG_Int_Blanco_Env, V_K_VsinIG_Int_Totales;
        internal XamNumericEditor V_K_VsinIG_Mer_Tinto_Granel, V_K_VsinIG_Mer_Tinto_Env, V_K_VsinIG_Mer_Blanco_Granel, V_K_VsinIG_Mer_Blanco_Env, V_K_VsinIG_Mer_Totales;
        internal XamNumericEditor V_K_VsinIG_Pais_Tinto_Granel, V_K_VsinIG_Pais_Tinto_Env, V_K_VsinIG_Pais_Blanco_Granel, V_K_VsinIG_Pais_Blanco_Env, V_K_VsinIG_Pais_Totales;
        internal XamNumericEditor V_K_VsinIG_Total_Tinto_Granel, V_K_VsinIG_Total_Tinto_Env, V_K_VsinIG_Total_Blanco_Granel, V_K_VsinIG_Total_Blanco_Env, V_K_VsinIG_Total_Totales;
        internal XamNumericEditor V_K_SinIG_Int_Tinto_Granel, V_K_SinIG_Int_Tinto_Env, V_K_SinIG_Int_Blanco_Granel, V_K_SinIG_Int_Blanco_Env, V_K_SinIG_Int_Totales;
        internal XamNumericEditor V_K_SinIG_Mer_Tinto_Granel, V_K_SinIG_Mer_Tinto_Env, V_K_SinIG_Mer_Blanco_Granel, V_K_SinIG_Mer_Blanco_Env, V_K_SinIG_Mer_Totales;
        internal XamNumericEditor V_K_SinIG_Pais_Tinto_Granel, V_K_SinIG_Pais_Tinto_Env, V_K_SinIG_Pais_Blanco_Granel, V_K_SinIG_Pais_Blanco_Env, V_K_SinIG_Pais_Totales;
        internal XamNumericEditor V_K_SinIG_Total_Tinto_Granel, V_K_SinIG_Total_Tinto_Env, V_K_SinIG_Total_Blanco_Granel, V_K_SinIG_Total_Blanco_Env, V_K_SinIG_Total_Totales;
        internal XamNumericEditor V_K_Totales_Tinto_Granel, V_K_Totales_Tinto_Env, V_K_Totales_Blanco_Granel, V_K_Totales_Blanco_Env, V_K_Totales;

        // Mostos
        internal XamNumericEditor M_A_Msin_Tinto, M_A_Msin_Blanco, M_A_Msin_Mcon, M_A_Msin_Mrec, M_A_Msin_Mfer, M_A_Totales;
        /// <summary>
        /// Most mostos rows have six editors: five cells for Tinto, Blanco, Mcon, Mrec and Mfer,
        /// then a total. The G rows below use a different shape. Every field of this type joins the
        /// binding loop, whatever its shape.
        /// </summary>
        internal XamNumericEditor M_B_Msin_Tinto, M_B_Msin_Blanco, M_B_Msin_Mcon, M_B_Msin_Mrec, M_B_Msin_Mfer, M_B_Totales;
        internal XamNumericEditor M_C1_Msin_Tinto, M_C1_Msin_Blanco, M_C1_Msin_Mcon, M_C1_Msin_Mrec, M_C1_Msin_Mfer, M_C1_Totales;
        /// <summary>
        /// The second cell is named M_C2_Msin_Tlanco. Because the binding path is taken from the
        /// field name, it binds to a DataContext property spelled exactly that way.
        /// </summary>
        internal XamNumericEditor M_C2_Msin_Tinto, M_C2_Msin_Tlanco, M_C2_Msin_Mcon, M_C2_Msin_Mrec, M_C2_Msin_Mfer, M_C2_Totales;
        internal XamNumericEditor M_C3_Msin_Tinto, M_C3_Msin_Blanco, M_C3_Msin_Mcon, M_C3_Msin_Mrec, M_C3_Msin_Mfer, M_C3_Totales;
        internal XamNumericEditor M_C_Msin_Tinto, M_C_Msin_Blanco, M_C_Msin_Mcon, M_C_Msin_Mrec, M_C_Msin_Mfer, M_C_Totales;
        internal XamNumericEditor M_D1_Msin_Tinto, M_D1_Msin_Blanco, M_D1_Msin_Mcon, M_D1_Msin_Mrec, M_D1_Msin_Mfer, M_D1_Totales;
        internal XamNumericEditor M_D2_1_Msin_Tinto, M_D2_1_Msin_Blanco, M_D2_1_Msin_Mcon, M_D2_1_Msin_Mrec, M_D2_1_Msin_Mfer, M_D2_1_Msin_Totales;
        internal XamNumericEditor M_D2_2_Msin_Tinto, M_D2_2_Msin_Blanco, M_D2_2_Msin_Mcon, M_D2_2_Msin_Mrec, M_D2_2_Msin_Mfer, M_D2_2_Msin_Totales;
        /// <summary>
        /// A separate totals line that CrearPestañaMostos places between the D2 rows and the D3 row
        /// of section D. None of its editors gets a focus handler.
        /// </summary>
        internal XamNumericEditor M_D_Total_Mer_Ex_Tinto, M_D_Total_Mer_Ex_Blanco, M_D_Total_Mer_Ex_Mcon, M_D_Total_Mer_Ex_Mrec, M_D_Total_Mer_Ex_Mfer, M_D_Total_Mer_Ex_Totales;
        internal XamNumericEditor M_D3_Msin_Tinto, M_D3_Msin_Blanco, M_D3_Msin_Mcon, M_D3_Msin_Mrec, M_D3_Msin_Mfer, M_D3_Totales;
        internal XamNumericEditor M_D_Msin_Tinto, M_D_Msin_Blanco, M_D_Msin_Mcon, M_D_Msin_Mrec, M_D_Msin_Mfer, M_D_Totales;
        internal XamNumericEditor M_E_Msin_Tinto, M_E_Msin_Blanco, M_E_Msin_Mcon, M_E_Msin_Mrec, M_E_Msin_Mfer, M_E_Totales;
        internal XamNumericEditor M_F_Msin_Tinto, M_F_Msin_Blanco, M_F_Msin_Mcon, M_F_Msin_Mrec, M_F_Msin_Mfer, M_F_Totales;
        /// <summary>
        /// G rows per group are Tinto, Blanco, Total, Ssup and Rend: five editors, each of which
        /// gets the section handler in CrearPestañaMostos.
        /// </summary>
        internal XamNumericEditor M_G_DOP_Tinto, M_G_DOP_Blanco, M_G_DOP_Total, M_G_DOP_Ssup, M_G_DOP_Rend;
        internal XamNumericEditor M_G_IGP_Tinto, M_G_IGP_Blanco, M_G_IGP_Total, M_G_IGP_Ssup, M_G_IGP_Rend;
        internal XamNumericEditor M_G_VSinIG_Tinto, M_G_VSinIG_Blanco, M_G_VSinIG_Total, M_G_VSinIG_Ssup, M_G_VSinIG_Rend;
        internal XamNumericEditor M_G_SinIG_Tinto, M_G_SinIG_Blanco, M_G_SinIG_Total, M_G_SinIG_Ssup, M_G_SinIG_Rend;
        /// <summary>
        /// The Prod, Sup and Rend rows each hold three cells (Mostocon, Mostorec, Mostofer) plus a
        /// Totales editor; only the Totales editor is created without a handler.
        /// </summary>
        internal XamNumericEditor M_G_Prod_Mostocon, M_G_Prod_Mostorec, M_G_Prod_Mostofer, M_G_Prod_Totales;
        internal XamNumericEditor M_G_Sup_Mostocon, M_G_Sup_Mostorec, M_G_Sup_Mostofer, M_G_Sup_Totales;
        internal XamNumericEditor M_G_Rend_Mostocon, M_G_Rend_Mostorec, M_G_Rend_Mostofer, M_G_Rend_Totales;
        /// <summary>
        /// Single H row of five cells and one total; the total is the only one without a focus
        /// handler.
        /// </summary>
        internal XamNumericEditor M_H_Mostosin_Tinto, M_H_Mostosin_Blanco, M_H_Mostocon, M_H_Mostorec, M_H_Mostofer, M_H_Totales;

        #endregion

        #region Diseño

        /// <summary>
        /// Must run once before any control field is used, since every one of them is null until
        /// this method assigns it. It builds the root grid and outer tabs, then the query tab, then
        /// the detail header, then calls CrearPestañaVinos and CrearPestañaMostos. Only after that
        /// does it run the loop that names and binds the numeric editors. Moving the loop above
        /// those two calls would make campo.GetValue return null, and editor.Name would then throw
        /// NullReferenceException.
        /// </summary>
        public void InitializeComponent()
        {
            GridPrincipal = new Grid();
            Content = GridPrincipal;

            TabGeneral = new TabControl();
            GridPrincipal.Children.Add(TabGeneral);

            // Consulta
            GridConsulta = new Grid();
            GridConsulta.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridConsulta.RowDefinitions.Add(new RowDefinition());
            TabGeneral.Items.Add(new TabItem { Content = GridConsulta });

            BB = new BarraBusquedaFiltro();
            BB.BusquedaClick += BB_BusquedaClick;
            BB.CancelarBusquedaClick += BB_CancelarBusquedaClick;
            GridConsulta.Children.Add(BB);

            TabListados = new TabControl();
            Grid.SetRow(TabListados, 1);
            GridConsulta.Children.Add(TabListados);

            xamDataGrid1 = new Aplicacion.Controls.XamDataGridExtension();
            // The grid lists its DataContext, which setDataContext sets to the model's records.
            xamDataGrid1.SetBinding(Infragistics.Windows.DataPresenter.DataPresenterBase.DataSourceProperty, new Binding());
            xamDataGrid1.RecordActivated += xamDataGrid1_RecordActivated;
            xamDataGrid1.MouseDoubleClick += xamDataGrid1_MouseDoubleClick;
            TabListadosCabeceras = new TabItem { Content = xamDataGrid1 };
            TabListados.Items.Add(TabListadosCabeceras);

            // Detalle
            DockPanel panelDetalle = new DockPanel();
            TabGeneral.Items.Add(new TabItem { Content = panelDetalle });

            WrapPanel cabecera = new WrapPanel();
            DockPanel.SetDock(cabecera, Dock.Top);
            panelDetalle.Children.Add(cabecera);

            cboCampaña = new Aplicacion.Controls.UGMultiColum { DisplayMemberPath = "Descripcion", SelectedValuePath = "Codigo" };
            cboCampaña.SetBinding(Aplicacion.Controls.UGMultiColum.SelectedValueProperty, new Binding("Fk_campaña"));
            cabecera.Children.Add(cboCampaña);

            stackTipoDocumento = new StackPanel { Orientation = Orientation.Horizontal };
            cabecera.Children.Add(stackTipoDocumento);
            cboMeses = new Aplicacion.Controls.UGMultiColum { DisplayMemberPath = "Descripcion", SelectedValuePath = "Mes" };
            cboMeses.SetBinding(Aplicacion.Controls.UGMultiColum.SelectedValueProperty, new Binding("Mes"));
            stackTipoDocumento.Children.Add(cboMeses);

            stackNumero = new StackPanel { Orientation = Orientation.Horizontal };
            cabecera.Children.Add(stackNumero);
            Reovi = new XamTextEditor();
            Reovi.SetBinding(ValueEditor.ValueProperty, new Binding("Reovi"));
            stackNumero.Children.Add(Reovi);

            stackCliente = new StackPanel { Orientation = Orientation.Horizontal };
            cabecera.Children.Add(stackCliente);
            Nidpb = new XamTextEditor();
            Nidpb.SetBinding(ValueEditor.ValueProperty, new Binding("Nidpb"));
            stackCliente.Children.Add(Nidpb);

            tabControlVinoMosto = new TabControl();
            panelDetalle.Children.Add(tabControlVinoMosto);

            CrearPestañaVinos();
            CrearPestañaMostos();

            // Each editor takes the name of its field and shows and edits the property of that
            // name on the active record (the DataContext), which the focus handlers total.
            foreach (FieldInfo campo in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(XamNumericEditor)))
            {
                XamNumericEditor editor = (XamNumericEditor)campo.GetValue(this);
                editor.Name = campo.Name;
                editor.SetBinding(ValueEditor.ValueProperty, new Binding(campo.Name));
            }
        }

        /// <summary>
        /// Fills the Vinos tab with eleven sections, A to K, each a WrapPanel stacked vertically in
        /// call order. Editors created with a handler call that section's LostKeyboardFocus handler
        /// when focus leaves them; the others get no handler. It adds to tabControlVinoMosto, so
        /// InitializeComponent must create that control before calling this method.
        /// </summary>
        private void CrearPestañaVinos()
        {
            // Stacks the sections top to bottom in the order NuevaSeccion is called on it.
            StackPanel panelVinos = new StackPanel();
            // Wrapping the panel in a ScrollViewer lets the tall stack of sections scroll
            // vertically. A ScrollViewer disables horizontal scrolling by default, so each
            // section's WrapPanel gets a bounded width and wraps its editors.
            vinos = new TabItem { Header = "Vinos", Content = new ScrollViewer { Content = panelVinos } };
            // Added before CrearPestañaMostos adds its tab, so Vinos sits at index 0 of
            // tabControlVinoMosto.
            tabControlVinoMosto.Items.Add(vinos);

            // Section A: all five editors, including V_A_Total itself, share
            // V_A_Total_LostKeyboardFocus, so leaving the total field also triggers that handler.
            Panel seccionA = NuevaSeccion(panelVinos);
            V_A_Tinto_Granel = NuevoEditor(seccionA, V_A_Total_LostKeyboardFocus);
            V_A_Tinto_Envasado = NuevoEditor(seccionA, V_A_Total_LostKeyboardFocus);
            V_A_Blanco_Granel = NuevoEditor(seccionA, V_A_Total_LostKeyboardFocus);
            V_A_Blanco_Envasado = NuevoEditor(seccionA, V_A_Total_LostKeyboardFocus);
            V_A_Total = NuevoEditor(seccionA, V_A_Total_LostKeyboardFocus);

            // Section B has two sub-groups, and each sub-group's three editors share its own
            // handler: V_B1_Totales_LostKeyboardFocus or V_B2_Totales_LostKeyboardFocus.
            Panel seccionB = NuevaSeccion(panelVinos);
            V_B1_Tinto = NuevoEditor(seccionB, V_B1_Totales_LostKeyboardFocus);
            V_B1_Blanco = NuevoEditor(seccionB, V_B1_Totales_LostKeyboardFocus);
            V_B1_Totales = NuevoEditor(seccionB, V_B1_Totales_LostKeyboardFocus);
            V_B2_Tinto = NuevoEditor(seccionB, V_B2_Totales_LostKeyboardFocus);
            V_B2_Blanco = NuevoEditor(seccionB, V_B2_Totales_LostKeyboardFocus);
            V_B2_Totales = NuevoEditor(seccionB, V_B2_Totales_LostKeyboardFocus);
            // The three V_B_* totals are created without a handler, so leaving them triggers
            // nothing; their values change only through their bindings.
            V_B_Tinto_Total = NuevoEditor(seccionB);
            V_B_Blanco_Total = NuevoEditor(seccionB);
            V_B_Totales_Total = NuevoEditor(seccionB);

            // Section C: the input cells of C1, C2 and C3 all share V_C_Totales_LostKeyboardFocus,
            // so one handler serves the three sub-groups.
            Panel seccionC = NuevaSeccion(panelVinos);
            V_C1_Tinto_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C1_Tinto_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C1_Blanco_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C1_Blanco_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            // V_C1_Totales is created without a handler, so only its binding updates it.
            V_C1_Totales = NuevoEditor(seccionC);
            V_C2_Tinto_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C2_Tinto_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C2_Blanco_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C2_Blanco_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C2_Totales = NuevoEditor(seccionC);
            V_C3_Tinto_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C3_Tinto_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C3_Blanco_Granel = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            V_C3_Blanco_Envasado = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            // Unlike V_C1_Totales and V_C2_Totales, this total is created with the section
            // handler, so leaving it also triggers V_C_Totales_LostKeyboardFocus.
            V_C3_Totales = NuevoEditor(seccionC, V_C_Totales_LostKeyboardFocus);
            // Section-wide C totals, created without handlers; their position after the C3 row
            // comes from the call order.
            V_C_Totales_Tinto_Granel = NuevoEditor(seccionC);
            V_C_Tinto_Env = NuevoEditor(seccionC);
            V_C_Totales_Blanco_Granel = NuevoEditor(seccionC);
            V_C_Totales_Blanco_Envasado = NuevoEditor(seccionC);
            V_C_Totales_Total = NuevoEditor(seccionC);

            // Section D: every input cell across D1, D2 and D3 shares
            // V_D_Totales_LostKeyboardFocus, while each per-row total and each subtotal line is
            // created without a handler.
            Panel seccionD = NuevaSeccion(panelVinos);
            V_D1_1_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_1_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_1_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_1_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_1_Totales = NuevoEditor(seccionD);
            V_D1_2_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_2_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_2_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_2_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_2_Totales = NuevoEditor(seccionD);
            V_D1_3_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_3_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_3_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_3_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D1_3_Totales = NuevoEditor(seccionD);
            // D1 subtotal line, placed after the three D1 rows; no handlers.
            V_D1_Totales_Tinto_Granel = NuevoEditor(seccionD);
            V_D1_Totales_Tinto_Env = NuevoEditor(seccionD);
            V_D1_Totales_Blanco_Granel = NuevoEditor(seccionD);
            V_D1_Totales_Blanco_Envasado = NuevoEditor(seccionD);
            V_D1_Totales_Total = NuevoEditor(seccionD);
            V_D2_1_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_1_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_1_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_1_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_1_Totales = NuevoEditor(seccionD);
            V_D2_2_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_2_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_2_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_2_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D2_2_Totales = NuevoEditor(seccionD);
            // D2 subtotal line, placed after the two D2 rows; no handlers.
            V_D2_Totales_Tinto_Granel = NuevoEditor(seccionD);
            V_D2_Totales_Tinto_Env = NuevoEditor(seccionD);
            V_D2_Totales_Blanco_Granel = NuevoEditor(seccionD);
            V_D2_Totales_Blanco_Envasado = NuevoEditor(seccionD);
            V_D2_Totales_Total = NuevoEditor(seccionD);
            // D3 is a single row with no subtotal line of its own, followed directly by the
            // section totals.
            V_D3_Tinto_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D3_Tinto_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D3_Blanco_Granel = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D3_Blanco_Env = NuevoEditor(seccionD, V_D_Totales_LostKeyboardFocus);
            V_D3_Totales = NuevoEditor(seccionD);
            // Section-wide D totals, created without handlers.
            V_D_Totales_Tinto_Granel = NuevoEditor(seccionD);
            V_D_Totales_Tinto_Env = NuevoEditor(seccionD);
            V_D_Totales_Blanco_Granel = NuevoEditor(seccionD);
            V_D_Totales_Blanco_Envasado = NuevoEditor(seccionD);
            V_D_Totales_Total = NuevoEditor(seccionD);

            // Section E: the four input cells share V_E_Totales_LostKeyboardFocus, and
            // V_E_Totales_Total has no handler.
            Panel seccionE = NuevaSeccion(panelVinos);
            V_E_Totales_Tinto_Granel = NuevoEditor(seccionE, V_E_Totales_LostKeyboardFocus);
            V_E_Totales_Tinto_Env = NuevoEditor(seccionE, V_E_Totales_LostKeyboardFocus);
            V_E_Totales_Blanco_Granel = NuevoEditor(seccionE, V_E_Totales_LostKeyboardFocus);
            V_E_Totales_Blanco_Envasado = NuevoEditor(seccionE, V_E_Totales_LostKeyboardFocus);
            V_E_Totales_Total = NuevoEditor(seccionE);

            // Section F uses only the one-argument NuevoEditor, so no editor here has a focus
            // handler; all its values come and go through the bindings.
            Panel seccionF = NuevaSeccion(panelVinos);
            V_F_Totales_Tinto_Granel = NuevoEditor(seccionF);
            V_F_Totales_Tinto_Env = NuevoEditor(seccionF);
            V_F_Totales_Blanco_Granel = NuevoEditor(seccionF);
            V_F_Totales_Blanco_Envasado = NuevoEditor(seccionF);
            V_F_Totales_Total = NuevoEditor(seccionF);

            // Section G: the four input cells share V_G_Totales_LostKeyboardFocus, and the total
            // has no handler.
            Panel seccionG = NuevaSeccion(panelVinos);
            V_G_Totales_Tinto_Granel = NuevoEditor(seccionG, V_G_Totales_LostKeyboardFocus);
            V_G_Totales_Tinto_Env = NuevoEditor(seccionG, V_G_Totales_LostKeyboardFocus);
            V_G_Totales_Blanco_Granel = NuevoEditor(seccionG, V_G_Totales_LostKeyboardFocus);
            V_G_Totales_Blanco_Envasado = NuevoEditor(seccionG, V_G_Totales_LostKeyboardFocus);
            V_G_Totales_Total = NuevoEditor(seccionG);

            // Section H: the Tinto, Blanco and Sup cells of the DOP, IGP, VSinIG and SinIG groups
            // share V_H_Totales_LostKeyboardFocus. Only the DOP and IGP groups have a per-group
            // total.
            Panel seccionH = NuevaSeccion(panelVinos);
            V_H_DOP_Tinto = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_DOP_Blanco = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_DOP_Sup = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_DOP_Totales = NuevoEditor(seccionH);
            V_H_IGP_Tinto = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_IGP_Blanco = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_IGP_Sup = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_IGP_Totales = NuevoEditor(seccionH);
            V_H_VSinIG_Tinto = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_VSinIG_Blanco = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_VSinIG_Sup = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_SinIG_Tinto = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_SinIG_Blanco = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            V_H_SinIG_Sup = NuevoEditor(seccionH, V_H_Totales_LostKeyboardFocus);
            // H totals line, four editors with no handler.
            V_H_Totales_Tinto = NuevoEditor(seccionH);
            V_H_Totales_Blanco = NuevoEditor(seccionH);
            V_H_Totales_Sup = NuevoEditor(seccionH);
            V_H_Totales_Totales = NuevoEditor(seccionH);

            // Section I: the eight input cells share V_I_Totales_LostKeyboardFocus, and the totals
            // created here have no handler.
            Panel seccionI = NuevaSeccion(panelVinos);
            V_I_Dop_Tinto = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_Dop_Blanco = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_Dop_Totales = NuevoEditor(seccionI);
            V_I_IGP_Tinto = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_IGP_Blanco = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_VSinIG_Tinto = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_VSinIG_Blanco = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_SinIG_Tinto = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_SinIG_Blanco = NuevoEditor(seccionI, V_I_Totales_LostKeyboardFocus);
            V_I_SinIG_Totales = NuevoEditor(seccionI);
            V_I_Totales_Tinto = NuevoEditor(seccionI);
            V_I_Totales_Blanco = NuevoEditor(seccionI);
            V_I_Totales_Totales = NuevoEditor(seccionI);

            // Section J: for each of the four groups, four cells share
            // V_J_Totales_LostKeyboardFocus and a per-group total follows without a handler.
            Panel seccionJ = NuevaSeccion(panelVinos);
            V_J_DOP_Tinto_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_DOP_Tinto_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_DOP_Blanco_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_DOP_Blanco_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_DOP_Totales = NuevoEditor(seccionJ);
            V_J_IGP_Tinto_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_IGP_Tinto_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_IGP_Blanco_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_IGP_Blanco_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_IGP_Totales = NuevoEditor(seccionJ);
            V_J_VSinIG_Tinto_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_VSinIG_Tinto_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_VSinIG_Blanco_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_VSinIG_Blanco_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_VSinIG_Totales = NuevoEditor(seccionJ);
            V_J_SingIG_Tinto_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_SingIG_Tinto_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_SingIG_Blanco_Granel = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_SingIG_Blanco_Envasado = NuevoEditor(seccionJ, V_J_Totales_LostKeyboardFocus);
            V_J_SingIG_Totales = NuevoEditor(seccionJ);
            // J totals line: five editors without handlers, closing the section.
            V_J_Totales_Tinto_Granel = NuevoEditor(seccionJ);
            V_J_Totales_Tinto_Envasado = NuevoEditor(seccionJ);
            V_J_Totales_Blanco_Granel = NuevoEditor(seccionJ);
            V_J_Totales_Blanco_Envasado = NuevoEditor(seccionJ);
            V_J_Totales_Totales = NuevoEditor(seccionJ);

            // Section K: each group has Int, Mer and Pais rows whose four cells share
            // V_K_Totales_LostKeyboardFocus, followed by a Total row.
            Panel seccionK = NuevaSeccion(panelVinos);
            V_K_DOP_Int_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Int_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Int_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Int_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Int_Totales = NuevoEditor(seccionK);
            V_K_DOP_Mer_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Mer_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Mer_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Mer_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Mer_Totales = NuevoEditor(seccionK);
            V_K_DOP_Pais_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Pais_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Pais_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Pais_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_DOP_Pais_Totales = NuevoEditor(seccionK);
            // The DOP Total row is created without handlers.
            V_K_DOP_Total_Tinto_Granel = NuevoEditor(seccionK);
            V_K_DOP_Total_Tinto_Env = NuevoEditor(seccionK);
            V_K_DOP_Total_Blanco_Granel = NuevoEditor(seccionK);
            V_K_DOP_Total_Blanco_Env = NuevoEditor(seccionK);
            V_K_DOP_Total_Totales = NuevoEditor(seccionK);
            V_K_IGP_Int_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Int_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Int_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Int_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Int_Totales = NuevoEditor(seccionK);
            V_K_IGP_Mer_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Mer_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Mer_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Mer_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Mer_Totales = NuevoEditor(seccionK);
            V_K_IGP_Pais_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Pais_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Pais_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Pais_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Pais_Totales = NuevoEditor(seccionK);
            // The IGP Total row's four cells are created with the section handler, unlike the DOP
            // and VsinIG Total rows, so leaving them also triggers V_K_Totales_LostKeyboardFocus.
            V_K_IGP_Total_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Total_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Total_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Total_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_IGP_Total_Totales = NuevoEditor(seccionK);
            V_K_VsinIG_Int_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Int_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Int_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Int_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Int_Totales = NuevoEditor(seccionK);
            V_K_VsinIG_Mer_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Mer_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Mer_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Mer_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Mer_Totales = NuevoEditor(seccionK);
            V_K_VsinIG_Pais_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Pais_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Pais_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Pais_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_VsinIG_Pais_Totales = NuevoEditor(seccionK);
            // The VsinIG Total row is created without handlers.
            V_K_VsinIG_Total_Tinto_Granel = NuevoEditor(seccionK);
            V_K_VsinIG_Total_Tinto_Env = NuevoEditor(seccionK);
            V_K_VsinIG_Total_Blanco_Granel = NuevoEditor(seccionK);
            V_K_VsinIG_Total_Blanco_Env = NuevoEditor(seccionK);
            V_K_VsinIG_Total_Totales = NuevoEditor(seccionK);
            V_K_SinIG_Int_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Int_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Int_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Int_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Int_Totales = NuevoEditor(seccionK);
            V_K_SinIG_Mer_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Mer_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Mer_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Mer_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Mer_Totales = NuevoEditor(seccionK);
            V_K_SinIG_Pais_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Pais_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Pais_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Pais_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Pais_Totales = NuevoEditor(seccionK);
            // The SinIG Total row's four cells get the section handler, as in the IGP group; its
            // Totales editor does not.
            V_K_SinIG_Total_Tinto_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Total_Tinto_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Total_Blanco_Granel = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Total_Blanco_Env = NuevoEditor(seccionK, V_K_Totales_LostKeyboardFocus);
            V_K_SinIG_Total_Totales = NuevoEditor(seccionK);
            // K grand totals, the last editors on the Vinos tab; no handlers.
            V_K_Totales_Tinto_Granel = NuevoEditor(seccionK);
            V_K_Totales_Tinto_Env = NuevoEditor(seccionK);
            V_K_Totales_Blanco_Granel = NuevoEditor(seccionK);
            V_K_Totales_Blanco_Env = NuevoEditor(seccionK);
            V_K_Totales = NuevoEditor(seccionK);
        }

        /// <summary>
        /// Fills the Mostos tab with eight sections, A to H, using the same NuevaSeccion and
        /// NuevoEditor helpers and the same ScrollViewer layout as the Vinos tab. Cells get the
        /// section's handler, and most totals are created without one.
        /// </summary>
        private void CrearPestañaMostos()
        {
            StackPanel panelMostos = new StackPanel();
            // Same scroll-and-wrap arrangement as vinos, so the sections keep a bounded width and
            // wrap.
            Mostos = new TabItem { Header = "Mostos", Content = new ScrollViewer { Content = panelMostos } };
            // Added after vinos, so Mostos is the second inner tab.
            tabControlVinoMosto.Items.Add(Mostos);

            // Section A: the five cells share M_A_Totales_LostKeyboardFocus, and M_A_Totales has
            // no handler.
            Panel seccionA = NuevaSeccion(panelMostos);
            M_A_Msin_Tinto = NuevoEditor(seccionA, M_A_Totales_LostKeyboardFocus);
            M_A_Msin_Blanco = NuevoEditor(seccionA, M_A_Totales_LostKeyboardFocus);
            M_A_Msin_Mcon = NuevoEditor(seccionA, M_A_Totales_LostKeyboardFocus);
            M_A_Msin_Mrec = NuevoEditor(seccionA, M_A_Totales_LostKeyboardFocus);
            M_A_Msin_Mfer = NuevoEditor(seccionA, M_A_Totales_LostKeyboardFocus);
            M_A_Totales = NuevoEditor(seccionA);

            // Section B follows the same shape as A with M_B_Totales_LostKeyboardFocus.
            Panel seccionB = NuevaSeccion(panelMostos);
            M_B_Msin_Tinto = NuevoEditor(seccionB, M_B_Totales_LostKeyboardFocus);
            M_B_Msin_Blanco = NuevoEditor(seccionB, M_B_Totales_LostKeyboardFocus);
            M_B_Msin_Mcon = NuevoEditor(seccionB, M_B_Totales_LostKeyboardFocus);
            M_B_Msin_Mrec = NuevoEditor(seccionB, M_B_Totales_LostKeyboardFocus);
            M_B_Msin_Mfer = NuevoEditor(seccionB, M_B_Totales_LostKeyboardFocus);
            M_B_Totales = NuevoEditor(seccionB);

            // Section C: the cells of C1, C2 and C3 all share M_C_Totales_LostKeyboardFocus, and
            // each row total has no handler.
            Panel seccionC = NuevaSeccion(panelMostos);
            M_C1_Msin_Tinto = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C1_Msin_Blanco = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C1_Msin_Mcon = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C1_Msin_Mrec = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C1_Msin_Mfer = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C1_Totales = NuevoEditor(seccionC);
            M_C2_Msin_Tinto = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            // Created with the section handler like its neighbours; its binding path is the field
            // name as spelled.
            M_C2_Msin_Tlanco = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C2_Msin_Mcon = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C2_Msin_Mrec = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C2_Msin_Mfer = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C2_Totales = NuevoEditor(seccionC);
            M_C3_Msin_Tinto = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C3_Msin_Blanco = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C3_Msin_Mcon = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C3_Msin_Mrec = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C3_Msin_Mfer = NuevoEditor(seccionC, M_C_Totales_LostKeyboardFocus);
            M_C3_Totales = NuevoEditor(seccionC);
            // Section-wide C line, six editors without handlers.
            M_C_Msin_Tinto = NuevoEditor(seccionC);
            M_C_Msin_Blanco = NuevoEditor(seccionC);
            M_C_Msin_Mcon = NuevoEditor(seccionC);
            M_C_Msin_Mrec = NuevoEditor(seccionC);
            M_C_Msin_Mfer = NuevoEditor(seccionC);
            M_C_Totales = NuevoEditor(seccionC);

            // Section D: every cell of D1, D2_1, D2_2 and D3 shares M_D_Totales_LostKeyboardFocus;
            // the row totals do not.
            Panel seccionD = NuevaSeccion(panelMostos);
            M_D1_Msin_Tinto = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D1_Msin_Blanco = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D1_Msin_Mcon = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D1_Msin_Mrec = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D1_Msin_Mfer = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D1_Totales = NuevoEditor(seccionD);
            M_D2_1_Msin_Tinto = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_1_Msin_Blanco = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_1_Msin_Mcon = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_1_Msin_Mrec = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_1_Msin_Mfer = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_1_Msin_Totales = NuevoEditor(seccionD);
            M_D2_2_Msin_Tinto = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_2_Msin_Blanco = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_2_Msin_Mcon = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_2_Msin_Mrec = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_2_Msin_Mfer = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D2_2_Msin_Totales = NuevoEditor(seccionD);
            // Totals line for the D2 rows, placed between them and D3 by call order; no handlers.
            M_D_Total_Mer_Ex_Tinto = NuevoEditor(seccionD);
            M_D_Total_Mer_Ex_Blanco = NuevoEditor(seccionD);
            M_D_Total_Mer_Ex_Mcon = NuevoEditor(seccionD);
            M_D_Total_Mer_Ex_Mrec = NuevoEditor(seccionD);
            M_D_Total_Mer_Ex_Mfer = NuevoEditor(seccionD);
            M_D_Total_Mer_Ex_Totales = NuevoEditor(seccionD);
            M_D3_Msin_Tinto = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D3_Msin_Blanco = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D3_Msin_Mcon = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D3_Msin_Mrec = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D3_Msin_Mfer = NuevoEditor(seccionD, M_D_Totales_LostKeyboardFocus);
            M_D3_Totales = NuevoEditor(seccionD);
            // Section-wide D line, no handlers.
            M_D_Msin_Tinto = NuevoEditor(seccionD);
            M_D_Msin_Blanco = NuevoEditor(seccionD);
            M_D_Msin_Mcon = NuevoEditor(seccionD);
            M_D_Msin_Mrec = NuevoEditor(seccionD);
            M_D_Msin_Mfer = NuevoEditor(seccionD);
            M_D_Totales = NuevoEditor(seccionD);

            // Section E: the five cells share M_E_Totales_LostKeyboardFocus, and the total does
            // not.
            Panel seccionE = NuevaSeccion(panelMostos);
            M_E_Msin_Tinto = NuevoEditor(seccionE, M_E_Totales_LostKeyboardFocus);
            M_E_Msin_Blanco = NuevoEditor(seccionE, M_E_Totales_LostKeyboardFocus);
            M_E_Msin_Mcon = NuevoEditor(seccionE, M_E_Totales_LostKeyboardFocus);
            M_E_Msin_Mrec = NuevoEditor(seccionE, M_E_Totales_LostKeyboardFocus);
            M_E_Msin_Mfer = NuevoEditor(seccionE, M_E_Totales_LostKeyboardFocus);
            M_E_Totales = NuevoEditor(seccionE);

            // Section F, like Vinos section F, uses only the one-argument NuevoEditor, so none of
            // its editors triggers a handler.
            Panel seccionF = NuevaSeccion(panelMostos);
            M_F_Msin_Tinto = NuevoEditor(seccionF);
            M_F_Msin_Blanco = NuevoEditor(seccionF);
            M_F_Msin_Mcon = NuevoEditor(seccionF);
            M_F_Msin_Mrec = NuevoEditor(seccionF);
            M_F_Msin_Mfer = NuevoEditor(seccionF);
            M_F_Totales = NuevoEditor(seccionF);

            // Section G: every editor shares M_G_Totales_LostKeyboardFocus except
            // M_G_Prod_Totales, M_G_Sup_Totales and M_G_Rend_Totales, which are created without
            // one.
            Panel seccionG = NuevaSeccion(panelMostos);
            M_G_DOP_Tinto = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_DOP_Blanco = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_DOP_Total = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_DOP_Ssup = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_DOP_Rend = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_IGP_Tinto = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_IGP_Blanco = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_IGP_Total = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_IGP_Ssup = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_IGP_Rend = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_VSinIG_Tinto = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_VSinIG_Blanco = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_VSinIG_Total = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_VSinIG_Ssup = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_VSinIG_Rend = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_SinIG_Tinto = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_SinIG_Blanco = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_SinIG_Total = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_SinIG_Ssup = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_SinIG_Rend = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Prod_Mostocon = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Prod_Mostorec = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Prod_Mostofer = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            // Created without a handler, like M_G_Sup_Totales and M_G_Rend_Totales below.
            M_G_Prod_Totales = NuevoEditor(seccionG);
            M_G_Sup_Mostocon = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Sup_Mostorec = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Sup_Mostofer = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Sup_Totales = NuevoEditor(seccionG);
            M_G_Rend_Mostocon = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Rend_Mostorec = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Rend_Mostofer = NuevoEditor(seccionG, M_G_Totales_LostKeyboardFocus);
            M_G_Rend_Totales = NuevoEditor(seccionG);

            // Section H: the five cells share M_H_Totales_LostKeyboardFocus and M_H_Totales has
            // none; this is the last section on the tab.
            Panel seccionH = NuevaSeccion(panelMostos);
            M_H_Mostosin_Tinto = NuevoEditor(seccionH, M_H_Totales_LostKeyboardFocus);
            M_H_Mostosin_Blanco = NuevoEditor(seccionH, M_H_Totales_LostKeyboardFocus);
            M_H_Mostocon = NuevoEditor(seccionH, M_H_Totales_LostKeyboardFocus);
            M_H_Mostorec = NuevoEditor(seccionH, M_H_Totales_LostKeyboardFocus);
            M_H_Mostofer = NuevoEditor(seccionH, M_H_Totales_LostKeyboardFocus);
            M_H_Totales = NuevoEditor(seccionH);
        }

        /// <summary>
        /// Appends a new WrapPanel to contenedor and returns it typed as Panel. Successive calls on
        /// the same container stack sections in call order, so reordering calls reorders sections
        /// on screen.
        /// </summary>
        private static Panel NuevaSeccion(Panel contenedor)
        {
            // A WrapPanel is horizontal by default: editors flow left to right and wrap onto a new
            // line when the available width runs out.
            WrapPanel seccion = new WrapPanel();
            // Attaching the section before returning means every editor later added to it is
            // already in the visual tree.
            contenedor.Children.Add(seccion);
            return seccion;
        }

        /// <summary>
        /// Creates an editor and adds it to contenedor, so on-screen order inside a section is
        /// exactly the order of calls. The editor is returned unnamed and unbound;
        /// InitializeComponent's loop later sets Name and the Value binding from the field it ends
        /// up in.
        /// </summary>
        private static XamNumericEditor NuevoEditor(Panel contenedor)
        {
            // Created with default settings; nothing here sets a format, range or value, so those
            // come from the Value binding added later.
            XamNumericEditor editor = new XamNumericEditor();
            contenedor.Children.Add(editor);
            // The caller must store the result in an XamNumericEditor field, or the reflection
            // loop will neither name nor bind it.
            return editor;
        }

        /// <summary>
        /// Same as the one-argument overload, plus a LostKeyboardFocus subscription, which is how
        /// editors join their section's recalculation handler.
        /// </summary>
        private static XamNumericEditor NuevoEditor(Panel contenedor, KeyboardFocusChangedEventHandler alPerderFoco)
        {
            // Delegates creation and parenting to the one-argument overload, so both overloads add
            // editors the same way.
            XamNumericEditor editor = NuevoEditor(contenedor);
            // Each call adds one subscription, so many editors share the same handler and it
            // receives the editor as sender. Because LostKeyboardFocus bubbles, the handler also
            // runs when focus leaves an element inside the editor.
            editor.LostKeyboardFocus += alPerderFoco;
            return editor;
        }

        #endregion
    }
}

/*
 * Builds a WPF screen for browsing and editing vino/mosto records: a grid lists the rows from
 * Model.ListadoObneroVinoMosto, and two tabs of numeric editors show the active row. The layout is
 * built in code. Every XamNumericEditor field is created by reflection and placed on the "Vinos"
 * tab when its name starts with "V_", and on the "Mostos" tab otherwise. AplicaFiltrado queries
 * the model with the campaign and months chosen in GlobalesUI. When that returns nothing, it can
 * create the missing rows through stored procedures and a service call, then filter again.
 * Reports, the email context menu, Excel export and arrow/Enter key handling all read the grid's
 * active record, so most of them need one. State is shared through Model, the static GlobalesUI
 * selections and the PrimeraEntradaVinoMosto flag, which decides whether the advanced-search
 * filters are rebuilt.
 */
using Aplicacion.Controls;
using Aplicacion.Global;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Util;
using Aplicacion.ViewModel.FilterType;
using Aplicacion.ViewModel.TreeMenu;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using LibCommon.InfraEditor;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static Aplicacion.ViewModel.MuestrasColumnsMode;
using static Aplicacion.ViewModel.VinoMostoColumnsMode;

namespace Aplicacion.Views
{
    /// <summary> 
    /// Interaction logic for ctlObneroVinoMosto.xaml 
    /// </summary>
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos
    {
        /// <summary>
        /// Backing value returned by MenuName.
        /// </summary>
        string _menuName;
        /// <summary>
        /// Holds the bound list, the filters and RecordSelect for this screen; RecuperaRecordId
        /// also reads it from the main screen's instance, so it is shared across instances through
        /// that path.
        /// </summary>
        ObneroVinoMostoModel Model;
        //para que no vuelva a entrar cuando seleccionar instalaciones en la bbsqueda avanzda
        bool PrimeraEntradaVinoMosto { get; set; }

        #region Controles
        /// <summary>
        /// These fields are filled by InitializeComponent, which must run before any other member
        /// touches them.
        /// </summary>
        internal Grid GridPrincipal;
        internal TabControl TabGeneral;
        internal Grid GridConsulta;
        /// <summary>
        /// Search bar whose DatosBusqueda, StackContenedorValores and StackContenedorValoresRows
        /// are rebuilt by cargaControlesBBDDBusquedaAvanzada and cleared by LimpiarFiltrado.
        /// </summary>
        internal BarraBusquedaFiltro BB;
        internal TabControl TabListados;
        internal TabItem TabListadosCabeceras;
        /// <summary>
        /// Listing grid bound to Model.ListadoObneroVinoMosto; its active record drives the
        /// editors, the reports, the email menu and key navigation.
        /// </summary>
        internal XamDataGridExtension xamDataGrid1;
        /// <summary>
        /// Campaign combo; its columns and items come from cargaFiltrosGrupoComboIds, and
        /// LimpiarFiltrado resets it to its initial value.
        /// </summary>
        internal UGMultiColum cboCampaña;
        internal StackPanel stackTipoDocumento;
        /// <summary>
        /// Month combo; CalculaParametroCacao reads it for the filter and the export, and
        /// IsSelectedAllValues decides whether the email menu is offered.
        /// </summary>
        internal UGMultiColum cboMeses;
        internal StackPanel stackNumero;
        internal Infragistics.Windows.Editors.XamTextEditor Reovi;
        internal StackPanel stackCliente;
        internal Infragistics.Windows.Editors.XamTextEditor Nidpb;
        internal TabControl tabControlVinoMosto;
        internal TabItem vinos;
        /// <summary>
        /// Each XamNumericEditor field is created by reflection from its name. The "V_" prefix puts
        /// it on the Vinos tab, and GestionarFoco splits the name on '_' to find the model
        /// property. Renaming a field therefore changes both its tab and the property it maps to.
        /// </summary>
        internal Infragistics.Windows.Editors.XamNumericEditor V_A_Tinto_Granel, V_A_Tinto_Envasado, V_A_Blanco_Granel, V_A_Blanco_Envasado, V_A_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_B1_Tinto, V_B1_Blanco, V_B1_Totales, V_B2_Tinto, V_B2_Blanco, V_B2_Totales, V_B_Tinto_Total, V_B_Blanco_Total, V_B_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_C1_Tinto_Granel, V_C1_Tinto_Envasado, V_C1_Blanco_Granel, V_C1_Blanco_Envasado, V_C1_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_C2_Tinto_Granel, V_C2_Tinto_Envasado, V_C2_Blanco_Granel, V_C2_Blanco_Envasado, V_C2_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_C3_Tinto_Granel, V_C3_Tinto_Envasado, V_C3_Blanco_Granel, V_C3_Blanco_Envasado, V_C3_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_C_Totales_Tinto_Granel, V_C_Tinto_Env, V_C_Totales_Blanco_Granel, V_C_Totales_Blanco_Envasado, V_C_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D1_1_Tinto_Granel, V_D1_1_Tinto_Env, V_D1_1_Blanco_Granel, V_D1_1_Blanco_Env, V_D1_1_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D1_2_Tinto_Granel, V_D1_2_Tinto_Env, V_D1_2_Blanco_Granel, V_D1_2_Blanco_Env, V_D1_2_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D1_3_Tinto_Granel, V_D1_3_Tinto_Env, V_D1_3_Blanco_Granel, V_D1_3_Blanco_Env, V_D1_3_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D1_Totales_Tinto_Granel, V_D1_Totales_Tinto_Env, V_D1_Totales_Blanco_Granel, V_D1_Totales_Blanco_Envasado, V_D1_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D2_1_Tinto_Granel, V_D2_1_Tinto_Env, V_D2_1_Blanco_Granel, V_D2_1_Blanco_Env, V_D2_1_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D2_2_Tinto_Granel, V_D2_2_Tinto_Env, V_D2_2_Blanco_Granel, V_D2_2_Blanco_Env, V_D2_2_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D2_Totales_Tinto_Granel, V_D2_Totales_Tinto_Env, V_D2_Totales_Blanco_Granel, V_D2_Totales_Blanco_Envasado, V_D2_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D3_Tinto_Granel, V_D3_Tinto_Env, V_D3_Blanco_Granel, V_D3_Blanco_Env, V_D3_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_D_Totales_Tinto_Granel, V_D_Totales_Tinto_Env, V_D_Totales_Blanco_Granel, V_D_Totales_Blanco_Envasado, V_D_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_E_Totales_Tinto_Granel, V_E_Totales_Tinto_Env, V_E_Totales_Blanco_Granel, V_E_Totales_Blanco_Envasado, V_E_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_F_Totales_Tinto_Granel, V_F_Totales_Tinto_Env, V_F_Totales_Blanco_Granel, V_F_Totales_Blanco_Envasado, V_F_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_G_Totales_Tinto_Granel, V_G_Totales_Tinto_Env, V_G_Totales_Blanco_Granel, V_G_Totales_Blanco_Envasado, V_G_Totales_Total;
        internal Infragistics.Windows.Editors.XamNumericEditor V_H_DOP_Tinto, V_H_DOP_Blanco, V_H_DOP_Sup, V_H_DOP_Totales, V_H_IGP_Tinto, V_H_IGP_Blanco, V_H_IGP_Sup, V_H_IGP_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_H_VSinIG_Tinto, V_H_VSinIG_Blanco, V_H_VSinIG_Sup, V_H_SinIG_Tinto, V_H_SinIG_Blanco, V_H_SinIG_Sup;
        internal Infragistics.Windows.Editors.XamNumericEditor V_H_Totales_Tinto, V_H_Totales_Blanco, V_H_Totales_Sup, V_H_Totales_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_I_Dop_Tinto, V_I_Dop_Blanco, V_I_Dop_Totales, V_I_IGP_Tinto, V_I_IGP_Blanco, V_I_VSinIG_Tinto, V_I_VSinIG_Blanco;
        internal Infragistics.Windows.Editors.XamNumericEditor V_I_SinIG_Tinto, V_I_SinIG_Blanco, V_I_SinIG_Totales, V_I_Totales_Tinto, V_I_Totales_Blanco, V_I_Totales_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_J_DOP_Tinto_Granel, V_J_DOP_Tinto_Envasado, V_J_DOP_Blanco_Granel, V_J_DOP_Blanco_Envasado, V_J_DOP_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_J_IGP_Tinto_Granel, V_J_IGP_Tinto_Envasado, V_J_IGP_Blanco_Granel, V_J_IGP_Blanco_Envasado, V_J_IGP_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_J_VSinIG_Tinto_Granel, V_J_VSinIG_Tinto_Envasado, V_J_VSinIG_Blanco_Granel, V_J_VSinIG_Blanco_Envasado, V_J_VSinIG_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_J_SingIG_Tinto_Granel, V_J_SingIG_Tinto_Envasado, V_J_SingIG_Blanco_Granel, V_J_SingIG_Blanco_Envasado, V_J_SingIG_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_J_Totales_Tinto_Granel, V_J_Totales_Tinto_Envasado, V_J_Totales_Blanco_Granel, V_J_Totales_Blanco_Envasado, V_J_Totales_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_DOP_Int_Tinto_Granel, V_K_DOP_Int_Tinto_Env, V_K_DOP_Int_Blanco_Granel, V_K_DOP_Int_Blanco_Env, V_K_DOP_Int_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_DOP_Mer_Tinto_Granel, V_K_DOP_Mer_Tinto_Env, V_K_DOP_Mer_Blanco_Granel, V_K_DOP_Mer_Blanco_Env, V_K_DOP_Mer_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_DOP_Pais_Tinto_Granel, V_K_DOP_Pais_Tinto_Env, V_K_DOP_Pais_Blanco_Granel, V_K_DOP_Pais_Blanco_Env, V_K_DOP_Pais_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_DOP_Total_Tinto_Granel, V_K_DOP_Total_Tinto_Env, V_K_DOP_Total_Blanco_Granel, V_K_DOP_Total_Blanco_Env, V_K_DOP_Total_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_IGP_Int_Tinto_Granel, V_K_IGP_Int_Tinto_Env, V_K_IGP_Int_Blanco_Granel, V_K_IGP_Int_Blanco_Env, V_K_IGP_Int_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_IGP_Mer_Tinto_Granel, V_K_IGP_Mer_Tinto_Env, V_K_IGP_Mer_Blanco_Granel, V_K_IGP_Mer_Blanco_Env, V_K_IGP_Mer_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_IGP_Pais_Tinto_Granel, V_K_IGP_Pais_Tinto_Env, V_K_IGP_Pais_Blanco_Granel, V_K_IGP_Pais_Blanco_Env, V_K_IGP_Pais_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_IGP_Total_Tinto_Granel, V_K_IGP_Total_Tinto_Env, V_K_IGP_Total_Blanco_Granel, V_K_IGP_Total_Blanco_Env, V_K_IGP_Total_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_VsinIG_Int_Tinto_Granel, V_K_VsinIG_Int_Tinto_Env, V_K_VsinIG_Int_Blanco_Granel, V_K_VsinIG_Int_Blanco_Env, V_K_VsinIG_Int_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_VsinIG_Mer_Tinto_Granel, V_K_VsinIG_Mer_Tinto_Env, V_K_VsinIG_Mer_Blanco_Granel, V_K_VsinIG_Mer_Blanco_Env, V_K_VsinIG_Mer_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_VsinIG_Pais_Tinto_Granel, V_K_VsinIG_Pais_Tinto_Env, V_K_VsinIG_Pais_Blanco_Granel, V_K_VsinIG_Pais_Blanco_Env, V_K_VsinIG_Pais_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_VsinIG_Total_Tinto_Granel, V_K_VsinIG_Total_Tinto_Env, V_K_VsinIG_Total_Blanco_Granel, V_K_VsinIG_Total_Blanco_Env, V_K_VsinIG_Total_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_SinIG_Int_Tinto_Granel, V_K_SinIG_Int_Tinto_Env, V_K_SinIG_Int_Blanco_Granel, V_K_SinIG_Int_Blanco_Env, V_K_SinIG_Int_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_SinIG_Mer_Tinto_Granel, V_K_SinIG_Mer_Tinto_Env, V_K_SinIG_Mer_Blanco_Granel, V_K_SinIG_Mer_Blanco_Env, V_K_SinIG_Mer_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_SinIG_Pais_Tinto_Granel, V_K_SinIG_Pais_Tinto_Env, V_K_SinIG_Pais_Blanco_Granel, V_K_SinIG_Pais_Blanco_Env, V_K_SinIG_Pais_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_SinIG_Total_Tinto_Granel, V_K_SinIG_Total_Tinto_Env, V_K_SinIG_Total_Blanco_Granel, V_K_SinIG_Total_Blanco_Env, V_K_SinIG_Total_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor V_K_Totales_Tinto_Granel, V_K_Totales_Tinto_Env, V_K_Totales_Blanco_Granel, V_K_Totales_Blanco_Env, V_K_Totales;
        /// <summary>
        /// Tab for the editors whose names do not start with "V_"; in this class that is the "M_"
        /// group.
        /// </summary>
        internal TabItem Mostos;
        /// <summary>
        /// These "M_" editors go to the Mostos tab only because their names fail the "V_" test in
        /// the reflection loop; any other XamNumericEditor field would land here too.
        /// </summary>
        internal Infragistics.Windows.Editors.XamNumericEditor M_A_Msin_Tinto, M_A_Msin_Blanco, M_A_Msin_Mcon, M_A_Msin_Mrec, M_A_Msin_Mfer, M_A_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_B_Msin_Tinto, M_B_Msin_Blanco, M_B_Msin_Mcon, M_B_Msin_Mrec, M_B_Msin_Mfer, M_B_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_C1_Msin_Tinto, M_C1_Msin_Blanco, M_C1_Msin_Mcon, M_C1_Msin_Mrec, M_C1_Msin_Mfer, M_C1_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_C2_Msin_Tinto, M_C2_Msin_Tlanco, M_C2_Msin_Mcon, M_C2_Msin_Mrec, M_C2_Msin_Mfer, M_C2_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_C3_Msin_Tinto, M_C3_Msin_Blanco, M_C3_Msin_Mcon, M_C3_Msin_Mrec, M_C3_Msin_Mfer, M_C3_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_C_Msin_Tinto, M_C_Msin_Blanco, M_C_Msin_Mcon, M_C_Msin_Mrec, M_C_Msin_Mfer, M_C_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D1_Msin_Tinto, M_D1_Msin_Blanco, M_D1_Msin_Mcon, M_D1_Msin_Mrec, M_D1_Msin_Mfer, M_D1_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D2_1_Msin_Tinto, M_D2_1_Msin_Blanco, M_D2_1_Msin_Mcon, M_D2_1_Msin_Mrec, M_D2_1_Msin_Mfer, M_D2_1_Msin_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D2_2_Msin_Tinto, M_D2_2_Msin_Blanco, M_D2_2_Msin_Mcon, M_D2_2_Msin_Mrec, M_D2_2_Msin_Mfer, M_D2_2_Msin_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D_Total_Mer_Ex_Tinto, M_D_Total_Mer_Ex_Blanco, M_D_Total_Mer_Ex_Mcon, M_D_Total_Mer_Ex_Mrec, M_D_Total_Mer_Ex_Mfer, M_D_Total_Mer_Ex_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D3_Msin_Tinto, M_D3_Msin_Blanco, M_D3_Msin_Mcon, M_D3_Msin_Mrec, M_D3_Msin_Mfer, M_D3_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_D_Msin_Tinto, M_D_Msin_Blanco, M_D_Msin_Mcon, M_D_Msin_Mrec, M_D_Msin_Mfer, M_D_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_E_Msin_Tinto, M_E_Msin_Blanco, M_E_Msin_Mcon, M_E_Msin_Mrec, M_E_Msin_Mfer, M_E_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_F_Msin_Tinto, M_F_Msin_Blanco, M_F_Msin_Mcon, M_F_Msin_Mrec, M_F_Msin_Mfer, M_F_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_DOP_Tinto, M_G_DOP_Blanco, M_G_DOP_Total, M_G_DOP_Ssup, M_G_DOP_Rend;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_IGP_Tinto, M_G_IGP_Blanco, M_G_IGP_Total, M_G_IGP_Ssup, M_G_IGP_Rend;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_VSinIG_Tinto, M_G_VSinIG_Blanco, M_G_VSinIG_Total, M_G_VSinIG_Ssup, M_G_VSinIG_Rend;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_SinIG_Tinto, M_G_SinIG_Blanco, M_G_SinIG_Total, M_G_SinIG_Ssup, M_G_SinIG_Rend;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_Prod_Mostocon, M_G_Prod_Mostorec, M_G_Prod_Mostofer, M_G_Prod_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_Sup_Mostocon, M_G_Sup_Mostorec, M_G_Sup_Mostofer, M_G_Sup_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_G_Rend_Mostocon, M_G_Rend_Mostorec, M_G_Rend_Mostofer, M_G_Rend_Totales;
        internal Infragistics.Windows.Editors.XamNumericEditor M_H_Mostosin_Tinto, M_H_Mostosin_Blanco, M_H_Mostocon, M_H_Mostorec, M_H_Mostofer, M_H_Totales;
        #endregion Controles

        /// <summary>
        /// Inicializa una nueva instancia de la <see cref="ctlObneroVinoMosto"/> clase.
        /// </summary>
        public ctlObneroVinoMosto()
        {
            // Creates the whole visual tree. Row 0 of the listing grid holds xamDataGrid1, row 1
            // the filter panel (campaign, months, Reovi, Nidpb) and row 2 the Vinos/Mostos tabs.
            // It also creates one editor per XamNumericEditor field via reflection and hooks the
            // grid's right-click to the email menu. It must run first, since every control field
            // is null until then.
            InitializeComponent();

            // The model is created after the controls, but it is not bound until
            // CargaControlTabMantenimiento sets DataContext and the grid's DataSource.
            Model = new ObneroVinoMostoModel();
            camposOrdenListado();
        }

        /// <summary>
        /// Construye la estructura visual del formulario
        /// </summary>
        private void InitializeComponent()
        {
            xamDataGrid1 = new XamDataGridExtension();
            xamDataGrid1.PreviewMouseRightButtonDown += Dtg_PreviewMouseRightButtonDown;

            cboCampaña = new UGMultiColum();
            cboMeses = new UGMultiColum();
            stackTipoDocumento = new StackPanel { Orientation = Orientation.Horizontal };
            stackTipoDocumento.Children.Add(cboMeses);
            Reovi = new Infragistics.Windows.Editors.XamTextEditor { Name = "Reovi" };
            stackNumero = new StackPanel { Orientation = Orientation.Horizontal };
            stackNumero.Children.Add(Reovi);
            Nidpb = new Infragistics.Windows.Editors.XamTextEditor { Name = "Nidpb" };
            stackCliente = new StackPanel { Orientation = Orientation.Horizontal };
            stackCliente.Children.Add(Nidpb);

            var panelFiltros = new StackPanel { Orientation = Orientation.Horizontal };
            panelFiltros.Children.Add(cboCampaña);
            panelFiltros.Children.Add(stackTipoDocumento);
            panelFiltros.Children.Add(stackNumero);
            panelFiltros.Children.Add(stackCliente);

            // Los editores de vinos empiezan por "V_" y los de mostos por "M_"
            var panelVinos = new WrapPanel();
            var panelMostos = new WrapPanel();
            foreach (var campo in typeof(ctlObneroVinoMosto).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(c => c.FieldType == typeof(Infragistics.Windows.Editors.XamNumericEditor)))
            {
                var editor = new Infragistics.Windows.Editors.XamNumericEditor { Name = campo.Name };
                campo.SetValue(this, editor);
                (campo.Name.StartsWith("V_") ? panelVinos : panelMostos).Children.Add(editor);
            }

            vinos = new TabItem { Header = "Vinos", Content = new ScrollViewer { Content = panelVinos } };
            Mostos = new TabItem { Header = "Mostos", Content = new ScrollViewer { Content = panelMostos } };
            tabControlVinoMosto = new TabControl();
            tabControlVinoMosto.Items.Add(vinos);
            tabControlVinoMosto.Items.Add(Mostos);

            var gridListado = new Grid();
            gridListado.RowDefinitions.Add(new RowDefinition());
            gridListado.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridListado.RowDefinitions.Add(new RowDefinition());
            gridListado.Children.Add(xamDataGrid1);
            Grid.SetRow(panelFiltros, 1);
            gridListado.Children.Add(panelFiltros);
            Grid.SetRow(tabControlVinoMosto, 2);
            gridListado.Children.Add(tabControlVinoMosto);

            TabListadosCabeceras = new TabItem { Content = gridListado };
            TabListados = new TabControl();
            TabListados.Items.Add(TabListadosCabeceras);

            BB = new BarraBusquedaFiltro();
            GridConsulta = new Grid();
            GridConsulta.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridConsulta.RowDefinitions.Add(new RowDefinition());
            GridConsulta.Children.Add(BB);
            Grid.SetRow(TabListados, 1);
            GridConsulta.Children.Add(TabListados);

            TabGeneral = new TabControl();
            TabGeneral.Items.Add(new TabItem { Content = GridConsulta });

            GridPrincipal = new Grid();
            GridPrincipal.Children.Add(TabGeneral);
            Content = GridPrincipal;
        }

        /// <summary>Obtiene el nombre.</summary>
        /// <value>El nombre.</value>
        public string MenuName
        {
            // Reads the backing field directly; this class has no setter for it.
            get { return _menuName; }
        }

        /// <summary>
        /// Se ejecuta cuando el formulario es activado por el árbol
        /// </summary>
        public void showFormulario()
        {
            // Binds the grid and model first, so the records checked below exist before the first
            // one is selected.
            CargaControlTabMantenimiento();
            // Loads the database-driven part of the screen; its result is checked for the
            // no-results case only.
            var resultado = CargaControlBBDDTabMantenimientoEspeciales();
            // On SIN_RESULTADOS the first error message is shown, so such a result must carry at
            // least one entry in Errores.
            if (resultado.ResultadoConsulta == Aplicacion.ViewModel.Enumerados.Consultas.SIN_RESULTADOS)
            {
                MessageBox.Show(resultado.Errores[0].Mensaje);
            }

            // Permissions are applied after the data is loaded, so they act on the bound controls.
            GlobalesUI.EstablecePermisosFormulario(this);
            // With at least one row, the first row becomes active and is loaded into the model, so
            // the editors show it at once instead of staying empty.
            if (this.xamDataGrid1.Records.Count > 0)
            {
                this.xamDataGrid1.ActiveRecord = this.xamDataGrid1.Records[0];
                this.CargaTabRegistro(this.xamDataGrid1.ActiveRecord);
            }
        }

        /// <summary>
        /// Se ejecuta cuando el formulario es desactivado por haberse abierto otro
        /// </summary>
        public void unloadFormulario()
        {
            // Deactivation does the same cleanup as a full close.
            this.CierreFormulario();
        }

        /// <summary>
        /// Se ejecuta cuando se cierra el formulario completamente.
        /// </summary>
        public void CierreFormulario()
        {
            // Unloads the navigation tabs under the main grid and then removes the loading
            // indicator.
            GridPrincipal.UnloadTabNavegacion();
            GlobalesUI.DestruyeLoadingProcess();
        }

        /// <summary>
        /// Combo columns and items are set up before the advanced-search filters that are built
        /// from the model's lists.
        /// </summary>
        public void LoadFiltros()
        {
            cargaFiltrosGrupoComboIds();
            cargaControlesBBDDBusquedaAvanzada();
        }

        /// <summary>
        /// Carga los filtros cada vez que pierde el foco el control cbo
        /// </summary>
        public void cargaControlesBbddOnLostFocus()
        {
            // Clearing the flag lets cargaControlesBBDDBusquedaAvanzada rebuild the filters
            // instead of returning early. Filtering is then applied again with the new values.
            this.PrimeraEntradaVinoMosto = false;
            cargaControlesBBDDBusquedaAvanzada();
            AplicaFiltrado();
        }

        #region Datos del Formulario

        /// <summary>
        /// Carga el control tab de mantenimiento.
        /// </summary>
        public void CargaControlTabMantenimiento()
        {
            // Both combos are emptied before the model is bound, so any earlier selection does not
            // survive into the new binding.
            GlobalesUI.CleanControlMultipleBuscador(cboCampaña);
            GlobalesUI.CleanControlMultipleBuscador(cboMeses);
            // Binding the model makes the editors and combos read from it; the grid gets its list
            // separately through DataSource.
            base.DataContext = Model;
            this.xamDataGrid1.DataSource = Model.ListadoObneroVinoMosto;
            // Runs last, so an account taken from the main screen overwrites the filter after
            // binding.
            RecuperaRecordId();
        }

        /// <summary>
        /// Recuiera el record id, si cuando se ha abierto la pantalla habia un registro seleccionado en el formulario principal
        /// </summary>
        void RecuperaRecordId()
        {
            // The account comes from the main screen's selected record only while this control is
            // visible. The main screen must itself be a ctlObneroVinoMosto, or the cast throws.
            var instPadre = Controles.GetPadrePantallaPrincipal();
            if (instPadre != null && base.IsVisible)
            {
                var vino = ((ctlObneroVinoMosto)instPadre).Model.RecordSelect;
                if (vino != null)
                {
                    // The main screen's selected account becomes this screen's Reovi filter, so
                    // the next filtering starts from that account.
                    Model.FiltroRecovi.Data = vino.Reovi;
                }
            }
        }

        #region Informes

        /// <summary>
        /// Builds the report list only when installations are loaded; with none, the list stays as
        /// it was.
        /// </summary>
        public void CargarInformes()
        {
            if (GlobalesUI.Instalaciones != null && GlobalesUI.Instalaciones.Count > 0)
            {
                // Distinct GianWin values of all installations; for example, installations with
                // GianWin 1, 1 and 2 give the list [1, 2].
                var liGian = GlobalesUI.Instalaciones.Select(a => a.GianWin).Distinct().ToList();
                // The model loads the reports for the selected campaign, these GianWin values and
                // the current user's RowId.
                Model.CargarListaInformes(GlobalesUI.CampañaSelected, liGian, GlobalesUI.UsuarioSelected.RowId);
                if (Model.LiInformes != null)
                {
                    foreach (var informe in Model.LiInformes)
                    {
                        // Each report found is added as a menu item keyed by its Informe value,
                        // which ImprimirInformes later matches by hash code.
                        AddItemInformes(informe.Informe, informe.NombreInforme, informe.TipoInforme);
                    }
                }
            }
        }

        /// <summary>
        /// Clears both the model list and the menu items, but only when the list exists.
        /// </summary>
        public void LimpiarInformes()
        {
            if (Model.LiInformes != null)
            {
                Model.LiInformes.Clear();
                ClearItemsInformes();
            }
        }

        /// <summary>
        /// Click handler for a report item. The main grid is disabled during the run and enabled
        /// again after the try/catch, so it is re-enabled even when an exception is shown.
        /// </summary>
        private void ImprimirInformes(object sender, RoutedEventArgs e)
        {
            GridMain.IsEnabled = false;
            try
            {
                // The sender must be a ListSubBoxItem, or the cast throws and the error is shown
                // by the catch below.
                var itemInformes = (ListSubBox.ListSubBoxItem)sender;
                // The item's IDInformes text is parsed as an int and compared with each report's
                // Informe hash code, and the first match wins. Text that is not an integer makes
                // int.Parse throw, which ends up in the catch.
                var informe = Model.LiInformes.Where(a => a.Informe.GetHashCode() == int.Parse(itemInformes.IDInformes)).FirstOrDefault();

                if (informe != null)
                {
                    // The report parameters take the report code, then the active row's Reovi and
                    // NCampanya; CampoTodosAgricultores is set to true.
                    var parametros = new Aplicacion.Informes.Clases.ParametrosAplicacionTemporal();
                    parametros.CodigoInforme = informe.Informe;

                    // Reads the grid's active record, so printing needs a selected row.
                    ObneroVinoMostoObject obneroVinoMosto = (ObneroVinoMostoObject)this.xamDataGrid1.ActiveRecord.DataItem;
                    parametros.CampoPrincipalID = obneroVinoMosto.Reovi;
                    parametros.CampoTodosAgricultores = true;
                    parametros.CampañaFactura = obneroVinoMosto.NCampanya;

                    // The save type is set only when CargaInforme returns true; otherwise nothing
                    // is stored in TwainImage.
                    if (Aplicacion.Informes.Logica.Informes.CargaInforme(parametros))
                    {
                        Vintasoft.Twain.TwainImage.FolderName = parametros.CarpetaGenerada;
                        var info = new Vintasoft.Twain.ImageInfo();
                        // PDF output goes through the printer window or the email path; any other
                        // output only gets the Tiff save type.
                        if (parametros.InformeEnPdf)
                        {
                            info.SaveType = Vintasoft.Twain.ImageSaveType.Pdf;
                            // Starts as a default DialogResult; only the email path below replaces
                            // it, so the email-storing check further down sees the default in the
                            // other cases.
                            DialogResult r = new DialogResult();
                            /* EN ESTA VENTANA ADEMAS SE ABREN LOS PDF O EXCELS GENERADOS Y SE MUESTRA EL MENSAJE CONFORME SE ESTAN NCREANDO
                             * LO CIERRA CUANDO VERIFICA QUE YA NO QUEDAN DOCUMENTOS DEL TIPO PDF O ExCEL EN LA CARPETA CREADA*/
                            var NumeroClientes = 0;
                            // With an agricultor selected, the folder is first cleaned of other
                            // users' files and the printer window is shown modally.
                            if (GlobalesUI.AgriculSelected != null)
                            {
                                GestionarCarpetaOrigen(parametros.CarpetaGenerada);
                                new Views.Printer(parametros.CarpetaGenerada, NumeroClientes).ShowDialog();
                            }
                            else
                            {
                                // Without an agricultor, a notification is requested for the
                                // report code, which also fills buscador and alertas.
                                ICuadernoLogica buscador = null;
                                List<string> alertas;
                                var notification = UtilLibCommon.NotificationEmailHilo(parametros.CodigoInforme, out buscador, out alertas);
                                // With a notification, the report is printed for email and the
                                // dialog result is built from buscador and the first alert;
                                // without one, the printer window opens modelessly.
                                if (notification != null)
                                {
                                    UtilLibCommon.ImprimeInformeFactura(TipoCarpetaEnvio.AgricultorEmail, notification, parametros, info, buscador);
                                    r = new DialogResult(buscador, alertas.FirstOrDefault(), TipoCarpetaEnvio.AgricultorEmail);
                                }
                                else
                                {
                                    Views.Printer pr = new Views.Printer(parametros.CarpetaGenerada, NumeroClientes);
                                    pr.Show();
                                }
                            }

                            // When the email dialog returned true, the recipient's address from
                            // the search result is stored as an agricultor email.
                            if (r.DialogResult == true)
                            {
                                Controles.InsertaCorreosInformes(new List<string> { r.BuscadorTransporte.FichaTercero.CorreoElectronico }, TipoCorreo.Agricultor);
                            }
                        }
                        else
                        {
                             info.SaveType = Vintasoft.Twain.ImageSaveType.Tiff;
                        }
                        // The chosen save type is stored globally for TwainImage to use.
                        Vintasoft.Twain.TwainImage.SaveImageInfo = info;
                    }
                    // Runs only when a matching report was found.
                    GlobalesUI.CloseProcess();
                }
            }
            catch (Exception Ex)
            {
                Controles.ShowMessage(Ex);
            }
            // Runs after success or after a caught exception, so the grid is not left disabled.
            GridMain.IsEnabled = true;
        }

        #endregion Informes
        /// <summary>
        /// Cambio de seleccion en la ventana de busqueda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XamDataGrid_RecordActivationChanged(object sender, RecordActivationChangedEventArgs e)
        {
            // A null new record, such as when the selection is cleared, leaves the model's current
            // record untouched.
            if (e.NewActiveRecord != null)
            {
                CargaTabRegistro(e.NewActiveRecord);
            }
        }

        #endregion Datos del Formulario

        /// <summary>
        /// Filtering runs only once a campaign with a positive RowId is selected; a RowId of 0 or
        /// less is ignored.
        /// </summary>
        private void cboCampaña_AfterDropDownClosed(object sender, Infragistics.Windows.Editors.Events.DropDownClosedEventArgs e)
        {
            if (GlobalesUI.CampañaSelected != null && GlobalesUI.CampañaSelected.RowId > 0)
            {
                AplicaFiltrado();
            }
        }

        /// <summary>
        /// Applies the campaign and month filters and loads the first matching row. When nothing
        /// matches and billing periods exist, it offers to create rows and then calls itself to
        /// reload them.
        /// </summary>
        private void AplicaFiltrado()
        {
            // Does nothing before the control is loaded, so events raised while the screen is
            // being built do not query.
            if (this.IsLoaded)
            {
                if (GlobalesUI.CampañaSelected != null)
                {
                    // Required-field checks and screen-specific settings run before the query and
                    // even when the campaign RowId is 0.
                    FiltroControlaObligatorio();
                    AplicaConfiguracionParticular();
                    if (GlobalesUI.CampañaSelected != null && GlobalesUI.CampañaSelected.RowId > 0)
                    {
                        // The month combo's selection is turned into the type parameter, and
                        // CalculaMeses gives the months; both are sent to the model.
                        var tipo = CalculaParametroCacao(cboMeses, null);
                        this.Model.AplicaFiltradoVinoMosto(tipo, CalculaMeses());
                        // With results, the first row is activated, loaded into the editors and
                        // the grid takes focus.
                        if (Model.ListadoObneroVinoMosto.Count > 0)
                        {
                            this.xamDataGrid1.ActiveRecord = this.xamDataGrid1.Records[0];
                            this.CargaTabRegistro(this.xamDataGrid1.ActiveRecord);
                            this.xamDataGrid1.Focus();
                        }
                        else
                        {
                            var listaFacturaConlinea = new List<string>();
                            string recovi = string.Empty;
                            // A selected socio takes priority: its periods and Cuenta are used.
                            // Otherwise the selected agricultor's are used, so one of the two must
                            // be set.
                            if (GlobalesUI.NSocioSelected != null)
                            {
                                listaFacturaConlinea = Model.BuscarPeriodosFacturaSocio(GlobalesUI.NSocioSelected.RowId).ToList();
                                recovi = GlobalesUI.NSocioSelected.Cuenta.ToString();
                            }
                            else
                            {
                                listaFacturaConlinea = Model.BuscarPeriodosFacturaAgriculto(GlobalesUI.AgriculSelected.RowId).ToList();
                                recovi = GlobalesUI.AgriculSelected.Cuenta;
                            }

                            // The creation prompt appears only when at least one billing period
                            // exists; with none, the empty grid is left as is.
                            if (listaFacturaConlinea.Any())
                            {
                                string msnAnt = " en todos los contratos";
                                var msn = Controles.ElvezoPregunta($"No existen Vino-Mosto para los filtros selccionaods" + msnAnt + " ¿Desea añadirlos?");
                                if (msn == System.Windows.MessageBoxResult.Yes)
                                {
                                    // One connection is reused for every creation call below.
                                    var conexion = new Access.ToroDataAccess();
                                    var Meses = CalculaMeses();
                                    // One NEW_CREA_OBNERO_VINO_MOSTO call runs for every selected
                                    // month and every period returned above. For example, 3 months
                                    // and 2 periods make 6 calls on the one connection. Each call
                                    // is separate, so a failure part way leaves the earlier ones
                                    // done.
                                    foreach (var messelected in Meses)
                                    {
                                        foreach (var item in listaFacturaConlinea)
                                        {
                                            ObjectParameter[] mysqlParameters = {
                                        new ObjectParameter("Reovi", recovi),
                                        new ObjectParameter("cod_campania", GlobalesUI.CampañaSelected.RowId),
                                        new ObjectParameter("cod_mes", messelected),
                                        new ObjectParameter("uniquekey", item),
                                        new ObjectParameter("usual_socio", GlobalesUI.UsuarioSelected.RowId),
                                     };

                                            conexion.executeProcedure("NEW_CREA_OBNERO_VINO_MOSTO", mysqlParameters);
                                        }
                                    }
                                    // Re-runs the filtering so the newly created rows are loaded
                                    // and the first one is selected.
                                    AplicaFiltrado();

                                    //Control para añadir vino masto de cada uno la ñinea si es una agricultor que tambien es socio
                                    var msnAñadirLineaSocio = Controles.ElvezoPregunta($"Se van a añadir los Vino-Mosto correspondientes a la línea socio del agricultor");
                                    // A second prompt asks whether to also add the rows for the
                                    // agricultor's socio line.
                                    if (msnAñadirLineaSocio == System.Windows.MessageBoxResult.Yes)
                                    {
                                        var conexion3 = new Access.ToroDataAccess();
                                        // Parameters for ESPAIR_AIC_CreaFiltro on table AIC_NVino:
                                        // the user login, the search type, the account, the
                                        // campaign RowId and the literal "SOC-" as the third
                                        // search word.
                                        ObjectParameter[] mysqlParameters = new ObjectParameter[]
                                           {
                                       new ObjectParameter("LogName", GlobalesUI.UsuarioSelected.UsuAcceso ),
                                       new ObjectParameter("NombreTabla", "AIC_NVino"),
                                       new ObjectParameter("tipoBusqueda", (int)UtilCommons.TIPO_BUSQUEDA),
                                       new ObjectParameter("PalabraBuscada1", recovi),
                                       new ObjectParameter("PalabraBuscada2", GlobalesUI.CampañaSelected.RowId),
                                       new ObjectParameter("PalabraBuscada3", "SOC-"),
                                       new ObjectParameter("PalabraBuscada4", ""),
                                       new ObjectParameter("PalabraBuscada5", ""),
                                       };

                                        conexion3.executeProcedure("ESPAIR_AIC_CreaFiltro", mysqlParameters);
                                        // Only the campaign RowId is filled in the object sent to
                                        // the service.
                                        SolrelorService.ECampanyaJson eCampApertura = new SolrelorService.ECampanyaJson { RowId = GlobalesUI.CampañaSelected.RowId };

                                        SolrelorService.ProcesosClient client = new SolrelorService.ProcesosClient();
                                        // The service adds the socio-line rows for this user,
                                        // account and campaign.
                                        SolrelorService.Result result = client.AgregaVinoMostoLineaSocio(GlobalesUI.UsuarioSelected.UsuAcceso, recovi, eCampApertura);
                                        // On CON_RESULTADOS the filter is recreated with an empty
                                        // third search word and filtering runs again. Otherwise
                                        // the first error message is shown.
                                        if (result.ResultadoConsulta == SolrelorService.ViewModel.Enumerados.Consultas.CON_RESULTADOS)
                                        {
                                            mysqlParameters = new ObjectParameter[]
                                                   {
                                       new ObjectParameter("LogName", GlobalesUI.UsuarioSelected.UsuAcceso ),
                                       new ObjectParameter("NombreTabla", "AIC_NVino"),
                                       new ObjectParameter("tipoBusqueda", (int)UtilCommons.TIPO_BUSQUEDA),
                                       new ObjectParameter("PalabraBuscada1", recovi),
                                       new ObjectParameter("PalabraBuscada2", GlobalesUI.CampañaSelected.RowId),
                                       new ObjectParameter("PalabraBuscada3", ""),
                                       new ObjectParameter("PalabraBuscada4", ""),
                                       new ObjectParameter("PalabraBuscada5", ""),
                                       };

                                            conexion3.executeProcedure("ESPAIR_AIC_CreaFiltro", mysqlParameters);
                                            AplicaFiltrado();
                                        }
                                        else
                                        {
                                            Controles.ShowMessage(result.Errores[0].Mensaje, "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs on every call made while loaded, whether or not a campaign was selected or
                // rows were found.
                VerControlesCajaControlUsuario();
            }
        }

        /// <summary>
        /// Loads a grid record into the model for the editors.
        /// </summary>
        private void CargaTabRegistro(Infragistics.Windows.DataPresenter.Record record)
        {
            // Records without a data item, such as group rows, are skipped.
            if (record != null && record.DataItem != null)
            {
                // RecordSelect gets a new ObneroVinoMostoObject built from the row and
                // Model.GiraWinConnection, while MostrarDatosVinoMosto receives the row object
                // itself.
                Model.RecordSelect = new ObneroVinoMostoObject(Model.GiraWinConnection, (ObneroVinoMostoObject)record.DataItem);
                Model.MostrarDatosVinoMosto((ObneroVinoMostoObject)record.DataItem);
            }
        }

        #region Informe por email

        private void menuOpcionesBBDD_Click(object sender, RoutedEventArgs e)
        {
            // Opens the database options for maintenance screens.
            Controles.IniciaAccesoOpcionesMantenimientosBBDD();
        }


        /// <summary>
        /// meto en el context menu los tipos de informes que tenga asignados a opcion
        /// </summary>
        public void CargarInformesPorEmail()
        {
            // Builds or clears the email-report context menu; it is called on every right-click of
            // the grid.
            if (this.IsLoaded)
            {
                // With all months selected and more than one row in
                // GlobalesUI.ListObneroVinoMosto, the menu is cleared. For example, all months and
                // 3 rows give no menu, while one month and 3 rows give a menu for the active row.
                if (this.cboMeses.IsSelectedAllValues)
                {
                    if (GlobalesUI.ListObneroVinoMosto.Count > 1)
                    {
                        XamDataGridExtension.CleanContextMenuDataExtension();
                        return;
                    }
                }
                // An empty list clears the menu; otherwise the active row's Reovi is used, so a
                // row must be active.
                if (GlobalesUI.ListObneroVinoMosto.Count == 0)
                {
                    XamDataGridExtension.CleanContextMenuDataExtension();
                }
                else
                {
                    var ficha = ((ObneroVinoMostoObject)xamDataGrid1.ActiveRecord.DataItem).Reovi;
                    // The email menu is built for report type VinoMosto with the selected
                    // campaign, the user and the active row's account.
                    UtilLibCommon.AñadirMenuEmail(TipoReport.VinoMosto, GlobalesUI.CampañaSelected.RowId, GlobalesUI.UsuarioSelected.RowId,
                                                                        ficha);
                }
            }
        }

        /// <summary>
        /// cuando le das click derecho se añade el contexto menu al xam
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dtg_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The menu is rebuilt before the right-click opens it, so it reflects the current row
            // and month selection.
            CargarInformesPorEmail();
        }
        #endregion Informe por email
        /// <summary>
        /// Anula la previene el error cuando se cambia de cliente antes de guardar si la ficha es maestra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XamDataGrid_ActiveRecordChanging(object sender, ActiveRecordChangingEventArgs e)
        {
            // Once the control is loaded this handler returns at once. Only before loading does it
            // reset PrimeraEntrada to 1 and replace EliminarReformasPadre with an empty
            // collection.
            if (this.IsLoaded)
            {
                return;
            }
            GlobalesUI.PrimeraEntrada = 1;
            Model.EliminarReformasPadre = new ObservableCollection<DatosReformas>();
        }


        /// <summary>
        /// Loads the active row and the report, option and cross-cutting menus, but only while
        /// menuOpcionesBBDD is not visible.
        /// </summary>
        private void CargaMenus()
        {
            if (menuOpcionesBBDD.Visibility != Visibility.Visible)
            {
                CargaTabRegistro(this.xamDataGrid1.ActiveRecord);
                // Menus are loaded in order: options with level 50, then reports with level 90 for
                // the campaign and selected socio, then the cross-cutting options.
                GlobalesUI.CargaMenusInformes(GlobalesUI.OpcionesMenu, 50, null, null);
                GlobalesUI.CargaMenusInformes(GlobalesUI.OpcionesInformes, 90, GlobalesUI.CampañaSelected.RowId, GlobalesUI.SocioSelected);
                GlobalesUI.CargaMenusTransverales(GlobalesUI.OpcionesMenu);

                // With more than one row in the multi-row list, both menus are closed, the email
                // menu is placed at the bottom and both are collapsed.
                if (GlobalesUI.ListObneroVinoMostoMultiRow.Count > 1)
                {
                    menuInformesPorEmail.MenuOpen = false;
                    menuInformesPorEmail.MenuPlacement = Aplicacion.ViewModel.BarraBusqueda.MenuAccessListOptions.PlacementButtonEnum.Bottom;
                    menuOpcionesBBDD.MenuOpen = false;
                    menuInformesPorEmail.Visibility = Visibility.Collapsed;
                    menuOpcionesBBDD.Visibility = Visibility.Collapsed;
                }
            }
        }

        #region Gestionar Carpetas
        /// <summary>
        /// Elimina Los Informes excepto los generado por email
        /// </summary>
        /// <param name="carpetaOrigen"></param>
        void GestionarCarpetaOrigen(string carpetaOrigen)
        {
            // Files to keep are those whose name, up to the first '-', equals the user's login
            // followed by "_VinoMosto".
            var listaTokensUsuActual = GlobalesUI.UsuarioSelected.UsuAcceso + "_" + "VinoMosto";
            var archivosDirectorioActual = Directory.GetFiles(carpetaOrigen);
            foreach (var item in archivosDirectorioActual)
            {
                // Takes the file name after the last backslash and its text before the first '-'.
                // For example, with login "u1", "u1_VinoMosto-5.pdf" is kept and "x-5.pdf" is
                // deleted; a name with no '-' is compared whole.
                var pos = item.LastIndexOf(@"\");
                var archivo = (item.Substring(pos + 1).Split('-')).First();
                if (listaTokensUsuActual != archivo)
                {
                    // Deletes every file whose prefix differs from the current user's token.
                    File.Delete(item);
                }
            }
        }

        /// <summary>Elimina los informes previos a generarse.</summary>
        /// <param name="dirActual">Elimina los Informes Eliminar Informes Previos.</param>
        /// <param name="Informe">The informe.</param>
        void EliminarInformesPrevios(string dirActual, int Informe)
        {
            // Para informes de Vino-mosto que están enviados a espaldras, y el proceso no ha acabado correctamente.
            Directory.GetFiles(dirActual).ToList().ForEach(File.Delete);
        }
        #endregion Gestionar Carpetas

        /// <summary>
        /// Menus are loaded before the search is opened; the search handler is called with null
        /// sender and arguments.
        /// </summary>
        public void OpcionBusquedaTeclado()
        {
            CargaMenus();
            menuBusqueda_Click(null, null);
        }


        #region GestionarFoco
        /// <summary>
        /// Actúa directamente en el evento: PreviewKeyDown
        /// <para />Actúa directamente en el evento: PreviewTextInput
        /// </summary>
        /// <param name="e"></param>
        public void GestionarFoco(object e)
        {
            // Stores the incoming Handled value so it can be put back before returning.
            bool? valorPorDefecto = null;
            if (e is KeyEventArgs)
            {
                var _e = (KeyEventArgs)e;
                valorPorDefecto = _e.Handled;
                // ? Cambio en la posición de los campos por un NumEditor, se cambia el evento de paso de foco.
                if (_e.Key == Key.Down || _e.Key == Key.Enter || _e.Key == Key.Up
                    || _e.Key == Key.Right || _e.Key == Key.Left)
                {
                    // ? Entradas válidas para generar la secuencia de movimientos Hotspot.
                    var prefijos = new[] { "V_", "M_" };
                    // The event source must be a XamNumericEditor, or the cast throws. Editors
                    // whose names start with neither "V_" nor "M_" are ignored.
                    var prefijo = prefijos.FirstOrDefault(x => ((Infragistics.Windows.Editors.XamNumericEditor)_e.Source).Name.StartsWith(x));
                    // ? Si no es válido, se deja pasar sin realizar ninguna acción.
                    if (prefijo == null)
                        return;

                    // ? Averigua el número de fila y columna que ocupa la entrada.
                    var parsed = ((Infragistics.Windows.Editors.XamNumericEditor)_e.Source).Name.Substring(prefijo.Length).Split('_');
                    // Reads the grid's active record, so a row must be active when a handled key
                    // is pressed.
                    var record = xamDataGrid1.ActiveRecord;
                    // The editor's Tag, when set, must hold integer text, or int.Parse throws. The
                    // grid must also have an active record.
                    var tagEditor = ((Infragistics.Windows.Editors.XamNumericEditor)_e.Source).Tag;
                    // The row number is the active record's index; the column number comes from
                    // the editor's Tag, or 0 when the Tag is null.
                    int num_row = record.Index,
                        num_col = tagEditor != null ? int.Parse(tagEditor.ToString()) : 0;

                    // The active row's object is the one whose property is read below.
                    ObneroVinoMostoObject vm = ((ObneroVinoMostoObject)record.DataItem);

                    // The property name is the prefix without '_' plus the first two parts of the
                    // editor's name. For example, V_A_Tinto_Granel splits into A, Tinto and
                    // Granel, and the lookup is for V_A_Tinto.
                    PropertyInfo prop = vm.GetType().GetProperty(string.Format("{0}_{1}_{2}",
                        prefijo.Replace("_", ""), parsed[0], parsed[1]),
                        BindingFlags.Public | BindingFlags.Instance);
                    // GetProperty returns null when ObneroVinoMostoObject has no property of that
                    // name, and GetValue then throws.
                    var value = prop.GetValue(vm, null);

                    // Offset added to the row number for the pressed key.
                    int nextOffset;
                    switch (_e.Key)
                    {
                        case Key.Enter:
                            // Enter moves one row only when the property value equals
                            // UtilCommons.EditorNumericoUltimo; otherwise the offset is 0.
                            nextOffset = UtilCommons.EditorNumericoUltimo == value ? 1 : 0;
                            break;

                        case Key.Down:
                            nextOffset = 1;
                            break;

                        case Key.Up:
                            nextOffset = -1;
                            break;
                        case Key.Left:
                            // Left from row 0 gives -68, any other row -1; for example, row 5
                            // becomes row 4.
                            if (num_row == 0)
                                nextOffset = -68;
                            else nextOffset = -1;
                            break;
                        case Key.Right:
                            // Right from row 67 gives +68, so row 67 becomes 135; any other row
                            // gives +1.
                            if (num_row == 67)
                            nextOffset = 68;
                            else nextOffset = 1;
                            break;
                        default:
                            nextOffset = 0;
                            break;
                    }

                    // Applies the offset to the row number; for example, Down on row 3 gives 4.
                    num_row = num_row + nextOffset;

                    // Restores the Handled value saved on entry; it has a value here because e is
                    // a KeyEventArgs.
                    if (e is KeyEventArgs)
                    ((KeyEventArgs)e).Handled = valorPorDefecto.Value;
                }


            }
        }
        #endregion GestionarFoco

        #region Exportar
        public void Exportar()
        {
            // Exporting needs the Vino-Mosto template at Declaraciones.UrlPlantillaExcel plus the
            // template constant; without it, a message is shown and nothing is exported.
            if (!File.Exists(Declaraciones.UrlPlantillaExcel + UtilCommons.PLANTILLAS_EXCEL.VINO_MOSTO_DESTRUCCION))
            {
                Controles.ShowMessage("No existe la plantilla del Excel modelo OBNERO Vino Mosto en: " + Declaraciones.UrlPlantillaExcel, Titulo);
                return;
            }

            // The grid export helper is given ExportToExcel as the routine that writes the file.
            GlobalesUI.ExportarControlXam(xamDataGrid1, this.ExportToExcel);
        }


        /// <summary>Exporta to excel.</summary>
        public void ExportToExcel()
        {
            // When the destination file is locked, the user is told to close it and nothing is
            // generated.
            if (UtilImportExport.IsFileLocked(this.UrlDestino))
            {
                Controles.ShowMessage(UtilCommons.MENSAJE_CERRAR_ARCHIVO);
            }
            else
            {

                // The report data uses the login, the Reovi filter, the campaign and the months in
                // two forms: with a null separator and with ",". It must return at least two
                // tables, since Tables[0] and Tables[1] are read below.
                DataSet dsReport = Aplicacion.DataLayer.DataLayerLogica.AplicaInformeVinoMosto(GlobalesUI.UsuarioSelected.UsuAcceso, Model.FiltroRecovi.Data, GlobalesUI.CampañaSelected.RowId, CalculaParametroCacao(this.cboMeses, null), CalculaParametroCacao(this.cboMeses, ","), 0);
                var excel = new SolrelorService.Excel();
                // The title uses RecordSelect's Reovi, so a row must have been loaded before
                // exporting.
                DataTable title = UtilNegocios.GeneraTituloParamsInforme("OBNERO Vino y Mosto", this.Model.RecordSelect.Reovi, GlobalesUI.CampañaSelected.Descrip);

                excel.ParN01_Veces_En_Que_Se_Repite_Linea = 1;
                excel.ParA06_Direccion_plantilla = this.UrlPlantilla;
                excel.ParA07_Direccion_generado = this.UrlDestino;
                excel.ParN02_Hoja_Plantilla = 3;
                excel.ParN03_Columna_Dato_Linea = 0;
                excel.ParN04_Linea_Dato = 5;
                excel.Method = SolrelorService.InformeGeneraExcel.SQLPlantillaExcel;
                // The four blocks are applied in order: the title, table 1, an empty block and
                // table 0. Only the two data tables have Generaexcel set to true.
                excel.ParamsPlantillaExcel = new List<SolrelorService.ParamsPlantillaExcel>()
                {
                    new SolrelorService.ParamsPlantillaExcel{ Ds = title, Generaexcel = false },
                    new SolrelorService.ParamsPlantillaExcel{ Ds = dsReport.Tables[1], Generaexcel = true },
                    new SolrelorService.ParamsPlantillaExcel{ Ds = null, Generaexcel = false },
                    new SolrelorService.ParamsPlantillaExcel{ Ds = dsReport.Tables[0], Generaexcel = true },
                };
                // The success message appears only when GeneraExcel returns true.
                if (GlobalesUI.GeneraExcel(excel))
                {
                    Controles.ShowMessage(UtilCommons.MENSAJE_EXCEL_GENERADO);
                }
            }
        }
        #endregion Exportar
        #region EsquemaCompleto
        /// <summary>
        /// Groups editors into named sets. Each group goes through GlobalesUI.CreaControles, is
        /// stored under the group's Nombre in one of three dictionaries, and then RellenaAcciones
        /// applies that dictionary to the group.
        /// </summary>
        private void CargaEsquemaControles()
        {
            // Calidad expedida
            var acciones = GlobalesUI.CreaControles(new Control[] { this.V_K_DOP_Int_Tinto_Granel, this.V_K_DOP_Int_Tinto_Env, this.V_K_DOP_Int_Blanco_Granel, this.V_K_DOP_Int_Blanco_Env, this.V_K_DOP_Mer_Tinto_Granel, this.V_K_DOP_Mer_Tinto_Env, this.V_K_DOP_Mer_Blanco_Granel, this.V_K_DOP_Mer_Blanco_Env, this.V_K_DOP_Pais_Tinto_Granel, this.V_K_DOP_Pais_Tinto_Env, this.V_K_DOP_Pais_Blanco_Granel, this.V_K_DOP_Pais_Blanco_Env, this.V_K_IGP_Int_Tinto_Granel, this.V_K_IGP_Int_Tinto_Env, this.V_K_IGP_Int_Blanco_Granel, this.V_K_IGP_Int_Blanco_Env, this.V_K_IGP_Mer_Tinto_Granel, this.V_K_IGP_Mer_Tinto_Env, this.V_K_IGP_Mer_Blanco_Granel, this.V_K_IGP_Mer_Blanco_Env, this.V_K_IGP_Pais_Tinto_Granel, this.V_K_IGP_Pais_Tinto_Env, this.V_K_IGP_Pais_Blanco_Granel, this.V_K_IGP_Pais_Blanco_Env, this.V_K_VsinIG_Int_Tinto_Granel, this.V_K_VsinIG_Int_Tinto_Env, this.V_K_VsinIG_Int_Blanco_Granel, this.V_K_VsinIG_Int_Blanco_Env, this.V_K_VsinIG_Mer_Tinto_Granel, this.V_K_VsinIG_Mer_Tinto_Env, this.V_K_VsinIG_Mer_Blanco_Granel, this.V_K_VsinIG_Mer_Blanco_Env, this.V_K_VsinIG_Pais_Tinto_Granel, this.V_K_VsinIG_Pais_Tinto_Env, this.V_K_VsinIG_Pais_Blanco_Granel, this.V_K_VsinIG_Pais_Blanco_Env, this.V_K_SinIG_Int_Tinto_Granel, this.V_K_SinIG_Int_Tinto_Env, this.V_K_SinIG_Int_Blanco_Granel, this.V_K_SinIG_Int_Blanco_Env, this.V_K_SinIG_Mer_Tinto_Granel, this.V_K_SinIG_Mer_Tinto_Env, this.V_K_SinIG_Mer_Blanco_Granel, this.V_K_SinIG_Mer_Blanco_Env, this.V_K_SinIG_Pais_Tinto_Granel, this.V_K_SinIG_Pais_Tinto_Env, this.V_K_SinIG_Pais_Blanco_Granel, this.V_K_SinIG_Pais_Blanco_Env });
            // CalidadExpedida covers the granel and envasado V_K editors for the DOP, IGP, VsinIG
            // and SinIG blocks; their Total rows and Totales columns are left out.
            this.accionesDic.Add(CalidadExpedida.Nombre, acciones);
            GlobalesUI.RellenaAcciones(CalidadExpedida, this.accionesDic);

            // Calidad inscrita
            var acciones2 = GlobalesUI.CreaControles(new Control[] { this.V_J_DOP_Tinto_Granel, this.V_J_DOP_Tinto_Envasado, this.V_J_DOP_Blanco_Granel, this.V_J_DOP_Blanco_Envasado, this.V_J_IGP_Tinto_Granel, this.V_J_IGP_Tinto_Envasado, this.V_J_IGP_Blanco_Granel, this.V_J_IGP_Blanco_Envasado, this.V_J_VSinIG_Tinto_Granel, this.V_J_VSinIG_Tinto_Envasado, this.V_J_VSinIG_Blanco_Granel, this.V_J_VSinIG_Blanco_Envasado, this.V_J_SingIG_Tinto_Granel, this.V_J_SingIG_Tinto_Envasado, this.V_J_SingIG_Blanco_Granel, this.V_J_SingIG_Blanco_Envasado, this.M_G_DOP_Tinto, this.M_G_DOP_Blanco, this.M_G_SinIG_Tinto, this.M_G_SinIG_Blanco, this.M_G_VSinIG_Tinto, this.M_G_VSinIG_Blanco, this.M_G_IGP_Tinto, this.M_G_IGP_Blanco, this.M_H_Mostosin_Tinto, this.M_H_Mostosin_Blanco, this.M_H_Mostocon, this.M_H_Mostorec, this.M_H_Mostofer });
            // CalidadInscrita mixes the V_J editors with the M_G tinto/blanco editors and the M_H
            // editors.
            this.accionesDic.Add(CalidadInscrita.Nombre, acciones2);
            GlobalesUI.RellenaAcciones(CalidadInscrita, this.accionesDic);

            //Destinos
            var acciones3 = GlobalesUI.CreaControles(new Control[] { this.V_B1_Tinto, this.V_B1_Blanco, this.V_B1_Totales, this.V_B2_Tinto, this.V_B2_Blanco, this.V_B2_Totales, this.V_B_Tinto_Total, this.V_B_Blanco_Total, this.V_B_Totales_Total, this.V_C1_Tinto_Granel, this.V_C1_Tinto_Envasado, this.V_C1_Blanco_Granel, this.V_C1_Blanco_Envasado, this.V_C1_Totales, this.V_C2_Tinto_Granel, this.V_C2_Tinto_Envasado, this.V_C2_Blanco_Granel, this.V_C2_Blanco_Envasado, this.V_C2_Totales, this.V_C3_Tinto_Granel, this.V_C3_Tinto_Envasado, this.V_C3_Blanco_Granel, this.V_C3_Blanco_Envasado, this.V_C3_Totales, this.V_C_Totales_Tinto_Granel, this.V_C_Tinto_Env, this.V_C_Totales_Blanco_Granel, this.V_C_Totales_Blanco_Envasado, this.V_C_Totales_Total, this.V_D1_1_Tinto_Granel, this.V_D1_1_Tinto_Env, this.V_D1_1_Blanco_Granel, this.V_D1_1_Blanco_Env, this.V_D1_1_Totales, this.V_D1_2_Tinto_Granel, this.V_D1_2_Tinto_Env, this.V_D1_2_Blanco_Granel, this.V_D1_2_Blanco_Env, this.V_D1_2_Totales, this.V_D1_3_Tinto_Granel, this.V_D1_3_Tinto_Env, this.V_D1_3_Blanco_Granel, this.V_D1_3_Blanco_Env, this.V_D1_3_Totales, this.V_D1_Totales_Tinto_Granel, this.V_D1_Totales_Tinto_Env, this.V_D1_Totales_Blanco_Granel, this.V_D1_Totales_Blanco_Envasado, this.V_D1_Totales_Total, this.V_D2_1_Tinto_Granel, this.V_D2_1_Tinto_Env, this.V_D2_1_Blanco_Granel, this.V_D2_1_Blanco_Env, this.V_D2_1_Totales, this.V_D2_2_Tinto_Granel, this.V_D2_2_Tinto_Env, this.V_D2_2_Blanco_Granel, this.V_D2_2_Blanco_Env, this.V_D2_2_Totales, this.V_D2_Totales_Tinto_Granel, this.V_D2_Totales_Tinto_Env, this.V_D2_Totales_Blanco_Granel, this.V_D2_Totales_Blanco_Envasado, this.V_D2_Totales_Total, this.V_D3_Tinto_Granel, this.V_D3_Tinto_Env, this.V_D3_Blanco_Granel, this.V_D3_Blanco_Env, this.V_D3_Totales, this.V_D_Totales_Tinto_Granel, this.V_D_Totales_Tinto_Env, this.V_D_Totales_Blanco_Granel, this.V_D_Totales_Blanco_Envasado, this.V_D_Totales_Total, this.V_E_Totales_Tinto_Granel, this.V_E_Totales_Tinto_Env, this.V_E_Totales_Blanco_Granel, this.V_E_Totales_Blanco_Envasado, this.V_E_Totales_Total, this.V_F_Totales_Tinto_Granel, this.V_F_Totales_Tinto_Env, this.V_F_Totales_Blanco_Granel, this.V_F_Totales_Blanco_Envasado, this.V_F_Totales_Total, this.M_A_Msin_Tinto, this.M_A_Msin_Blanco, this.M_A_Msin_Mcon, this.M_A_Msin_Mrec, this.M_A_Msin_Mfer, this.M_B_Msin_Tinto, this.M_B_Msin_Blanco, this.M_B_Msin_Mcon, this.M_B_Msin_Mrec, this.M_B_Msin_Mfer, this.M_C1_Msin_Tinto, this.M_C1_Msin_Blanco, this.M_C1_Msin_Mcon, this.M_C1_Msin_Mrec, this.M_C1_Msin_Mfer, this.M_C2_Msin_Tinto, this.M_C2_Msin_Tlanco, this.M_C2_Msin_Mcon, this.M_C2_Msin_Mrec, this.M_C2_Msin_Mfer, this.M_C3_Msin_Tinto, this.M_C3_Msin_Blanco, this.M_C3_Msin_Mcon, this.M_C3_Msin_Mrec, this.M_C3_Msin_Mfer, this.M_C_Msin_Tinto, this.M_C_Msin_Blanco, this.M_C_Msin_Mcon, this.M_C_Msin_Mrec, this.M_C_Msin_Mfer, this.M_D1_Msin_Tinto, this.M_D1_Msin_Blanco, this.M_D1_Msin_Mcon, this.M_D1_Msin_Mrec, this.M_D1_Msin_Mfer, this.M_D2_1_Msin_Tinto, this.M_D2_1_Msin_Blanco, this.M_D2_1_Msin_Mcon, this.M_D2_1_Msin_Mrec, this.M_D2_1_Msin_Mfer, this.M_D2_2_Msin_Tinto, this.M_D2_2_Msin_Blanco, this.M_D2_2_Msin_Mcon, this.M_D2_2_Msin_Mrec, this.M_D2_2_Msin_Mfer, this.M_D_Total_Mer_Ex_Tinto, this.M_D_Total_Mer_Ex_Blanco, this.M_D_Total_Mer_Ex_Mcon, this.M_D_Total_Mer_Ex_Mrec, this.M_D_Total_Mer_Ex_Mfer, this.M_D3_Msin_Tinto, this.M_D3_Msin_Blanco, this.M_D3_Msin_Mcon, this.M_D3_Msin_Mrec, this.M_D3_Msin_Mfer, this.M_D_Msin_Tinto, this.M_D_Msin_Blanco, this.M_D_Msin_Mcon, this.M_D_Msin_Mrec, this.M_D_Msin_Mfer, this.M_E_Msin_Tinto, this.M_E_Msin_Blanco, this.M_E_Msin_Mcon, this.M_E_Msin_Mrec, this.M_E_Msin_Mfer, this.M_F_Msin_Tinto, this.M_F_Msin_Blanco, this.M_F_Msin_Mcon, this.M_F_Msin_Mrec, this.M_F_Msin_Mfer });
            // Destinos takes the V_B to V_F editors, totals included, together with the M_A to M_F
            // editors except their Totales.
            this.accionesDic.Add(Destinos.Nombre, acciones3);
            GlobalesUI.RellenaAcciones(Destinos, this.accionesDic);

            //Mostos condicionales
            var acciones6 = GlobalesUI.CreaControles(new Control[] { this.M_B_Msin_Tinto, this.M_B_Msin_Blanco, this.M_B_Msin_Mcon, this.M_B_Msin_Mrec, this.M_B_Msin_Mfer, this.M_C1_Msin_Tinto, this.M_C1_Msin_Blanco, this.M_C1_Msin_Mcon, this.M_C1_Msin_Mrec, this.M_C1_Msin_Mfer, this.M_C2_Msin_Tinto, this.M_C2_Msin_Tlanco, this.M_C2_Msin_Mcon, this.M_C2_Msin_Mrec, this.M_C2_Msin_Mfer, this.M_C3_Msin_Tinto, this.M_C3_Msin_Blanco, this.M_C3_Msin_Mcon, this.M_C3_Msin_Mrec, this.M_C3_Msin_Mfer, this.M_C_Msin_Tinto, this.M_C_Msin_Blanco, this.M_C_Msin_Mcon, this.M_C_Msin_Mrec, this.M_C_Msin_Mfer, this.M_D_Total_Mer_Ex_Tinto, this.M_D_Total_Mer_Ex_Blanco, this.M_D_Total_Mer_Ex_Mcon, this.M_D_Total_Mer_Ex_Mrec, this.M_D_Total_Mer_Ex_Mfer, this.M_D1_Msin_Tinto, this.M_D1_Msin_Blanco, this.M_D1_Msin_Mcon, this.M_D1_Msin_Mrec, this.M_D1_Msin_Mfer, this.M_D_Msin_Tinto, this.M_D_Msin_Blanco, this.M_D_Msin_Mcon, this.M_D_Msin_Mrec, this.M_D_Msin_Mfer, this.M_E_Msin_Tinto, this.M_E_Msin_Blanco, this.M_E_Msin_Mcon, this.M_E_Msin_Mrec, this.M_E_Msin_Mfer, this.M_F_Msin_Tinto, this.M_F_Msin_Blanco, this.M_F_Msin_Mcon, this.M_F_Msin_Mrec, this.M_F_Msin_Mfer, this.V_G_Totales_Tinto_Granel, this.V_G_Totales_Tinto_Env, this.V_G_Totales_Blanco_Granel, this.V_G_Totales_Blanco_Envasado, this.V_G_Totales_Total });
            // MostoCondicional is stored in accionesDicMosto and includes the V_G totals alongside
            // the M_B to M_F editors.
            this.accionesDicMosto.Add(MostoCondicional.Nombre, acciones6);
            GlobalesUI.RellenaAcciones(MostoCondicional, this.accionesDicMosto);

            // Mosto Sin IGP Condicionales
            var acciones7 = GlobalesUI.CreaControles(new Control[] { this.M_G_DOP_Tinto, this.M_G_DOP_Blanco, this.M_B_Msin_Tinto, this.M_B_Msin_Blanco, this.M_B_Msin_Mcon, this.M_B_Msin_Mrec, this.M_B_Msin_Mfer, this.M_C1_Msin_Tinto, this.M_C1_Msin_Blanco, this.M_C1_Msin_Mcon, this.M_C1_Msin_Mrec, this.M_C1_Msin_Mfer, this.M_C2_Msin_Tinto, this.M_C2_Msin_Tlanco, this.M_C2_Msin_Mcon, this.M_C2_Msin_Mrec, this.M_C2_Msin_Mfer, this.M_C3_Msin_Tinto, this.M_C3_Msin_Blanco, this.M_C3_Msin_Mcon, this.M_C3_Msin_Mrec, this.M_C3_Msin_Mfer, this.M_C_Msin_Tinto, this.M_C_Msin_Blanco, this.M_C_Msin_Mcon, this.M_C_Msin_Mrec, this.M_C_Msin_Mfer, this.M_D_Total_Mer_Ex_Tinto, this.M_D_Total_Mer_Ex_Blanco, this.M_D_Total_Mer_Ex_Mcon, this.M_D_Total_Mer_Ex_Mrec, this.M_D_Total_Mer_Ex_Mfer, this.M_D1_Msin_Tinto, this.M_D1_Msin_Blanco, this.M_D1_Msin_Mcon, this.M_D1_Msin_Mrec, this.M_D1_Msin_Mfer, this.M_D_Msin_Tinto, this.M_D_Msin_Blanco, this.M_D_Msin_Mcon, this.M_D_Msin_Mrec, this.M_D_Msin_Mfer, this.M_E_Msin_Tinto, this.M_E_Msin_Blanco, this.M_E_Msin_Mcon, this.M_E_Msin_Mrec, this.M_E_Msin_Mfer, this.M_F_Msin_Tinto, this.M_F_Msin_Blanco, this.M_F_Msin_Mcon, this.M_F_Msin_Mrec, this.M_F_Msin_Mfer, this.V_H_DOP_Totales });
            // MostoSinIGPCondicional adds M_G_DOP tinto/blanco and V_H_DOP_Totales to the same M_B
            // to M_F editors.
            this.accionesDicMosto.Add(MostoSinIGPCondicional.Nombre, acciones7);
            GlobalesUI.RellenaAcciones(MostoSinIGPCondicional, this.accionesDicMosto);

            // Mosto IGP Condicionales
            var acciones8 = GlobalesUI.CreaControles(new Control[] { this.M_G_IGP_Tinto, this.M_G_IGP_Blanco, this.M_B_Msin_Tinto, this.M_B_Msin_Blanco, this.M_B_Msin_Mcon, this.M_B_Msin_Mrec, this.M_B_Msin_Mfer, this.M_C1_Msin_Tinto, this.M_C1_Msin_Blanco, this.M_C1_Msin_Mcon, this.M_C1_Msin_Mrec, this.M_C1_Msin_Mfer, this.M_C2_Msin_Tinto, this.M_C2_Msin_Tlanco, this.M_C2_Msin_Mcon, this.M_C2_Msin_Mrec, this.M_C2_Msin_Mfer, this.M_C3_Msin_Tinto, this.M_C3_Msin_Blanco, this.M_C3_Msin_Mcon, this.M_C3_Msin_Mrec, this.M_C3_Msin_Mfer, this.M_C_Msin_Tinto, this.M_C_Msin_Blanco, this.M_C_Msin_Mcon, this.M_C_Msin_Mrec, this.M_C_Msin_Mfer, this.M_D_Total_Mer_Ex_Tinto, this.M_D_Total_Mer_Ex_Blanco, this.M_D_Total_Mer_Ex_Mcon, this.M_D_Total_Mer_Ex_Mrec, this.M_D_Total_Mer_Ex_Mfer, this.M_D1_Msin_Tinto, this.M_D1_Msin_Blanco, this.M_D1_Msin_Mcon, this.M_D1_Msin_Mrec, this.M_D1_Msin_Mfer, this.M_D_Msin_Tinto, this.M_D_Msin_Blanco, this.M_D_Msin_Mcon, this.M_D_Msin_Mrec, this.M_D_Msin_Mfer, this.M_E_Msin_Tinto, this.M_E_Msin_Blanco, this.M_E_Msin_Mcon, this.M_E_Msin_Mrec, this.M_E_Msin_Mfer, this.M_F_Msin_Tinto, this.M_F_Msin_Blanco, this.M_F_Msin_Mcon, this.M_F_Msin_Mrec, this.M_F_Msin_Mfer });
            // MostoIGPCondicional uses the same M_B to M_F editors with M_G_IGP tinto/blanco in
            // front.
            this.accionesDicMosto.Add(MostoIGPCondicional.Nombre, acciones8);
            GlobalesUI.RellenaAcciones(MostoIGPCondicional, this.accionesDicMosto);

            // Esquema Condicional Videos
            var acciones4 = GlobalesUI.CreaControles(new Control[] { this.V_A_Tinto_Granel, this.V_A_Tinto_Envasado, this.V_A_Blanco_Granel, this.V_A_Blanco_Envasado, this.V_B1_Tinto, this.V_B1_Blanco, this.V_B2_Tinto, this.V_B2_Blanco, this.V_C1_Tinto_Granel, this.V_C1_Tinto_Envasado, this.V_C1_Blanco_Granel, this.V_C1_Blanco_Envasado, this.V_C2_Tinto_Granel, this.V_C2_Tinto_Envasado, this.V_C2_Blanco_Granel, this.V_C2_Blanco_Envasado, this.V_C3_Tinto_Granel, this.V_C3_Tinto_Envasado, this.V_C3_Blanco_Granel, this.V_C3_Blanco_Envasado, this.V_C_Totales_Tinto_Granel, this.V_C_Tinto_Env, this.V_C_Totales_Blanco_Granel, this.V_C_Totales_Blanco_Envasado, this.V_D1_1_Tinto_Granel, this.V_D1_1_Tinto_Env, this.V_D1_1_Blanco_Granel, this.V_D1_1_Blanco_Env, this.V_D1_2_Tinto_Granel, this.V_D1_2_Tinto_Env, this.V_D1_2_Blanco_Granel, this.V_D1_2_Blanco_Env, this.V_D1_3_Tinto_Granel, this.V_D1_3_Tinto_Env, this.V_D1_3_Blanco_Granel, this.V_D1_3_Blanco_Env, this.V_D1_Totales_Tinto_Granel, this.V_D1_Totales_Tinto_Env, this.V_D1_Totales_Blanco_Granel, this.V_D1_Totales_Blanco_Envasado, this.V_D2_1_Tinto_Granel, this.V_D2_1_Tinto_Env, this.V_D2_1_Blanco_Granel, this.V_D2_1_Blanco_Env, this.V_D2_2_Tinto_Granel, this.V_D2_2_Tinto_Env, this.V_D2_2_Blanco_Granel, this.V_D2_2_Blanco_Env, this.V_D2_Totales_Tinto_Granel, this.V_D2_Totales_Tinto_Env, this.V_D2_Totales_Blanco_Granel, this.V_D2_Totales_Blanco_Envasado, this.V_D3_Tinto_Granel, this.V_D3_Tinto_Env, this.V_D3_Blanco_Granel, this.V_D3_Blanco_Env, this.V_D_Totales_Tinto_Granel, this.V_D_Totales_Tinto_Env, this.V_D_Totales_Blanco_Granel, this.V_D_Totales_Blanco_Envasado, this.V_E_Totales_Tinto_Granel, this.V_E_Totales_Tinto_Env, this.V_E_Totales_Blanco_Granel, this.V_E_Totales_Blanco_Envasado, this.V_F_Totales_Tinto_Granel, this.V_F_Totales_Tinto_Env, this.V_F_Totales_Blanco_Granel, this.V_F_Totales_Blanco_Envasado });
            // Stored in accionesDicVideo; it leaves out the last-column editors such as V_A_Total,
            // V_C1_Totales and V_D_Totales_Total.
            this.accionesDicVideo.Add(esquemaCondicionaVideo.Nombre, acciones4);
            GlobalesUI.RellenaAcciones(esquemaCondicionaVideo, this.accionesDicVideo);

            // Condicional Vinos que no sean DOP ni IGP
            var acciones5 = GlobalesUI.CreaControles(new Control[] { this.V_H_DOP_Tinto, this.V_H_DOP_Blanco, this.V_H_IGP_Tinto, this.V_H_IGP_Blanco, this.V_I_Dop_Tinto, this.V_I_Dop_Blanco, this.V_I_Dop_Totales, this.V_I_IGP_Tinto, this.V_I_IGP_Blanco });
            // This group holds the DOP and IGP tinto/blanco editors of V_H and V_I plus
            // V_I_Dop_Totales.
            this.accionesDicVideo.Add(esquemaCondicionalNodopniigp.Nombre, acciones5);
            GlobalesUI.RellenaAcciones(esquemaCondicionalNodopniigp, this.accionesDicVideo);
        }
        #endregion EsquemaCompleto

        #region Filtros

        /// <summary>Limpiar el filtrado.</summary>
        public void LimpiarFiltrado()
        {
            // Clears the account filter, resets both combos and reloads campaigns, months and
            // accounts. It then empties the list and RecordSelect.
            Model.FiltroRecovi.Data = null;
            cboCampaña.SetValorInicial(this.NombreCombo.BBDD_CAMPAÑA);
            GlobalesUI.CleanControlMultipleBuscador(Model.ComboMeses);
            cboMeses.SetValorInicial();
            Model.CargarComboCampañas();

            Model.CargarMeses();

            Model.CargarCuenta(null);
            // A new empty list replaces the grid's data in the model; the grid's DataSource is not
            // reassigned here.
            Model.ListadoObneroVinoMosto = new List<ObneroVinoMostoObject>();
            Model.RecordSelect = null;

            // Setting DataContext to null and back forces every binding to read the reset model;
            // assigning the same object again would not.
            base.DataContext = null;
            base.DataContext = Model;

            // Only the first clear after the flag was false wipes the search bar. Setting it to
            // true makes cargaControlesBBDDBusquedaAvanzada return early until
            // cargaControlesBbddOnLostFocus clears it again.
            if (!this.PrimeraEntradaVinoMosto)
            {
                this.PrimeraEntradaVinoMosto = true;

                GlobalesUI.ClearFiltros(TabListados);
                BB.StackContenedorValores.Children.Clear();
                BB.StackContenedorValoresRows.Children.Clear();
            }
        }

        /// <summary>Obtiene el control busqueda.</summary>
        /// <value>El control busqueda.</value>
        public System.Windows.Controls.Button ControlBusqueda
        {
            // Exposes the search bar's search button to the main screen.
            get { return this.BB.btnBuscar; }
        }

        /// <summary>
        /// Carga las opciones de combo de los filtros
        /// </summary>
        /// <param name="anchoTooltip">The ancho tooltip.</param>
        public void cargaFiltrosGrupoComboIds(int anchoTooltip = 0)
        {
            // Tooltips are assigned before the columns are built.
            GlobalesUI.AsignaToolTipAControles(NombreControl.cboCampaña);
            GlobalesUI.AsignaToolTipAControles(NombreControl.cboMeses);

            // Both combos show Descrip and use RowId as the value; the campaign combo reads
            // Model.FiltroCampañas and the month combo Model.ComboMeses.
            cboCampaña.CreaColumnasBuscador(UtilControlesNegocio.columnaCampañaBuscador(), "Descrip", "RowId", Model.FiltroCampañas, false, "150");
            cboMeses.CreaColumnasBuscador(UtilControlesNegocio.columnaMesBuscador(), "Descrip", "RowId", Model.ComboMeses, false, "150");
        }

        /// <summary>
        /// Carga los filtros de BBDD de la busqueda avanzada
        /// </summary>
        public void cargaControlesBBDDBusquedaAvanzada()
        {
            // Skips rebuilding while the flag is set, which LimpiarFiltrado sets and
            // cargaControlesBbddOnLostFocus clears.
            if (this.PrimeraEntradaVinoMosto)
            {
                return;
            }

            // Any exception while rebuilding is caught and ignored, and ListaAgricultoresBbdd then
            // keeps its previous value.
            try
            {
                // Elimina los controles de tipos de datos removibles

                //campañas
                if (BB.DatosBusqueda.Find(it => it.column_LogName == UtilXml.RESTRICCION_CAMPAÑAS) != null)
                {
                    // Existing campaign restriction controls are removed before the filters are
                    // added again; the month ones are handled the same way below.
                    BB.EliminarControlesEnTotal(UtilXml.RESTRICCION_CAMPAÑAS);
                }

                //meses
                if (BB.DatosBusqueda.Find(it => it.column_LogName == UtilXml.RESTRICCION_MESES) != null)
                {
                    BB.EliminarControlesEnTotal(UtilXml.RESTRICCION_MESES);
                }

                // New database filters are added from debeGenerarFiltrosBBDD and the agricultor
                // list, and the result is stored back in the model.
                this.Model.ListaAgricultoresBbdd = BB.AddFiltrosBBDD(debeGenerarFiltrosBBDD(), null, new object[] { this.Model.ListaAgricultores });
            }
            catch (Exception)
            {
            }
        }
        #endregion Filtros

        public ReportePdfPorEmailModel DatosInformePdfPorEmail()
        {
            // Looks up the beneficiary by the active row's Documento_Nro with single quotes
            // doubled, so a quote in the number stays inside the literal; rows with
            // codigo_agricultor '0' are excluded.
            var documento = GlobalesUI.FichaPersona2Beneficiario($"documento_1 = '{((ObneroVinoMostoObject)xamDataGrid1.ActiveRecord.DataItem).Documento_Nro?.Replace("'", "''")}' And codigo_agricultor != '0' ");
            var receptor = GlobalesUI.AgriculSelected.NombreCompleto;
            // Documents hold the document number, plus the beneficiary when one was found. The
            // email is the selected address, or else the agricultor's first address, which must
            // then exist. The file comes from the main screen's RecordSelect, and the code from
            // the first expediente.
            return new ReportePdfPorEmailModel
            {
                Documentos = documento != null ? new string[] { ((ObneroVinoMostoObject)xamDataGrid1.ActiveRecord.DataItem).Documento_Nro,
                        documento.Beneficiario_1 } : new string[] { ((ObneroVinoMostoObject)xamDataGrid1.ActiveRecord.DataItem).Documento_Nro },
                TipoReport = TipoReport.VinoMosto,
                TipoCarpetaEnvio = TipoCarpetaEnvio.AgricultorEmail,
                Email = GlobalesUI.EmailSelected != null ? GlobalesUI.EmailSelected.Email : GlobalesUI.AgriculSelected.ListaCorreos.FirstOrDefault().Correo,
                codCampañaStr = GlobalesUI.CampañaSelected.RowId.ToString(),
                Receptor = receptor,
                fichaExpediente = this.GetPadrePantallaPrincipal().Model.RecordSelect.Expedient,
                codigoExpediente = GlobalesUI.Expedientes[0].codigoExpediente
            }; ;
        }
    }
}

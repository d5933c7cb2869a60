/*
 * Shows a company picker and sales and purchase invoice tabs bound to an EasySIIViewModel. The
 * constructor sets the view model as DataContext and brings the result tab forward when a
 * submission finishes. It also fills the company combo with distinct tax ID and name pairs taken
 * from OAS.colEmpresas. Choosing a company copies its tax ID, name and certificate serial into
 * AppState. The invoice-type combo switches which of the two invoice tabs is visible, and header
 * handlers mark or unmark the filtered rows of each grid.
 */
using BelteFen;
using Aplicacion.SII;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views.CierreDia
{
    /// <summary>
    /// Interaction logic for ctlIntegracionSII.xaml
    /// </summary>
    public partial class ctlIntegracionSII : UserControl, IFormControl
    {
        private string _menuName;
        /// <summary>
        /// The setter notifies ESTADO on every assignment, so the state flags are re-evaluated each
        /// time the menu name changes.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }
        private int menuVisible;

        /// <summary>
        /// The state starts with every maintenance capability switched off.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
                                                                                 puedeConsultar: false,
                                                                                 puedeNuevoRegistro: false,
                                                                                 puedeEditar: false,
                                                                                 puedeBorrar: false,
                                                                                 puedeImprimir: false,
                                                                                 puedeCrearInformes: false,
                                                                                 puedeCambiarGrid: false
                                                                             );

        /// <summary>
        /// This one instance serves as the DataContext and is also the source of the
        /// EnvioFinalizado event handled below.
        /// </summary>
        private EasySIIViewModel Model = new EasySIIViewModel();
        public IEnumerable<SelectorEmpresa> empresasPresentarSII;

        public ctlIntegracionSII()
        {
            InitializeComponent();

            // Asignar el DataContext
            DataContext = Model;
            // When the view model raises EnvioFinalizado, the result tab becomes the selected tab.
            this.Model.EnvioFinalizado += (s, e) =>
            {
                TabControlPrincipal.SelectedItem = TabResultadoEnvio;
            };

            // Companies whose CIF_SII is null, empty or whitespace are dropped. Grouping on the
            // tax ID and name pair removes duplicates: three rows sharing both values give one
            // entry, while one tax ID with two different names gives two entries. ToList runs the
            // query once, so the later Count and First calls do not repeat it.
            empresasPresentarSII =
                OAS.colEmpresas
                       .Where(e => !string.IsNullOrWhiteSpace(e.CIF_SII))
                       .GroupBy(e => new { e.CIF_SII, e.Razon_social_SII })
                       .Select(g => new SelectorEmpresa { CIF_SII = g.Key.CIF_SII, Razon_social_SII = g.Key.Razon_social_SII })
                       .OrderBy(x => x.Razon_social_SII)
                       .ToList();

            if (empresasPresentarSII.Count() > 0)
            {
                cboEmpresa.ItemsSource = empresasPresentarSII;
                cboEmpresa.DisplayMemberPath = "Razon_social_SII";
                cboEmpresa.ValuePath = "CIF_SII";

                // With exactly one eligible company, that company is preselected.
                if (empresasPresentarSII.Count() == 1)
                {
                    cboEmpresa.Value = empresasPresentarSII.First().CIF_SII;
                }
            }
            else 
            {
                // With no eligible company, the combo has no items.
                cboEmpresa.ItemsSource = null;
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The menu name is stored, which fires EstadoCambiado, before the security rules are
            // applied.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
            // The state is re-evaluated each time the control is activated.
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
        }

        private void DataGridCabecera_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only records that pass the grid's current filter are marked; rows hidden by the
            // filter keep their previous mark. The cast throws InvalidCastException if a data item
            // is not a DTO_FACTURA_VENTAS_SII.
            foreach (var item in DataGridFacturasSII_Venta.RecordManager.GetFilteredInDataRecords())
            {
                var factura = (DTO_FACTURA_VENTAS_SII)item.DataItem;
                factura.IsSelected = true;
            }
        }

        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var item in DataGridFacturasSII_Venta.RecordManager.GetFilteredInDataRecords())
            {
                var factura = (DTO_FACTURA_VENTAS_SII)item.DataItem;
                factura.IsSelected = false;
            }
        }

        private void DataGridCabecera_MarcarFiltradosCompra(object sender, RoutedEventArgs e)
        {
            // Works like the sales handler but on the purchase grid, with items cast to
            // DTO_FACTURA_COMPRA_SII.
            foreach (var item in DataGridFacturasSII_Compra.RecordManager.GetFilteredInDataRecords())
            {
                var factura = (DTO_FACTURA_COMPRA_SII)item.DataItem;
                factura.IsSelected = true;
            }
        }

        private void DataGridCabecera_DesMarcarFiltradosCompra(object sender, RoutedEventArgs e)
        {
            foreach (var item in DataGridFacturasSII_Compra.RecordManager.GetFilteredInDataRecords())
            {
                var factura = (DTO_FACTURA_COMPRA_SII)item.DataItem;
                factura.IsSelected = false;
            }
        }

        private void XamComboEditor_TipoFacturaSII_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Infragistics.Windows.Editors.XamComboEditor xamCombo = sender as Infragistics.Windows.Editors.XamComboEditor;

            // Nothing happens if the sender is not a XamComboEditor or the combo has no value.
            if (xamCombo?.Value == null)
                return;

            // A value whose text is not an integer is ignored and the tabs stay as they are.
            if (int.TryParse(xamCombo.Value.ToString(), out int chk))
            {
                TabItem tabVentas = this.FindName("TabFacturasVenta") as TabItem;
                TabItem tabCompras = this.FindName("TabFacturasCompra") as TabItem;
                TabControl mainTab = this.FindName("TabControlPrincipal") as TabControl;

                // The tabs are looked up by name; if any one of them is missing, nothing changes.
                if (mainTab == null || tabVentas == null || tabCompras == null)
                    return;

                // FORZAR la actualización visual ANTES de modificar nada
                mainTab.UpdateLayout();

                // Values 1 and 2 show only the purchase tab, and any other integer, such as 0 or
                // 3, shows only the sales tab. The visible tab is selected before it is focused,
                // so the selection never rests on a collapsed tab.
                if (chk == 1 || chk == 2)
                {
                    tabVentas.Visibility = Visibility.Collapsed;
                    tabCompras.Visibility = Visibility.Visible;

                    // Seleccionas y enfocas la opción de compras
                    mainTab.SelectedItem = tabCompras;
                    tabCompras.Focus();
                }
                else
                {
                    tabVentas.Visibility = Visibility.Visible;
                    tabCompras.Visibility = Visibility.Collapsed;

                    // Seleccionas y enfocas la opción de ventas
                    mainTab.SelectedItem = tabVentas;
                    tabVentas.Focus();
                }

                // Forzar el foco al TabControl para que el cambio sea visible de forma inmediata
                Keyboard.Focus(mainTab);
            }
        }

        private void XamComboEditor_CboEmpresa_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Infragistics.Windows.Editors.XamComboEditor combo = sender as Infragistics.Windows.Editors.XamComboEditor;

            // A cleared combo returns early, so AppState keeps the company that was selected
            // before.
            if (combo?.Value == null)
                return;

            string valorCombo = combo.Value.ToString();

            // The name comes from the deduplicated list. If one tax ID has several names, the
            // first one alphabetically is used. The certificate serial comes from the first
            // matching row of the full company collection, and either value is null when nothing
            // matches.
            string razonSocial = empresasPresentarSII.Where(selector => selector.CIF_SII == valorCombo).Select(selector => selector.Razon_social_SII).FirstOrDefault();
            string numCertAEAT = OAS.colEmpresas.Where(empresa => empresa.CIF_SII == valorCombo).Select(empresa => empresa.Num_serie_cert_aeat).FirstOrDefault();

            // The three AppState values are replaced together, so they always describe the same
            // selected tax ID.
            AppState.CifEmpresaSeleccionada = valorCombo;
            AppState.NombreEmpresaSeleccionada = razonSocial;
            AppState.NumCertAEAT = numCertAEAT;
        }
    }
}

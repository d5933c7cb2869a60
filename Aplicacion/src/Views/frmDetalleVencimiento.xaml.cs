/*
 * Shows a read-only detail window for one pending due item. Static entry points accept the item
 * directly, a grid double-click or a button inside a grid cell; each one resolves the item and
 * opens the window as a modal dialog. The constructor binds the item as DataContext for plain
 * bindings and fills the composed texts in code, looking up descriptions in the OAS collections.
 * The open-portfolio button closes the window and then asks ctlVencimientos to open the same item
 * for editing by its id.
 */
using Aplicacion.Controls;
using Globales;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Vencimiento = BelteFen.VencimientoPendienteDto;

namespace Aplicacion.Views
{
    // Ficha de solo lectura de un vencimiento. La edición se abre desde la cartera de origen.
    public partial class frmDetalleVencimiento : Window
    {
        /// <summary>
        /// Kept so the composed texts and the open-portfolio button can read the item; XAML
        /// bindings use DataContext instead.
        /// </summary>
        private readonly Vencimiento _vencimiento;

        public frmDetalleVencimiento(Vencimiento vencimiento)
        {
            InitializeComponent();

            _vencimiento = vencimiento;
            DataContext = vencimiento;
            FillComposedFields();
        }

        public static void ShowDetail(Vencimiento vencimiento)
        {
            // ShowFromCellButton passes null when the sender carries no data record, and in that
            // case nothing opens.
            if (vencimiento == null)
                return;

            var ventana = new frmDetalleVencimiento(vencimiento);
            // WPF rejects an owner window that has not been shown yet, so an owner is only
            // assigned once the main window is loaded.
            if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                ventana.Owner = Application.Current.MainWindow;
            ventana.ShowDialog();
        }

        public static void ShowFromDoubleClick(MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to the Infragistics cell that contains it.
            var cellPresenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter), false) as CellValuePresenter;
            // A double-click on an editable cell is left alone so the grid can enter edit mode as
            // usual.
            if (cellPresenter?.Field == null || cellPresenter.Field.AllowEditResolved)
                return;

            var record = cellPresenter.Record;
            // Header, summary and group rows have other record types and carry no item.
            if (record == null || record.RecordType != RecordType.DataRecord)
                return;

            if (record.DataItem is not Vencimiento vencimiento)
                return;

            // Marked handled before the modal dialog opens so that the grid does not also act on
            // the double-click.
            e.Handled = true;
            ShowDetail(vencimiento);
        }

        public static void ShowFromCellButton(object sender)
        {
            var dataRecord = (sender as FrameworkElement)?.DataContext as DataRecord;
            var dataItem = dataRecord?.DataItem as Vencimiento;
            ShowDetail(dataItem);
        }

        private void FillComposedFields()
        {
            var vencimiento = _vencimiento;

            // Parts that are missing drop out together with their separator. For example, "Cobro",
            // "FV", series "A" and number 12 give "Cobro  FV  A-12", and with no series the text
            // is "Cobro  FV  12".
            txtTitulo.Text = JoinNotEmpty("  ",
                vencimiento.desc_cobro_pago,
                vencimiento.SerieTipoDoc,
                JoinNotEmpty("-", vencimiento.serie_documento, vencimiento.numero_documento?.ToString()));

            txtSubtitulo.Text = JoinNotEmpty(" - ",
                vencimiento.fk_persona,
                vencimiento.desc_persona);

            txtEntidadOficina.Text = JoinNotEmpty(" / ",
                vencimiento.Entidad_persona,
                vencimiento.Oficina_persona);

            txtDcCuenta.Text = JoinNotEmpty(" / ",
                vencimiento.Dc_persona,
                vencimiento.Cuenta_persona);

            txtCuentaContable.Text = CuentaContableConDescripcion(vencimiento.Fk_cc_cliente);
            txtContrapartida.Text = CuentaContableConDescripcion(vencimiento.Fk_cc_contrapartida);
            txtCuentaGastos.Text = CuentaContableConDescripcion(vencimiento.Fk_cuenta_contable_gastos);

            // The lookup only runs when there is a bank code. If the collection is null or no
            // entry matches, only the code is shown.
            var bancoDescripcion = vencimiento.Fk_cuenta_banco_empresa.HasValue()
                ? OAS.colCuentasBancoEmpresa?.FirstOrDefault(x => x.Codigo == vencimiento.Fk_cuenta_banco_empresa)?.Descripcion
                : null;
            txtBancoEmpresa.Text = JoinNotEmpty(" - ", vencimiento.Fk_cuenta_banco_empresa, bancoDescripcion);

            txtSepa.Text = JoinNotEmpty("-", vencimiento.Sepa_serie, vencimiento.Sepa_numero?.ToString());
            txtPagoCuenta.Text = JoinNotEmpty("-", vencimiento.Fk_serie_pago_cuenta, vencimiento.Fk_numero_pago_cuenta?.ToString());
        }

        private static string CuentaContableConDescripcion(string cuenta)
        {
            if (!cuenta.HasValue())
                return string.Empty;

            // Same rule as the bank lookup: with no match, the text is just the account code.
            var descripcion = OAS.colCuentas?.FirstOrDefault(x => x.Codigo == cuenta)?.Descripcion;
            return JoinNotEmpty(" - ", cuenta, descripcion);
        }

        /// <summary>
        /// Null, empty and whitespace values are skipped, so no separator is left dangling; if
        /// every value is skipped the result is "".
        /// </summary>
        private static string JoinNotEmpty(string separator, params string[] values)
            => string.Join(separator, values.Where(x => !string.IsNullOrWhiteSpace(x)));

        private void btnAbrirCartera_Click(object sender, RoutedEventArgs e)
        {
            // The id is read first and the dialog is closed before the edit view opens.
            var vencimientoId = _vencimiento.id;

            Close();
            ctlVencimientos.OpenForEdit(vencimientoId);
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Escape is caught in the preview phase, so it closes the window even when a focused
            // child would otherwise take the key.
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                Close();
            }
        }
    }
}

/*
 * Dialog that fills in a new ledger account on the spot and checks it before closing. The passed
 * DTO is the DataContext, and code and description are read from it, while the two template combos
 * and the checkbox are copied into it only on accept. DialogResult true means the DTO is filled
 * and its code is not in use; the maintenance link closes with false and sets AbrirMantenimiento.
 */
using BelteFen;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Windows;

namespace Aplicacion.PersonasArbol
{
    // Alta rápida de una cuenta contable sin salir del contexto.
    public partial class frmAltaCuentaContable : Window
    {
        private readonly Asientos_cuentas_contablesDto _cuenta;

        // True cuando el usuario ha pedido el mantenimiento completo. El llamador
        // comprobará esta propiedad igual que comprueba DialogResult.
        public bool AbrirMantenimiento { get; private set; }

        public frmAltaCuentaContable(Asientos_cuentas_contablesDto cuenta)
        {
            InitializeComponent();

            _cuenta = cuenta;
            DataContext = cuenta;
            // Owned by the active window, or by the main window when none is active, so it opens
            // over the caller.
            Owner = Application.Current?.Windows.OfType<Window>()
                        .FirstOrDefault(w => w.IsActive)
                    ?? Application.Current?.MainWindow;

            // Both combos share the same template collection.
            cboPlantilla1.ItemsSource = OAS.colPlantillasRepartos;
            cboPlantilla2.ItemsSource = OAS.colPlantillasRepartos;
            cboPlantilla1.Value = cuenta.fk_plantilla1;
            cboPlantilla2.Value = cuenta.fk_plantilla2;
            // A null Asignar_plantilla_centro shows unchecked.
            chkPlantillaCentro.IsChecked = cuenta.Asignar_plantilla_centro == true;

            // Foco donde toca: si ya hay código y falta la descripción, en la
            // descripción.
            Loaded += (s, e) =>
            {
                // Example: code "4300" with a blank description focuses the description; any other
                // combination focuses the code.
                var caja = string.IsNullOrWhiteSpace(cuenta.Codigo)
                        || !string.IsNullOrWhiteSpace(cuenta.Descripcion)
                        ? txtCodigo : txtDescripcion;
                caja.Focus();
                caja.SelectAll();
            };
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            string codigo = (_cuenta.Codigo ?? "").Trim();
            string error = null;

            // First failing check wins; OAS is asked whether the code exists only after both
            // fields are filled.
            if (codigo.Length == 0)
                error = "Indique el código de la cuenta.";
            else if (string.IsNullOrWhiteSpace(_cuenta.Descripcion))
                error = "Indique la descripción de la cuenta.";
            else if (OAS.ExisteCuentaContable(codigo))
                error = "La cuenta " + codigo + " ya existe: selecciónela en el desplegable.";

            if (error != null)
            {
                lblError.Text = error;
                lblError.Visibility = Visibility.Visible;
                (codigo.Length == 0 || error.StartsWith("La cuenta") ? txtCodigo : txtDescripcion).Focus();
                return;
            }

            // Trimmed values and combo choices are written to the DTO only once validation passes.
            _cuenta.Codigo = codigo;
            _cuenta.Descripcion = _cuenta.Descripcion.Trim();
            _cuenta.fk_plantilla1 = ToShort(cboPlantilla1.Value);
            _cuenta.fk_plantilla2 = ToShort(cboPlantilla2.Value);
            _cuenta.Asignar_plantilla_centro = chkPlantillaCentro.IsChecked == true;

            DialogResult = true;
        }

        private void LnkMantenimiento_Click(object sender, RoutedEventArgs e)
        {
            AbrirMantenimiento = true;
            // Closes as cancelled; the caller tells this apart from a plain cancel through
            // AbrirMantenimiento.
            DialogResult = false;
        }

        private static short? ToShort(object valor)
        {
            // Null or blank text gives null; anything else goes through Convert.ToInt16, which
            // throws on non-numeric text or values outside -32768 to 32767.
            if (valor == null || valor is string s && string.IsNullOrWhiteSpace(s))
                return null;
            return Convert.ToInt16(valor);
        }
    }
}

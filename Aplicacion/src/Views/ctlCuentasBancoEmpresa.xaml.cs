/*
 * A maintenance screen for company bank accounts. A grid lists the records loaded through a
 * generic REST collection model, and activating a row loads its entity into the grdCampos panel
 * for editing. Toolbar commands lead to new, cancel, save and delete helpers, which validate the
 * data, call the model, and then refresh the shared account collection and the grid. A state-flag
 * object tracks consultation, new and editing modes and applies menu security. Form helpers fill
 * in account descriptions, split an IBAN into bank parts, build an IBAN from those parts and mark
 * a wrong control digit in red.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de las cuentas bancarias que usa la empresa (tabla «Cuentas_banco_empresa»).
    ///
    /// • La empresa de la cuenta es OBLIGATORIA.
    /// • El sistema de conciliación decide por dónde se importan sus extractos: la pantalla
    ///   «Importación N43» (0) o la conciliación bancaria nueva (1).
    /// </summary>
    public partial class ctlCuentasBancoEmpresa : UserControl, IMantenimientos
    {

        /// <summary>
        /// Holds both the record list (ColDatos) and the entity being edited (Entity). It is built
        /// in the constructor with the search bar BB and set to null in OnClose, so no member that
        /// uses it works after the control is closed.
        /// </summary>
        private RestColModelV2<Cuentas_banco_empresaDto> _restColModel;

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Setting the menu name tells the state object, so the toolbar state is worked out
            // again.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, which itself raises EstadoCambiado; then the security for
            // that menu is applied.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared by every command; its Flag holds the current mode (CONSULTA, NUEVO or EDITANDO)
        /// that the handlers below switch between.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlCuentasBancoEmpresa()
        {
            ESTADO.Flag = 0;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because it needs the BB control defined in the
            // XAML.
            _restColModel = new RestColModelV2<Cuentas_banco_empresaDto>(BB, OAS.Uow.CuentasBancoEmpresa);
        }

        /// <summary>
        /// Always reads the model's current entity, so after NewEntity or GetEntity it points to
        /// the new object; a reference kept from before would be stale.
        /// </summary>
        private Cuentas_banco_empresaDto _DatoActivo => _restColModel.Entity;

        /// <summary>
        /// Pasar la cuenta a la conciliación nueva hace que dejen de verse en la pantalla «Importación N43»
        /// los extractos aún pendientes; se avisa antes.
        /// </summary>
        private bool ConfirmaCambioSistemaConciliacion()
        {
            // Only a switch to system 1 needs a warning; with any other value the save goes ahead
            // without asking.
            if (_DatoActivo.Sistema_conciliacion != 1) return true;

            // A null code becomes an empty string, and single quotes are doubled so the value fits
            // inside the N'...' literal below.
            string cuenta = (_DatoActivo.Codigo ?? "").Replace("'", "''");

            // Reads the stored row, not the edited DTO. It returns the saved system and a count of
            // N43FilesRegs22 rows with Conciliado = 0 whose N43FilesRegs11 header matches the
            // account's Entidad, Oficina and Cuenta.
            DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet(
                "SELECT c.Sistema_conciliacion,\r\n" +
                "                (SELECT COUNT(*) FROM N43FilesRegs22 r22 JOIN N43FilesRegs11 r11 ON r11.Id = r22.Fk_id_reg11\r\n" +
                "                 WHERE r22.Conciliado = 0 AND r11.Entidad = c.Entidad AND r11.Oficina = c.Oficina AND r11.Num_Cuenta = c.Cuenta) AS Pendientes\r\n" +
                "                FROM Cuentas_banco_empresa c WHERE c.Codigo = N'" + cuenta + "'");

            // No row means the code is not stored yet, as with a new account, so there is nothing
            // pending to warn about.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return true;

            DataRow fila = ds.Tables[0].Rows[0];
            // If the stored value is already 1, the account is not changing system, so later saves
            // do not ask again.
            if (Convert.ToByte(fila["Sistema_conciliacion"]) == 1)
                return true;

            int pendientes = Convert.ToInt32(fila["Pendientes"]);
            // With zero pending movements, nothing would disappear from the N43 screen.
            if (pendientes == 0)
                return true;

            // Returns true only when the user answers Yes. For example, with 5 pending the text
            // reads "5 movimientos sin conciliar", and answering No makes GuardarDato return
            // before SaveEntity.
            return MessageBox.Show(
                $"La cuenta tiene {pendientes} movimientos sin conciliar en la pantalla «Importación N43». " +
                "Al pasarla a la conciliación bancaria nueva dejarán de verse allí, y se pueden traer desde la nueva.\n\n" +
                "¿Pasarla igualmente?",
                "Conciliación bancaria", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes;
        }

        // --------------------------- Comandos --------------------------

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => GuardarDato();
        /// <summary>
        /// Cancel clears the form into consultation mode rather than opening a new record.
        /// </summary>
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDatoTotal();
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDato();
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => BorrarDato();
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => MessageBox.Show("No hay nada que imprimir");
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaXPS();
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ImprimirGrid("");

        public void Enfoca()
        {
        }

        /// <summary>
        /// The panel starts disabled until a row is activated or New is pressed; the grid is bound
        /// to the model's collection.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            // Focus goes to the search box each time the control is activated.
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();

            // The handlers are removed so the control can be released; events arriving later would
            // otherwise reach the now-null _restColModel.
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The model reloads the list using the grid. The screen then returns to consultation
            // with the panel locked, so no stale record stays editable.
            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;

            // Rebinds the grid to ColDatos after the refresh, so it shows the collection the model
            // now holds.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag) => BB.SetVisibilityBB(nPags, nPag);

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the record count, for example "12 registros"; any other page sets the
            // progress bar to that page and updates the state text.
            if (nPag == 0)
            {
                string quePone = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(quePone);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag) => BB.SetStringEstado(nPag);

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only data records load an entity; any other kind of active record leaves the form
            // untouched.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                Cuentas_banco_empresaDto Dto = (Cuentas_banco_empresaDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the entity for the row's DTO into the model, then rebinds the panel,
                // because _DatoActivo now refers to that entity.
                _restColModel.GetEntity(Dto);
                setDataContext();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                // The code stays locked on an existing record; it is the key used to find the
                // stored row in ConfirmaCambioSistemaConciliacion.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
            }
        }

        // ------------------------ Gestión de los datos -----------------------

        private void GuardarDato()
        {
            // The code is checked first, then the company. Each failure adds an error and skips
            // the save, and the messages are shown at the end.
            if (string.IsNullOrEmpty(txtCodigo.Text))
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Inserte un código de cuenta");
            else if (!_DatoActivo.Fk_empresa.HasValue)
                // La empresa de la cuenta no puede quedar vacía.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique la empresa de la cuenta bancaria. Es obligatoria.");
            else
            {
                _DatoActivo.Codigo = txtCodigo.Text;
                if (_DatoActivo.Fk_cuenta_contable == "")   // para que no se quede a "" y salte error
                    _DatoActivo.Fk_cuenta_contable = null;
                // Same as above for the second ledger account: an empty string is stored as null.
                if (_DatoActivo.Fk_cuenta_contable2 == "")
                    _DatoActivo.Fk_cuenta_contable2 = null;

                // The warning comes after the data is prepared but before SaveEntity; answering No
                // returns without showing the message list.
                if (!ConfirmaCambioSistemaConciliacion())
                    return;

                _restColModel.SaveEntity();
                // Only on success are the shared OAS collection and the grid refreshed, and a
                // blank new record is left ready to fill in.
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    OAS.colCuentasBancoEmpresa.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }

            // Runs both after a validation error and after a save, showing whatever errors or
            // messages were collected.
            MyAppCommands.ShowAllMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            // The panel must be rebound because NewEntity replaced the object _DatoActivo returns.
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;
        }

        private void NuevoDatoTotal()
        {
            // Unlike NuevoDato, the panel is not rebound; it only stays disabled in consultation
            // mode.
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
        }

        private void BorrarDato()
        {
            // Deletes the model's current entity; the shared collection and the grid are refreshed
            // only when no errors were recorded.
            _restColModel.DeleteEntity();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                OAS.colCuentasBancoEmpresa.Refresh();
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }

        /// <summary>Conecta los controles del registro con el modelo de la ficha.</summary>
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        // --------------------------- Botones -------------------------------

        /// <summary>Cuenta contable.</summary>
        private void btnCuentaContable_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta lfrmConsulta = new frmConsulta();
            // Opens the lookup over Asientos_cuentas_contables. retVal[0] is the code and
            // retVal[1] the description, and an empty result clears both boxes.
            string[] retVal = lfrmConsulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Asientos_cuentas_contables", "");

            txtCuentaCodigo.Text = retVal.Count() > 0 ? retVal[0] : string.Empty;
            txtCuentaDesc.Text = retVal.Count() > 1 ? retVal[1] : string.Empty;
            dateFecha.Focus();
        }

        // ---------------------- Validaciones y eventos --------------------------

        private void txtCodigo_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Setting Handled to true blocks the key, so only Return, Tab, Back, Delete and the
            // keys in OAS.KeyDigits reach the code box.
            e.Handled = (e.Key != System.Windows.Input.Key.Return && e.Key != System.Windows.Input.Key.Tab
                && e.Key != System.Windows.Input.Key.Back && e.Key != System.Windows.Input.Key.Delete
                && !OAS.KeyDigits.Contains(e.Key));
        }

        // ------------------- Localización de códigos cuenta --------------------

        private void txtCuentaCodigo_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!String.IsNullOrEmpty(txtCuentaCodigo.Text))
            {
                // Finds the typed code in OAS.colCuentas; a code that is not found leaves the
                // description empty.
                string quepongo = OAS.colCuentas.Where(x => x.Codigo == txtCuentaCodigo.Text).Count() > 0 ? OAS.colCuentas.Where(x => x.Codigo == txtCuentaCodigo.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtCuentaDesc.Text = quepongo;
            }
            else
                txtCuentaDesc.Text = string.Empty;
        }

        // Segunda cuenta contable.
        private void txtCuenta2Codigo_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!String.IsNullOrEmpty(txtCuenta2Codigo.Text))
            {
                // Same lookup as for the first account, applied to the second one.
                string quepongo = OAS.colCuentas.Where(x => x.Codigo == txtCuenta2Codigo.Text).Count() > 0 ? OAS.colCuentas.Where(x => x.Codigo == txtCuenta2Codigo.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtCuenta2Desc.Text = quepongo;
            }
            else
                txtCuenta2Desc.Text = string.Empty;
        }

        private void btnCuentaContable2_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta lfrmConsulta = new frmConsulta();
            string[] retVal = lfrmConsulta.consulta(new string[] { "Codigo", "Descripcion" },
                new string[] { "Codigo", "Descripción" }, "Asientos_cuentas_contables", "");

            // Fills the second account the same way as the first button, but does not move the
            // focus.
            txtCuenta2Codigo.Text = retVal.Count() > 0 ? retVal[0] : string.Empty;
            txtCuenta2Desc.Text = retVal.Count() > 1 ? retVal[1] : string.Empty;
        }

        // ------------------- IBAN y numeración del banco ------------------------

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnIban_Click(object sender, RoutedEventArgs e)
        {
            // The button is disabled while the fields are being filled and enabled again
            // afterwards.
            btnIban.IsEnabled = false;
            string Account = txtIban.Text.Trim().Replace(" ", "");
            // Only a 24-character IBAN, after removing spaces, is split. The first four characters
            // (country and IBAN check digits) are skipped, then entity 4–7, office 8–11, control
            // digits 12–13 and account 14–23; any other length leaves the fields unchanged.
            if (Account.Length == 24)
            {
                txtEntidad.Text = Account.Substring(4, 4);
                txtOficina.Text = Account.Substring(8, 4);
                txtDC.Text = Account.Substring(12, 2);
                txtNumCuenta.Text = Account.Substring(14, 10);
            }
            btnIban.IsEnabled = true;
        }

        private void btnIbanDesdeCuenta_Click(object sender, RoutedEventArgs e)
        {
            // Recomputes the control digits from entity, office and number. If they differ from
            // txtDC, the expected pair is shown and no IBAN is built; otherwise the IBAN is built
            // from the four parts joined together.
            string Dc = Globales.Funciones.SBankControlDigit(txtEntidad.Text, txtOficina.Text, txtNumCuenta.Text);
            if (Dc != txtDC.Text)
                MessageBox.Show("Dígitos de control incorrectos, tendrían que ser: " + Dc, "Aviso", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            else
                txtIban.Text = Globales.Funciones.CalcularIban(txtEntidad.Text + txtOficina.Text + txtDC.Text + txtNumCuenta.Text);
        }

        private void RefrescaColor_DC_Banco()
        {
            // The background is reset to the office box's colour first, so a corrected digit loses
            // the red.
            txtDC.Background = txtOficina.Background;
            // Checks only when every part has its full length (4, 4, 10 and 2), so partial input
            // is never marked.
            if (txtEntidad.Text.Length == 4 && txtOficina.Text.Length == 4 &&
                txtNumCuenta.Text.Length == 10 && txtDC.Text.Length == 2)
            {
                string Dc = Globales.Funciones.SBankControlDigit(txtEntidad.Text, txtOficina.Text, txtNumCuenta.Text);
                if (txtDC.Text != Dc)
                    txtDC.Background = System.Windows.Media.Brushes.IndianRed;
            }
        }

        /// <summary>
        /// A change in any of the four parts reruns the control-digit check.
        /// </summary>
        private void txtEntidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) => RefrescaColor_DC_Banco();
        private void txtOficina_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) => RefrescaColor_DC_Banco();
        private void txtDC_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) => RefrescaColor_DC_Banco();
        private void txtNumCuenta_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) => RefrescaColor_DC_Banco();
        /// <summary>Sistemas de conciliación disponibles (el que decide por dónde se importan sus extractos).</summary>
        public static List<OpcionSistemaConciliacion> SistemasConciliacion { get; } = new List<OpcionSistemaConciliacion>
        {
            new OpcionSistemaConciliacion { Codigo = 0, Descripcion = "Pantalla «Importación N43»" },
            new OpcionSistemaConciliacion { Codigo = 1, Descripcion = "Conciliación bancaria nueva (web)" }
        };

        /// <summary>Modos de agrupar los asientos en la conciliación nueva.</summary>
        public static List<OpcionSistemaConciliacion> AgrupacionesAsiento { get; } = new List<OpcionSistemaConciliacion>
        {
            new OpcionSistemaConciliacion { Codigo = 0, Descripcion = "Un asiento por día" },
            new OpcionSistemaConciliacion { Codigo = 1, Descripcion = "Un asiento por conciliación (partido por días)" }
        };

        /// <summary>Opción de los combos del sistema de conciliación.</summary>
        public class OpcionSistemaConciliacion
        {
            /// <summary>
            /// A byte, matching how the stored Sistema_conciliacion is read with Convert.ToByte;
            /// both lists above use codes 0 and 1.
            /// </summary>
            public byte Codigo { get; set; }
            public string Descripcion { get; set; }
        }
    }
}

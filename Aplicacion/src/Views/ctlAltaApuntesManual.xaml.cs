/*
 * Lets the user pick one N43 movement and several pending due payments in two grids, compare their
 * amounts and post an accounting entry for them through AltaApuntesManualPresenter. Buscar loads
 * both grids, optionally filtered by an entity code that is required only when checkBox1 is
 * unchecked. A "CheckCell" column in each grid marks the selection: chk_Checked keeps a single
 * movement checked and stores its amount in importeN43, while calculateImporte totals the checked
 * payments into sumaImportesVencimientos, and actualizaLabels shows both figures and their
 * difference. btnContabilizar_Click gathers the checked rows into listPagos and movimiento, hands
 * them to the presenter and then reruns Buscar. OnClose releases the presenter and list, so it has
 * to be the last call on the control.
 */
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Linq;
using System;
using System.Collections.Generic;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAltaApuntesManual.xaml
    /// </summary>
    public partial class ctlAltaApuntesManual : IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, including the one from AplicaSeguridad, notifies ESTADO that the
            // state changed.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        AltaApuntesManualPresenter Presenter;
        private decimal importeN43 = 0;
        private decimal sumaImportesVencimientos = 0;
        private List<V_VencimientosDescripciones> listPagos = new List<V_VencimientosDescripciones>();
        private V_MovimientosN43Descripciones movimiento = null;

        public ctlAltaApuntesManual()
        {
            //Iniciamos el presenter.
            this.Presenter = new AltaApuntesManualPresenter(this);
            InitializeComponent();
        }
        #region IFormControl Members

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
        public void Enfoca()
        {
        }
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            checkBox1.IsChecked = true;
            this.MaxHeight = this.ActualHeight;
            // Freezes the control at its current height and gives each grid that height minus 230;
            // for example, an ActualHeight of 730 caps both grids at 500.
            this.grdVencimientos.MaxHeight = this.grdMovimientosN43.MaxHeight = this.ActualHeight - 230;
        }
        public void ControlActivado()
        {
            // On activation the main toolbar call receives false for all six of its flags.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        #endregion

        public void OnClose()
        {
            // Presenter and listPagos are set to null here, so Buscar or btnContabilizar_Click
            // cannot run after OnClose.
            Presenter.OnClose();
            Presenter = null;
            listPagos.Clear();
            listPagos = null;
            this.DataContext = null;
        }
        #region Eventos del código generado por el diseñador
        private void txtEntidadCodigo_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtEntidadCodigo.Text))
            {
                //Comprobamos que el código es correcto (se encuentra en la entidad cache)
                string str = OAS.colEntidades.Where(x => x.Codigo == txtEntidadCodigo.Text).Count() > 0 ? OAS.colEntidades.Where(x => x.Codigo == txtEntidadCodigo.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                //Mostramos su descripción
                txtEntidadDesc.Text = str;
            }
            else
                txtEntidadDesc.Text = string.Empty;
        }
        private void btnEntidad_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            frmConsulta frmC = new frmConsulta();
            // consulta returns an array with the code in the first element and the description in
            // the second; missing elements become empty strings, so a lookup that returns an empty
            // array clears both boxes.
            string[] aux = frmC.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Entidades_bancarias", "");

            txtEntidadCodigo.Text = aux.Count() > 0 ? aux[0] : string.Empty;
            txtEntidadDesc.Text = aux.Count() > 1 ? aux[1] : string.Empty;
        }
        private void checkBox1_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            //Borramos el control e indicamos la propiedad Visibility a Collapsed
            this.txtEntidadCodigo.Text = string.Empty;
            // Clearing the code also clears the description through txtEntidadCodigo_TextChanged.
            // Because IniciaDatos checks this box, the entity fields start hidden.
            this.lblEntidadBancaria.Visibility = this.txtEntidadCodigo.Visibility = this.txtEntidadDesc.Visibility = this.btnEntidad.Visibility = System.Windows.Visibility.Collapsed;

            //Ponemos el foco en el botón buscar
            this.btnBuscar.Focus();
        }
        private void checkBox1_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            this.lblEntidadBancaria.Visibility = this.txtEntidadCodigo.Visibility = this.txtEntidadDesc.Visibility = this.btnEntidad.Visibility = System.Windows.Visibility.Visible;
            //Ponemos el foco en el código de la entidad
            this.txtEntidadCodigo.Focus();
        }
        private void btnBuscar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            // The error is raised only when the box is unchecked or indeterminate and no entity
            // code is given. When the box is checked, the code was cleared, so an empty entity
            // code is passed on.
            if ((!checkBox1.IsChecked.HasValue || (checkBox1.IsChecked.HasValue && !checkBox1.IsChecked.Value)) && string.IsNullOrEmpty(txtEntidadCodigo.Text))
            {
                LiteralManager.LiteralList.AddError("Indique una entidad si no selecciona la opción \"Mostrar todas las previsiones\"");
            }
            else
            {
                var movimientos = Presenter.GetMovimientosN43ByEntidad(txtEntidadCodigo.Text, false);
                var pagos = Presenter.GetVencimientosPendientesContabilizar();

                // The grids are bound only if neither presenter call reported an error; otherwise
                // they keep their previous data.
                if (!LiteralManager.HasErrors())
                {
                    grdAsiento.Visibility = grdBotones.Visibility = grdContabilidad.Visibility = System.Windows.Visibility.Visible;

                    this.grdMovimientosN43.DataSource = movimientos;
                    this.grdVencimientos.DataSource = pagos;
                }
            }
            // Shows both the validation error above and any error added by the presenter calls.
            if (LiteralManager.HasErrors())
                MyAppCommands.ShowAllMessages();
        }

        private void btnCuentaContable_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            frmConsulta frmC = new frmConsulta();
            string[] aux = frmC.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Asientos_cuentas_contables", "");

            txtCuentaCodigo.Text = aux.Count() > 0 ? aux[0] : string.Empty;
            txtCuentaDesc.Text = aux.Count() > 1 ? aux[1] : string.Empty;
        }
        private void txtCuentaCodigo_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtCuentaCodigo.Text))
            {
                //Comprobamos que el código es correcto (se encuentra en la entidad cache)
                string str = OAS.colCuentas.Where(x => x.Codigo == txtCuentaCodigo.Text).Count() > 0 ? OAS.colCuentas.Where(x => x.Codigo == txtCuentaCodigo.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                //Mostramos su descripción
                txtCuentaDesc.Text = str;
            }
            else
                txtCuentaDesc.Text = string.Empty;
        }
        private void grdMovimientosN43_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dataRecord = e.Record as DataRecord;
            // Passing null as previous value sets only cells that are still empty to false, so
            // rows that are already checked stay checked.
            changeValueCheckBox(dataRecord, null, false);
        }
        private void grdVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dataRecord = e.Record as DataRecord;
            changeValueCheckBox(dataRecord, null, false);
            // Recomputes the total after each payment row is initialised, so the labels match the
            // freshly bound data.
            calculateImporte();
        }
        private void changeValueCheckBox(DataRecord dataRecord, object previous, bool next)
        {
            if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
            {
                // The cell is changed only when its current value equals previous. chk_Checked
                // uses true→false to uncheck the other rows, and the InitializeRecord handlers use
                // null→false to give new rows a default value.
                if (object.Equals(dataRecord.Cells["CheckCell"].Value, previous))
                    dataRecord.Cells["CheckCell"].Value = next;
            }
        }
        private void calculateImporte()
        {
            sumaImportesVencimientos = 0;
            foreach (var record in this.grdVencimientos.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
                {
                    // The cell value is compared through its string form, so only a value that
                    // prints as "True" counts as selected.
                    if (dataRecord.Cells["CheckCell"].Value.ToString() == Boolean.TrueString)
                        sumaImportesVencimientos += ((V_VencimientosDescripciones)dataRecord.DataItem).importe_vencimiento.Value;
                }
            }
            actualizaLabels();
        }
        private void btnContabilizar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clearing the previous selection first stops repeated clicks from piling up the same
            // payments or reusing an old movement.
            listPagos.Clear();
            movimiento = null;
            refreshListPagosAndMovement();
            
            // A missing or non-date value is sent as DateTime.MinValue.
            DateTime fecha = this.dateFechaAsiento.Value != DBNull.Value && this.dateFechaAsiento.Value is DateTime ? (DateTime)this.dateFechaAsiento.Value : DateTime.MinValue;
            // TryParse overwrites this with 0 when the text is empty, not numeric or beyond
            // the short range. Blank text is sent as 0; any other text that does not parse is reported.
            short puntero = short.MinValue;
            if (!short.TryParse(txtIdPunteo.Text, out puntero) && !string.IsNullOrWhiteSpace(txtIdPunteo.Text))
            {
                LiteralManager.LiteralList.AddError("El identificador de punteo no es válido");
                MyAppCommands.ShowAllMessages();
                return;
            }
            // movimiento is null when no movement row is checked, and listPagos is empty when no
            // payment is checked; the presenter receives them unchanged.
            Presenter.GenerateAsientosN43(movimiento, listPagos, txtCuentaCodigo.Text, fecha, puntero);
            if (!LiteralManager.HasErrors())
            {
                // The success message is added only if the presenter added no error. Buscar then
                // reloads both grids, and any errors it raises are shown by the call below as
                // well.
                LiteralManager.LiteralList.Add("El movimiento N43 se ha contabilizado correctamente");

                //Refrescamos el grid
                Buscar();
            }
            //Mostramos los mensajes
            MyAppCommands.ShowAllMessages();
        }
        private void refreshListPagosAndMovement()
        {
            foreach (var record in this.grdVencimientos.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
                {
                    if (dataRecord.Cells["CheckCell"].Value.ToString() == Boolean.TrueString)
                        listPagos.Add((V_VencimientosDescripciones)dataRecord.DataItem);
                }
            }
            // Only the first checked movement is taken; chk_Checked normally keeps at most one
            // movement checked.
            foreach (var record in this.grdMovimientosN43.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
                {
                    if (dataRecord.Cells["CheckCell"].Value.ToString() == Boolean.TrueString)
                    {
                        movimiento = (V_MovimientosN43Descripciones)dataRecord.DataItem;
                        break;
                    }
                }
            }
        }
        private void chk_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (var record in this.grdMovimientosN43.Records)
            {
                // The grid's active record is treated as the row whose box was just checked, and
                // every other checked row is set back to false.
                if (record != this.grdMovimientosN43.ActiveRecord)
                {
                    DataRecord dataRecord = record as DataRecord;
                    changeValueCheckBox(dataRecord, true, false);
                }
            }
            if (this.grdMovimientosN43.ActiveRecord != null)
            {
                // The active movement's Importe becomes the amount matched against the payment
                // total.
                importeN43 = ((V_MovimientosN43Descripciones)((this.grdMovimientosN43.ActiveRecord as DataRecord).DataItem)).Importe.Value;
                actualizaLabels();
            }
        }
        private void chk_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Unchecking the movement resets only its amount; the payment total is kept.
            importeN43 = 0;
            actualizaLabels();
        }
        private void actualizaLabels()
        {
            this.lblImporteN43.Content = importeN43.ToString() + " €";
            // The payment total is shown rounded to two decimals, while importeN43 is shown as
            // stored.
            this.lblSuma.Content = decimal.Round(sumaImportesVencimientos, 2).ToString() + " €";

            decimal diferencia = decimal.Round(importeN43 - sumaImportesVencimientos, 2);
            // Blue marks an exact match after rounding and red any difference. For example, a
            // 150.00 movement against payments of 100.00 and 50.00 gives 0.00 in blue; with only
            // the 100.00 payment checked it shows 50.00 in red.
            this.lblDiferencia.Foreground = diferencia == 0 ? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue) : new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
            this.lblDiferencia.Content = diferencia.ToString() + " €";
        }
        private void txtCuentaCodigo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                // F12 opens the same account lookup as the button.
                case System.Windows.Input.Key.F12:
                {
                    //Si se pulsa el F12 se llama al evento click del botón de busqueda de cuentas contables
                    btnCuentaContable_Click(sender, e);
                    break;
                }
            }
        }
        private void txtEntidadCodigo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                // F12 opens the same entity lookup as the button.
                case System.Windows.Input.Key.F12:
                {
                    //Si se pulsa el F12 se llama al evento click del botón de busqueda de entidades bancarias
                    btnEntidad_Click(sender, e);
                    break;
                }
            }
        }
        #endregion
    }
}

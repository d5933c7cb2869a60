/*
 * Keeps the billing-report form's fields consistent as the user edits them. The BoxRepartos box is
 * shown or collapsed from the chosen report type and journal grouping code. When the main
 * date-from or date-to field loses focus, the two comparison fields are prefilled one and two
 * years earlier, or cleared if disabled. Several text fields are written to settings on every
 * change, keyed by this.ToString(). The centre combo is bound to its list when it gains focus.
 */
using System;
using System.Net.Mail;
using System.Security.AccessControl;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using Aplicacion.Forms;
using Aplicacion.Interfaces;
using Globales;
using Globales.Views;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using Application = System.Windows.Application;
using Control = System.Windows.Controls.Control;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlInformesFacturacion.xaml
    /// </summary>
    public partial class ctlInformesFacturacion : IInformesFacturacion 
    {


        private void RefrescaVisibilidadBoxRepartos()
        {
            // Exits while BoxRepartos is still null, so the handler can run before that control
            // exists.
            if (BoxRepartos == null)
                return;

            // Es visible para Informes (facturas/albaranes de venta) cuando la “Agrupación del diario” está en 7 o 9
            bool esDiarioVentasCompatible = rbAbcFacturasVentas.IsChecked.ToBool() || rbAbcAlbaranesVentas.IsChecked.ToBool();

            // Lee valor seleccionado
            var sel = cboTipoAgrupacionDiario.SelectedItem as ColCombo;
            // If nothing is selected or the item is not a ColCombo, the code is null and the box
            // stays collapsed.
            byte? codigoAg = sel?.byteCodigo;

            // For example, sales invoices checked with code 9 gives visible, while code 8 or a
            // purchase report gives collapsed.
            bool visible = esDiarioVentasCompatible && codigoAg.HasValue && (codigoAg.Value == 7 || codigoAg.Value == 9);

            // Collapsed rather than Hidden, so the box also gives up its layout space.
            BoxRepartos.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        private void cboTipoAgrupacionDiario_ValueChanged(object sender, RoutedEventArgs e)
        {
            RefrescaVisibilidadBoxRepartos();
        }




        private void TxtFechaDesde_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Only an empty comparison date is filled, so a value the user typed is kept; the same
            // rule applies to the third field and to the date-to handler.
            if (txtFechaDesde2.IsEnabled)
            {
                // AddYears keeps day and month; a 29 February source becomes 28 February.
                if (Funciones.IsDate(txtFechaDesde.DateValue) && !Funciones.IsDate(txtFechaDesde2.DateValue))
                    txtFechaDesde2.DateValue = txtFechaDesde.DateValue.ToDateTime().AddYears(-1);
            }
            else
            {
                // A disabled comparison field is emptied so an old value cannot carry into the
                // report.
                txtFechaDesde2.DateValue = null;
            }
            if (txtFechaDesde3.IsEnabled)
            {
                if(Funciones.IsDate(txtFechaDesde.DateValue) && !Funciones.IsDate(txtFechaDesde3.DateValue))
                    txtFechaDesde3.DateValue = txtFechaDesde.DateValue.ToDateTime().AddYears(-2);
            }
            else
            {
                txtFechaDesde3.DateValue = null;
            }
        }

        private void TxtFechaHasta_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (txtFechaHasta2.IsEnabled)
            {
                if (Funciones.IsDate(txtFechaHasta.DateValue) && !Funciones.IsDate(txtFechaHasta2.DateValue))
                    txtFechaHasta2.DateValue = txtFechaHasta.DateValue.ToDateTime().AddYears(-1);
            }
            else
            {
                txtFechaHasta2.DateValue = null;
            }

            if (txtFechaHasta3.IsEnabled)
            {
                if (Funciones.IsDate(txtFechaHasta.DateValue) && !Funciones.IsDate(txtFechaHasta3.DateValue))
                    txtFechaHasta3.DateValue = txtFechaHasta.DateValue.ToDateTime().AddYears(-2);
            }
            else
            {
                txtFechaHasta3.DateValue = null;
            }

        }

        private void TxtFileName_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Saved on every keystroke, so the setting always holds the box's latest text.
            Funciones.SaveSetting("Agrocoop", this.ToString(), "PathArchivoGasOil", TxtFileName.Text);
        }

        private void dteFechaPresentacion_ValueChanged(object sender, EventArgs e)
        {
            // Each field is stored under its own key beside this control's ToString() section, and
            // the following handlers follow the same pattern.
            Funciones.SaveSetting("Agrocoop", this.ToString(), "dteFechaPresentacion", dteFechaPresentacion.Text);
        }

        private void dteFechaOperaciones_ValueChanged(object sender, EventArgs e)
        {
            Funciones.SaveSetting("Agrocoop", this.ToString(), "dteFechaOperaciones", dteFechaOperaciones.Text);
        }

        private void txtNumeroComercio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Funciones.SaveSetting("Agrocoop", this.ToString(), "txtNumeroComercio", txtNumeroComercio.Text);
        }

        private void txtNombrecomercio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Funciones.SaveSetting("Agrocoop", this.ToString(), "txtNombrecomercio", txtNombrecomercio.Text);
        }
        private void txtDirComercio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Funciones.SaveSetting("Agrocoop", this.ToString(), "txtDirComercio", txtDirComercio.Text);
        }

        private void cboCentro_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Reassigns ItemsSource from OAS.colCentros every time focus enters the combo or one
            // of its parts.
            if (cboCentro.IsKeyboardFocusWithin)
            {
                cboCentro.ItemsSource = OAS.colCentros;
            }
            
        }
    }
}

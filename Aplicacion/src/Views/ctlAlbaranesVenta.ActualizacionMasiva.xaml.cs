using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Extensions.Mapper;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Serializacion;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls.Buscar;
using AutoMapper;
using CrystalDecisions.CrystalReports.Engine;
using GlobalesClientes;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.IO.API;
using Infragistics.Windows.Data;
using Aplicacion.Datos.Almacen;
using BelteFen.RequestClientes;
using BelteFen.Almacen;
using BelteFen.Carta_porte;
using System.Text.Json.Nodes;
using System.Data;
using Infragistics.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVenta.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAbono, IBotonAnularRestante, IBotonPowerBI, IAñadirDocumento, IBotonDesAnularRestante, IF11Lotes, IBotonExportarCombinarWord, IBotonExportarCubo, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IDeca, IFirmar, IActMasiva
    {
        //Los data grid deben llamarse DataGridPrincipal y DataGridPrincipalLineas para que el funcionamiento del formulario sea correcto.

        private void cboContactosRopo_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // With no edit in progress, selection changes from loading or browsing must not
            // overwrite the record's plant-protection data.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.Ninguno)
                return;

            // Si se seleccionó un contacto de ROPO puntual
            if (cboContactosRopo.SelectedItem is V_ContactosDto contacto)
            {
                DireccionesDocumentoWpf.CopiarFito(_DatoActivo, contacto);
                return;
            }

            // Si se volvió a la opción del cliente
            var cliente = OAS.Uow.Personas.Get(_DatoActivo.Codigo_cliente);
            // Any selection that is not a ROPO contact means the customer option, so the data is
            // copied again from the customer's own record.
            DireccionesDocumentoWpf.CopiarFito(_DatoActivo, cliente);
        }

        /// <summary>
        /// Este método se utilizará para habilitar o desabilitar el botón correspondiente a la opción "Act. masiva datos" dependiendo de la pestaña que se encuentre activa. Cabeceras ext./Líneas ext.
        /// Habilitar/Deshabilitar botones desde XAML, por tanto, hay que llamar al CanExecute además del Execute.
        /// Ejemplo en la llamada del método y llamada CanExecute:
        /// <CommandBinding Executed="ActualizacionMasiva" CanExecute="TabCons_SelectionChanged" Command="my:fcomandos.ActMasiva"/>
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabCons.SelectedItem == tabCabeceras)
            {
                ActMasiva act = new ActMasiva();
                act.NombreTabla = "AlbaranesVenta";

                // NumeroCamposClave must match how many CampoClaveN/TipoValorN pairs are filled:
                // two for headers, three for lines.
                act.NumeroCamposClave = 2;
                act.CampoClave1 = "Serie";
                act.TipoValor1 = TipoValorEnum.Texto;

                act.CampoClave2 = "Numero";
                act.TipoValor2 = TipoValorEnum.Entero;

                frmActualizacionMasiva form = new frmActualizacionMasiva();
                // Each tab passes its own grid, so the bulk update works on the rows shown on that
                // tab.
                form.Mostrar(DataGridPrincipal, act);
                    
            }
            else if (TabCons.SelectedItem == tabLineas)
            {
                ActMasiva act = new ActMasiva();
                act.NombreTabla = "AlbaranesVentaLineas";

                act.NumeroCamposClave = 3;
                act.CampoClave1 = "Linea";
                act.TipoValor1 = TipoValorEnum.Entero;

                act.CampoClave2 = "Serie";
                act.TipoValor2 = TipoValorEnum.Texto;

                act.CampoClave3 = "Numero";
                act.TipoValor3 = TipoValorEnum.Entero;

                frmActualizacionMasiva form = new frmActualizacionMasiva();
                form.Mostrar(DataGridPrincipalLineas, act);
            }
            else
            {
                MessageBox.Show("Debe seleccionar una pestaña de cabeceras ext. o líneas ext. para realizar una actualización masiva.",
                    "Atención",
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
            }
        }

        private void cboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Ninguno)
            {
                //Forma pago
                _DatoActivo.Forma_pago = null; //Se pone a null la forma de pago porque cuando vaya a coger el lookup la guardará de una empresa a otra y cogerá la misma forma de pago en la otra empresa.
                Model.CargaFormaPago(); //No siempre tienen la misma así que se llama para que cuando se cambie de empresa los combos se queden vacios.

                if (Model.CargaDtoPp())
                {
                    CambioDtoEspDtoPP();
                }

                // The bank account depends on customer, company and payment method. It is looked
                // up after the payment method was cleared, and if nothing is found the account is
                // left null.
                var cuenta = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(_DatoActivo.Codigo_cliente, _DatoActivo.Fk_empresa, _DatoActivo.Forma_pago);

                _DatoActivo.Fk_cuenta_banco_empresa = cuenta?.Fk_cuenta_banco_empresa;
                
                RefrescaValoresComisiones(true, true);
            }
        }


        private void cboFormaPago_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Ninguno)
            {
                // Changing the payment method can change the company bank account, so it is looked
                // up again with the same inputs as on a company change.
                var cuenta = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(_DatoActivo.Codigo_cliente, _DatoActivo.Fk_empresa, _DatoActivo.Forma_pago);

                _DatoActivo.Fk_cuenta_banco_empresa = cuenta?.Fk_cuenta_banco_empresa;
            }
        }

        /// <summary>
        /// Recorre las líneas del albarán y actualiza la última lectura de contador en cada finca afectada.
        /// </summary>
        private void ActualizarUltimasLecturasFincasDelAlbaran()
        {
            try
            {
                if (_DatoActivo == null || _DatoActivo.Alb_venta_lineas == null)
                    return;

                // Lines without a plot or without a current reading are skipped. When several
                // lines share a plot, only the highest reading is kept: readings 120 and 150 on
                // plot F1 write 150.
                var lecturasPorFinca = _DatoActivo.Alb_venta_lineas
                    .Where(l => !string.IsNullOrWhiteSpace(l.Id_finca) && l.Lectura_actual.HasValue)
                    .GroupBy(l => l.Id_finca)
                    .Select(g => new
                    {
                        Id_finca = g.Key,
                        Lectura = g.Max(x => x.Lectura_actual.Value)
                    })
                    .ToList();

                // With no usable readings there are no statements to run, so the database call is
                // skipped.
                if (!lecturasPorFinca.Any())
                    return;

                var sqlPack = new List<string>();

                foreach (var item in lecturasPorFinca)
                {
                    // InvariantCulture keeps a dot as the decimal separator, so 1234.5 is written
                    // as 1234.5 and not 1234,5 under a Spanish culture. Single quotes in the plot
                    // id are doubled to fit inside the SQL literal.
                    sqlPack.Add($"UPDATE dbo.Fincas SET Ultima_lectura_contador = {item.Lectura.ToString(System.Globalization.CultureInfo.InvariantCulture)} WHERE Id_finca = '{item.Id_finca.Replace("'", "''")}'");
                }

                OAS.Uow.BasesDeDatos.ExecuteSqlPack(sqlPack);
            }
            catch (Exception ex)
            {
                // The error is only recorded, not rethrown, so a failed reading update does not
                // interrupt whoever called this method.
                LiteralManager.LiteralList.AddError("Error al actualizar últimas lecturas de contador en fincas: " + ex.Message);
            }
        }
    }
}

/*
 * Runs the toolbar and keyboard commands of the sales-order control: new, delete, print, Excel and
 * XPS export, grid printing, fiscal-address warnings and delivery-address lookup. Document
 * commands branch on TabControl1.SelectedIndex. Index 1 works on the single record in _DatoActivo,
 * and any other index works on the serie/number pairs returned by
 * GetSerieNumeroGridSelectedSegunTab. Grid commands dispatch on TipoGridPrincipal instead.
 * ComprobarDireccionFiscal stores a client code in _fichaFiscalPendiente, and
 * RecopiaFiscalSiVuelveDeLaFicha consumes it the next time ControlActivado runs.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlPedidosVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IBotonAnularRestante, IReportePdfPorEmail, IBotonDesAnularRestante, ILinkFactura, IGuardarContinuar, IDocFacturaDirecta
    {
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // Nothing happens unless OAS.PuedeNuevo allows it. Then a new record is created before
            // the fields are cleared.
            if (OAS.PuedeNuevo(this))
            {
                NuevoDato(false);
                LimpiaCampos();
            }
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // Index 1 prints only the open record, and only if it has a series and a nonzero
            // number. On any other tab, ImprimirDocumento is called once for each selected pair.
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false);
                }
            }
            else
            {
                GetSerieNumeroGridSelectedSegunTab().ForEach(x =>
                {
                    ImprimirDocumento(x.Serie, x.Numero, false);
                });
            }
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // The grid to export is picked by TipoGridPrincipal. A value not listed here exports
            // nothing.
            if (TipoGridPrincipal == TipoGridEnum.Cabeceras)
            {
                DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridEnum.Lineas)
            {
                DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridEnum.LineasZonasReparto)
            {
                DataGridLineasZonasReparto.ExportaExcel(OAS.OpcionesExcel);
            }
            else  if (TipoGridPrincipal == TipoGridEnum.DatosExpedicion)
            {
                DataGridDatosExpedicion.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TipoGridPrincipal == TipoGridEnum.PedidosEstadosProduccion)
            {
                DataGridPedidosVentaEstadoProduccion.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    ExportarFactura(_DatoActivo.Serie, _DatoActivo.Numero);
                }
            }
            else
            {
                // On the list side, XPS export handles only TabCons index 2 and the
                // production-state tab. Any other sub-tab does nothing. Only the first selected
                // pair is exported, even when several are selected.
                if (TabCons.SelectedIndex == 2)
                {
                    if (DataGridPrincipal.ActiveRecord.EsDataRecord())
                    {
                        var grupo = GetSerieNumeroGridSelectedSegunTab();

                        if (grupo != null)
                        {
                            var agrupado = grupo?.FirstOrDefault();
                            ExportarFactura(agrupado.Serie, agrupado.Numero);
                        }
                    }
                }
                else
                {
                    if (TabCons.SelectedItem == tabEstadoProduccion)
                    {
                        if (DataGridPedidosVentaEstadoProduccion.ActiveRecord.EsDataRecord())
                        {
                            var grupo = GetSerieNumeroGridSelectedSegunTab();

                            if (grupo != null)
                            {
                                var agrupado = grupo?.FirstOrDefault();
                                ExportarFactura(agrupado.Serie, agrupado.Numero);
                            }
                        }
                    }
                }
            }
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Uses the same TipoGridPrincipal dispatch as ExportarExcel, so a grid type added
            // there also needs a branch here.
            if (TipoGridPrincipal == TipoGridEnum.Cabeceras)
            {
                DataGridPrincipal.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridEnum.Lineas)
            {
                DataGridPrincipalLineas.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridEnum.LineasZonasReparto)
            {
                DataGridLineasZonasReparto.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridEnum.DatosExpedicion)
            {
                DataGridDatosExpedicion.ImprimirGrid();
            }
            else if (TipoGridPrincipal == TipoGridEnum.PedidosEstadosProduccion)
            {
                DataGridPedidosVentaEstadoProduccion.ImprimirGrid();
            }
        }

        /// <summary>Tras elegir base/envío: si hay discrepancia, el popup y la reconciliación la maneja el modelo (misma idea que albarán).</summary>
        private void ComprobarDireccionFiscal()
        {
            // The client code is kept only when the model reports a problem other than Correcto
            // and AvisarVenta returns true. Otherwise the marker is cleared. The generic-TPV flag
            // is false when Persona is null.
            _fichaFiscalPendiente = (Model.ProblemaDireccionFiscal != ProblemaDireccionFiscal.Correcto &&
                                     DireccionFiscalPantalla.AvisarVenta(
                                         Model.ProblemaDireccionFiscal,
                                         _DatoActivo.Codigo_cliente,
                                         _DatoActivo.Fiscal_razon_social,
                                         _DatoActivo.Persona?.Cliente_generico_tpv == true))
                ? _DatoActivo.Codigo_cliente
                : null;
        }

        private void RecopiaFiscalSiVuelveDeLaFicha()
        {
            // No pending fiscal fix means there is nothing to recopy.
            if (_fichaFiscalPendiente == null)
            {
                return;
            }

            // The marker is dropped if there is no record, if the client changed since the
            // warning, or if the record is no longer being edited or created.
            if (_DatoActivo == null ||
                _DatoActivo.Codigo_cliente != _fichaFiscalPendiente ||
                (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Modificando && ESTADO.Flag != EnumFlagsEstadoMantenimiento.Nuevo))
            {
                _fichaFiscalPendiente = null;
                return;
            }

            // The address list is reloaded before recopying, so the model sees the client's
            // current addresses. The marker stays set, and the recopy is retried on the next
            // activation, until the result is Correcto.
            RefrescaListaDireccionesPersona();
            if (Model.RecopiaFiscalTrasFicha() == ProblemaDireccionFiscal.Correcto)
            {
                _fichaFiscalPendiente = null;
            }
        }

        void IFormControl.ControlActivado()
        {
            // The fiscal recopy runs right after the state refresh and before the series list and
            // temporary stock are refreshed.
            ESTADO.EstadoCambiado();
            RecopiaFiscalSiVuelveDeLaFicha();

            cboSerie.ItemsSource = OAS.colSeriesPedidosVenta;

            Model.RefrescaEstocTemporal();

            BB.RevisaOption();
        }

        private void BorrarDato()
        {
            // Aseguramos que se seleccione en caso de click derecho en el grid
            if (TabControl1.SelectedIndex == 0)
            {
                // On the list tab, the model is reloaded with the first selected order so that
                // _DatoActivo matches the clicked row. With no selection, only a message is shown,
                // and the check below then sees whatever record was already active.
                var grupo = GetSerieNumeroGridSelectedSegunTab();

                if (grupo != null && grupo.Any())
                {
                    var agrupado = grupo?.FirstOrDefault();
                    Model.RefreshEntitatById(agrupado.Serie, agrupado.Numero);
                }
                else
                {
                    MessageBox.Show("Seleccione un pedido primero");
                }
            }

            // Deletion needs a non-empty series and a nonzero number, plus a Yes answer to the
            // confirmation.
            if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el pedido " + _DatoActivo.Serie + " / " + _DatoActivo.Numero + " ?", "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Model.BorrarDato();

                    MyAppCommands.ShowMessages();

                    // A new blank record is started only when no errors were reported and the user
                    // is on the list tab. On the form tab, the deleted record stays shown.
                    if (!LiteralManager.HasErrors() && TabControl1.SelectedIndex == 0)
                    {
                        NuevoDato(false);
                    }
                }
            }
        }

        private void cboDireccionEnvio_F12(object sender, KeyEventArgs e)
        {
            // Only F12 is handled. Marking the event handled stops the key from reaching the
            // combo.
            if (e.Key != Key.F12)
                return;

            e.Handled = true;
            // A null record passes a null client code to the chooser. A null result means nothing
            // was chosen.
            var dir = LupasDireccionDocumento.ElegirDireccionPersona(_DatoActivo?.Codigo_cliente);
            if (dir != null)
            {
                // If the returned code is not in ListDirecciones, the list is refreshed before the
                // code is assigned, so the combo has a matching item.
                if (!ListDirecciones.Any(x => x.Codigo == dir))
                    RefrescaListaDireccionesPersona();

                _DatoActivo.Codigo_direccion_envio = dir;
                // After the delivery code changes, the model refreshes the values that depend on
                // the addresses.
                Model.RefrescaCambioDirecciones();
            }
        }

        private void RefrescaListaDireccionesPersona()
        {
            // Thin wrapper over the model, also called before the fiscal recopy.
            Model.RefrescaListaDirecciones();
        }

        private void RefrescaListaDireccionesDestinatario()
        {
            Model.RefrescaListaDireccionesDestinatario();
        }
    }
}

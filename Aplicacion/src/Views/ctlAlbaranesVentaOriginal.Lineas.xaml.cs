/*
 * Lets the user edit one working sales-note line (_LineaActiva) in the form, check it, and merge
 * it into the active document's line list (_DatoActivo.Alb_venta_lineas). Kit articles are
 * expanded into component lines, then totals and weights are recomputed and a fresh working line
 * is prepared. The lot buttons add, change or remove lot rows on the working line and keep the
 * model's temporary stock movements in step, refusing any quantity above what is still unassigned.
 * The remaining handlers copy series and number into lines, flag manually edited tax grids, load
 * combo sources on focus, and fetch tariff prices. Nearly every method reads or writes the two
 * shared objects _DatoActivo and _LineaActiva.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using GlobalesClientes.Controles;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Threading;
using BelteFen.HelperDTO;
using Aplicacion.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVentaOriginal.xaml
    /// </summary>
    public partial class ctlAlbaranesVentaOriginal : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI
    {
        private bool AñadirLinea()
        {
            // Starts as Yes so that the user is asked nothing when the taxes are untouched; only
            // manually edited VAT or tax grids trigger the confirmation below.
            MessageBoxResult resul = MessageBoxResult.Yes;
            Alb_venta_lineas alb = new Alb_venta_lineas();
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados)
            {
                resul = MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }

            // The article is loaded when it is not attached to the line, because its Estado is
            // read a few lines further down.
            if(_LineaActiva.Articulo == null)
            {
                _LineaActiva.Articulo = FENREVEL.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
            }
            bool okLineaArticulo = Model.ValidaLineaParaAñadir(_LineaActiva);

            // Only states 0 and 1 are accepted. Any other state invalidates the line and queues an
            // error that the LiteralManager branch at the end displays.
            if (_LineaActiva.Articulo.Estado != 0 && _LineaActiva.Articulo.Estado != 1)
            {
                okLineaArticulo = false;
                LiteralManager.LiteralList.AddError("Artículo inactivo para salidas.");
            }


            if (okLineaArticulo && resul == MessageBoxResult.Yes)
            {
                // Amounts are recomputed with the document's prompt-payment and special discounts
                // and its currency before copying, so the stored line keeps current figures.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                // The article code must be present in the cached article list, not merely
                // non-empty.
                if (Extensores.HasValue(_LineaActiva.Fk_articulo) && FENREVEL.colArticulos.Any(x => x.strCodigo == _LineaActiva.Fk_articulo))
                {
                    // An existing line is edited in place, so the stored instance keeps its
                    // identity in the collection. Its earlier kit components (lines whose
                    // Linea_kit points at it, excluding itself) are removed so they are not
                    // duplicated when the kit is expanded again below.
                    if (_DatoActivo.Alb_venta_lineas.Any(x => x.Id == _LineaActiva.Id))
                    {
                        alb = _DatoActivo.Alb_venta_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                        DocumentosGenerator.CopyAlbaranVentaLinea(_LineaActiva, alb);

                        AñadeRepartosALinea(alb);

                        foreach (var al in _DatoActivo.Alb_venta_lineas.Where(x => x.Linea_kit == _LineaActiva.Linea && x.Linea != _LineaActiva.Linea).ToList())
                        {
                            _DatoActivo.Alb_venta_lineas.Remove(al);
                        }
                    }
                    else
                    {
                        DocumentosGenerator.CopyAlbaranVentaLinea(_LineaActiva, alb);
                        // A new line gets a free line number, a new Id and the next display order.
                        // For example, stored orders 1, 2 and 5 give 6, and the first line of a
                        // document gets 1.
                        alb.Linea = _DatoActivo.GetNumeroLineaLibre();
                        alb.Id = Guid.NewGuid();
                        alb.Orden = _DatoActivo.Alb_venta_lineas.Any() ? (_DatoActivo.Alb_venta_lineas.Max(x => x.Orden) + 1).ToByteNullable() : (byte)1;
                        _DatoActivo.Alb_venta_lineas.Add(alb);

                        AñadeRepartosALinea(alb);
                    }

                    // Serie and Numero are refreshed from the header for both new and edited
                    // lines.
                    alb.Serie = _DatoActivo.Serie;
                    alb.Numero = _DatoActivo.Numero;

                    // A kit parent is marked non-inventoriable and references itself as kit head.
                    // Each component starts as a copy of the working line and gets its own line
                    // number, a Linea_kit pointing at the parent and a quantity of component units
                    // times kit quantity. For example, 2 units per kit × 3 kits gives 6.
                    if(alb.Articulo != null && alb.Articulo.Articulo_kit)
                    {
                        alb.No_inventariable = true;
                        alb.Fk_articulo_kit = alb.Fk_articulo;
                        alb.Linea_kit = alb.Linea;
                        foreach(var art in alb.Articulo.Articulos_kits)
                        {
                            var li = new Alb_venta_lineas();
                            // Tracking is paused while the copy and the new Id are written, then
                            // resumed so the later assignments are tracked as changes.
                            li.StopTracking();
                            DocumentosGenerator.CopyAlbaranVentaLinea(_LineaActiva, li);
                            li.Id = Guid.NewGuid();
                            li.StartTracking();
                            li.Linea = _DatoActivo.GetNumeroLineaLibre();
                            li.Linea_kit = alb.Linea;
                            li.Articulo = art.Articulo;
                            li.Cantidad = art.Unidades * li.Cantidad;
                            li.ActualizaImportes(_DatoActivo.Dto_pp,_DatoActivo.Dto_esp,null,false);
                            li.ActualizaOtrosImpuestos();
                            _DatoActivo.Alb_venta_lineas.Add(li);
                        }
                    }

                    // Totals are recomputed once, after the parent and all component lines are in
                    // the list.
                    _DatoActivo.ActualizaSubTotalesYTotales();

                    FENREVEL.RefrescaPesosTotales(_DatoActivo);

                    // Resets the working line and moves focus to the article code, ready for the
                    // next entry.
                    NuevaLinea(true);
                    RefrescaContextos();

                    return true;
                }
                else
                {
                    MessageBox.Show("Insertar un articulo valido");
                }
            }
            else if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
            }
            else if (resul != MessageBoxResult.No)
            {
                MessageBox.Show("La linea no se ha podido modificar.");
            }
            return false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Builds a blank working line with a new Id and the header's series and number, or null
        /// and 0 when no document is loaded. Both discount calculation types are set to 1. The lot
        /// inputs and the split control are cleared.
        /// </summary>
        private void NuevaLinea(bool conFocoEnArticulo = false)
        {
            _LineaActiva = new CalreNix.Alb_venta_lineas();
            _LineaActiva.Id = Guid.NewGuid();
            _LineaActiva.Serie = _DatoActivo == null ? null : _DatoActivo.Serie;
            _LineaActiva.Numero = _DatoActivo == null ? 0 : _DatoActivo.Numero;
            _LineaActiva.Tipo_calculo_dto1 = (Byte)1;
            _LineaActiva.Tipo_calculo_dto2 = (Byte)1;
            UCAlmacen.txtAlmacen.Text = "";
            txtLoteEtiqueta.Text = "";
            txtLote.Text = "";
            RefrescaContextos();
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);
            if (conFocoEnArticulo)
            {
                panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }
            LimpiaCampos();
            // REPARTO
            RepartosControl.Resetea();
            RefrescaLabelRepartos();
        }

        /// <summary>
        /// Without a VAT code the rates come from a newly constructed Iva instance. Amounts are
        /// then recomputed with no currency argument.
        /// </summary>
        private void IvaChangued()
        {
            if (_DatoActivo != null)
            {
                CalreNix.Iva i = new Iva();
                if (_LineaActiva.Codigo_iva != null)
                {
                    i = FENREVEL.Servicio.Proxi.Iva_GetById_AutoClose((Int32)_LineaActiva.Codigo_iva);
                }
                _LineaActiva.Valor_iva = i.Pc_iva;
                _LineaActiva.Aplicacion_irpf = i.Aplicacion_irpf;
                _LineaActiva.Valor_irpf = i.Pc_irpf;
                _LineaActiva.Valor_recargo = i.Pc_re;
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, null);
            }
        }

        /// <summary>
        /// Divisa1 is resolved from the header's currency code first. Amounts and splits are
        /// recomputed only while EntraEnLinea is false. The split control gets the line's base
        /// amount as its total and rescales its split amounts to it.
        /// </summary>
        private void cambioValorOImporte()
        {
            _DatoActivo.Divisa1 = FENREVEL.colDivisas.FirstOrDefault(x => x.Codigo == _DatoActivo.Divisa);
            //Solo cuando esta en modo entrada, si esta en modo vista no la calculas.
            if(!EntraEnLinea)
            {
                _LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                RepartosControl.ImporteTotalLinea = _LineaActiva.Importe_base.GetValueOrDefault();
                RepartosControl.RefrescaLista();
                RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
            }
        }

        /// <summary>
        /// Checks run in order: the warehouse must exist in the document's centre, the quantity
        /// must be non-zero, and a lot must be given. A lot row is identified by warehouse, lot and
        /// label together.
        /// </summary>
        private void btnAñadirLote_Click(object sender, RoutedEventArgs e)
        {
            if (!FENREVEL.ExisteAlmacenLocal(UCAlmacen.txtAlmacen.Text, _DatoActivo.Fk_centro))
            {
                MessageBox.Show("Falta indicar almacén o el almacén es incorrecto o no pertenece a este centro");
                return;
            }
            if (dblCantidadLote.Value == null || dblCantidadLote.Value.ToDecimal() == 0)
            {
                MessageBox.Show("Falta indicar una cantidad a añadir");
                return;
            }

            if(!Extensores.HasValue(txtLote.Text))
            {
                MessageBox.Show("Falta indicar lote");
                return;
            }

            var lloteOriginal = _LineaActiva.Alb_venta_lineas_lotes.FirstOrDefault(x => x.Almacen==UCAlmacen.txtAlmacen.Text && x.Lote == txtLote.Text && x.Lote_etiqueta == txtLoteEtiqueta.Text);

            // Pending is the line quantity minus the lots already assigned. When an existing lot
            // is being replaced, its own quantity is added back. For example, a line of 10 with
            // lots of 4 and 3 leaves 3 pending, and re-editing the lot of 3 allows up to 6.
            decimal? PendienteCantidad;
            decimal? SumaLotesActual = _LineaActiva.Alb_venta_lineas_lotes.Sum(s => s.Cantidad);

            if (lloteOriginal == null)
            {
                PendienteCantidad = _LineaActiva.Cantidad - SumaLotesActual;
            }
            else
            {
                PendienteCantidad = _LineaActiva.Cantidad - SumaLotesActual + lloteOriginal.Cantidad;
            }

            // Absolute values are compared so that negative-quantity lines are handled the same
            // way. A null line quantity gives 0 pending, so every non-zero amount is rejected.
            if (Math.Abs(PendienteCantidad.GetValueOrDefault()) >= Math.Abs((decimal)dblCantidadLote.Value))
            { 
                if (lloteOriginal == null)
                {
                    lloteOriginal = new Alb_venta_lineas_lotes();
                    lloteOriginal.Id = Guid.NewGuid();
                    lloteOriginal.Almacen = UCAlmacen.txtAlmacen.Text;
                    lloteOriginal.Lote = txtLote.Text;
                    lloteOriginal.Precio_coste_lote = 0;
                    lloteOriginal.Lote_etiqueta = txtLoteEtiqueta.Text;
                    lloteOriginal.Cantidad = (decimal)dblCantidadLote.Value;
                    lloteOriginal.fk_Id_linea = _LineaActiva.Id;
                    _LineaActiva.Alb_venta_lineas_lotes.Add(lloteOriginal);
                    // A new lot registers a temporary movement for the line, while an existing lot
                    // only updates the movement that already carries its Id.
                    Model.AddMovimientoTemporal(_LineaActiva);
                }
                else
                {
                    lloteOriginal.Lote_etiqueta = txtLoteEtiqueta.Text;
                    lloteOriginal.Cantidad = (decimal)dblCantidadLote.Value;
                    Model.ModifyMovimientoTemporal(lloteOriginal.Id, "S", lloteOriginal.Cantidad);
                }
            }
            else
            {
                MessageBox.Show("La cantidad supera la cantidad pendiente de la linea\r\nLa cantidad pendiente es " + Extensores.ToDecimal(PendienteCantidad));
            }
        }

        /// <summary>
        /// The lot row comes from the grid record bound to the clicked button.
        /// </summary>
        private void btnBorrarLote_Click(object sender, RoutedEventArgs e)
        {
            DataRecord S = (sender as FrameworkElement).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            var lML = (Alb_venta_lineas_lotes)S.DataItem;
            Guid ID = lML.Id;

            // For a lot that was never saved, tracking on the line is paused around the removal so
            // it is not recorded as a deletion. Saved lots are marked deleted before they are
            // removed from the collection.
            if (lML.ChangeTracker.State == ObjectState.Added)
            {
                _LineaActiva.StopTracking();
            }

            if (lML.ChangeTracker.State != ObjectState.Added)
            {
                lML.MarkAsDeleted();
            }

            _LineaActiva.Alb_venta_lineas_lotes.Remove(lML);
            // The temporary movement with the same Id is dropped so stock availability matches the
            // remaining lots, and the pending amount is then recomputed.
            Model.RemoveMovimientoTemporalById(ID, "S");

            if (lML.ChangeTracker.State == ObjectState.Added)
            {
                _LineaActiva.StartTracking();
            }
            AsignarPendienteLoteLineaActiva();
        }
        
        /// <summary>
        /// File.Create replaces any existing file. MemoryStream.WriteTo writes the whole buffer
        /// whatever the stream's current Position.
        /// </summary>
        public static void SaveMemoryStream(MemoryStream ms, string FileName)
        {
            FileStream outStream = File.Create(FileName);
            ms.WriteTo(outStream);
            outStream.Flush();
            outStream.Close();
        }

        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            // The lookup returns a string array: a non-empty element 1 marks a selection, and
            // elements 3, 5, 6 and 7 hold warehouse, lot, label and available quantity.
            string[] resultado = consulta.ConsultaLoteTemporal(TipoSerie.C_Alb_venta, FENREVEL.Usuari.Id_usuario, UCAlmacen.txtAlmacen.Text, _LineaActiva.Fk_articulo, _DatoActivo.Fk_centro, true, null);
            if (resultado != null && resultado.Any() && resultado[1] != null && resultado[1].ToString() != "")
            {
                UCAlmacen.txtAlmacen.Text = resultado[3].ToString();
                txtLote.Text = resultado[5].ToString();
                txtLoteEtiqueta.Text = resultado[6].ToString();
                // The typed quantity is kept when the lot has more available. Otherwise it is
                // capped to the available amount, so typing 5 against 3 available adds 3.
                if (Extensores.ToDecimal(resultado[7]) > Extensores.ToDecimal(dblCantidadLote.Value))
                {
                    btnAñadirLote_Click(sender, e);
                }
                else
                {
                    dblCantidadLote.Value = Extensores.ToDecimal(resultado[7]);
                    btnAñadirLote_Click(sender, e);
                }
                Funciones.Tabula();
                AsignarPendienteLoteLineaActiva();
            }
        }

        private void DataGridIvas_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // The flag makes AñadirLinea warn before a line change recalculates these manually
            // edited totals.
            _DatoActivo.Ivas_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();

        }

        private void DataGridImpuestosBase_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Same rule as the VAT grid, applied to the other taxes.
            _DatoActivo.Impuestos_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }


        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {
            ActualizaNumeroFacturaEnLineas();
        }

        /// <summary>
        /// Every stored line receives the header's current number so the lines stay attached to the
        /// document after renumbering.
        /// </summary>
        private void ActualizaNumeroFacturaEnLineas()
        {
            for (int i = 0; i < _DatoActivo.Alb_venta_lineas.Count; i++)
            {
                _DatoActivo.Alb_venta_lineas[i].Numero = _DatoActivo.Numero;
            }
        }

        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Focus is queued at Input priority, so it runs after the dispatcher has finished
                // any pending higher-priority work.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new ThreadStart(delegate ()
                {
                    element.Focus();
                }));
            }
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var Ser = (Infragistics.Controls.Editors.XamMultiColumnComboEditor)sender;

            if(Ser.SelectedItem != null)
            {
                // The self-consumption setting follows the chosen series and is cleared when
                // nothing is selected.
                _DatoActivo.Autoconsumo = ((Series_albaranes_venta)Ser.SelectedItem).Autoconsumo;
            }
            else
            {
                _DatoActivo.Autoconsumo = null;
            }

            // A new number is requested only for documents that have not been saved yet and are
            // not being copied. The header's number is then pushed into the stored lines and the
            // working line.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento._CopiarRegistro && Ser.SelectedItem != null && _DatoActivo.ChangeTracker.State == ObjectState.Added)
            {
                Model.GetNumeroLibreSeries(((Series_albaranes_venta)(Ser.SelectedItem)).Serie, TipoSerie.C_Alb_venta);
                ActualizaNumeroFacturaEnLineas();
                _LineaActiva.Numero = _DatoActivo.Numero;
                _LineaActiva.Serie = _DatoActivo.Serie;
            }
        }

        private void LimpiaCampos()
        {
            UCAlmacen.txtAlmacen.Text = "";
            txtLote.Text = "";
            txtLoteEtiqueta.Text = "";
            dblCantidadLote.Value = null;
        }

        private void btnNuevaDireccionDestinatario_Click(object sender, RoutedEventArgs e)
        {
            FENREVEL.NuevaDireccionPersona(cboDireccionDestinatario, _DatoActivo.Fk_destinatario, ListDireccionesDestinatario);
        }

        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            FENREVEL.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_cliente, ListDirecciones);
        }

        private void cboIva_GotFocus(object sender, RoutedEventArgs e)
        {
            // Each combo's items are assigned on focus, so they reflect the cached collection at
            // that moment.
            cboIva.ItemsSource = FENREVEL.colIvasExpedidos;
        }

  
        private void cboDivisa_GotFocus(object sender, RoutedEventArgs e)
        {
            cboDivisa.ItemsSource = FENREVEL.colDivisas;
        }

        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = FENREVEL.colFormasPago;
        }

        private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaEnvio.ItemsSource = FENREVEL.colFormasEnvio;
        }

        private void RefrescaTarifa(CalreNix.Alb_venta_lineas lin)
        {
            // The VAT-included preference is sent only once the document already has lines. The
            // first line lets the tariff decide, and later lines follow the document's setting.
            Boolean? ivaIncluido = null;
            if(_DatoActivo.Alb_venta_lineas.Any())
            {
                ivaIncluido = _DatoActivo.Tarifa_iva_incluido;
            }
            var PrecioTarifa = FENREVEL.Servicio.Proxi.Articulos_GetPrecioArticuloClienteTarifa(lin.Fk_articulo, _DatoActivo.Codigo_cliente, _DatoActivo.Representante1, lin.Cantidad, _DatoActivo.Tarifa, _DatoActivo.Fecha_hora.ToDateTime(), TipoTarifaEnum.VENTA, ivaIncluido);

            // The single tariff price fills the gross, tariff and retail prices alike.
            lin.Precio_bruto = PrecioTarifa.Precio;
            lin.Precio_tarifa = PrecioTarifa.Precio;
            lin.Tarifa_iva_incluido = PrecioTarifa.TarifaIvaIncluido.ToBool();
            lin.PVP = PrecioTarifa.Precio;
        }
    }
}

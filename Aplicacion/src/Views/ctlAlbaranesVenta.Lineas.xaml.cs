/*
 * Edits the lines of the document held in _DatoActivo, using _LineaActiva as the line being
 * edited. AñadirLinea validates _LineaActiva and copies it into Alb_venta_lineas, either over an
 * existing line or as a new one. For kit articles it also creates or refreshes one child line per
 * component. It then recalculates totals and calls NuevaLinea to start a fresh _LineaActiva.
 * IvaChangued and cambioValorOImporte recompute the active line's amounts when its tax code or a
 * value changes, and the second also passes the new base amount to RepartosControl. The lot
 * buttons add, update or remove Alb_venta_lineas_lotes entries on _LineaActiva, keep their total
 * within the line quantity and report each change to Model's temporary movements.
 */
#region Using
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Extensions.App.Historico;
using Aplicacion.Extensions.DOCUMENT_VIEWER_NEW;
using Aplicacion.Funciones;
using Aplicacion.Helpers;
using Aplicacion.IGCostumProvider;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Utils;
using Aplicacion.ViewModel;
using Aplicacion.Views.Common;
using Globales;
using GlobalesClientes;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Document.Paragraph;
using Infragistics.Documents.Report.Document.Table;
using Infragistics.Documents.Report.Section;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using OAS;
using OAS.DTO;
using Servicio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AutoMapper;
using Aplicacion.Globales;
using System.Windows.Controls.Primitives;
using Aplicacion.Controls.Common.PlantillaImprimir;
using Aplicacion.Controls.Common;
using Aplicacion.SolrelorParametros;
#endregion

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVenta.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl,
        IFacturas, IFormDatos,
        IFormControlBarraPrincipal,
        IFormControl,
        IAñadirDocumento,
        IF11Lotes,
        IDocumentoConvertible,
        IMenuAccesosDirectos,
        IReportePdfPorEmail,
        IAbono,
        IBotonAnularRestante,
        IBotonPowerBI,
        IBotonDesAnularRestante,
        IBotonExportarCombinarWord,
        IBotonExportarCubo,
        IFirmarDigitalmente, IGuardarContinuar, IFirmar, IActMasiva, Interfaces.IDeca
    {
        #region Funciones

        /// <summary>
        /// añade la linea al documento
        /// </summary>
        private bool AñadirLinea()
        {
            // Defaults to Yes so the line goes ahead when the totals were not edited by hand; only
            // the warning dialog below can change it.
            var Respuesta = MessageBoxResult.Yes;

            // Moving focus off the quantity editor and then pumping events lets a pending edit in
            // that editor reach the bound line before its values are read.
            if (dblCantidad.IsKeyboardFocusWithin)
            {
                dblPrecioBruto.Focus();
            }
            global::Globales.Funciones.DoEvents();
            // This fresh instance is used only when the active line is new; for an edit it is
            // replaced by the stored line with the same Id.
            Alb_venta_lineas linea = new Alb_venta_lineas();
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados)
            {
                Respuesta = MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }

            // Loads the article when the line carries only its code, because the state check below
            // reads Articulo.Estado.
            if (_LineaActiva.Articulo == null)
            {
                _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
            }

            // Model validation is combined with the article state: Estado 0 or 1 passes, and any
            // other value rejects the line and queues an error that is shown later through
            // ShowAllMessages.
            bool Corrector = Model.ValidaLineaParaAñadir(_LineaActiva);
            if (_LineaActiva.Articulo.Estado != 0)
            {
                if (_LineaActiva.Articulo.Estado != 1)
                {
                    Corrector = false;
                    LiteralManager.LiteralList.AddError("Artículo inactivo para salidas.");
                }
            }
            // Both a valid line and the user's confirmation are needed; otherwise control goes to
            // the message branch at the end and the method returns false.
            if (Corrector && Respuesta == MessageBoxResult.Yes)
            {
                // Recalculates the active line with the document's prompt-payment and special
                // discounts and its currency before the values are copied into the stored line.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                if (_LineaActiva.Fk_articulo.HasValue())
                {
                    // The article code must be in the cached article collection; if it is not, the
                    // user is asked for a valid article and nothing is added.
                    if (OAS.colArticulos.Any(x => x.Codigo == _LineaActiva.Fk_articulo))
                    {
                        // An Id that is already present means the active line edits an existing
                        // document line, so its values overwrite that instance instead of adding a
                        // duplicate.
                        if (_DatoActivo.Alb_venta_lineas.Any(x => x.Id == _LineaActiva.Id))
                        {
                            linea = _DatoActivo.Alb_venta_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                            DocumentosGenerator.CopyAlbaranVentaLineaNUEVA(_LineaActiva, linea);
                            AñadeRepartosALinea(linea);
                        }
                        else
                        {
                            DocumentosGenerator.CopyAlbaranVentaLineaNUEVA(_LineaActiva, linea);
                            // A new line gets a free line number, a new Id and an Orden one past
                            // the current maximum. With orders 1, 2 and 3 the new line gets 4, and
                            // an empty document gives 1.
                            linea.Linea = _DatoActivo.GetNumeroLineaLibre();
                            linea.Id = Guid.NewGuid();
                            linea.Orden = (byte?)(_DatoActivo.Alb_venta_lineas.Any() ? _DatoActivo.Alb_venta_lineas.Max(x => x.Orden) + 1 : 1)
                                .ToByteNullable();

                            _DatoActivo.Alb_venta_lineas.Add(linea);
                            AñadeRepartosALinea(linea);

                        }

                        // Serie and Numero tie the stored line to the current document header in
                        // both the new and the edit case.
                        linea.Serie = _DatoActivo.Serie;
                        linea.Numero = _DatoActivo.Numero;
                        linea.Articulo = _LineaActiva.Articulo;

                        // For a kit article the parent line is marked non-inventory and names
                        // itself as the kit, through Fk_articulo_kit and Linea_kit. Each component
                        // listed in colArticulosKits then becomes a child line linked back to it.
                        var ArticuloKit = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _LineaActiva.Fk_articulo);
                        if (ArticuloKit != null && ArticuloKit.Articulo_kit)
                        {
                            linea.No_inventariable = true;
                            linea.Fk_articulo_kit = linea.Fk_articulo;
                            linea.Linea_kit = linea.Linea;

                            foreach (var item in OAS.colArticulosKits.Where(x => x.Articulo_kit == linea.Fk_articulo))
                            {
                                //Si existe ya la linea subordinada, no la replicamos.
                                var lineaEsclava = _DatoActivo.Alb_venta_lineas.FirstOrDefault(x => x.Linea_kit == linea.Linea && x.Fk_articulo == item.Articulo_hijo && x.Fk_articulo_kit == item.Articulo_kit);
                                // A child line is created only when none exists yet for this kit
                                // line and component; an existing one is refreshed with the values
                                // below.
                                if (lineaEsclava == null)
                                {
                                    lineaEsclava = new Alb_venta_lineas() { Id = Guid.NewGuid() };
                                    lineaEsclava.MarkAsAdded();
                                    // A new child gets an Orden one past the highest current
                                    // Orden, or 1 when the document has no lines.
                                    lineaEsclava.Orden = _DatoActivo.Alb_venta_lineas.OrderByDescending(x => x.Linea).FirstOrDefault() != null ? (byte)(_DatoActivo.Alb_venta_lineas.OrderByDescending(x => x.Orden).FirstOrDefault().Orden.ToByte() + 1) : (byte)1;
                                    lineaEsclava.Linea = _DatoActivo.GetNumeroLineaLibre();
                                }



                                // Children take the document-level special and prompt-payment
                                // discounts, then the kit links and the component's article code
                                // and name.
                                lineaEsclava.Imp_dto_esp = _DatoActivo.Dto_esp;
                                lineaEsclava.Imp_dto_pp = _DatoActivo.Dto_pp;

                                lineaEsclava.Linea_kit = linea.Linea;
                                lineaEsclava.Fk_articulo_kit = linea.Fk_articulo;
                                lineaEsclava.Fk_articulo = item.Articulo_hijo;
                                lineaEsclava.Articulo_descripcion = OAS.GetNombreArticulo(lineaEsclava.Fk_articulo);
                                //Unidad x kit
                                lineaEsclava.Cantidad = item.Unidades * linea.Cantidad;
                                // The VAT code and its VAT, IRPF and surcharge percentages are
                                // replaced by those that apply to this customer and component. The
                                // child keeps its current values when no match is found.
                                if (_DatoActivo.Codigo_cliente != null && lineaEsclava.Fk_articulo != null)
                                {
                                    //Cambiamos el iva completo: importes y códido.
                                    var IvaAplicable = OAS.GetIvaVentaByCodigosPersonaArticulo(_DatoActivo.Codigo_cliente, lineaEsclava.Fk_articulo);
                                    if (IvaAplicable != null)
                                    {
                                        lineaEsclava.Codigo_iva = IvaAplicable.Codigo;
                                        lineaEsclava.Valor_iva = IvaAplicable.Pc_iva;
                                        lineaEsclava.Aplicacion_irpf = IvaAplicable.Aplicacion_irpf;
                                        lineaEsclava.Valor_irpf = IvaAplicable.Pc_irpf;
                                        lineaEsclava.Valor_recargo = IvaAplicable.Pc_re;
                                    }
                                }
                                // There are three pricing modes. With Precio_suma_desglose each
                                // component is priced by tariff for this customer. With
                                // Precio_kit_es_desglose_fijo the component uses the fixed price
                                // stored on the kit component with both discounts zeroed.
                                // Otherwise the component is free and flagged as a promotion.
                                if (ArticuloKit.Precio_suma_desglose.ToBool())
                                {
                                    //Aplicamos el precio igual que en la linea esclava
                                    GetPrecioArticuloClienteTarifaDto dtoCP = new GetPrecioArticuloClienteTarifaDto()
                                    {
                                        Articulo = lineaEsclava.Fk_articulo,
                                        Cliente = _DatoActivo.Codigo_cliente,
                                        Representante = _DatoActivo.Representante1,
                                        Cantidad = lineaEsclava.Cantidad,
                                        Tarifa = _DatoActivo.Tarifa,
                                        Fecha = _DatoActivo.Fecha_hora.ToDateTime(),
                                        TipoTarifa = TipoTarifaEnum.Precios,
                                        TarifaIvaIncluido = _DatoActivo.Tarifa_iva_incluido
                                    };

                                    // When no tariff price is found the child keeps its previous
                                    // prices, and the discount check below still receives the null
                                    // result.
                                    PrecioTarifa precioCP = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(dtoCP);

                                    if (precioCP != null)
                                    {
                                        lineaEsclava.Precio_bruto = precioCP.Precio;
                                        lineaEsclava.Precio_tarifa = precioCP.Precio;
                                        lineaEsclava.Tarifa_iva_incluido = precioCP.TarifaIvaIncluido.ToBool();
                                        lineaEsclava.PVP = precioCP.Precio;
                                    }
                                    //AQUI DETECTO SI NO TIENE APLICAR DESCUENTOS DE ARTÍCULOS A PERSONAS, PARA EL DESCUENTO PERSONALIZADO
                                    if (!AplicaTarifaSinDescuentos(lineaEsclava, precioCP))
                                    {
                                        //AQUI SE APLICAN DESCUENTOS
                                        AplicaDescuentosArticuloPersona(lineaEsclava);
                                        //FIN APLICAR DESCUENTOS
                                    }


                                    //Cálculo del peso= suma

                                    if (lineaEsclava.Articulo != null && lineaEsclava.Cantidad != null)
                                    {
                                        // Weights are the article's unit weights times the
                                        // quantity; both are cleared when the article or the
                                        // quantity is missing.
                                        lineaEsclava.Peso_neto = lineaEsclava.Articulo.Peso_neto * lineaEsclava.Cantidad;
                                        lineaEsclava.Peso_bruto = lineaEsclava.Articulo.Peso_bruto * lineaEsclava.Cantidad;
                                    }
                                    else
                                    {
                                        lineaEsclava.Peso_bruto = null;
                                        lineaEsclava.Peso_neto = null;
                                    }


                                }
                                else
                                {
                                    if (ArticuloKit.Precio_kit_es_desglose_fijo.ToBool())
                                    {
                                        lineaEsclava.Valor_dto1 = 0;
                                        lineaEsclava.Valor_dto2 = 0;
                                        lineaEsclava.Precio_bruto = lineaEsclava.Precio_neto = lineaEsclava.PVP = item.Precio.ToDecimal();
                                    }
                                    else
                                    {
                                        lineaEsclava.Precio_bruto = lineaEsclava.Precio_neto = lineaEsclava.PVP = 0;
                                        lineaEsclava.Promocion = true;
                                    }

                                }

                                // Lots are looked up for the child in the document's centre before
                                // its amounts and other taxes are recalculated with the document
                                // discounts and currency.
                                Model.BuscaLotes(lineaEsclava, _DatoActivo.Fk_centro);
                                global::Globales.Funciones.DoEvents();
                                lineaEsclava.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                                global::Globales.Funciones.DoEvents();
                                lineaEsclava.ActualizaOtrosImpuestos();


                                // Existing child lines are already in the collection, so only
                                // newly created ones are added.
                                if (!_DatoActivo.Alb_venta_lineas.Contains(lineaEsclava))
                                {
                                    _DatoActivo.Alb_venta_lineas.Add(lineaEsclava);
                                }
                            }
                        }
                        // Totals and weights are refreshed once all lines have changed, and then
                        // NuevaLinea resets the editor with focus on the article field.
                        _DatoActivo.ActualizaSubTotalesYTotales();
                        Model.RefrescaPesosTotales();
                        NuevaLinea(true);
                        RefrescaContextos();
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Insertar un articulo valido");
                    }
                }

            }
            else
            {
                // On failure, queued validation errors are shown if there are any. Otherwise a
                // generic message appears, unless the user declined the tax warning, in which case
                // nothing is shown.
                if (LiteralManager.HasErrors())
                {
                    global::Globales.Funciones.DoEvents();
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    if (Respuesta != MessageBoxResult.No)
                    {
                        MessageBox.Show("La linea no se ha podido modificar.");
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// configura la barra de herramientas asignandola al padre.
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            // The toolbar is built for this control through the shared command helper.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Limpia y añade una nueva linea
        /// </summary>
        private void NuevaLinea(bool conFocoEnArticulo = false)
        {
            // Each reset starts a new line with its own Id. It takes Serie and Numero from the
            // document, or null and 0 when no document is loaded, so it is safe to call before one
            // is set.
            _LineaActiva = new Alb_venta_lineas();
            _LineaActiva.Id = Guid.NewGuid();

            _LineaActiva.Serie = _DatoActivo == null ? null : _DatoActivo.Serie;
            _LineaActiva.Numero = _DatoActivo == null ? 0 : _DatoActivo.Numero;

            // Both discount calculation types start at 1 on every new line.
            _LineaActiva.Tipo_calculo_dto1 = 1;
            _LineaActiva.Tipo_calculo_dto2 = 1;

            // Clears the warehouse and lot inputs that the lot buttons read.
            UCAlmacen.txtAlmacen.Text = "";

            txtLoteEtiqueta.Text = "";
            txtLote.Text = "";

            RefrescaContextos();

            // Re-enables the article code field, which stays enabled whether or not focus is moved
            // to it.
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);
            if (conFocoEnArticulo)
            {
                panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }


            // Field clearing, the allocation reset and the label, key, state and row counter
            // refreshes run after the new line is assigned, so they reflect the empty line.
            LimpiaCampos();

            RepartosControl.Resetea();

            RefrescaLabelRepartos();
            RefrescaClaveYEstado();
            RefrescaFilaContador();
        }

        /// <summary>
        /// función a la que se llama si ha cambiado el IVA del documento
        /// </summary>
        private void IvaChangued()
        {
            // In read-only mode the line's tax values are left untouched.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.SoloLectura)
            {
                return;
            }
            if (_DatoActivo != null)
            {
                // With no VAT code on the line, the values of an empty IvasDto are copied, so the
                // line's percentages take whatever defaults that DTO holds.
                IvasDto iva = new IvasDto();
                
                if (_LineaActiva.Codigo_iva.HasValue)
                {
                    iva = OAS.Uow.Ivas.Get(_LineaActiva.Codigo_iva.Value);
                }
                _LineaActiva.Valor_iva = iva.Pc_iva;
                _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                _LineaActiva.Valor_irpf = iva.Pc_irpf;
                _LineaActiva.Valor_recargo = iva.Pc_re;

                // Amounts are recomputed with the new percentages and the document's discounts and
                // currency.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
        }

        /// <summary>
        /// se ha producido cambio en alguno de los campos q requieren actualizar el resto de cantidades en el albaran global
        /// </summary>
        private void cambioValorOImporte()
        {
            // Refreshes the document's currency entity from its code before the line amounts use
            // it; this runs even when EntraEnLinea skips the recalculation.
            _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);
            if (!EntraEnLinea)
            {
                // The line's tax-included flag is read from the checkbox before recalculating, so
                // a toggle takes effect here.
                _LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                // The line's base amount, or 0 when it is null, becomes the total that
                // RepartosControl distributes. Its list is refreshed and its amounts are adjusted
                // to that new total.
                RepartosControl.ImporteTotalLinea = _LineaActiva.Importe_base.GetValueOrDefault();
                RepartosControl.RefrescaLista();
                RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
            }
        }

        private void btnAñadirLote_Click(object sender, RoutedEventArgs e)
        {
            if (_LineaActiva.Articulo != null)
            {
                // Articles with Seleccion_lotes 2 or Estado_inventario 1 reject lots; when no
                // article is loaded this check is skipped.
                if (_LineaActiva.Articulo.Seleccion_lotes == 2 || _LineaActiva.Articulo.Estado_inventario == 1)
                {
                    MessageBox.Show("Este artículo tiene configurado sin lotes o no es inventariable. No se le pueden añadir lotes.");
                    return;
                }
            }

            // Checks run in order (warehouse belongs to the centre, non-zero quantity, lot given),
            // and the first failure shows its message and stops.
            if (!OAS.ExisteAlmacenLocal(UCAlmacen.txtAlmacen.Text, _DatoActivo.Fk_centro))
            {
                MessageBox.Show("Falta indicar almacén o el almacén es incorrecto o no pertenece a este centro"); return;
            }
            if (dblCantidadLote.Value == null || dblCantidadLote.Value.ToDecimal() == 0)
            {
                MessageBox.Show("Falta indicar una cantidad a añadir"); return;
            }
            if (!txtLote.Text.HasValue())
            {
                MessageBox.Show("Falta indicar lote"); return;
            }

            // An entry with the same warehouse and lot is updated rather than duplicated.
            var lineaLote = _LineaActiva.Alb_venta_lineas_lotes.FirstOrDefault(x => x.Almacen == UCAlmacen.txtAlmacen.Text && x.Lote == txtLote.Text);

            // Pending quantity is the line quantity minus the lots already assigned, plus the
            // matched entry's own quantity, since that entry is replaced. For a line of 10 whose
            // lots total 6, 4 of them in this entry, the pending quantity is 10 − 6 + 4 = 8.
            decimal? cantidadPendiente = 0;
            decimal uMax = _LineaActiva.Alb_venta_lineas_lotes.Sum(s => s.Cantidad);

            if (lineaLote == null)
            {
                cantidadPendiente = _LineaActiva.Cantidad - uMax;
            }
            else
            {
                cantidadPendiente = (_LineaActiva.Cantidad - uMax) + (lineaLote.Cantidad);

            }

            // Absolute values let negative quantities compare the same way: -5 against a pending
            // -8 is accepted, while 9 against 8 shows the pending amount.
            if (Math.Abs(cantidadPendiente.ToDecimal()) >= Math.Abs(dblCantidadLote.Value.ToDecimal()))
            {

                if (lineaLote == null)
                {
                    lineaLote = new Alb_venta_lineas_lotes();
                    lineaLote.Id = Guid.NewGuid();
                    lineaLote.Almacen = UCAlmacen.txtAlmacen.Text;
                    lineaLote.Lote = txtLote.Text;
                    lineaLote.Precio_coste_lote = 0;
                    lineaLote.Lote_etiqueta = (txtLoteEtiqueta.Text);
                    lineaLote.Cantidad = (decimal)dblCantidadLote.Value;

                    lineaLote.fk_Id_linea = _LineaActiva.Id;
                    _LineaActiva.Alb_venta_lineas_lotes.Add(lineaLote);
                    // A new entry registers a temporary movement for the whole line, while an
                    // update modifies the existing movement by the entry's Id with type "S" and
                    // the new quantity.
                    Model.AddMovimientoTemporal(_LineaActiva);
                }
                else
                {
                    // The warehouse already matched, so an update only overwrites the lot, its
                    // label and the quantity and resets the cost to 0.
                    lineaLote.Lote = txtLote.Text;
                    lineaLote.Precio_coste_lote = 0;
                    lineaLote.Lote_etiqueta = (txtLoteEtiqueta.Text);
                    lineaLote.Cantidad = (decimal)dblCantidadLote.Value;
                    Model.ModifyMovimientoTemporal(lineaLote.Id, "S", lineaLote.Cantidad);
                }
            }
            else
            {
                MessageBox.Show($"La cantidad supera la cantidad pendiente de la linea\r\nLa cantidad pendiente es {cantidadPendiente.ToDecimal()}");
            }
        }

        private void btnBorrarLote_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the grid's DataRecord, whose DataItem is the lot
            // entry to remove. The pending lot quantity of the active line is recalculated
            // afterwards.
            Alb_venta_lineas_lotes mdLt = (Alb_venta_lineas_lotes)(((FrameworkElement)sender).DataContext as DataRecord).DataItem;
            Model.BorrarLoteLinea(_LineaActiva, mdLt);
            AsignarPendienteLoteLineaActiva();
        }

        /// <summary>
        /// Writes the whole buffer of the memory stream, whatever its position, to a file at
        /// FileName, which is created or overwritten.
        /// </summary>
        public static void SaveMemoryStream(MemoryStream ms, string FileName)
        {
            FileStream outStream = File.Create(FileName);
            ms.WriteTo(outStream);
            outStream.Flush();
            outStream.Close();
        }
        #endregion
    }

}

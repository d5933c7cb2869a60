/*
 * Edits purchase orders: it prints the grid of the selected results tab, deletes the active order,
 * and adds or edits order lines. When adding or editing a line it expands kit articles into
 * component lines, rebuilds each line's cost shares from the share panel, and recalculates taxes
 * and totals. It also saves and loads the dock layout to files. Most handlers share `_DatoActivo`
 * (the order being edited), `_LineaActiva` (the line in the entry fields), `Model` and the
 * `EntraEnLinea` flag. Handlers that recalculate skip their work while that flag is set. Accepting
 * a line ends in `NuevaLinea`, which leaves a fresh, unsaved line ready for the next entry.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DockManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using Aplicacion.Extensions;
using System.Collections;
using System.Printing;
using System.Transactions;

namespace Aplicacion.Views
{
    public partial class ctlPedidosCompra : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl,
        IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IBotonAnularRestante, IBotonDesAnularRestante, IGuardarContinuar
    , IDeca
    {
        #region IFormControl

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Tabs 0 to 3 each print their own grid; any other tab index prints nothing.
            if (TabCons.SelectedIndex == 0)
                DataGridPrincipal.ImprimirGrid("");
            else if (TabCons.SelectedIndex == 1)
                DataGridPrincipalLineas.ImprimirGrid("");
            else if (TabCons.SelectedIndex == 2)
                xamDataGridPrincipalDiario.ImprimirGrid("");
            else if (TabCons.SelectedIndex == 3)
                DataGridControlFechas.ImprimirGrid("");
        }

        #endregion
        #region IFormControlBarraPrincipal

        void IFormControl.ControlActivado()
        {
            // Refreshes the maintenance state, then reassigns the series list so the combo shows
            // the current purchase-order series each time the control is activated.
            ESTADO.EstadoCambiado();
            cboSerie.ItemsSource = OAS.colSeriesPedidosCompra;
        }

        #endregion
        #region Borrar Asto

        private void BorrarDato()
        {
            // On the first tab, the order to delete comes from the grid selection: the first
            // selected series/number pair is reloaded into `Model` before the confirmation below
            // reads `_DatoActivo`.
            if (TabControl1.SelectedIndex == 0)
            {
                List<SerieNumero> lstAbonos = GetSerieNumeroGridSelectedSegunTab();
                if (lstAbonos != null)
                {
                    SerieNumero abono = lstAbonos?.FirstOrDefault();
                    Model.RefreshEntitatById(abono.Serie, abono.Numero);
                }
                else
                {
                    MessageBox.Show("Seleccione un pedido primero");
                }
            }
            // Deletion needs both a non-empty series and a non-zero number, so a blank record is
            // never offered for deletion.
            if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
            {
                if (MessageBox.Show("Está seguro de eliminar el pedido " + _DatoActivo.Serie + " / " + _DatoActivo.Numero, "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Model.BorrarDato();

                    // On failure, every accumulated message is shown. On success, the form is
                    // reset to a blank order with `NuevoDato(false)`.
                    if (LiteralManager.HasErrors())
                        MyAppCommands.ShowAllMessages();
                    else
                    {
                        MyAppCommands.ShowMessages();
                        NuevoDato(false);
                    }

                }

            }


        }
        #endregion

        #region Lineas

        private bool AñadirLinea()
        {
            // Defaults to Yes, so the line is accepted without a prompt unless the VAT or other
            // tax totals were edited by hand in the tax grids.
            MessageBoxResult resultLinea = MessageBoxResult.Yes;
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados)
            {
                resultLinea = MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente" + "\r\n" + "¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }
            bool resultadoValidacion = Model.ValidaLineaParaAñadir(_LineaActiva);

            if (_LineaActiva.Articulo == null)
                _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);

            // A missing article state counts as inactive, so only articles explicitly in the
            // `Activo` state can be entered.
            if (_LineaActiva.Articulo.Estado == null || _LineaActiva.Articulo.Estado != (byte)BelteFen.EstadoFichaArticulo.Activo)
            {
                resultadoValidacion = false;
                LiteralManager.LiteralList.AddError("Artículo inactivo para entradas.");
            }

            if (resultadoValidacion && resultLinea == MessageBoxResult.Yes)
            {
                // The article code must also exist in the cached article list; otherwise the user
                // is told to enter a valid article and nothing changes.
                if (_LineaActiva.Fk_articulo.HasValue() && OAS.colArticulos.Any(x => x.Codigo == _LineaActiva.Fk_articulo))
                {
                    // The active line's Id matches a line already in the order when it is being
                    // edited.
                    Ped_compra_lineas lineaOriginal = _DatoActivo.Ped_compra_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);

                    if (_LineaActiva.Articulo == null)
                        _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);

                    // Only `NoInventariable` marks the line as non-inventory; `Inventariable` and
                    // any other inventory state leave it inventoriable.
                    switch ((EstadoArticuloInventariosEnum)_LineaActiva.Articulo.Estado_inventario)
                    {
                        case EstadoArticuloInventariosEnum.NoInventariable:
                            _LineaActiva.No_inventariable = true;
                            break;
                        case EstadoArticuloInventariosEnum.Inventariable:
                            _LineaActiva.No_inventariable = false;
                            break;
                        default:
                            _LineaActiva.No_inventariable = false;
                            break;
                    }

                    _LineaActiva.Serie = _DatoActivo.Serie;
                    _LineaActiva.Numero = _DatoActivo.Numero;
                    // Line number 0 means the line is new. It is copied into a fresh entity with
                    // the next free line number, a new Id and an `Orden` one past the current
                    // maximum (existing orders 1, 2, 5 give 6; an empty order gives 1).
                    // `_LineaActiva` is then repointed to that added entity, so the kit expansion
                    // below works on the stored line.
                    if (_LineaActiva.Linea == 0)
                    {
                        var nuevaLin = new CalreNix.Ped_compra_lineas();
                        DocumentosGenerator.CopyPedidoCompraLinea(_LineaActiva, nuevaLin);
                        nuevaLin.Articulo = _LineaActiva.Articulo;
                        nuevaLin.Linea = _DatoActivo.GetNumeroLineaLibre();
                        nuevaLin.Id = Guid.NewGuid();
                        nuevaLin.Orden = !_DatoActivo.Ped_compra_lineas.Any() ? (byte)1 : (_DatoActivo.Ped_compra_lineas.Max(x => x.Orden) + 1).ToByteNullable();

                        _DatoActivo.Ped_compra_lineas.Add(nuevaLin);
                        AñadeRepartosALinea(nuevaLin);
                        _LineaActiva = nuevaLin;
                    }
                    else
                    {
                        // When an existing line is edited, its previous kit component lines (same
                        // `Linea_kit`, different `Linea`) are removed first, so the expansion
                        // below regenerates them instead of duplicating them.
                        foreach (var lin in _DatoActivo.Ped_compra_lineas.Where(x => x.Linea_kit == _LineaActiva.Linea && x.Linea != _LineaActiva.Linea).ToList())
                        {
                            _DatoActivo.Ped_compra_lineas.Remove(lin);
                        }
                    }

                    if (_LineaActiva.Articulo != null)
                    {
                        // A kit line itself is non-inventory and marks itself as its own kit head
                        // through `Fk_articulo_kit` and `Linea_kit`. Each component becomes a
                        // child line.
                        if (_LineaActiva.Articulo.Articulo_kit)
                        {
                            _LineaActiva.No_inventariable = true;
                            _LineaActiva.Fk_articulo_kit = _LineaActiva.Fk_articulo;
                            _LineaActiva.Linea_kit = _LineaActiva.Linea;

                            foreach (Articulos_kits kit in _LineaActiva.Articulo.Articulos_kits)
                            {
                                CalreNix.Ped_compra_lineas nuevaLin = new CalreNix.Ped_compra_lineas();
                                // Tracking is paused while the parent is copied and the new Id is
                                // set, and resumed before the component-specific fields are
                                // written.
                                nuevaLin.StopTracking();
                                DocumentosGenerator.CopyPedidoCompraLinea(_LineaActiva, nuevaLin);
                                nuevaLin.Id = Guid.NewGuid();
                                nuevaLin.StartTracking();
                                nuevaLin.Linea = _DatoActivo.GetNumeroLineaLibre();
                                nuevaLin.Linea_kit = _LineaActiva.Linea;
                                nuevaLin.Articulo1 = kit.Articulo1;
                                // Component quantity is the kit's unit count times the parent
                                // quantity: 3 units per kit on a line of 4 kits gives 12. Amounts
                                // are then recomputed with the order's discounts and currency.
                                nuevaLin.Cantidad = kit.Unidades * nuevaLin.Cantidad;
                                nuevaLin.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                                nuevaLin.ActualizaOtrosImpuestos();

                                _DatoActivo.Ped_compra_lineas.Add(nuevaLin);
                            }
                        }
                    }
                    // An edited line's values are copied onto the stored line once all its fields
                    // are set, and the line's cost shares are rebuilt from the share panel.
                    if (lineaOriginal != null)
                    {
                        _LineaActiva.StopTracking();
                        DocumentosGenerator.CopyPedidoCompraLinea(_LineaActiva, lineaOriginal);
                        lineaOriginal.Articulo = _LineaActiva.Articulo;
                        _LineaActiva.StartTracking();
                        AñadeRepartosALinea(lineaOriginal);
                    }
                    // Order-level tax totals are recalculated after all line changes. This
                    // overrides any manual edits that the prompt above warned about.
                    _DatoActivo.ActualizaTotalesOtrosImpuestos();
                    _DatoActivo.ActualizaTotalesIvasImpuestos();
                    RefrescaCalidad();
                    NuevaLinea();
                    return true;
                }
                else
                {
                    MessageBox.Show("Insertar un articulo valido");
                }
            }
            else
            {
                if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                    MyAppCommands.ShowMessages();
            }
            return false;
        }

        private void AñadeRepartosALinea(Ped_compra_lineas lin)
        {
            // Builds new share entities from the panel's list, keeping each entry's Id, code,
            // amount and percentage, and linking each one to this line's Id.
            List<CalreNix.Ped_compra_repartos> newList = new List<CalreNix.Ped_compra_repartos>();
            foreach (RepartosPorcentajeMultiple repMult in RepartosControl.returnList)
            {
                CalreNix.Ped_compra_repartos ped_ent = new CalreNix.Ped_compra_repartos();
                ped_ent.id = repMult.Id;
                ped_ent.fk_linea = lin.Id;
                ped_ent.fk_codigo_reparto = repMult.fk_codigo_reparto;
                ped_ent.importe = repMult.importe;
                ped_ent.Porcentaje = repMult.porcentajeValor;
                newList.Add(ped_ent);
            }

            // Walks backwards so that removing an item does not shift entries not yet visited.
            // Shares that are already persisted are only marked deleted, so the deletion can still
            // be saved. Shares added since loading are removed outright, with tracking paused, so
            // no change is recorded for them.
            for (int i = lin.Ped_compra_repartos.Count - 1; i >= 0; i--)
            {
                CalreNix.Ped_compra_repartos del = lin.Ped_compra_repartos[i];
                if (del.ChangeTracker.State != ObjectState.Added)
                    del.MarkAsDeleted();
                else
                {
                    lin.StopTracking();
                    lin.Ped_compra_repartos.Remove(del);
                    lin.StartTracking();
                }
            }

            lin.Ped_compra_repartos.AddRange(newList);
        }

        private List<RepartosPorcentajeMultiple> EntidadRepartosToListaRepartosMultiple(IEnumerable<CalreNix.Ped_compra_repartos> listaEntidadesRepartos, decimal importeTotalLinea)
        {
            // Returns null for a null input; otherwise each entity becomes a panel entry computed
            // against the given line total.
            if (listaEntidadesRepartos != null)
            {
                return listaEntidadesRepartos.Select(x => new RepartosPorcentajeMultiple(x.id, x.importe, importeTotalLinea, x.fk_codigo_reparto, x.Porcentaje.ToDecimal())).ToList();
            }
            return null;
        }


        public void RefrescaLabelRepartos()
        {
            // Returns early when the label does not exist yet, since this can be called before the
            // view's elements are available.
            if(txtInfReparto == null)
                return;

            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            var c = (cboCuentaContableCliente.SelectedItem as Asientos_cuentas_contablesDto);
            // The checks below apply only when an account is selected. Mandatory shares with none
            // entered, or shares that do not add up, show red. Optional shares with none entered
            // show white. With no account selected, only the final check can set the text.
            if (c != null)
            {
                if (!RepartosControl.TieneAlgunReparto() && c.Reparto_obligatorio)//sin rep
                {
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                    return;
                }
                else if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                {
                    txtInfReparto.Text = "Repartos incompletos";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (!RepartosControl.TieneAlgunReparto() && !c.Reparto_obligatorio)
                {
                    txtInfReparto.Text = "Falta reparto (no obligatorio)";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.White);
                    return;
                }
            }

            if (RepartosControl.TieneAlgunReparto() && RepartosControl.TieneRepartosCompletos())
            {
                txtInfReparto.Text = "Reparto correcto";
                txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
                return;
            }
        }

        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            // The label is refreshed and the active line's shares are rebuilt on every panel
            // change, so the line always matches what the panel shows.
            RefrescaLabelRepartos();
            AñadeRepartosALinea(_LineaActiva);
        }

        private void RepartosControl_FlechaKeyDown(object sender, KeyEventArgs e)
        {
            // Tab without Shift moves on to the next panel; Shift+Tab is left to the default
            // behaviour.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneRepartos.Name.ToString(), false);
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        private void NuevaLinea(bool conFocoEnArticulo = true)
        {
            // A new Guid keeps the fresh line from matching any stored line when `AñadirLinea`
            // looks up the line being edited. Series and number fall back to null and 0 when no
            // order is loaded.
            _LineaActiva = new CalreNix.Ped_compra_lineas();
            _LineaActiva.Id = Guid.NewGuid();
            _LineaActiva.Serie = _DatoActivo == null ? null : _DatoActivo.Serie;
            _LineaActiva.Numero = _DatoActivo == null ? 0 : _DatoActivo.Numero;
            _LineaActiva.Tipo_calculo_dto1 = (byte)TipoCalculoDtosEnum.Precio_neto;
            _LineaActiva.Tipo_calculo_dto2 = (byte)TipoCalculoDtosEnum.Precio_neto;

            // The delivery default is applied before the contexts are refreshed and the fields
            // cleared. The share panel is reset last, so the label reflects an empty share set.
            RefrescaFechaEntregaLinea();
            RefrescaContextos();

            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);
            if (conFocoEnArticulo)
            {
                panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }
            LimpiaCampos();
            RepartosControl.Resetea();
            RefrescaLabelRepartos();
        }

        private void RefrescaFechaEntregaLinea()
        {
            // The order's expected delivery date, with a 07:00 time, is copied only when the line
            // has no date, the order has an expected date, and the supplier has a purchase-order
            // delivery-days value.
            if (_LineaActiva.Fecha_entrega == null)
            {
                if (Model.Entitat.Fecha_prevista_entrega != null && Model.Entitat.Persona != null)
                {
                    if (Model.Entitat.Persona.Dias_entrega_ped_compra != null)
                    {
                        _LineaActiva.Fecha_entrega = Model.Entitat.Fecha_prevista_entrega;
                        _LineaActiva.Hora_entrega = new TimeSpan(7, 0, 0);
                    }
                }
            }
        }


        private void cboIva_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IvaChangued();
        }

        private void IvaChangued()
        {
            // With no VAT code, a default `IvasDto` supplies the rates. Line amounts are
            // recomputed first, then the order amounts that depend on them.
            if (!EntraEnLinea)
            {
                IvasDto iva = new IvasDto();
                if (_LineaActiva.Codigo_iva != null)
                {
                    iva = OAS.Uow.Ivas.Get(_LineaActiva.Codigo_iva.Value);
                }

                _LineaActiva.Valor_iva = iva.Pc_iva;
                _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                _LineaActiva.Valor_irpf = iva.Pc_irpf;
                _LineaActiva.Valor_recargo = iva.Pc_re;

                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                _DatoActivo.ActualizaImportes();
            }
        }

        private void cambioValorOImporte()
        {
            if (!EntraEnLinea)
            {
                // The currency is looked up by the order's currency code. The new base amount is
                // then pushed to the share panel, which rescales each share amount to the new line
                // total.
                DivisasDto divisa = OAS.colDivisas.FirstOrDefault(x => x.Codigo == _DatoActivo.Divisa);

                _LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, divisa);
                RepartosControl.ImporteTotalLinea = _LineaActiva.Importe_base.GetValueOrDefault();
                RepartosControl.RefrescaLista();
                RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
                RefrescaLabelRepartos();
            }
        }


        private void cboCuentaContableCliente_GotFocus(object sender, RoutedEventArgs e)
        {
           // The account list is assigned on focus, so the combo always shows the current cached
           // collection.
           cboCuentaContableCliente.ItemsSource = OAS.colCuentas;
        }

        private void cboCuentaContableCliente_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (!EntraEnLinea)
            {
                ActualizaPlantillasReparto();
            }
        }

        public void ActualizaPlantillasReparto()
        {
            // `Model` may attach the account's share template to the line. The line's shares are
            // then loaded into the panel against the line's base amount.
            Model.CompruebaPlantillaRepartos(_LineaActiva);
            RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Ped_compra_repartos.ToList(), _LineaActiva.Importe_base.GetValueOrDefault()), _LineaActiva.Importe_base);
            RefrescaLabelRepartos();
        }

        #endregion

        #region Layout
        public static void SaveMemoryStream(MemoryStream ms, string FileName)
        {
            // Creates or overwrites the file and writes the whole stream content into it.
            FileStream outStream = System.IO.File.Create(FileName);
            ms.WriteTo(outStream);
            outStream.Flush();
            outStream.Close();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                dockManager.SaveLayout(ms);
                // The file name is `PedCompraLayout_` plus the combo text plus `.dat`. After
                // saving, the combo is reloaded so the new file can be selected.
                SaveMemoryStream(ms, "PedCompraLayout_" + comboBox1.Text + ".dat");
                combobox1Carga();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception during Save:" + Environment.NewLine + ex.Message, "SaveLayout Error",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                ms.Close();
            }
        }
        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBox1.SelectedValue != null)
            {
                // Reads the selected file from the application path into a buffer of exactly the
                // file's length, then applies it as the dock layout.
                FileStream inStream = System.IO.File.OpenRead(Path.Combine(Funciones.PathAplicacion(), comboBox1.SelectedValue.ToString()));
                MemoryStream memStream = new MemoryStream();
                memStream.SetLength(inStream.Length);
                inStream.Read(memStream.GetBuffer(), 0, (int)inStream.Length);
                memStream.Flush();

                inStream.Close();
                dockManager.LoadLayout(memStream);
                memStream.Close();
            }
        }

        private void combobox1Carga()
        {
            var dir = new DirectoryInfo(Funciones.PathAplicacion());
            // Lists every saved layout file in the application path by its name pattern. The combo
            // is cleared first, so entries never repeat.
            FileInfo[] Files = dir.GetFiles("PedCompraLayout_*.dat");
            comboBox1.Items.Clear();
            foreach (FileInfo file in Files)
            {
                comboBox1.Items.Add(file.Name.ToString());
            }


        }
        #endregion

        #region TrackPanel

        public void CreaVistasEstocTemporal(string usuario)
        {
        }


        #endregion

        #region Comprovacions importes
        private void DataGridIvas_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Setting this flag is what makes `AñadirLinea` ask for confirmation before its
            // automatic recalculation replaces the manual VAT values.
            _DatoActivo.Ivas_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }

        private void DataGridImpuestosBase_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Same role as the VAT flag, but for the other taxes grid.
            _DatoActivo.Impuestos_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }
        #endregion

        #region Canal
        private void buttonCanal_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta vistaCons = new frmConsulta();
            // Opens a lookup on `Asientos_canales`, showing the Codigo and Descripcion fields
            // under Spanish headers.
            vistaCons.consulta(new string[] {"Codigo", "Descripcion"}, new string[] { "Codigo", "Descripción" },
                                 "Asientos_canales", "");
        }
        #endregion

        private void txtCanalCodigo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }

        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {
            // Copies the header number onto every line, so lines stay tied to the order when its
            // number changes.
            for (int i = 0; i < _DatoActivo.Ped_compra_lineas.Count; i++)
            {
                _DatoActivo.Ped_compra_lineas[i].Numero = _DatoActivo.Numero;
            }
        }

        private void PutFocusOnControl(Control element)
        {
            if (!object.ReferenceEquals(element, null))
            {
                // Focus is queued at Input priority, so it runs after pending work at higher
                // priorities on the dispatcher; null elements are ignored.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new ThreadStart(() =>
                {
                    element.Focus();
                }));
            }
        }

        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            // The shipping address is created for the order's supplier; the destination button
            // below uses the destination person instead.
            OAS.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_persona, ListDirecciones);
        }

        private void btnNuevaDireccionDestino_Click(object sender, RoutedEventArgs e)
        {
            OAS.NuevaDireccionPersona(cboDireccionDestino, _DatoActivo.Codigo_persona_destino, ListDireccionesDestino);
        }

        private void cboDireccionDestino_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Address changes are passed to `Model` only when not in Consulta mode.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
            {
                Model.RefrescaCambioDireccionesDestino();
            }
        }

        private void cboIva_GotFocus(object sender, RoutedEventArgs e)
        {
            // The received-VAT list, rather than another VAT list, is assigned on focus, since
            // this is a purchase document.
            cboIva.ItemsSource = OAS.colIvasRecibidos;
        }

        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
        }

        private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
        }
    }
}

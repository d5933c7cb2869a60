/*
 * Handles editing of a purchase invoice. It works on the invoice header `_DatoActivo` and a
 * separate working line `_LineaActiva`, which the user fills in and then commits with
 * `AñadirLinea`. Committing either copies the working line onto the matching existing invoice line
 * or appends it as a new line. It then expands kit articles into component lines, recalculates
 * totals and due dates, and calls `NuevaLinea` to start a fresh working line. Lot assignments go
 * into the working line's lot collection, limited by the line's pending quantity. Each newly added
 * lot also posts a temporary stock movement. Edits to header grids, the number or the series flag
 * manual tax changes or push the series and number down to the lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using BelteFen.Request;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Menus.Primitives;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Toolbars;
using Mapster;
using Servicio;
using Aplicacion.Classes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Documents.Excel;
using System.Windows.Controls.Primitives;
using Motogest.Views.Gasolinera;
using Motogest.Views;
using Aplicacion.Views.AmpliacionApp;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlFacturasCompra.xaml
    /// </summary>
    public partial class ctlFacturasCompra : UserControl, IFacturas,IReportePdfPorEmail,IActMasiva
    {        
        /// <summary>
        /// Commits the working line to the invoice. Returns true only when the line was stored and
        /// a new working line was started. On failure it shows the collected literal errors, or a
        /// generic message unless the user answered No to the recalculation warning.
        /// </summary>
        private bool AñadirLinea(bool conFocoEnArticulo = true)
        {
            // Starts as Yes so that the user's confirmation only blocks the commit when the
            // manual-tax question below is actually asked.
            MessageBoxResult result = MessageBoxResult.Yes;
            var linea2 = new CalreNix.Fac_compra_lineas();
            // Resolves the line's `Iva` from the shared entity list by `Codigo_iva`. It stays null
            // when there is no code or no match.
            _LineaActiva.Iva = _LineaActiva.Codigo_iva.HasValue ? OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == _LineaActiva.Codigo_iva.Value)?.Adapt<Iva>():null;

            // Total quantity already assigned to lots. For example, with line quantity 10 and lots
            // of 4 and 3, 7 is assigned and 3 is pending. If warehouse and lot are still typed in
            // the form, they are added as a lot first so they are not lost on commit.
            var importeAbonado = _LineaActiva.Fac_compra_lineas_lotes.Sum(x => x.Cantidad);
            //Se añade lote si hay cantidad pendiente en la linea
            if (importeAbonado < _LineaActiva.Cantidad && !string.IsNullOrWhiteSpace(UCAlmacen.txtAlmacen.Text) && !string.IsNullOrWhiteSpace(txtLote.Text))
            {
                btnAñadirLote_Click(null, null);
            }

            // These flags are set by the IVA and other-taxes grid edits. Committing recalculates
            // totals and would overwrite those manual values, so the user is asked first.
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados)
            {
                result = MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }

            //Si por algún motivo no está cargado el artículo se intenta cargar
            if (_LineaActiva.Articulo == null)
                _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);

            // Only article states 0 and 2 are accepted. Any other state adds an error to
            // `LiteralManager`, which makes the failure path show it.
            var valida = Model.ValidaLineaParaAñadir(_LineaActiva);
            if (_LineaActiva.Articulo.Estado != 0 && _LineaActiva.Articulo.Estado != 2)
            {
                valida = false;
                Extensions.LiteralManager.LiteralList.AddError("Artículo inactivo para entradas.");
            }

            // All three must hold: model validation, the line's own validation, and the user's
            // consent when taxes were modified.
            if (valida && _LineaActiva.ValidarParaAñadir() && result == MessageBoxResult.Yes)
            {
                // Amounts are recalculated with the header's prompt-payment discount, special
                // discount and currency before the line is copied.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                // A matching Id means an existing invoice line is being edited. Its data is copied
                // onto that same instance instead of adding a new object.
                if (_DatoActivo.Fac_compra_lineas.Any(x => x.Id == _LineaActiva.Id))
                {
                    // Si hemos modificado la linea creamos una nueva pero trasladamos los datos
                    linea2 = _DatoActivo.Fac_compra_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                    DocumentosGenerator.CopyFacturaCompraLinea(_LineaActiva, linea2);
                    
                    AñadeRepartosALinea(linea2);
                    
                    //Si es kit eliminamos ls líneas que componen el kit para sustituirlas por las líneas modificadas
                    foreach (var item in _DatoActivo.Fac_compra_lineas.Where(x => x.Linea_kit == _LineaActiva.Linea && x.Linea != _LineaActiva.Linea).ToList())
                    {
                        // Removes the old component lines of this kit, meaning those whose
                        // `Linea_kit` points at this line but are not the line itself. They are
                        // regenerated below. `ToList` materialises the selection so the collection
                        // can be modified while iterating.
                        _DatoActivo.Fac_compra_lineas.Remove(item);
                    }
                }
                else
                {
                    // Copiamos la linea y sustituimos los valores por los de la linea seleccionada.
                    DocumentosGenerator.CopyFacturaCompraLinea(_LineaActiva, linea2);
                    // A new line gets a free line number and a new Id. `Orden` is one past the
                    // current maximum, or 1 for the first line. With orders 1, 2 and 5, the new
                    // line gets 6.
                    linea2.Linea =  _DatoActivo.GetNumeroLineaLibre();
                    linea2.Id = Guid.NewGuid();
                    linea2.Orden = (!_DatoActivo.Fac_compra_lineas.Any() ? (byte)1 : (Globales.Extensores.ToByteNullable(_DatoActivo.Fac_compra_lineas.Max(x => x.Orden) + 1)));
                    // Añadimos la linea completa a la lista de líneas activas
                    _DatoActivo.Fac_compra_lineas.Add(linea2);
                    //COPIA el reparto de esta lineareparto y lo añade a la fac_cli_repartos
                    AñadeRepartosALinea(linea2);
                }

                // Re-stamps the header's series and number on both the edit and the add path.
                linea2.Serie = _DatoActivo.Serie;
                linea2.Numero = _DatoActivo.Numero;
                
                //Si es kit añade por cada uno de ellos una linea de artículo
                if(linea2.Articulo != null && linea2.Articulo.Articulo_kit)
                {
                    // The kit line itself is marked non-inventoriable and points `Fk_articulo_kit`
                    // and `Linea_kit` at itself. Components reference its `Linea` through
                    // `Linea_kit`, which is what the removal loop above matches on.
                    linea2.No_inventariable = true;
                    linea2.Fk_articulo_kit = linea2.Fk_articulo;
                    linea2.Linea_kit = linea2.Linea;

                    foreach (var kits in linea2.Articulo1.Articulos_kits!)
                    {
                        var linea3 = new Fac_compra_lineas();
                        // The copy and the new Id are done with tracking stopped. The line number,
                        // article and quantity set afterwards are assigned with tracking
                        // restarted.
                        linea3.StopTracking();
                        DocumentosGenerator.CopyFacturaCompraLinea(linea2, linea3);
                        linea3.Id = Guid.NewGuid();
                        linea3.StartTracking();

                        linea3.Linea = _DatoActivo.GetNumeroLineaLibre();
                        linea3.Linea_kit = linea2.Linea;
                        linea3.Articulo1 = kits.Articulo1;
                        // Component quantity equals units per kit times the kit line's quantity.
                        // For example, 3 units per kit with 2 kits gives 6.
                        linea3.Cantidad = kits.Unidades! * linea3.Cantidad!;
                        linea3.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                        linea3.ActualizaOtrosImpuestos();

                        _DatoActivo.Fac_compra_lineas.Add(linea3);
                    }
                }

                // Recalculated again after the kit handling has changed `No_inventariable` and the
                // other kit fields.
                linea2.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                ActualizarSubTotalesTotalesYVencimientos();

                NuevaLinea(conFocoEnArticulo);
                return true;
            }
            // Reached when validation failed or the user declined the recalculation.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
            }
            else if (result != MessageBoxResult.No)
            {
                MessageBox.Show("La linea no se ha podido modificar.");
            }                
            return false;
        }

        /// <summary>
        /// Delegates toolbar setup to the shared command helper, passing this control.
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void btnConsultaAlmacen_Click(object sender, RoutedEventArgs e)
        {
            // Opens a lookup over warehouses. The code is taken from the first returned field, and
            // only a non-empty code is applied before focus moves on.
            frmConsulta frmConsulta = new frmConsulta();
            string[] strCampos = frmConsulta.consulta(new string[] { "Codigo", "Descripcion", "Capacidad", "Multiproducto" }, new string[] { "Código", "Descripción", "Capacidad", "Multiproducto" }, "Almacenes", "");
            if (strCampos[0].ToString() != "")
            {
                UCAlmacen.txtAlmacen.Text = strCampos[0].ToString();
                Funciones.Tabula();
            }
        }

        /// <summary>
        /// Replaces the working line with a blank one that is already bound to the header's series
        /// and number. The number becomes 0 when there is no header.
        /// </summary>
        private void NuevaLinea(bool conFocoEnArticulo = true)
        {
            decimal undbultos = 1;
            _LineaActiva = new CalreNix.Fac_compra_lineas();

            // Generamos en nuevo Id, para la nueva linea
            _LineaActiva.Id = Guid.NewGuid();
            
            // Enlazamos inmediatamente con la cabecera
            _LineaActiva.Serie = _DatoActivo?.Serie;
            _LineaActiva.Numero = _DatoActivo?.Numero ?? 0;

            // Descuentos aplican siempre por defecto sobre importe bruto y en cascada
            _LineaActiva.Tipo_calculo_dto1 = 1;
            _LineaActiva.Tipo_calculo_dto2 = 1;
            
            // Limpiamos los campos del apartado almacén y lote
            LimpiaCamposLote();

            // Activamos el codigo artículo
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);

            //Ponemos el foco en artículo
            if (conFocoEnArticulo)
            {
                panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }

            // Clears the distribution control so splits from the previous line are not carried
            // over.
            RepartosControl.Resetea();
            ActivaDesactivaGridSelloDO();

            // In creditor mode the generic creditor article is preset with 1 package and quantity
            // 1. Focus then goes to the gross price, since the article is already chosen.
            if (Acreedores == true)
            {
                _LineaActiva.Fk_articulo = OAS.ParametrosGenerales.Fk_articulo_acreedores_generico;
                _LineaActiva.Bultos = undbultos;
                _LineaActiva.Cantidad = undbultos;
                panelLineaArticulo.BringIntoView();
                PutFocusOnControl(dblPrecioBruto);
            }


            RefrescaContextos();
        }

        private void cboIva_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IvaChangued();
        }

        /// <summary>
        /// Copies IVA, IRPF and surcharge percentages from the selected IVA record onto the working
        /// line, then recalculates its amounts. With no IVA code, a default `IvasDto` supplies the
        /// values.
        /// </summary>
        private void IvaChangued()
        {
            if (_DatoActivo != null)
            {
                IvasDto Valores = new IvasDto();
                if (_LineaActiva.Codigo_iva != null)
                {
                    Valores = OAS.Uow.Ivas.Get(_LineaActiva.Codigo_iva.Value);
                }
                _LineaActiva.Valor_iva = Valores.Pc_iva;
                _LineaActiva.Aplicacion_irpf = Valores.Aplicacion_irpf;
                _LineaActiva.Valor_irpf = Valores.Pc_irpf;
                _LineaActiva.Valor_recargo = Valores.Pc_re;

                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
        }

        /// <summary>
        /// Refreshes the header's currency entity. Unless `EntraEnLinea` is set, it also
        /// recalculates the working line and passes its base amount (0 when null) to the
        /// distribution control, which rescales the split amounts.
        /// </summary>
        private void cambioValorOImporte()
        {
            if (_DatoActivo == null)
                return;


            _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);

            if (!EntraEnLinea)
            {
                _LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);

                RepartosControl.ImporteTotalLinea = _LineaActiva.Importe_base ?? 0;
                RepartosControl.RefrescaLista();
                RepartosControl.ModificaImportesPorCambioImporteTotalLinea();
            }
        }

        //INICIO DE LAS PLANTILLAS DE REPARTO*******************************************************************************
        #region "Plantillas de repartos"

        /// <summary>
		/// Comprobamos si existen las plantillas de reparto para añadirlas antes de guardar el documento
		/// </summary>
        public void ActualizaPlantillasReparto()
        {
            // Lets the model check templates against the working line, then reloads the
            // distribution control from the line's entity distributions, scaled to its base
            // amount.
            Model.CompruebaPlantillaRepartos(_LineaActiva);
            RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Fac_compra_repartos.ToList(), _LineaActiva.Importe_base ?? 0), _LineaActiva.Importe_base);
            RefrescaLabelRepartos();
        }

        #endregion//FIN DE LAS PLANTILLAS DE REPARTO*******************************************************************************

        #region funcionesLotes

        /// <summary>
        /// Función añadir lote, comprueba que la cantidad no supere la cantidad de la línea 
        /// </summary>
        private void btnAñadirLote_Click(object sender, RoutedEventArgs e)
        {
            // An existing lot is matched by both warehouse and lot text. If one matches, this call
            // updates it instead of adding a new one.
            Fac_compra_lineas_lotes? lote = _LineaActiva.Fac_compra_lineas_lotes.Where(x => x.Almacen == UCAlmacen.txtAlmacen.Text && x.Lote == txtLote.Text).FirstOrDefault();
            decimal? CantidadPendiente = 0;
            decimal cantidadlotes;

            //saca la cantidad asignada a los lotes;
            cantidadlotes = _LineaActiva.Fac_compra_lineas_lotes.Sum(s => s.Cantidad);

            // Pending quantity excludes all assigned lots. When an existing lot is being edited,
            // its own quantity is added back. For example, a line of 10 with lots totalling 7,
            // this lot being 2, gives 10 - 7 + 2 = 5.
            if (lote == null)
            {
                CantidadPendiente = _LineaActiva.Cantidad - cantidadlotes;
            }
            else
            {
                CantidadPendiente = _LineaActiva.Cantidad - cantidadlotes + lote.Cantidad;
            }

            if (OAS.ExisteAlmacenLocal(UCAlmacen.txtAlmacen.Text, _DatoActivo.Fk_centro) == false)
            {
                MessageBox.Show("Falta indicar almacén de entrada o el almacén es incorrecto o no pertenece a este centro");
                return;
            }

            if (dblCantidadLote.Value == null || dblCantidadLote.Value.ToDecimal() == 0)
            {
                MessageBox.Show("Falta indicar una cantidad a añadir");
                return;
            }

            if (!txtLote.Text.HasValue())
            {
                MessageBox.Show("Falta indicar lote");
                return;
            }

            if (dblCantidadLote.Value != null)
            {
                // Compares absolute values so negative lines are limited the same way. For
                // example, pending -4 against an entered -5 is rejected because 4 < 5.
                if (Math.Abs(CantidadPendiente.GetValueOrDefault()) < Math.Abs((decimal)dblCantidadLote.Value))
                {
                    MessageBox.Show("La cantidad supera la cantidad pendiente de la linea\r\nLa cantidad pendiente es " + Globales.Extensores.ToDecimal(CantidadPendiente));
                    return;
                }
            }
            else
            {
                MessageBox.Show("Indique una cantidad del lote");
                return;
            }

            if (lote == null)
            {
                // A new lot gets its own Id, and the temporary movement below reuses that Id, so
                // the lot and the movement share a key.
                lote = new Fac_compra_lineas_lotes();
                lote.Id = Guid.NewGuid();
                lote.Almacen = UCAlmacen.txtAlmacen.Text;
                lote.Lote = txtLote.Text;
                lote.Precio_coste_lote = 0;
                lote.Lote_etiqueta = txtLoteEtiqueta.Text;
                lote.Cantidad = (decimal)dblCantidadLote.Value;
                _LineaActiva.Fac_compra_lineas_lotes.Add(lote);
            
                var estoc_fv = new Movimientos_temporales()
                {
                    Id = lote.Id,
                    E_S_N = "S",
                    Fecha_hora = (DateTime)_DatoActivo.Fecha_hora!,
                    Fecha_hora_real = DateTime.Now,
                    SerieTipoDoc = "FV",
                    Tipo_movimiento = _DatoActivo.Serie,
                    Movimiento = _DatoActivo.Numero,
                    Bultos = _LineaActiva.Bultos,
                    Precio = 0,
                    Precio_coste_articulo = 0,
                    Precio_coste_lote = 0,
                    Linea = _LineaActiva.Linea,
                    Articulo = _LineaActiva.Fk_articulo,
                    Articulo_descripcion = _LineaActiva.Articulo_descripcion,
                    Almacen = lote.Almacen,
                    Lote = lote.Lote,
                    No_inventariable = _LineaActiva.No_inventariable,
                    Cantidad = lote.Cantidad,
                    Usuario = OAS.Usuari.Id_usuario
                };
                // The temporary movement uses the header's date, which the cast requires to be
                // non-null, plus the current time, user, line and lot data.
                Model.Movimientos_temporales_Update(estoc_fv);
            }
            else
            {
                // An existing lot only updates its label and quantity. No movement is posted on
                // this path.
                lote.Lote_etiqueta = txtLoteEtiqueta.Text;
                lote.Cantidad = (decimal)dblCantidadLote.Value;
            }
            // Clears the lot fields and returns focus to the warehouse so the next lot can be
            // entered, then refreshes the pending-quantity display.
            LimpiaCamposLote();

            UCAlmacen.txtAlmacen.Focus();
            CantidadPendienteLote();
        }
        
        /// <summary>
        /// Botón borrar lote, borra la línea seleccionada
        /// </summary>
        private void btnBorrarLote_Click(object sender, RoutedEventArgs e)
        {
            // Takes the lot from the clicked grid record's data item. Only the entry in the
            // working line's lot collection is removed here.
            DataRecord record = ((FrameworkElement)sender).DataContext as DataRecord;
            _LineaActiva.Fac_compra_lineas_lotes.Remove((CalreNix.Fac_compra_lineas_lotes)record.DataItem);
        }

        /// <summary>
        /// Writes the whole buffer of the stream into a newly created file, replacing any existing
        /// file with that name.
        /// </summary>
        public static void SaveMemoryStream(MemoryStream ms, string FileName)
        {
            FileStream outStream = System.IO.File.Create(FileName);
            ms.WriteTo(outStream);
            outStream.Flush();
            outStream.Close();
        }

        public void CreaVistasEstocTemporal(string usuario)
        {
        }

        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            // Pasa a llamar a la consulta de lotes temporales                
            frmConsulta frmConsulta = new frmConsulta();
            // Queries temporary lots for the current user, warehouse, article and centre. A result
            // is applied only when its second field is non-empty; warehouse is read from index 3
            // and lot from index 5.
            string[] strCamposConsulta = frmConsulta.ConsultaLoteTemporal(TipoSerie.FacturasVentas, OAS.Usuari.Id_usuario, UCAlmacen.txtAlmacen.Text, _LineaActiva.Fk_articulo, _DatoActivo.Fk_centro, true);     
            if (strCamposConsulta != null && strCamposConsulta.Any())
            {
                if (strCamposConsulta[1] != null)
                {
                    if (strCamposConsulta[1].ToString() != "")
                    {
                        UCAlmacen.txtAlmacen.Text = strCamposConsulta[3].ToString();
                        txtLote.Text = strCamposConsulta[5].ToString();
                        Funciones.Tabula();
                    }
                }
            }

        }
        #endregion


        /// <summary>
        /// A manual IVA edit flags the invoice and recomputes totals. The payment-method entity is
        /// loaded when missing before due dates are recomputed.
        /// </summary>
        private void DataGridIvas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            _DatoActivo.Ivas_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
            if (_DatoActivo.Formas_de_pago == null)
                _DatoActivo.Formas_de_pago = OAS.GetFormaPagoEntity(_DatoActivo.Forma_pago);          

            _DatoActivo.ActualizaVencimientos();
        }

        /// <summary>
        /// Other-tax edits set their own flag and recompute totals, but not due dates.
        /// </summary>
        private void DataGridImpuestosBase_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            _DatoActivo.Impuestos_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }
        
        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {
            // Keeps every line's number in step with the header number.
            for (int i = 0; i < _DatoActivo.Fac_compra_lineas.Count; i++)
            {
                _DatoActivo.Fac_compra_lineas[i].Numero = _DatoActivo.Numero;
            }
        }
        
        private void PutFocusOnControl(System.Windows.Controls.Control element)
        {
            if (element != null)
            {
                // Focus is queued at Input priority so it runs after work the dispatcher has
                // already queued. A null control is ignored.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(delegate()
                {
                    element.Focus();
                }));
            }
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            Series_facturas_compraDto? serie = ((XamMultiColumnComboEditor)sender).SelectedItem as Series_facturas_compraDto;
            // Only for an invoice still in the Added state, and not while `NuevoEnProceso`: the
            // series change fetches the next free number and cascades series and number down to
            // the lines. The working line is then re-stamped.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NuevoEnProceso && serie != null && _DatoActivo.ChangeTracker.State == ObjectState.Added)
            {
                Model.GetNumeroLibreSeries(serie.Serie, BelteFen.TipoSerie.Facturas_Compra);
                _DatoActivo?.ActualizaSerieNumeroCascada();

                _LineaActiva.Numero = _DatoActivo.Numero;
                _LineaActiva.Serie = _DatoActivo.Serie;
            }

            if (serie != null)
            {
                // The invoice's company follows the selected series' usual company whenever a
                // series is selected.
                _DatoActivo.Fk_empresa = serie.Fk_empresa_habitual;
            }
        }

        private void LimpiaCamposLote()
        {
            // Clears warehouse, lot, label and lot quantity.
            UCAlmacen.txtAlmacen.Text = "";    
            txtLote.Text = "";
            txtLoteEtiqueta.Text = "";
            dblCantidadLote.Value = null;
        }

        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            OAS.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_persona, ListDirecciones);
        }

        private void cboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Address changes are not refreshed while the maintenance state is `NuevoEnProceso`.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NuevoEnProceso)
                Model.RefrescaCambioDirecciones();

        }

        private void cboIva_GotFocus(object sender, RoutedEventArgs e)
        {
            // Sources are reassigned on each focus so the combos show the current contents of the
            // shared collections.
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

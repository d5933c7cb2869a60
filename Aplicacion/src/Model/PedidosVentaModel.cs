/*
 * Holds one sales order (Ped_venta) with its lines, tax rows, VAT rows and analytic splits, and
 * keeps it consistent while a screen edits it. It loads, duplicates, blanks and deletes orders
 * through a service proxy and the OAS helpers, and refreshes prices, discounts, VAT and addresses
 * when the customer or an article changes. Before saving it rebuilds the automatic surcharge
 * lines. Validation and saving act on docModel after REST_CopyEntityToDoc has copied the entity
 * into it, and results are reported through LiteralManager.LiteralList rather than through return
 * values or exceptions. The same order also seeds delivery notes, invoices, load sheets and
 * purchase orders, and is handed to MovTempModel to track temporary stock movements.
 */
using BelteFen;
using CalreNix;
using MilaRo.DataModel;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.ServiceModel;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.DataPresenter;
using Mapster;
using AutoMapper;
using System.Linq.Expressions;
using LitTypeEnum = BelteFen.TypeLiteralEnum;
using Aplicacion.Model.MovimientosTemporales;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    /// <summary>
    /// Each instance holds one order at a time in _Entitat. Most members dereference it, so
    /// NuevoDato, RefreshEntitatById, RefreshNewEntitatByIdIncludes or RefreshEntitatByEntitat must
    /// run first. Replacing the order through any of these discards the previous one without saving
    /// it.
    /// </summary>
    class PedidosVentaModel
    {
        /// <summary>
        /// The order being edited. It is null before the first load and again after OnClose.
        /// </summary>
        private Ped_venta _Entitat;
        /// <summary>
        /// Addresses of the order's customer (Codigo_cliente), filled by RefrescaListaDirecciones.
        /// Shipping and fiscal address copies search this list for the chosen code. OnClose sets it
        /// to null.
        /// </summary>
        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        /// <summary>
        /// Addresses of the order's recipient (Fk_destinatario), filled by
        /// RefrescaListaDireccionesDestinatario and searched for the recipient's CAE and default
        /// address.
        /// </summary>
        public ObservableCollection<Personas_direcciones> ListDireccionesDestinatario
        {
            get { return _listDireccionesDestinatario; }
            set { _listDireccionesDestinatario = value; }
        }
        /// <summary>
        /// Read-only; the order can only be replaced through the load and new-order methods of this
        /// class.
        /// </summary>
        public Ped_venta Entitat
        {
            get { return _Entitat; }
        }

        /// <summary>
        /// Service client whose Proxi performs the server reads. Most methods call Close after
        /// using it, and OnClose closes it only if it is still open.
        /// </summary>
        private ServicioClase Servicio = new ServicioClase();
        private ObservableCollection<PedidosVenta> _colDatos = new ObservableCollection<PedidosVenta>();
        private ObservableCollection<Personas_direcciones> _listDirecciones = new ObservableCollection<Personas_direcciones>();
        private ObservableCollection<Personas_direcciones> _listDireccionesDestinatario = new ObservableCollection<Personas_direcciones>();
        /// <summary>
        /// Tracks temporary stock movements for the order's lines. RefreshEntitatById and
        /// RefreshEntitatByEntitat set its Entity before calling RefrescaEstocTemporal.
        /// </summary>
        private MovimientoTemporalGeneratorModel MovTempModel = new MovimientoTemporalGeneratorModel(TipoMovimientoTemporalBehaviorEnum.PedidosVenta);
        /// <summary>
        /// Generic document that the order is copied into by CopyEntityToDoc, and that is then
        /// validated, saved or deleted on the server.
        /// </summary>
        public DocModel docModel = new DocModel();

        public PedidosVentaModel() {
        }

        /// <summary>
        /// Clears Importe_base_incrementado on every non-automatic line. With iniciaSiempre false
        /// it does this only when the order has no automatic lines, so bases tied to existing
        /// surcharge lines are kept. With true it always clears them, which is what the surcharge
        /// rebuild needs before recomputing. Example: one automatic line and iniciaSiempre false
        /// leaves every value unchanged.
        /// </summary>
        private void IniciaImporteBaseIncrementado(bool iniciaSiempre)
        {
            if (iniciaSiempre || _Entitat.Ped_venta_lineas.Where(x => x.Automatica.ToBool()).Count() == 0)
            {
                foreach (Ped_venta_lineas lin in _Entitat.Ped_venta_lineas.Where(x => !x.Automatica.ToBool()))
                {
                    lin.Importe_base_incrementado = (decimal)0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the automatic surcharge lines from scratch. It removes every line flagged
        /// Automatica and clears the incremented base on the remaining lines. If the order's tariff
        /// has its surcharge setting on, it adds one line per linked surcharge article, summing the
        /// quantities of all source lines that share it. Each source line then records the
        /// surcharge line's Importe_base, and totals are recomputed when anything was removed or
        /// added.
        /// </summary>
        private void RecalculoIncrementoCostosAutomatico()
        {
            // ToList takes a snapshot, because the loop below removes these lines from the
            // collection they were read from.
            List<Ped_venta_lineas> automaticas = _Entitat.Ped_venta_lineas.Where(x => x.Automatica.ToBool()).ToList();
            foreach (Ped_venta_lineas lin in automaticas)
            {
                // Lines that already exist on the server are marked deleted so that the save
                // removes them. Lines that were only added locally are removed with tracking
                // paused, so the removal is not recorded as a change.
                if (lin.ChangeTracker.State != ObjectState.Added)
                {
                    lin.MarkAsDeleted();
                    _Entitat.Ped_venta_lineas.Remove(lin);
                }
                else
                {
                    _Entitat.StopTracking();
                    _Entitat.Ped_venta_lineas.Remove(lin);
                    _Entitat.StartTracking();
                }
            }
            IniciaImporteBaseIncrementado(true);
            // A null or 0 tariff builds no surcharge lines, but any removals above still lead to
            // the total recalculation at the end.
            if (_Entitat.Tarifa != null && _Entitat.Tarifa != 0)
            {
                List<Ped_venta_lineas> lstIncrementos = new List<Ped_venta_lineas>();
                // The setting is read by property name from the general parameters. Example:
                // tariff 3 reads Tarifa3_aplicar_recargo.
                if (OAS.ParametrosGenerales.GetPropiedadReflex($"Tarifa{_Entitat.Tarifa.ToByte()}_aplicar_recargo").ToBool())
                {
                    // New surcharge lines are numbered from the first free line number, plus one
                    // for each further distinct surcharge article.
                    var ordenIncremento = _Entitat.GetNumeroLineaLibre();
                    // Lines are walked by Orden and then Linea, so surcharge lines are created in
                    // the order in which their first source line appears.
                    foreach (Ped_venta_lineas lin in _Entitat.Ped_venta_lineas.OrderBy(x => x.Orden).ThenBy(x => x.Linea))
                    {
                        // Only lines whose article has a surcharge article
                        // (Fk_art_agrup_autoconsumo) contribute. Other lines keep the zero
                        // incremented base set above.
                        ArticulosNombreDto newArt = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo && x.Fk_art_agrup_autoconsumo.HasValue());
                        if (newArt != null)
                        {
                            ArticulosNombreDto artInc = OAS.colArticulos.FirstOrDefault(x => x.Codigo == newArt.Fk_art_agrup_autoconsumo);
                            // The surcharge article must exist and have Estado 0 or 1; otherwise
                            // this source line is skipped.
                            if (artInc == null || (artInc.Estado != 0 && artInc.Estado != 1))
                            {
                                continue;
                            }

                            // Source lines that point to the same surcharge article are merged:
                            // the first one creates the line and later ones add their quantity.
                            // Example: lines of 5 and 3 units give one automatic line of 8 units.
                            Ped_venta_lineas nLin = lstIncrementos.FirstOrDefault(x => x.Fk_articulo == newArt.Fk_art_agrup_autoconsumo);
                            if (nLin == null)
                            {
                                nLin = new Ped_venta_lineas();
                                nLin.Id = Guid.NewGuid();
                                nLin.Serie = _Entitat.Serie;
                                nLin.Numero = _Entitat.Numero;
                                nLin.Linea = ordenIncremento;
                                // The first new line takes its line number as Orden; each later
                                // one takes one more than the highest Orden among the new lines so
                                // far.
                                nLin.Orden = lstIncrementos.Any() ? (lstIncrementos.Max(x => x.Orden) + 1).ToByteNullable() : ordenIncremento.ToByte();
                                ordenIncremento++;
                                nLin.Fk_articulo = newArt.Fk_art_agrup_autoconsumo;
                                nLin.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == nLin.Fk_articulo)?.Descripcion;
                                nLin.Cantidad = lin.Cantidad;
                                nLin.Bultos = 0;
                                nLin.Promocion = false;

                                // The surcharge article is priced like an ordinary line, using the
                                // order's customer, first representative, tariff, date and
                                // VAT-included flag.
                                var dto = new GetPrecioArticuloClienteTarifaDto()
                                {
                                    Articulo = nLin.Fk_articulo,
                                    Cliente = _Entitat.Codigo_cliente,
                                    Representante = _Entitat.Representante1,
                                    Cantidad = nLin.Cantidad,
                                    Tarifa = _Entitat.Tarifa,
                                    Fecha = _Entitat.Fecha_hora.ToDateTime(),
                                    TipoTarifa = TipoTarifaEnum.Venta,
                                    TarifaIvaIncluido = _Entitat.Tarifa_iva_incluido
                                };
                                PrecioTarifa pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(dto);
                                // When no price is found, the price fields keep whatever the new
                                // line already holds, and ActualizaImportes works from those
                                // values.
                                if (pTarifa != null)
                                {
                                    nLin.Precio_bruto = pTarifa.Precio;
                                    nLin.Precio_tarifa = pTarifa.Precio;
                                    nLin.Tarifa_iva_incluido = pTarifa.TarifaIvaIncluido.ToBool();
                                }
                                // Both discounts are set to zero, so the surcharge line carries
                                // its tariff price with no line discount.
                                nLin.Tipo_calculo_dto1 = 1;
                                nLin.Tipo_calculo_dto2 = 1;
                                nLin.Aplicacion_dto2 = 0;
                                nLin.Valor_dto1 = 0;
                                nLin.Valor_dto2 = 0;
                                // VAT, IRPF and equivalence surcharge come from the VAT group for
                                // this customer and surcharge article; a null result leaves them
                                // unset.
                                IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(_Entitat.Codigo_cliente, nLin.Fk_articulo);
                                if (iva != null)
                                {
                                    nLin.Codigo_iva = iva.Codigo;
                                    nLin.Valor_iva = iva.Pc_iva;
                                    nLin.Aplicacion_irpf = iva.Aplicacion_irpf;
                                    nLin.Valor_irpf = iva.Pc_irpf;
                                    nLin.Valor_recargo = iva.Pc_re;
                                }
                                // Amounts take the order's prompt-payment discount, special
                                // discount and currency, in the same way as ordinary lines.
                                nLin.ActualizaImportes(_Entitat.Dto_pp, _Entitat.Dto_esp, _Entitat.Divisa1);
                                nLin.No_inventariable = true;
                                // Automatica is the flag that the next rebuild and
                                // IniciaImporteBaseIncrementado use to find and drop these lines.
                                nLin.Automatica = true;
                                lstIncrementos.Add(nLin);
                            }
                            else
                            {
                                // A merged quantity changes the line's amounts, so they are
                                // recomputed at once.
                                nLin.Cantidad += lin.Cantidad;
                                nLin.ActualizaImportes(_Entitat.Dto_pp, _Entitat.Dto_esp, _Entitat.Divisa1);
                            }
                            // Each source line takes the surcharge base as it stands at this
                            // point. Example: with 5 and 3 units sharing one surcharge article,
                            // the first line gets the base for 5 and the second the base for 8.
                            lin.Importe_base_incrementado = nLin.Importe_base;
                        }
                    }
                    // Surcharge lines are added when at least one surcharge line was created.
                    if (lstIncrementos.Count > 0)
                    {
                        _Entitat.Ped_venta_lineas.AddRange(lstIncrementos);
                    }
                }
            }
            // Totals are updated when surcharge lines were added (the only automatic lines left
            // now) or when automatic lines were removed, so that they drop those too.
            if (automaticas.Count > 0 || _Entitat.Ped_venta_lineas.Any(x => x.Automatica.ToBool()))
            {
                _Entitat.ActualizaImportesLineas();
                _Entitat.ActualizaSubTotalesYTotales();
                _Entitat.ActualizaTotalesOtrosImpuestos();
                _Entitat.ActualizaTotalesIvasImpuestos();
                _Entitat.ActualizaTotalesFactura();
            }
        }

        /// <summary>
        /// Prepares the order before validation and saving. It defaults Prioridad to 99, assigns an
        /// Id when it is empty, and realigns the child series and numbers of new orders. It then
        /// either rebuilds the surcharge lines or, when NoCorregirRecargoCostes is true, leaves the
        /// automatic lines in place and only clears incremented bases when there are none.
        /// </summary>
        public void REST_RecalculsPreliminars(bool NoCorregirRecargoCostes)
        {
            if (!Entitat.Prioridad.HasValue)
            {
                Entitat.Prioridad = 99;
            }
            if (Entitat.Id == Guid.Empty)
            {
                Entitat.Id = Guid.NewGuid();
            }

            // Only orders still in the Added state get their tax, VAT and line rows aligned with
            // the header's series and number.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                ComprobarSeriesNumeros();
            }
            if (NoCorregirRecargoCostes)
            {
                IniciaImporteBaseIncrementado(false);
            }
            else
            {
                RecalculoIncrementoCostosAutomatico();
            }
        }

        /// <summary>
        /// ValidaDocumento and GuardarDocumento take no order argument and act on docModel, so this
        /// copy must precede them for edits to be included.
        /// </summary>
        public void REST_CopyEntityToDoc()
        {
            docModel.CopyEntityToDoc(_Entitat);
        }

        /// <summary>
        /// Validates the copy held in docModel, passing the stock flag and the optional
        /// authorization text through to it.
        /// </summary>
        public bool REST_ValidaDocumento(bool noValidarEstoc, string autorizacionNoValidarEstoc =null)
        {
            return docModel.ValidaDocumento(noValidarEstoc, autorizacionNoValidarEstoc);
        }

        /// <summary>
        /// Sends docModel to the server and reports the outcome through LiteralManager. On success
        /// it stores the lines' saved cancel state, adds the server messages and takes back the
        /// series and number held in docModel.doc. On failure it adds the response's messages.
        /// Exceptions are caught and added as an error literal instead of propagating, so callers
        /// must read LiteralManager to learn the outcome.
        /// </summary>
        public void REST_GuardarDocumento(bool noValidarEstoc =false, string autorizacionNoValidarEstoc=null)
        {
            try
            {
                ObjGlobal o = new ObjGlobal();
                // OpcionesEstoc turns the stock flag and the authorization text into the options
                // sent with the save.
                ApiResp respEnvio = docModel.GuardarEnServidor(DocModel.OpcionesEstoc(noValidarEstoc, autorizacionNoValidarEstoc));
                if (respEnvio.Error)
                {
                    o.Estado = false;
                    o.LiteralList.AddList(respEnvio.LiteralList);
                }
                else
                {
                    o.Estado = true;
                    o.LiteralList.AddList(respEnvio.LiteralList);
                }

                if (o.Estado)
                {
                    actualizarAnularRestantes();
                    LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
                    // Series and number are read back from docModel.doc after the save, and each
                    // one is assigned only when it differs from the entity's value.
                    if (_Entitat.Serie != docModel.doc.Serie) _Entitat.Serie = docModel.doc.Serie;
                    if (_Entitat.Numero != docModel.doc.Numero) _Entitat.Numero = docModel.doc.Numero;
                }
                else if (o.Mensaje == "Concurrencia")
                {
                    // The question is added as a YesNo literal. ForzarActualizacion is the method
                    // that reloads the lock value from the server.
                    LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", LitTypeEnum.YesNo);
                }
                else
                {
                    LiteralManager.LiteralList.AddList(o.LiteralList);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is kept; the type and stack are not reported.
                LiteralManager.LiteralList.Add(e.Message.ToString(), LitTypeEnum.Error);
            }
        }
        /// <summary>
        /// Runs only after a successful save, so the current Anular_restante values become the
        /// baseline for later comparisons.
        /// </summary>
        private void actualizarAnularRestantes()
        {
            //Actualizo los anularDespuesSugerido para que no se consideren "cambiados" tras guardar.
            foreach (var lin in Entitat.Ped_venta_lineas) 
            {
                lin.Anular_restante_anterior = lin.Anular_restante;
            }
        }

        /// <summary>
        /// Copies the header's Serie and Numero onto every tax, VAT and line row that differs, so
        /// the child rows carry their order's key. Rows that already match are not touched.
        /// </summary>
        public void ComprobarSeriesNumeros()
        {
            foreach (Ped_venta_impuestos imp in Entitat.Ped_venta_impuestos.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                imp.Serie = Entitat.Serie;
                imp.Numero = Entitat.Numero;
            }
            foreach (Ped_venta_ivas iva in Entitat.Ped_venta_ivas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                iva.Serie = Entitat.Serie;
                iva.Numero = Entitat.Numero;
            }
            foreach (Ped_venta_lineas lin in Entitat.Ped_venta_lineas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
            }
        }

        /// <summary>
        /// Reads the order again from the server and copies only its Bloqueo value into the local
        /// entity. Tracking is paused during the assignment, so the local edits remain and the
        /// change is not recorded as a modification.
        /// </summary>
        public void ForzarActualizacion()
        {
            Ped_venta pedido = Servicio.Proxi.Ped_venta_GetByIdIncludesPersonalizado_AutoClose(_Entitat.Serie, _Entitat.Numero);
            _Entitat.StopTracking();
            _Entitat.Bloqueo = pedido.Bloqueo;
            _Entitat.StartTracking();
        }

        /// <summary>
        /// Fills the payment-method and currency objects from their codes when they are missing. An
        /// object that is already present is left as it is, whatever its code.
        /// </summary>
        public void RefrescaEntidades()
        {
            if (Entitat.Formas_de_pago == null)
            {
                if (Entitat.Forma_pago.HasValue)
                {
                    Entitat.Formas_de_pago = OAS.GetFormaPagoEntity(Entitat.Forma_pago);
                }
            }
            if (Entitat.Divisa1 == null)
            {
                if (Entitat.Divisa.HasValue)
                {
                    Entitat.Divisa1 = OAS.GetDivisaEntity(Entitat.Divisa);
                }
            }

        }

        /// <summary>
        /// Replaces the current order with a blank one in the Added state, with a new Id, the
        /// current date and time and the default currency. The series is taken from the previous
        /// order when mantenerSerie is true, or otherwise from the Serie_ped_venta general
        /// parameter, and the next free number is requested for it. Both address lists are cleared
        /// first.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false)
        {
            string serie = "";
            ListDirecciones.Clear();
            ListDireccionesDestinatario.Clear();
            if (_Entitat != null)
            {
                if (_Entitat.Serie != null)
                {
                    serie = _Entitat.Serie;
                }
            }
            _Entitat = new Ped_venta();
            _Entitat.Id = Guid.NewGuid();
            if (mantenerSerie)
            {
                _Entitat.Serie = serie;
                // GetNumeroLibreSeries writes into Entitat.Numero, so the series must be set
                // before this call.
                GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_PEDIDO_VENTA);
            }
            else
            {
                // Without a configured series, neither series nor number is set on the new order.
                if (OAS.ParametrosGenerales.Serie_ped_venta != null && OAS.ParametrosGenerales.Serie_ped_venta != "")
                {
                    _Entitat.Serie = OAS.ParametrosGenerales.Serie_ped_venta;
                    GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_PEDIDO_VENTA);
                }
            }
            _Entitat.Fecha_hora = DateTime.Now;
            // Marking the order Added lets REST_RecalculsPreliminars realign the child rows before
            // the first save.
            _Entitat.MarkAsAdded();
            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa.HasValue)
                {
                    _Entitat.Divisa = OAS.ParametrosGenerales.Divisa.Value;
                }
            }
            _Entitat.PuedeCerrar = true;
        }
        /// <summary>
        /// Loads an existing order with its children and turns it into an unsaved copy. Every row
        /// is marked Added and given a fresh Id. Series and number are blanked, and all dates, the
        /// customer reference, the pre-order remittance and the EMCS number are cleared. The lines'
        /// cancellation state is reset, and subtotals and totals are then recomputed. If the server
        /// returns nothing, an InvalidOperationException is thrown.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero)
        {
            _Entitat = Servicio.Proxi.Ped_venta_GetByIdIncludesPersonalizado_AutoClose(serie, numero);
            if (_Entitat == null)
            {
                throw new InvalidOperationException($"No se ha podido cargar el pedido de venta {serie}/{numero} para duplicarlo. " +
                    "Puede que el documento ya no exista o que se haya producido un error al recuperarlo del servidor. " +
                    "Refresque el listado y vuelva a intentarlo.");
            }
            // Marking the order Added first keeps it Added while the following fields are
            // overwritten.
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            // A blank series and number 0 mean the caller must assign a series and number before
            // saving.
            _Entitat.Serie = "";
            _Entitat.Numero = 0;
            _Entitat.Fecha_hora = new DateTime?();
            _Entitat.Fecha_entrega_concreta = new DateTime?();
            _Entitat.Fecha_limite_entrega = new DateTime?();
            _Entitat.Fecha_prevista_entrega = new DateTime?();
            _Entitat.Fecha_creacion = new DateTime?();
            _Entitat.Fecha_modificacion = new DateTime?();
            _Entitat.Fecha_produccion = new DateTime?();
            _Entitat.Fecha_recogida = new DateTime?();
            _Entitat.Su_referencia = null;
            _Entitat.Remesa_pre_pedido = null;
            _Entitat.Numero_EMCS = null; //poner a null

            // Lines and their per-line tax rows also get new Ids and the Added state, so the copy
            // never shares keys with the source order.
            foreach (Ped_venta_lineas lin in _Entitat.Ped_venta_lineas)
            {
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                lin.Anular_restante = false;
                lin.Cantidad_anulada = null;
                foreach (Ped_venta_lineas_impuestos imp in lin.Ped_venta_lineas_impuestos)
                {
                    imp.MarkAsAdded();
                    imp.Id = Guid.NewGuid();
                }
            }

            foreach (Ped_venta_impuestos imp in _Entitat.Ped_venta_impuestos)
            {
                imp.MarkAsAdded();
                imp.Id = Guid.NewGuid();
            }
            foreach (Ped_venta_ivas iva in _Entitat.Ped_venta_ivas)
            {
                iva.MarkAsAdded();
                iva.Id = Guid.NewGuid();
            }
            _Entitat.ActualizaSubTotalesYTotales();
        }
        /// <summary>
        /// Loads an order with its lines, recomputes the invoice totals, and hands the order to
        /// MovTempModel to refresh its temporary stock.
        /// </summary>
        public void RefreshEntitatById(string serie, long numero)
        {
            _Entitat = Servicio.Proxi.Ped_venta_GetByIdIncludeLineas(serie, numero);
            Servicio.Close();
            _Entitat.ActualizaTotalesFactura();
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal();
        }
        /// <summary>
        /// Asks the document store whether a document of type "PV" with this series and number
        /// exists.
        /// </summary>
        public bool Existe(string serie, int numero)
        {
            return OAS.Uow.Docs.ExistDoc("PV", serie, numero);
        }
        /// <summary>
        /// Deletes the current order on the server in two steps. CheckDeleteDoc runs first, and if
        /// it returns an error its messages are reported and nothing is deleted. Otherwise
        /// DeleteDoc runs, and on success the model moves to a blank order through NuevoDato using
        /// the default series.
        /// </summary>
        public void BorrarDato()
        {
            this.docModel.CopyEntityToDoc(this._Entitat);
            ApiResp respEnvio;
            respEnvio = OAS.Uow.Docs.CheckDeleteDoc(this.docModel.doc);
            if (respEnvio.Error)
            {
                LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
                return;
            }
            respEnvio = OAS.Uow.Docs.DeleteDoc(this.docModel.doc);
            LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
            if (!respEnvio.Error)
            {
                NuevoDato();
            }
        }
        public void InitializeCollections()
        {
        }

        /// <summary>
        /// Asks the server for the next free number of this series and type and writes it to
        /// Entitat.Numero; Entitat must exist before the call.
        /// </summary>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            Entitat.Numero = Servicio.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Reads the lines of any order by series and number; it does not touch the current order.
        /// </summary>
        public List<Ped_venta_lineas> GetLineas(string serie, int numero)
        {
            List<Ped_venta_lineas> resp = Servicio.Proxi.Ped_venta_lineas_GetBySerieNumero(serie, numero);
            Servicio.Close();
            return resp;
        }

        /// <summary>
        /// Reloads the customer's address list. The shipping address code is set to null during the
        /// reload and put back afterwards, so it is assigned again once the list holds the
        /// addresses.
        /// </summary>
        public void RefrescaListaDirecciones()
        {
            var codigoDir = Entitat.Codigo_direccion_envio;
            Entitat.Codigo_direccion_envio = null;
            ListDirecciones.Clear();
            ListDirecciones.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Codigo_cliente));
            Entitat.Codigo_direccion_envio = codigoDir;
        }

        public void RefrescaListaDireccionesDestinatario()
        {
            ListDireccionesDestinatario.Clear();
            ListDireccionesDestinatario.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Fk_destinatario));
        }

        /// <summary>
        /// Sets the recipient's default address only when none is chosen;
        /// RefrescaListaDireccionesDestinatario must have filled the list first.
        /// </summary>
        public void GetDestinatarioDireccionPorDefecto()
        {
            if (Entitat.Fk_direccion_destinatario == null)
            {
                Entitat.Fk_direccion_destinatario = OAS.GetDireccionEnvioPersona(ListDireccionesDestinatario);
            }
        }

        /// <summary>
        /// Clears the fiscal address code and copies the customer's default shipping address onto
        /// the order. If no address matches the default, null is passed to CopiarEnvio.
        /// </summary>
        public void GetPersonasDireccionesPorDefecto()
        {
            Entitat.Codigo_direccion_fiscal = null;
            Guid? envio = OAS.GetDireccionEnvioPersona(ListDirecciones);
            DireccionesDocumentoWpf.CopiarEnvio(Entitat, ListDirecciones.FirstOrDefault(
                x => x.Codigo == envio));
        }

        /// <summary>
        /// Applies the chosen addresses. A set, non-empty shipping code copies that address and its
        /// CAE onto the order, while a set recipient address copies only its CAE. Codes not found
        /// in the loaded lists change nothing, so the lists must be loaded first.
        /// </summary>
        public void RefrescaCambioDirecciones()
        {
            if (_Entitat.Codigo_direccion_envio.HasValue && _Entitat.Codigo_direccion_envio != Guid.Empty)
            {
                Personas_direcciones d = ListDirecciones.FirstOrDefault(x => x.Codigo == _Entitat.Codigo_direccion_envio);
                if (d != null)
                {
                    _Entitat.Cae = d.Cae;
                    DireccionesDocumentoWpf.CopiarEnvio(_Entitat, d);
                }
            }

            if (_Entitat.Fk_direccion_destinatario.HasValue && _Entitat.Fk_direccion_destinatario != Guid.Empty)
            {
                Personas_direcciones d = ListDireccionesDestinatario.FirstOrDefault(x => x.Codigo == _Entitat.Fk_direccion_destinatario);
                if (d != null)
                {
                    _Entitat.Cae_destinatario = d.Cae;
                }
            }
        }
        /// <summary>
        /// Looks up the tariff price of the line's article for the order's customer, first
        /// representative, tariff, date and VAT-included flag, and writes it to the gross, tariff
        /// and PVP prices. It returns true only for a tariff without discounts, in which case the
        /// line's discounts are wiped. A false result lets callers apply customer discounts, as
        /// RefrescaCambioArticulo does.
        /// </summary>
        public bool RefrescaTarifa(Ped_venta_lineas lin)
        {
            var dto = new GetPrecioArticuloClienteTarifaDto()
            {
                Articulo = lin.Fk_articulo,
                Cliente = Entitat.Codigo_cliente,
                Representante =  Entitat.Representante1,
                Cantidad = lin.Cantidad,
                Tarifa = Entitat.Tarifa,
                Fecha = Entitat.Fecha_hora.ToDateTime(),
                TipoTarifa = TipoTarifaEnum.Venta,
                TarifaIvaIncluido = Entitat.Tarifa_iva_incluido
            };
            PrecioTarifa pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(dto);

            if (pTarifa != null)
            {
                lin.Precio_bruto = pTarifa.Precio;
                lin.Precio_tarifa = pTarifa.Precio;
                lin.Tarifa_iva_incluido = pTarifa.TarifaIvaIncluido.ToBool();
                lin.PVP = pTarifa.Precio;
            }
            return AplicaTarifaSinDescuentos(lin, pTarifa);
        }
        /// <summary>
        /// A missing price or a tariff that allows discounts returns false and leaves the discounts
        /// as they are.
        /// </summary>
        private static bool AplicaTarifaSinDescuentos(Ped_venta_lineas lin, PrecioTarifa pTarifa)
        {
            if (pTarifa == null || !pTarifa.Tarifa_sin_descuentos)
            {
                return false;
            }
            lin.Valor_dto1 = 0;
            lin.Valor_dto2 = 0;
            lin.Descripcion_dto1 = null;
            lin.Descripcion_dto2 = null;
            return true;
        }

        /// <summary>
        /// Copies the customer and article discount rule valid on the order date onto the line. A
        /// null result, or one with an empty Id, leaves the line's discounts unchanged.
        /// </summary>
        public void AplicaDescuentosArticuloPersona(Ped_venta_lineas lin)
        {
            DescuentosDTO dto = OAS.Uow.Articulos.GetDescuentoArticuloCliente("PV", lin.Fk_articulo, Entitat.Codigo_cliente, Entitat.Fecha_hora.ToDateTime(), TipoTarifaEnum.Venta);
            if (dto != null && dto.Id != Guid.Empty)
            {
                lin.Tipo_calculo_dto1 = dto.Tipo_dto1;
                lin.Valor_dto1 = dto.Valor_dto1;
                lin.Tipo_calculo_dto2 = dto.Tipo_dto2;
                lin.Valor_dto2 = dto.Valor_dto2;
                lin.Descripcion_dto1 = dto.Descripcion_dto1;
                lin.Descripcion_dto2 = dto.Descripcion_dto2;
                lin.Aplicacion_dto2 = dto.Aplicacion_dto2;  
            }
        }

        /// <summary>
        /// Updates a line after its article changes, starting by reloading the article. Unless
        /// EntraEnLinea is true, it prices the line (tariff first, customer discounts otherwise)
        /// and recomputes other taxes and amounts. Unless NoTocarCantidades is true, it also copies
        /// description, usual supplier, sales account and package data. Whenever customer and
        /// article are both known, VAT, IRPF and equivalence surcharge are set from their VAT group
        /// and amounts are recomputed again.
        /// </summary>
        public void RefrescaCambioArticulo(Ped_venta_lineas _LineaActiva, bool EntraEnLinea, bool NoTocarCantidades = false)
        {
            Int16 BultosBase = 1;

            if (_LineaActiva.Fk_articulo != null)
            {
                // The line's article object is replaced by a fresh read; with no article code the
                // previous object stays.
                _LineaActiva.Articulo = Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
                Servicio.Close();
            }
            if (!EntraEnLinea)
            {
                if (_LineaActiva.Fk_articulo != null && Entitat.Codigo_cliente != null)
                {
                    // Customer discounts are applied only when the tariff did not impose a
                    // no-discount price.
                    if (!RefrescaTarifa(_LineaActiva))
                    {
                        AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }

                if (!NoTocarCantidades)
                {
                    _LineaActiva.Articulo_descripcion = _LineaActiva.Articulo == null ? null : _LineaActiva.Articulo.Descripcion;
                    _LineaActiva.Fk_tercero = _LineaActiva.Articulo == null ? null : _LineaActiva.Articulo.Fk_proveedor_habitual;
                    if (_LineaActiva.Articulo != null) 
                    {
                        _LineaActiva.Fk_cuenta_contable = _LineaActiva.Articulo.Fk_cuenta_ventas;

                        // Bultos below 1 becomes 1. Example: Cantidad_por_bulto 12 and Bultos 0
                        // give Bultos 1 and Cantidad 12; Bultos 3 gives Cantidad 36.
                        _LineaActiva.Bultos = _LineaActiva.Bultos.ToDecimal() < 1 ? BultosBase : _LineaActiva.Bultos;
                        _LineaActiva.Cantidad_por_bulto = _LineaActiva.Articulo.Cantidad_por_bulto;

                        // Quantity is derived from packages only when the article defines a
                        // positive quantity per package; otherwise the typed quantity stays.
                        if (_LineaActiva.Cantidad_por_bulto > 0 && _LineaActiva.Bultos > 0)
                            _LineaActiva.Cantidad = _LineaActiva.Cantidad_por_bulto * _LineaActiva.Bultos;
                    }

                }
                _LineaActiva.ActualizaOtrosImpuestos();
                _LineaActiva.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa1);
            }

            if (Entitat.Codigo_cliente != null && _LineaActiva.Fk_articulo != null)
            {
                IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(Entitat.Codigo_cliente, _LineaActiva.Fk_articulo);
                if (iva != null)
                {
                    _LineaActiva.Codigo_iva = iva.Codigo;
                    _LineaActiva.Valor_iva = iva.Pc_iva;
                    _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                    _LineaActiva.Valor_irpf = iva.Pc_irpf;
                    _LineaActiva.Valor_recargo = iva.Pc_re;
                    _LineaActiva.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa1);
                    // After the VAT change every line's amounts are recomputed, not only this one.
                    Entitat.ActualizaImportesLineas();
                }
            }

            Servicio.Close();
        }

        /// <summary>
        /// Ids missing from the dictionary yield a quantity of 0.
        /// </summary>
        private decimal getCantidad(Dictionary<Guid, decimal> cantidades, Guid id)
        {
            if (cantidades.ContainsKey(id))
            {
                return cantidades[id];
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Deletes a line. If the line is the parent of a kit (it has Linea_kit and its article is
        /// the kit article), every other line with the same Linea_kit and Fk_articulo_kit is
        /// deleted first. A kit child deleted here removes only itself.
        /// </summary>
        public void DeleteLinea(Guid id)
        {
            Ped_venta_lineas linea = Entitat.Ped_venta_lineas.SingleOrDefault(x => x.Id == id);
            if (linea.Linea_kit.HasValue && linea.Fk_articulo_kit == linea.Fk_articulo) //Borrado Kit si es el padre
            {
                // The children are collected into a list before deletion, because DeleteLineaReal
                // removes items from the collection being searched.
                List<Ped_venta_lineas> linKit = Entitat.Ped_venta_lineas.Where(x =>
                    x.Id != linea.Id &&
                    x.Linea_kit == linea.Linea_kit &&
                    x.Fk_articulo_kit == linea.Fk_articulo_kit).ToList();
                for (int i = 0; i < linKit.Count(); i++)
                {
                    DeleteLineaReal(linKit[i].Id); 
                } 
            }
            DeleteLineaReal(linea.Id); //Borrado elemento normal
        }

        /// <summary>
        /// Removes one line by Id and does nothing for an unknown Id. Its lots are marked deleted.
        /// The line is then marked deleted if it exists on the server, or dropped with tracking
        /// paused if it was only added locally. Unless noRecalcular is true, other taxes, VAT and
        /// totals are recomputed. The order's gross and net weights are always summed again from
        /// the remaining lines.
        /// </summary>
        public void DeleteLineaReal(Guid id, bool noRecalcular = false)
        {
            Ped_venta_lineas linea = Entitat.Ped_venta_lineas.SingleOrDefault(x => x.Id == id);
            if (linea != null)
            {
                for (int i = 0; i < linea.Ped_venta_lineas_lotes.Count; i++)
                {
                    // For a lot still in the Added state, tracking on the line is paused while the
                    // lot is marked deleted; StartTracking then runs after every lot.
                    if (linea.Ped_venta_lineas_lotes[i].ChangeTracker.State == ObjectState.Added) linea.StopTracking();
                    linea.Ped_venta_lineas_lotes[i].MarkAsDeleted();
                    linea.StartTracking();
                }
                if (linea.ChangeTracker.State != ObjectState.Added)
                {
                    linea.MarkAsDeleted();
                    Entitat.Ped_venta_lineas.Remove(linea);
                }
                else
                {
                    Entitat.StopTracking();
                    Entitat.Ped_venta_lineas.Remove(linea);
                    Entitat.StartTracking();
                }
                if (!noRecalcular)
                {
                    Entitat.ActualizaTotalesOtrosImpuestos();
                    Entitat.ActualizaTotalesIvasImpuestos();
                    Entitat.ActualizaTotalesFactura();
                }
                _Entitat.Peso_bruto = _Entitat.Ped_venta_lineas.Sum(x => x.Peso_bruto);
                _Entitat.Peso_neto = _Entitat.Ped_venta_lineas.Sum(x => x.Peso_neto);
            }
        }

        /// <summary>
        /// Releases the model. It clears both address lists and sets them to null, closes the proxy
        /// if it is open, and drops the order. Afterwards ListDirecciones and
        /// ListDireccionesDestinatario are null.
        /// </summary>
        public void OnClose()
        {
            if (ListDirecciones != null)
            {
                ListDirecciones.Clear();
                ListDirecciones = null;
            }
            if (ListDireccionesDestinatario != null)
            {
                ListDireccionesDestinatario.Clear();
                ListDireccionesDestinatario = null;
            }
            if (Servicio.Proxi.State == CommunicationState.Opened)
            {
                Servicio.Close();
            }
            _Entitat = null;
        }

        /// <summary>
        /// Recomputes the prompt-payment discount from the customer code, the company and the
        /// customer's default discount. It returns true only when the value differs from the
        /// current one and is written, and false when there is no customer or the value is
        /// unchanged.
        /// </summary>
        public bool CargaDtoPp()
        {
            if (_Entitat.Persona == null)
            {
                return false;
            }

            decimal? n = OAS.DescuentoPpVenta(_Entitat.Persona.Codigo, _Entitat.Fk_empresa, _Entitat.Persona.Descuento_pp);

            if (n == _Entitat.Dto_pp)
            {
                return false;
            }
            _Entitat.Dto_pp = n;
            return true;
        }

        /// <summary>
        /// Chooses the payment method. With a customer and a company, the company-specific rule
        /// from ResolverFormaPagoVenta decides, and a null result keeps the current value without
        /// any fallback. Without a company, the customer's default payment method is used when the
        /// customer has one.
        /// </summary>
        public void CargaFormaPago()
        {
            if (_Entitat.Persona != null)
            {
                if (Entitat.Fk_empresa.HasValue)
                {
                    int? Fp = OAS.Uow.PersonasEmpresas.ResolverFormaPagoVenta(_Entitat.Persona.Codigo, Entitat.Fk_empresa.Value);
                    if (Fp != null)
                    {
                        Entitat.Forma_pago = Fp;
                    }
                    return;
                }
            }
            if (_Entitat.Persona != null)
            {
                if (_Entitat.Persona.Fk_forma_pago_cliente.HasValue)
                {
                    Entitat.Forma_pago = _Entitat.Persona.Fk_forma_pago_cliente;
                }
            }
        }
        /// <summary>
        /// Result of the last fiscal address copy, set by RecopiaFiscalTrasFicha and
        /// CargaDatosPersona.
        /// </summary>
        public ProblemaDireccionFiscal ProblemaDireccionFiscal { get; private set; }
        /// <summary>
        /// Fills the shipping address from the customer's default when none is set. It then copies
        /// the fiscal address from a fresh read of the customer, and stores and returns any problem
        /// reported by that copy.
        /// </summary>
        public ProblemaDireccionFiscal RecopiaFiscalTrasFicha()
        {
            if (this._Entitat.Codigo_direccion_envio == null)
            {
                Guid? envio = OAS.GetDireccionEnvioPersona(this.ListDirecciones);
                DireccionesDocumentoWpf.CopiarEnvio(
                   _Entitat,
                   ListDirecciones.FirstOrDefault(x => x.Codigo == envio));
            }

            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(_Entitat, OAS.GetPersonaEntidad(_Entitat.Codigo_cliente), ListDirecciones);

            return ProblemaDireccionFiscal;
        }

        /// <summary>
        /// Loads the customer and copies its defaults onto the order: fiscal address, tariff,
        /// special and prompt-payment discounts, valued flag, incoterm, five representatives,
        /// delivery days and, when enabled, its notes. It then resolves the payment method and the
        /// company bank account for that customer, company and payment method.
        /// </summary>
        public void CargaDatosPersona()
        {
            _Entitat.Persona = OAS.GetPersonaEntidad(_Entitat.Codigo_cliente);
            // The fiscal copy runs even when the customer is not found, with a null customer.
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(_Entitat, _Entitat.Persona, ListDirecciones);

            if (_Entitat.Persona != null)
            {
                _Entitat.Tarifa = _Entitat.Persona.Tarifa_habitual;
                _Entitat.Dto_esp = _Entitat.Persona.Descuento_esp;
                _Entitat.Dto_pp = OAS.DescuentoPpVenta(_Entitat.Persona.Codigo, _Entitat.Fk_empresa, _Entitat.Persona.Descuento_pp);
                
                _Entitat.Valorado = _Entitat.Persona.Ped_venta_valorado;
                _Entitat.Fk_incoterm = _Entitat.Persona.Fk_incoterm;
                _Entitat.Representante1 = _Entitat.Persona.Fk_representante1;
                _Entitat.Representante2 = _Entitat.Persona.Fk_representante2;
                _Entitat.Representante3 = _Entitat.Persona.Fk_representante3;
                _Entitat.Representante4 = _Entitat.Persona.Fk_representante4;
                _Entitat.Representante5 = _Entitat.Persona.Fk_representante5;
                _Entitat.Dias_entrega = _Entitat.Persona.Dias_entrega;
                if (OAS.ParametrosGenerales.Copiar_notas_cliente_en_pedido.ToBool())
                {
                    _Entitat.Notas_factura = _Entitat.Persona.Notas;
                }                
            }
            // The payment method must be resolved before the bank account lookup below, because
            // that lookup takes Forma_pago.
            CargaFormaPago(); //cargar cual es la forma de pago en base a las Empresas.
            var cuentaEmp = OAS.Uow.CuentasBancoEmpresa.GetCuentaBancoDocVenta(_Entitat.Codigo_cliente, _Entitat.Fk_empresa, _Entitat.Forma_pago);
            _Entitat.Fk_cuenta_banco_empresa = cuentaEmp?.Fk_cuenta_banco_empresa;
        }

        /// <summary>
        /// Checks a line before it is added. An unknown article, or a null or zero quantity, fails
        /// at once. A missing VAT code, and analytic splits that do not sum to 100% per type, are
        /// added as errors but checking continues. The result comes from LiteralManager.HasErrors,
        /// so it reflects every error in that shared list.
        /// </summary>
        public bool ValidaLineaParaAñadir(Ped_venta_lineas linea)
        {
            if (!OAS.Uow.Articulos.Exist(linea.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
                return false;
            }

            if (linea.Cantidad == null || linea.Cantidad == 0)
            {
                LiteralManager.LiteralList.AddError("Debe especificar cantidad");
                return false;
            }
            if (linea.Codigo_iva == null)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un Impuesto");
            }
            if (!RepartosLinea100(linea.Ped_venta_repartos))
            {
                LiteralManager.LiteralList.AddError("Los repartos analíticos de la línea deben sumar 100% en cada tipo de reparto");
            }

            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Groups the splits by distribution type, found through each split's distribution code,
        /// and requires every group's percentages to sum to 100 within 0.01. Null or empty input
        /// passes, and null percentages count as 0. Example: 60 and 40.005 sum to 100.005 and pass,
        /// while 60 and 39 fail.
        /// </summary>
        private bool RepartosLinea100(IEnumerable<Ped_venta_repartos> repartos)
        {
            List<Ped_venta_repartos> regs = repartos?.ToList();
            if (regs == null || regs.Count == 0)
            {
                return true;
            }
            return regs.GroupBy(r => OAS.colCodigosReparto.FirstOrDefault(c => c.codigo == r.fk_codigo_reparto)?.fk_tipo_reparto)
                .All(g => Math.Abs(g.Sum(x => x.Porcentaje ?? 0m) - 100m) <= 0.01m);
        }

        #region Metodos WCF
        /// <summary>
        /// Wraps the movement in an ObjGlobal, sends it to the server's generic update and returns
        /// the server's reply.
        /// </summary>
        public ObjGlobal UpdateMovimientoTemporal(Movimientos_temporales mt)
        {
            ObjGlobal o = new ObjGlobal(mt);
            ObjGlobal reply = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Movimientos_temporales, o);
            Servicio.Close();
            return reply;
        }
        #endregion

        #region DocumentacionEntreDocumentos 


        /// <summary>
        /// Genera un objeto que en principio se supone nuevo del documento destino, a partir del datoActivo (Pedido)
        /// Se supone que el que retorna es "nuevo", el que llama debería en principio asociarlo a su datoActivo para seguir trabajando y poder guardarlo.
        /// </summary>
        /// <param name="tipoDestino"></param>
        /// <returns></returns>
        public object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino)
        {
            // The static AutoMapper configuration is reset before each generation, so mappings
            // registered by an earlier run do not carry over.
            Mapper.Reset();
            switch (tipoDestino) 
            {
                case TipoDocumentoEnum.FacturaVenta:
                    return GenerateFacturaVentaFromDatoActivo();
                case TipoDocumentoEnum.AlbaranVenta:
                    return GenerateAlbaranVentaFromDatoActivo();
                case TipoDocumentoEnum.HojaCarga:
                    return GenerateHojaCargaFromDatoActivo();
                case TipoDocumentoEnum.PedidoCompra:
                    return GeneratePedCompraFromDatoActivo();
            }
            // Target types not listed above produce null.
            return null;
        }

        /// <summary>
        /// Builds an unsaved delivery note from the order lines that are still pending or partly
        /// linked; if there are none, it sends an error through the Messenger and returns null. The
        /// series comes from SerieAlbaranDesdePedido using the customer setting, the order series
        /// and the centre. The number is the next free one, or 0 without a series. Lines without
        /// lots have lots searched for them, and amounts and totals are then recomputed.
        /// </summary>
        public Alb_venta GenerateAlbaranVentaFromDatoActivo()
        {
            List<Guid> lids = Entitat.Ped_venta_lineas.Select(x => x.Id).ToList();
            var lEstados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(lids);
            // Line states come from the server, keyed by the order's line Ids; a line counts when
            // Pendiente or AsociadoParcial is 1.
            if (!lEstados.Any((x) => (x.Pendiente == 1 || x.AsociadoParcial == 1)))
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El pedido ya tiene todas sus líneas asociadas",TypeLiteralEnum.Error) });
                return null;
            }
            V_Personas persona = OAS.GetVPersonaEntity(Entitat.Codigo_cliente);
            string serieDestino = DocModel.SerieAlbaranDesdePedido(persona?.Fk_serie_alb_venta, Entitat.Serie, Entitat.Fk_centro);

            long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_ALBARAN_VENTA) : 0;
             
            Alb_venta albVenta = DocumentosGenerator.CopyPedidoVentaToAlbaranVenta(Entitat, serieDestino, numeroDestino, lEstados, persona);
            DocumentosGenerator.ActualizaDocumentoParaAlbaranar(albVenta);
            AlbaranesVentaModel model = new AlbaranesVentaModel();
            // A separate AlbaranesVentaModel only supplies the lot search; lines that already have
            // lots are left alone.
            foreach (Alb_venta_lineas linAlb in albVenta.Alb_venta_lineas.Where(x => !x.Alb_venta_lineas_lotes.Any()))
            {
                model.BuscaLotes(linAlb, albVenta.Fk_centro);
            }
            albVenta.ActualizaImportesLineas();
            albVenta.ActualizaTotalesOtrosImpuestos();
            albVenta.ActualizaTotalesIvasImpuestos(false);
            albVenta.ActualizaTotalesFactura();
            Servicio.Close();
            return albVenta;
        }

        /// <summary>
        /// Builds an unsaved invoice from the pending or partly linked lines, using the same state
        /// check as the delivery note. The series is taken from the customer first, then from the
        /// order's centre, then from the general parameter. The number is the next free one, or 0
        /// when no series results.
        /// </summary>
        public Facturas_venta GenerateFacturaVentaFromDatoActivo()
        {
            List<Guid> lids = Entitat.Ped_venta_lineas.Select(x => x.Id).ToList();
            var lEstados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(lids);
            if (!lEstados.Any((x) => (x.Pendiente == 1 || x.AsociadoParcial == 1)))
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El pedido ya tiene todas sus líneas asociadas", TypeLiteralEnum.Error) });
                return null;
            }
            string serieDestino = string.Empty;
            V_Personas persona = OAS.GetVPersonaEntity(Entitat.Codigo_cliente);
            if (persona != null && !string.IsNullOrEmpty(persona.Fk_serie_fac_venta))
            {
                serieDestino = persona.Fk_serie_fac_venta;
            }

            if (string.IsNullOrEmpty(serieDestino))
            {
                CentrosDto cen = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (cen != null)
                {
                    if (!string.IsNullOrEmpty(cen.Fk_serie_fac_venta))
                    {
                        serieDestino = cen.Fk_serie_fac_venta;
                    }
                }
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_facturas_venta;
            }

            long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_FACTURA_VENTA) : 0;
            Facturas_venta facVenta = DocumentosGenerator.CopyPedidoVentaToFacturaVenta(Entitat, serieDestino, numeroDestino, lEstados, persona);

            DocumentosGenerator.ActualizaDocumentoParaFacturar(facVenta, false, false, false, false, true, false);
            // The invoice's VAT rows are reviewed after conversion and before the totals below are
            // recomputed.
            OAS.RevisaIvasDeFacturaConvertido(facVenta);

            facVenta.ActualizaImportesLineas();
            facVenta.ActualizaTotalesOtrosImpuestos();
            facVenta.ActualizaTotalesIvasImpuestos(false);
            facVenta.ActualizaTotalesFactura();
            return facVenta;
        }

        /// <summary>
        /// Builds a load sheet from the order. It requires at least one line with a quantity still
        /// pending loading, and otherwise reports an error and returns null. Line states and lot
        /// states are read from the server. The series comes from the customer, then the centre,
        /// then the general parameter, and the result is returned without any total recalculation
        /// here.
        /// </summary>
        public Hoja_carga_cabecera GenerateHojaCargaFromDatoActivo()
        {
            List<Guid> lids = Entitat.Ped_venta_lineas.Select(x => x.Id).ToList();
            var lEstados = OAS.Uow.OperacionesEspeciales.V_DocLinEstadosPedVenta_GetByIds(lids);
            var lotes = OAS.Uow.OperacionesEspeciales.V_DocLinLotesEstadosPedVenta_GetByIds(lids);

            if (!lEstados.Any((x) => (x.Cantidad_pendiente_cargar > 0)))
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El pedido ya tiene todas sus líneas asociadas y/o cargadas", TypeLiteralEnum.Error) });
                return null;
            }

            string serieDestino = string.Empty;
            V_Personas persona = OAS.GetVPersonaEntity(Entitat.Codigo_cliente);
            if (persona != null && !string.IsNullOrEmpty(persona.Fk_serie_hoja_carga))
            {
                serieDestino = persona.Fk_serie_hoja_carga;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                CentrosDto centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_hoja_carga))
                {
                    serieDestino = centro.Fk_serie_hoja_carga;
                }
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Fk_serie_hoja_carga;
            }
            long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_HOJA_CARGA) : 0;
            return DocumentosGenerator.CopyPedidoVentaToHojaCarga(Entitat, serieDestino, numeroDestino, lEstados, lotes);
        }

        /// <summary>
        /// Builds purchase orders from the sales order, one per supplier (Fk_tercero) of its lines.
        /// The series comes from the centre, or from the general parameter. A supplier with a
        /// minimum order quantity or amount has its lines added to the purchase order returned by
        /// GetClaveAbiertoNoTramitado when one exists; otherwise a new order is made. The returned
        /// orders are not saved.
        /// </summary>
        public List<Ped_compra> GeneratePedCompraFromDatoActivo()
        {
            string serieDestino = string.Empty;
            CentrosDto centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
            if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_ped_compra))
            {
                serieDestino = centro.Fk_serie_ped_compra;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_ped_compra;
            }

            List<Ped_compra> resp = new List<Ped_compra>();
            // Empty supplier codes are turned into null, so lines with an empty or null supplier
            // form one group keyed null.
            foreach (var grupoLinPorTercero in Entitat.Ped_venta_lineas.GroupBy(l => (!string.IsNullOrEmpty(l.Fk_tercero) ? l.Fk_tercero : null)).ToList())
            {
                string codigoTercero = grupoLinPorTercero.Key;
                // anularDefecto is 1 for ordinary suppliers and 0 for suppliers with a minimum
                // order, and it is passed to each new purchase order.
                byte anularDefecto = 1;
                bool tercAgrupable = false;
                if (!string.IsNullOrEmpty(codigoTercero))
                {
                    Persona pers = OAS.GetPersonaEntidad(codigoTercero);
                    Servicio.Close();
                    if (pers != null)
                    {
                        if (pers.Cantidad_minima_pedido.HasValue || pers.Importe_minimo_pedido.HasValue)
                        {
                            tercAgrupable = true;
                            anularDefecto = 0;
                        }
                    }
                }
                if (tercAgrupable)
                {
                    ClavePedidoCompraDto datopedido = OAS.Uow.PedidosCompra.GetClaveAbiertoNoTramitado(codigoTercero, Entitat.Fk_empresa.GetValueOrDefault());
                    if (datopedido != null && !string.IsNullOrEmpty(datopedido.Serie))
                    {
                        Ped_compra pedidoExistente = Servicio.Proxi.Ped_compra_GetByIdIncludeLineas(datopedido.Serie, datopedido.Numero, true);
                        Servicio.Close();
                        if (pedidoExistente != null)
                        {
                            DocumentosGenerator.AcumularLineasPedidoVentaEnPedidoCompra(Entitat, grupoLinPorTercero.ToList(), pedidoExistente);
                            resp.Add(pedidoExistente);
                            // The existing order is returned with the lines accumulated into it,
                            // and no new number is taken for this supplier.
                            continue;
                        }
                    }
                }
                // Each new purchase order asks for its own free number, so several suppliers get
                // consecutive numbers in the same series.
                long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_PEDIDO_COMPRA) : 0;

                resp.Add(DocumentosGenerator.CopyPedidoVentaToPedidoCompra(Entitat, grupoLinPorTercero.ToList(), serieDestino, numeroDestino, codigoTercero, anularDefecto));
            }
            return resp;
        }
        #endregion

        /// <summary>
        /// Adopts the given order object itself rather than a copy, then refreshes temporary stock
        /// for it.
        /// </summary>
        public void RefreshEntitatByEntitat(Ped_venta pedido)
        {
            _Entitat = pedido;
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal();
        }

        /// <summary>
        /// With no line given, MovTempModel refreshes according to its own handling of a null line.
        /// </summary>
        public void RefrescaEstocTemporal(object linea = null)
        {
            MovTempModel.RefreshEstocTemporal(linea);
        }

        /// <summary>
        /// Adds lines from the selected quotation lines, skipping any already linked through
        /// Id_doc_asociado. Each new line takes its quantity from cantidades (0 when absent) and
        /// consecutive line numbers from the first free one. Afterwards every line's article is
        /// reloaded, amounts and totals are recomputed, and gross weights are updated.
        /// </summary>
        public void GenerarLineas(List<Guid> idsPresupuestos, Dictionary<Guid, decimal> cantidades)
        {
            Int16 lineaInicial = Entitat.GetNumeroLineaLibre();

            List<Pres_venta_lineas> lineasPresup = Servicio.Proxi.Pres_venta_lineas_GetByIds(idsPresupuestos);
            Servicio.Close();

            foreach (Pres_venta_lineas linea in lineasPresup) 
            {
                if (Entitat.Ped_venta_lineas.Where(x => x.Id_doc_asociado == linea.Id).Count() <= 0) 
                {
                    // The quantity chosen for the quotation line overwrites the fetched value
                    // before it is copied into the order.
                    linea.Cantidad = getCantidad(cantidades, linea.Id);
                    Entitat.Ped_venta_lineas.Add(DocumentosGenerator.CopyLineaPresupuestoToPedido(linea, Entitat, lineaInicial));
                    lineaInicial++;
                }
            }

            // Articles are reloaded for every line of the order, not only the new ones.
            foreach (Ped_venta_lineas linPed in Entitat.Ped_venta_lineas)
            {
                linPed.Articulo = Servicio.Proxi.Articulos_GetByIdIncludeDefault(linPed.Fk_articulo);
            }
            Servicio.Close();

            Entitat.ActualizaImportesLineas();
            Entitat.ActualizaTotalesOtrosImpuestos();
            Entitat.ActualizaTotalesIvasImpuestos();
            Entitat.ActualizaTotalesFactura();

            DocumentosGenerator.ActualizaPesosBrutosLineasYTotal(Entitat);
        }

        /// <summary>
        /// Same flow as GenerarLineas for contract lines fetched through the special-operations
        /// service. It skips contract lines already linked, takes quantities from cantidades and
        /// ends with the total recalculation, without updating weights.
        /// </summary>
        public void GenerarLineasContratos(List<Guid> idsContratos, Dictionary<Guid, decimal> cantidades)
        {
            Int16 lineaInicial = Entitat.GetNumeroLineaLibre();

            List<Contratos_venta_lineas> lineas = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CONTRATOS_VENTA_LINEAS_GET_BY_ID, new ObjGlobal(idsContratos)).DeSerializa<List<Contratos_venta_lineas>>();
            foreach (Contratos_venta_lineas linea in lineas)
            {
                if (Entitat.Ped_venta_lineas.Where(x => x.Id_doc_asociado == linea.Id).Count() <= 0)
                {
                    linea.Cantidad = getCantidad(cantidades, linea.Id);
                    Entitat.Ped_venta_lineas.Add(DocumentosGenerator.CopyLineaContratosVentaToLineaPedidoVenta(linea, Entitat, lineaInicial));
                    lineaInicial++;
                }
            }

            foreach (Ped_venta_lineas linPed in Entitat.Ped_venta_lineas)
            {
                linPed.Articulo = Servicio.Proxi.Articulos_GetByIdIncludeDefault(linPed.Fk_articulo);
            }
            Servicio.Close();

            Entitat.ActualizaImportesLineas();
            Entitat.ActualizaTotalesOtrosImpuestos();
            Entitat.ActualizaTotalesIvasImpuestos();
            Entitat.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Records the line's latest change as a temporary stock movement in MovTempModel.
        /// </summary>
        public void AddMovimientoTemporal(Ped_venta_lineas lineaActiva)
        {
            MovTempModel.AddLastMovimientoTemporal(lineaActiva);
        }

        /// <summary>
        /// Changes the quantity of one temporary movement, identified by Id and direction (E_S).
        /// </summary>
        public void ModifyMovimientoTemporal(Guid id, string E_S, decimal cantidad)
        {
	        MovTempModel.ModifyMovimientoTemporal(id, E_S, cantidad);
        }

        public void RemoveMovimientoTemporalById(Guid id, string E_S)
        {
            MovTempModel.RemoveMovimientoTemporalById(id, E_S);
        }

        /// <summary>
        /// Asks the server to cancel the remaining quantity of the order, or of one line when linea
        /// is given. Messages are added to LiteralManager, and the result is true when the response
        /// has no error.
        /// </summary>
        public bool AnularRestante(string serie, long numero, short? linea = null)
        {
            ApiResp resp = OAS.Uow.Docs.AnularRestante(TipoDoc.Pedidos_venta, serie, numero, linea);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            return !resp.Error;
        }

        /// <summary>
        /// Reverses AnularRestante on the server for the whole order or one line, reporting in the
        /// same way.
        /// </summary>
        public bool DesAnularRestante(string serie, long numero, short? linea = null)
        {
            ApiResp resp =  OAS.Uow.Docs.DesAnularRestante(TipoDoc.Pedidos_venta, serie, numero, linea);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            return !resp.Error;
        }
        /// <summary>
        /// Looks for a split template matching the line (mapped to Doc_lineasDto), the centre and
        /// the order date. When one applies, the line's current splits are deleted and replaced by
        /// the template's, each passing through AddReparto validation. When nothing matches, the
        /// splits stay as they are.
        /// </summary>
        public void CompruebaPlantillaRepartos(Ped_venta_lineas lineaActiva)
        {
            List<Doc_repartosDto> dtos = DocModel.CompruebaPlantillaRepartos(
                lineaActiva.Adapt<Doc_lineasDto>(MapsterConfigClass.MC_Docs), 
                Entitat.Fk_centro, Entitat.Fecha_hora.ToDateTime());
            if (!dtos.Any())
            {
                return;
            }
            deleteRepartos(lineaActiva);
            foreach (Doc_repartosDto dto in dtos)
            {
                AddReparto(lineaActiva, dto.fk_codigo_reparto, dto.importe, dto.Porcentaje.GetValueOrDefault());
            }
        }

        private void deleteRepartos(Ped_venta_lineas linea)
        {
            if (linea.Ped_venta_repartos != null && linea.Ped_venta_repartos.Count > 0)
            {
                Ped_venta_repartos regActual;
                // The loop runs backwards because each split is removed from the list it is
                // indexing.
                for (int i = linea.Ped_venta_repartos.Count - 1; i >= 0; i--) 
                {
                    regActual = linea.Ped_venta_repartos[i];
                    regActual.MarkAsDeleted();
                    linea.Ped_venta_repartos.Remove(regActual);
                }
            }
        }

        /// <summary>
        /// Adds a validated split to the line in the Added state and returns its new id; a rejected
        /// split returns Guid.Empty.
        /// </summary>
        public Guid AddReparto(Ped_venta_lineas linea, short codigo, decimal importe, decimal porcentaje)
        {
            if (validateReparto(linea, codigo, importe))
            {
                Ped_venta_repartos reparto = new Ped_venta_repartos()
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = codigo,
                    fk_linea = linea.Id,
                    importe = importe,
                    Porcentaje = porcentaje
                };
                reparto.MarkAsAdded();
                linea.Ped_venta_repartos.Add(reparto);
                return reparto.id;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// A code of short.MinValue is treated as no code chosen and fails at once. An amount above
        /// the line's Importe_base, or a code already used on the line, adds an error. Any error in
        /// LiteralManager, including ones already there, shows all messages and rejects the split.
        /// </summary>
        private bool validateReparto(Ped_venta_lineas linea, short codigo, decimal importe)
        {
            if (codigo == short.MinValue)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un código de reparto");
                return false;
            }
            if (importe > linea.Importe_base)
            {
                LiteralManager.LiteralList.AddError("El importe del reparto no puede ser superior al de la línea");
            }
            if (linea.Ped_venta_repartos.Any(x => x.fk_codigo_reparto == codigo))
            {
                LiteralManager.LiteralList.AddError("Ya existe un reparto con el mismo código para esta línea");
            }
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }
    }
}

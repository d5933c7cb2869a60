/*
 * Manages one purchase order being edited, plus a list of loaded orders, on top of BaseModel. The
 * edited order lives in _Entitat and is replaced by NuevoDato, the Refresh methods or
 * RefreshEntitatByEntitat; most other methods read or change it through Entitat, so one of those
 * must run first. Saving, validating and deleting go through docModel, which gets a copy of the
 * entity via CopyEntityToDoc and works with OAS.Uow.Docs. Article, order and free-number lookups
 * go through gnu.Proxi, which is closed after use. Line edits, repartos and address refreshes
 * change the order in place and recompute totals, and user messages are collected in
 * LiteralManager.LiteralList.
 */
using BelteFen;
using CalreNix;
using MilaRo.DataModel;
using Aplicacion.Extensions;
using AutoMapper;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Aplicacion.Model
{
    /// <summary>
    /// Ped_compra is the edited entity and PedidosCompra is the row type of the loaded list.
    /// </summary>
    class PedidosCompraModel : BaseModel<Ped_compra, PedidosCompra>
    {
        #region Propiedades

        /// <summary>
        /// Backing list for ColDatos. OnClose sets it to null, so ColDatos returns null afterwards.
        /// </summary>
        ObservableCollection<PedidosCompra> _colDatos = new ObservableCollection<PedidosCompra>();

        /// <summary>
        /// The order being edited. Entitat exposes it read-only, while the load and new-order
        /// methods reassign this field.
        /// </summary>
        public Ped_compra _Entitat;
        public override Ped_compra Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.PedidosCompra; }
        }

        public override ObservableCollection<PedidosCompra> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// Addresses of the order's Codigo_persona, filled by RefrescaListaDirecciones. The envío
        /// and fiscal addresses are looked up in it by Codigo.
        /// </summary>
        ObservableCollection<Personas_direcciones> _listDirecciones = new ObservableCollection<Personas_direcciones>();
        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        /// <summary>
        /// Addresses of Codigo_persona_destino, filled by RefrescaListaDireccionesDestino. The
        /// default destination address is chosen from it.
        /// </summary>
        ObservableCollection<Personas_direcciones> _listDireccionesDestino = new ObservableCollection<Personas_direcciones>();
        public ObservableCollection<Personas_direcciones> ListDireccionesDestino
        {
            get { return _listDireccionesDestino; }
            set { _listDireccionesDestino = value; }
        }

        /// <summary>
        /// Holds the DocDto form of the order used by the REST_ methods, BorrarDato and
        /// ValidaObjetoBorrar. It reflects the entity only after CopyEntityToDoc has run.
        /// </summary>
        public DocModel docModel = new DocModel();

        #endregion

        public PedidosCompraModel() : base() { }

        /// <summary>
        /// Earliest Fecha_hora among the orders loaded in the list.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }
        #region REST

        /// <summary>
        /// Prepares the entity before it is copied to the document. It gives the entity an Id if it
        /// has none. For a new order only, it pushes Serie and Numero down into impuestos, ivas and
        /// lineas, so the children carry the same key as the header.
        /// </summary>
        public void REST_RecalculsPreliminars()
        {
            if (Entitat.Id == Guid.Empty)
            {
                Entitat.Id = Guid.NewGuid();
            }
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                ComprobarSeriesNumeros();
            }
        }

        /// <summary>
        /// Must run before REST_ValidaDocumento and REST_GuardarDocumento, which both work on
        /// docModel.doc rather than on the entity.
        /// </summary>
        public void REST_CopyEntityToDoc()
        {
            docModel.CopyEntityToDoc(_Entitat);
        }
        /// <summary>
        /// Validates docModel.doc and passes noValidarEstoc through unchanged.
        /// </summary>
        public bool REST_ValidaDocumento(bool noValidarEstoc)
        {            
            return docModel.ValidaDocumento(noValidarEstoc);
        }
        /// <summary>
        /// Saves docModel.doc through OAS.Uow.Docs.SaveDoc. On success the returned JSON replaces
        /// docModel.doc and the header takes Serie and Numero from it, so a number assigned by the
        /// save reaches the entity. On failure the response literals go to LiteralManager. Any
        /// exception is reported there as an error instead of being thrown.
        /// </summary>
        public void REST_GuardarDocumento()
        {
            try
            {
                ObjGlobal objGlobal = new ObjGlobal();
                ApiResp apiResp = OAS.Uow.Docs.SaveDoc(docModel.doc, false, false);
                if (apiResp.Error)
                {
                    objGlobal.Estado = false;
                    objGlobal.LiteralList.AddList(apiResp.LiteralList);
                }
                else
                {
                    objGlobal.Estado = true;
                    objGlobal.LiteralList.AddList(apiResp.LiteralList);
                    // The document must be replaced before the Serie and Numero comparisons below,
                    // which read the saved version.
                    docModel.doc = JsonSerializer.Deserialize<DocDto>(apiResp.JsonObject);
                    docModel.UltimoDecaEstado = DecaUI.EstadoDesde(apiResp);
                }
                if (objGlobal.Estado)
                {
                    // Runs only after a successful save, so the saved Anular_restante values
                    // become the new baseline for each line.
                    actualizarAnularRestantes();
                    LiteralManager.LiteralList.AddList(apiResp.LiteralList);
                    if (_Entitat.Serie != docModel.doc.Serie)
                    {
                        _Entitat.Serie = docModel.doc.Serie;
                    }
                    if (_Entitat.Numero != docModel.doc.Numero)
                    {
                        _Entitat.Numero = docModel.doc.Numero;
                    }

                }
                else
                {
                    if (objGlobal.Mensaje == "Concurrencia")
                    {
                        LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.YesNo);
                    }
                    else
                    {
                        if (objGlobal.Mensaje.HasValue())
                        {
                            LiteralManager.LiteralList.Add(objGlobal.Mensaje, TypeLiteralEnum.Error);
                        }
                        LiteralManager.LiteralList.AddList(objGlobal.LiteralList);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
            }
        }
        /// <summary>
        /// Copies Anular_restante to Anular_restante_anterior for every line, recording the value
        /// that was just saved.
        /// </summary>
        private void actualizarAnularRestantes()
        {
            foreach (Ped_compra_lineas lin in Entitat.Ped_compra_lineas)
            {
                lin.Anular_restante_anterior=lin.Anular_restante;
            }
        }
        #endregion

        /// <summary>
        /// Every child row whose Serie or Numero differs from the header is overwritten with the
        /// header values. Each Parallel.ForEach touches distinct rows, and the three collections
        /// are handled one after another. Example: with header serie A number 15, a line at A/0
        /// becomes A/15, while a line already at A/15 is left out of the loop.
        /// </summary>
        public void ComprobarSeriesNumeros()
        {
            Parallel.ForEach(Entitat.Ped_compra_impuestos.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero), imp =>
            {
                imp.Serie = Entitat.Serie;
                imp.Numero = Entitat.Numero;
            });
            Parallel.ForEach(Entitat.Ped_compra_ivas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero), iva =>
            {
                iva.Serie = Entitat.Serie;
                iva.Numero = Entitat.Numero;
            });

            Parallel.ForEach(Entitat.Ped_compra_lineas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero), lin =>
            {
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
            });

        }

        /// <summary>
        /// A la hora de guardar es necesario quitar el bloqueo al documento
        /// </summary>
        public void ForzarActualizacion()
        {
            // Reads the stored order only to take its current Bloqueo; the rest of that copy is
            // discarded.
            Ped_compra pedido = gnu.Proxi.Ped_compra_GetByIdIncludesPersonalizado_AutoClose(_Entitat.Serie, _Entitat.Numero);

            _Entitat?.ActualizaTotalesFactura();
            // Tracking is paused around the Bloqueo copy so the assignment is not recorded as a
            // change to the entity.
            _Entitat.StopTracking();
            _Entitat.Bloqueo = pedido.Bloqueo;
            _Entitat.StartTracking();
        }

        /// <summary>
        /// Starts a blank order with a fresh Id, the current date and Added state, and clears both
        /// address lists. With mantenerSerie the previous order's Serie is reused, or an empty one
        /// when there was no previous order or its serie was null. Otherwise the default
        /// Serie_ped_compra from the general parameters is used when set. The next free number is
        /// fetched only when a serie is assigned here. Divisa is copied from the parameters when
        /// present.
        /// </summary>
        public void NuevoDato(bool mantenerSerie=false)
        {
            string serieActual = "";
            ListDirecciones.Clear();
            ListDireccionesDestino.Clear();
            // Captured before _Entitat is replaced on the next line; after that the old serie is
            // gone.
            if (_Entitat != null && _Entitat.Serie != null) serieActual = _Entitat.Serie;
            _Entitat = new Ped_compra();
            _Entitat.Id = Guid.NewGuid();
            if (mantenerSerie)
            {
                _Entitat.Serie = serieActual;
                GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_PEDIDO_COMPRA);
            }
            else
            {
                if (OAS.ParametrosGenerales.Serie_ped_compra != null && OAS.ParametrosGenerales.Serie_ped_compra.ToString() != "")
                {
                    _Entitat.Serie = OAS.ParametrosGenerales.Serie_ped_compra.ToString();
                    GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_PEDIDO_COMPRA);
                }
            }
            _Entitat.Fecha_hora = DateTime.Now;
            // Marked as Added so that REST_RecalculsPreliminars treats it as new and propagates
            // Serie and Numero to its children.
            _Entitat.MarkAsAdded();
            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa != null)
                {
                    _Entitat.Divisa = OAS.ParametrosGenerales.Divisa.Value;
                }
            }
            _Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// Loads an existing order with its lines and turns it into an unsaved copy. The header,
        /// lines, line taxes, impuestos and ivas all get new Ids and Added state, so saving inserts
        /// new rows instead of touching the source order. Serie, number, date, state, Numero_EMCS
        /// and Calidad are cleared. Each line gets Anular_restante false and Cantidad_anulada null,
        /// so nothing in the copy starts annulled.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero)
        {
            Ped_compra pedido = gnu.Proxi.Ped_compra_GetByIdIncludeLineas(serie, numero, false);
            gnu.Close();
            _Entitat = pedido;
            _Entitat?.ActualizaTotalesFactura();

            // MarkAsAdded runs before the field resets, so the changes below are made on an entity
            // already flagged as new.
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Serie = "";
            _Entitat.Numero = 0;
            _Entitat.Fecha_hora = null;
            _Entitat.Estado = 0;
            _Entitat.Numero_EMCS = null;
            foreach (var linea in _Entitat.Ped_compra_lineas)
            {
                linea.MarkAsAdded();
                linea.Id = Guid.NewGuid();
                linea.Anular_restante = false;
                linea.Cantidad_anulada = null;
                foreach (var impuesto in linea.Ped_compra_lineas_impuestos)
                {
                    impuesto.MarkAsAdded();
                    impuesto.Id = Guid.NewGuid();
                }
            }
            foreach (var impuesto in _Entitat.Ped_compra_impuestos)
            {
                impuesto.MarkAsAdded();
                impuesto.Id = Guid.NewGuid();
            }
            foreach (var ivas in _Entitat.Ped_compra_ivas)
            {
                ivas.MarkAsAdded();
                ivas.Id = Guid.NewGuid();
            }
            _Entitat.Calidad = null;
        }

        /// <summary>
        /// Loads the stored order with its lines and recomputes its invoice totals. The third
        /// argument is true here and false in the copy path.
        /// </summary>
        public void RefreshEntitatById(string serie, long numero)
        {
            Ped_compra pedido = gnu.Proxi.Ped_compra_GetByIdIncludeLineas(serie, numero, true);
            gnu.Close();
            _Entitat = pedido;
            _Entitat?.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Checks through OAS.Uow.Docs using the document type code "PC".
        /// </summary>
        public bool Existe(string serie, int numero)
        {
            return OAS.Uow.Docs.ExistDoc("PC", serie, numero);
        }

        /// <summary>
        /// Like RefreshEntitatById, but uses the personalised include query, which closes the proxy
        /// itself.
        /// </summary>
        public void RefreshEntitatByIdIncludes(string serie, int numero)
        {
            Ped_compra pedido = gnu.Proxi.Ped_compra_GetByIdIncludesPersonalizado_AutoClose(serie, numero);
            _Entitat = pedido;
            _Entitat?.ActualizaTotalesFactura();

        }

        /// <summary>
        /// Copies the entity to the document, asks the server whether it may be deleted, and
        /// deletes it only if allowed. Both the refusal reasons and the delete response go to
        /// LiteralManager. Nothing is returned, so callers read the outcome from the literal list.
        /// </summary>
        public void BorrarDato()
        {
            docModel.CopyEntityToDoc(_Entitat);
            ApiResp apiResp = OAS.Uow.Docs.CheckDeleteDoc(docModel.doc);
            if (apiResp.Error)
            {
                LiteralManager.LiteralList.AddList(apiResp.LiteralList);
                return;
            }
            apiResp = OAS.Uow.Docs.DeleteDoc(docModel.doc);
            LiteralManager.LiteralList.AddList(apiResp.LiteralList);
            return;
        }

        /// <summary>
        /// Runs the same pre-delete check as BorrarDato without deleting. It returns false and
        /// reports the reasons when the server refuses.
        /// </summary>
        public bool ValidaObjetoBorrar()
        {
            docModel.CopyEntityToDoc(_Entitat);
            ApiResp apiResp = OAS.Uow.Docs.CheckDeleteDoc(docModel.doc);
            if (apiResp.Error)
            {
                LiteralManager.LiteralList.AddList(apiResp.LiteralList);
                return false;
            }
            return true;

        }

        public void InitializeCollections()
        {

        }

        /// <summary>
        /// Writes the next free number of the given serie and serie type straight into
        /// Entitat.Numero.
        /// </summary>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Reads the lines of any order by serie and number without touching Entitat.
        /// </summary>
        public List<Ped_compra_lineas> GetLineas(string serie, int numero)
        {
            List<Ped_compra_lineas> lineas = gnu.Proxi.Ped_compra_lineas_GetBySerieNumero(serie, numero);
            gnu.Close();
            return lineas;
        }

        /// <summary>
        /// Asks for the purchase price of the line's article for the order's supplier, tarifa, date
        /// and quantity. A price that is found becomes Precio_bruto, Precio_tarifa and PVP alike.
        /// Returns true only when that tarifa is flagged as without discounts, in which case both
        /// line discounts are set to 0.
        /// </summary>
        public bool RefrescaTarifa(Ped_compra_lineas lin)
        {
            var tarifa = new
            GetPrecioArticuloClienteTarifaDto()
            {
                Articulo = lin.Fk_articulo,
                Cliente = Entitat.Codigo_persona,
                Representante = Entitat.Representante1,
                Cantidad = lin.Cantidad,
                Tarifa = Entitat.Tarifa,
                Fecha = Entitat.Fecha_hora.ToDateTime(),
                TipoTarifa = TipoTarifaEnum.Compra,
                TarifaIvaIncluido = Entitat.Tarifa_iva_incluido
            };
            PrecioTarifa pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(tarifa);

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
        /// Returns false both when no price was found and when the tarifa allows discounts; in
        /// either case the line's discounts are left untouched.
        /// </summary>
        private static bool AplicaTarifaSinDescuentos(Ped_compra_lineas lin, BelteFen.PrecioTarifa pTarifa)
        {
            if (pTarifa == null || !pTarifa.Tarifa_sin_descuentos)
            {
                return false;
            }

            lin.Valor_dto1 = 0;
            lin.Valor_dto2 = 0;
            return true;
        }

        /// <summary>
        /// Copies both discount types and values from the article/supplier discount valid at the
        /// order date. A null result, or one with an empty Id, leaves the line as it was.
        /// </summary>
        public void AplicaDescuentosArticuloPersona(Ped_compra_lineas lin)
        {
            DescuentosDTO descuento = OAS.Uow.Articulos.GetDescuentoArticuloCliente("PC", lin.Fk_articulo, Entitat.Codigo_persona, Entitat.Fecha_hora.ToDateTime(), TipoTarifaEnum.Compra);
            if (descuento != null && descuento.Id != Guid.Empty)
            {
                lin.Tipo_calculo_dto1 = descuento.Tipo_dto1;
                lin.Valor_dto1 = descuento.Valor_dto1;
                lin.Tipo_calculo_dto2 = descuento.Tipo_dto2;
                lin.Valor_dto2 = descuento.Valor_dto2;
                lin.Aplicacion_dto2 = descuento.Aplicacion_dto2;
            }
        }

        /// <summary>
        /// Refreshes a line after its article changed, reloading the article first. With
        /// EntraEnLinea false the line also gets its purchase account, description, packages,
        /// quantity, price and discounts, and its amounts are recalculated. In both cases, when the
        /// order has a supplier, the IVA, IRPF and recargo rates for that supplier and article are
        /// applied and the line and order amounts are recalculated.
        /// </summary>
        public void RefrescaCambioArticulo(Ped_compra_lineas _LineaActiva, bool EntraEnLinea)
        {

            // Minimum number of packages, and also the threshold above which quantity is derived
            // from packages.
            var _cantidad = 1;
            if (_LineaActiva.Fk_articulo != null)
            {
                _LineaActiva.Articulo = gnu.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
                gnu.Close();
            }
            if (!EntraEnLinea)
            {
                if (_LineaActiva.Articulo1 != null)
                {
                    if (_LineaActiva.Articulo != null)
                    {
                        _LineaActiva.Fk_cuenta_contable = _LineaActiva.Articulo.Fk_cuenta_compras;
                    }

                    // Bultos is raised to at least 1, and Cantidad is replaced only when Bultos
                    // exceeds 1. With Bultos 3 and Cantidad_por_bulto 12, Cantidad becomes 36.
                    // With Bultos 0, Bultos becomes 1 and Cantidad is kept.
                    _LineaActiva.Bultos = (_LineaActiva.Bultos.ToInt() < _cantidad) ? _cantidad : _LineaActiva.Bultos;

                    _LineaActiva.Articulo_descripcion = _LineaActiva.Articulo == null ? null : _LineaActiva.Articulo.Descripcion;
                    _LineaActiva.Cantidad = _LineaActiva.Bultos > _cantidad ? _LineaActiva.Articulo.Cantidad_por_bulto * _LineaActiva.Bultos : _LineaActiva.Cantidad;
                }
                if (_LineaActiva.Fk_articulo != null)
                {
                    if (Entitat.Codigo_persona != null)
                    {
                        // A true result means the tarifa excludes discounts, so the article/person
                        // discounts are applied only when it returns false.
                        if (!RefrescaTarifa(_LineaActiva))
                        {
                            AplicaDescuentosArticuloPersona(_LineaActiva);
                        }
                    }
                }

                // Other taxes are updated before ActualizaImportes so the line amounts include
                // them.
                _LineaActiva.ActualizaOtrosImpuestos();
                _LineaActiva.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa1);
            }

            if (Entitat.Codigo_persona != null)
            {
                if (_LineaActiva.Fk_articulo != null)
                {
                    // Runs whatever EntraEnLinea is, so a changed article always brings its tax
                    // rates for the current supplier.
                    BelteFen.IvasDto ivasDto = OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(Entitat.Codigo_persona, _LineaActiva.Fk_articulo);
                    if (ivasDto != null)
                    {
                        _LineaActiva.Codigo_iva = ivasDto.Codigo;
                        _LineaActiva.Valor_iva = ivasDto.Pc_iva;
                        _LineaActiva.Aplicacion_irpf = ivasDto.Aplicacion_irpf;
                        _LineaActiva.Valor_irpf = ivasDto.Pc_irpf;
                        _LineaActiva.Valor_recargo = ivasDto.Pc_re;
                        _LineaActiva.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa1);
                        Entitat.ActualizaImportes();
                    }
                }
            }

        }

        /// <summary>
        /// Returns the quantity requested for a contract line; ids missing from the dictionary give
        /// 0.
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
        /// Removes a line by Id; an unknown Id does nothing. The line's lots are marked deleted
        /// first. A line that exists in storage is marked deleted and then removed from the
        /// collection. A line added in this session is removed with the order's tracking stopped,
        /// so it simply disappears. Totals are then recomputed in order: amounts, other taxes, ivas
        /// and taxes, then invoice totals.
        /// </summary>
        public void DeleteLinea(Guid id)
        {
            Ped_compra_lineas linea = Entitat.Ped_compra_lineas.SingleOrDefault(x => x.Id == id);
            if (linea != null)
            {
                // For a lot still in Added state, tracking on the line is stopped while the lot is
                // marked deleted. Tracking is restarted after every lot.
                for (int i = 0; i < linea.Ped_compra_lineas_lotes.Count; i++)
                {
                    if (linea.Ped_compra_lineas_lotes[i].ChangeTracker.State == ObjectState.Added)
                    {
                        linea.StopTracking();
                    }
                    linea.Ped_compra_lineas_lotes[i].MarkAsDeleted();
                    linea.StartTracking();
                }

                if (linea.ChangeTracker.State != ObjectState.Added)
                {
                    linea.MarkAsDeleted();
                    Entitat.Ped_compra_lineas.Remove(linea);
                }
                else
                {
                    Entitat.StopTracking();
                    Entitat.Ped_compra_lineas.Remove(linea);
                    Entitat.StartTracking();
                }

                Entitat.ActualizaImportes();
                Entitat.ActualizaTotalesOtrosImpuestos();
                Entitat.ActualizaTotalesIvasImpuestos();
                Entitat.ActualizaTotalesFactura();
            }
        }

        /// <summary>
        /// Releases the model. It clears the address lists, closes the proxy if it is open, and
        /// drops both the entity and the loaded list. ColDatos returns null afterwards, so this
        /// instance cannot be reused.
        /// </summary>
        public void OnClose()
        {
            if (ListDirecciones != null)
            {
                ListDirecciones.Clear();
            }
            if (ListDireccionesDestino != null)
            {
                ListDireccionesDestino.Clear();
            }
            if (gnu.Proxi.State == CommunicationState.Opened)
            {
                gnu.Close();
            }
            _Entitat = null;
            ColDatos.Clear();
            _colDatos = null;
        }

        /// <summary>
        /// Validates through gnu with the whole entity wrapped in an ObjGlobal; the returned object
        /// carries the outcome.
        /// </summary>
        public ObjGlobal ValidaObjeto()
        {
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Ped_compra, new ObjGlobal(Entitat));
        }

        /// <summary>
        /// Unlike the parameterless CargaFormaPago, this always overwrites Forma_pago with the
        /// person's value, including null.
        /// </summary>
        public void CargaFormaPago(string persona)
        {
            int? forma = gnu.Proxi.Persona_GetFormaPagoByCodigo(persona, false);
            gnu.Close();
            Entitat.Forma_pago = forma;
        }

        /// <summary>
        /// Looks up the analytic distribution template for the line, the centre and the order date.
        /// If the template is empty the line's current repartos are kept. Otherwise they are all
        /// removed and replaced by the template ones, with a missing Porcentaje stored as 0.
        /// </summary>
        public void CompruebaPlantillaRepartos(Ped_compra_lineas lineaActiva)
        {
            List<Doc_repartosDto> listRepartos = BelteFen.DocModel.CompruebaPlantillaRepartos(
                lineaActiva.Adapt<Doc_lineasDto>(MapsterConfigClass.MC_Docs),
                Entitat.Fk_centro,
                Entitat.Fecha_hora.ToDateTime());

            if (!listRepartos.Any())
                return;

            this.deleteRepartos(lineaActiva);
            foreach (var reparto in listRepartos)
            {
                this.AddReparto(
                    lineaActiva,
                    reparto.fk_codigo_reparto,
                    reparto.importe,
                    reparto.Porcentaje.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Adds a reparto with a percentage to the line when validateReparto accepts it and returns
        /// its new id. On rejection it returns Guid.Empty and the reasons are in LiteralManager.
        /// </summary>
        public Guid AddReparto(Ped_compra_lineas linea, short codigo, decimal importe, decimal porcentaje)
        {
            if (this.validateReparto(linea, codigo, importe))
            {
                Ped_compra_repartos reparto = new Ped_compra_repartos
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = codigo,
                    fk_linea = linea.Id,
                    importe = importe,
                    Porcentaje = porcentaje
                };
                reparto.MarkAsAdded();
                linea.Ped_compra_repartos.Add(reparto);
                return reparto.id;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Walks the list backwards because each reparto is removed inside the loop. Each one is
        /// marked deleted before removal.
        /// </summary>
        private void deleteRepartos(Ped_compra_lineas linea)
        {
            if (linea.Ped_compra_repartos != null)
            {
                if (linea.Ped_compra_repartos.Count > 0)
                {
                    Ped_compra_repartos reparto;
                    for (int i = linea.Ped_compra_repartos.Count - 1; i >= 0; i--)
                    {
                        reparto = linea.Ped_compra_repartos[i];
                        reparto.MarkAsDeleted();
                        linea.Ped_compra_repartos.Remove(reparto);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the other AddReparto but leaves Porcentaje unset, which RepartosLinea100 counts
        /// as 0.
        /// </summary>
        public Guid AddReparto(Ped_compra_lineas linea, short codigo, decimal importe)
        {
            if (this.validateReparto(linea, codigo, importe))
            {
                Ped_compra_repartos reparto = new Ped_compra_repartos
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = codigo,
                    fk_linea = linea.Id,
                    importe = importe
                };
                reparto.MarkAsAdded();
                linea.Ped_compra_repartos.Add(reparto);
                return reparto.id;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// A code of short.MinValue is rejected at once. An importe above the line's Importe_base,
        /// or a code already used on the line, adds an error without returning. The result is read
        /// from LiteralManager.HasErrors() rather than from a local flag.
        /// </summary>
        private bool validateReparto(Ped_compra_lineas linea, short codigo, decimal importe)
        {
            if (codigo == short.MinValue)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un código de reparto");
                return false;
            }
            if ((importe > decimal.Zero) && (importe > linea.Importe_base))
            {
                LiteralManager.LiteralList.AddError("El importe del reparto no puede ser superior al de la línea");
            }
            if (linea.Ped_compra_repartos.Any(x => x.fk_codigo_reparto == codigo))
            {
                LiteralManager.LiteralList.AddError("Ya existe un reparto con el mismo código para esta línea");
            }
            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// Requires an existing article and a non-zero quantity, returning at the first failure;
        /// negative quantities pass. The reparto check only adds an error, and the final result
        /// again comes from LiteralManager.HasErrors().
        /// </summary>
        public bool ValidaLineaParaAñadir(Ped_compra_lineas linea)
        {
            if (!OAS.Uow.Articulos.Exist(linea.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
                return false;
            }

            if ((!linea.Cantidad.HasValue) || (linea.Cantidad.Value == 0))
            {
                LiteralManager.LiteralList.AddError("Debe especificar cantidad");
                return false;
            }

            if (!this.RepartosLinea100(linea.Ped_compra_repartos))
            {
                LiteralManager.LiteralList.AddError("Los repartos analíticos de la línea deben sumar 100% en cada tipo de reparto");
            }

            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// Groups the repartos by the reparto type of their code, looked up in
        /// OAS.colCodigosReparto. Codes not found there fall into one group with a null key. Each
        /// group must sum to 100 within 0.01, with a missing Porcentaje counted as 0. For example,
        /// 60 and 40 of one type pass, three shares of 33.33 (99.99) pass, and 50 and 40 (90) fail.
        /// </summary>
        private bool RepartosLinea100(IEnumerable<Ped_compra_repartos> repartos)
        {
            var repartosList = repartos?.ToList();
            if (repartosList == null || repartosList.Count == 0)
            {
                // Si no hay repartos, consideramos que está OK
                return true;
            }

            var grupos = repartosList
                .GroupBy(r => OAS.colCodigosReparto
                    .FirstOrDefault(c => c.codigo == r.fk_codigo_reparto)?.fk_tipo_reparto);

            return grupos.All(g => Math.Abs(g.Sum(x => x.Porcentaje ?? 0m) - 100m) <= 0.01m);
        }


        /// <summary>
        /// Sends a temporary movement to be updated through gnu and returns the resulting
        /// ObjGlobal.
        /// </summary>
        public ObjGlobal UpdateMovimientoTemporal(Movimientos_temporales mt)
        {

            ObjGlobal obj = new ObjGlobal(mt);
            return gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Movimientos_temporales, obj);
        }

        /// <summary>
        /// Replaces the edited order directly, without reloading it or recalculating totals.
        /// </summary>
        public void RefreshEntitatByEntitat(Ped_compra pedido)
        {
            _Entitat = pedido;
        }

        /// <summary>
        /// Clears the fiscal address code and copies the default envío address chosen from
        /// ListDirecciones. ListDirecciones must already be filled for the person.
        /// </summary>
        public void GetPersonasDireccionesPorDefecto()
        {
            Entitat.Codigo_direccion_fiscal = null;
            Guid? envio = OAS.GetDireccionEnvioPersona(ListDirecciones);
            DireccionesDocumentoWpf.CopiarEnvio(Entitat, ListDirecciones.FirstOrDefault(x => x.Codigo == envio));
        }
        /// <summary>
        /// Resets the destination address and takes the fiscal address found in
        /// ListDireccionesDestino as the default.
        /// </summary>
        public void GetPersonasDireccionesDestinoPorDefecto()
        {
            Entitat.Codigo_direccion_destino = null;
            if (Entitat.Codigo_direccion_destino == null)
            {
                Entitat.Codigo_direccion_destino = OAS.GetDireccionFiscalPersona(ListDireccionesDestino);
            }
        }
        /// <summary>
        /// Keeps the selected envío address across the reload. The code is saved and set to null
        /// while the list is cleared and refilled for Codigo_persona, then restored.
        /// </summary>
        public void RefrescaListaDirecciones()
        {
            Guid? dir = Entitat.Codigo_direccion_envio;
            Entitat.Codigo_direccion_envio = null;
            ListDirecciones.Clear();
            ListDirecciones.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Codigo_persona, false));
            Entitat.Codigo_direccion_envio = dir;

           

        }
        /// <summary>
        /// Same save, clear, refill and restore sequence for the destination list, using
        /// Codigo_persona_destino.
        /// </summary>
        public void RefrescaListaDireccionesDestino()
        {
            Guid? dir = Entitat.Codigo_direccion_destino;
            Entitat.Codigo_direccion_destino = null;
            ListDireccionesDestino.Clear();


            ListDireccionesDestino.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Codigo_persona_destino, false));


            Entitat.Codigo_direccion_destino = dir;
        }

        /// <summary>
        /// Result of the last fiscal address copy done in CargaDatosPersona.
        /// </summary>
        public ProblemaDireccionFiscal ProblemaDireccionFiscal { get; private set; }

        /// <summary>
        /// Loads the order's supplier and copies its fiscal address, recording any problem in
        /// ProblemaDireccionFiscal. When the supplier is found, the order takes its purchase
        /// tarifa, supplier discounts, valorado flag and incoterm. Forma_pago is filled last, and
        /// only if still empty.
        /// </summary>
        public void CargaDatosPersona()
        {
            _Entitat.Persona = OAS.GetPersonaEntidad(_Entitat.Codigo_persona);
            gnu.Close();

            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(_Entitat, _Entitat.Persona, ListDirecciones);

            if (_Entitat.Persona != null)
            {
                _Entitat.Tarifa = _Entitat.Persona.Tarifa_habitual_compras;
                _Entitat.Dto_esp = _Entitat.Persona.Descuento_esp_prov;
                _Entitat.Dto_pp = _Entitat.Persona.Descuento_pp_prov;
                _Entitat.Valorado = _Entitat.Persona.Ped_compra_valorado;
                _Entitat.Fk_incoterm = Entitat.Persona.Fk_incoterm;
            }
            CargaFormaPago();
        }

        /// <summary>
        /// Fills Forma_pago from the supplier's Fk_forma_pago_proveedor only when the order has
        /// none yet, so a value already chosen is kept.
        /// </summary>
        public void CargaFormaPago()
        {
            if (!Entitat.Forma_pago.HasValue && _Entitat.Persona != null)
            {
                if (_Entitat.Persona.Fk_forma_pago_proveedor.HasValue)
                {
                    Entitat.Forma_pago = _Entitat.Persona.Fk_forma_pago_proveedor;
                }
            }
        }


        /// <summary>
        /// When an envío address is selected and found in ListDirecciones, copies its Cae and its
        /// address data into the order. An empty or unknown code changes nothing.
        /// </summary>
        public void RefrescaCambioDirecciones()
        {
            if (_Entitat.Codigo_direccion_envio != null && _Entitat.Codigo_direccion_envio != Guid.Empty)
            {
                Personas_direcciones dir = ListDirecciones.FirstOrDefault(x => x.Codigo == _Entitat.Codigo_direccion_envio);
                if (dir != null)
                {
                    _Entitat.Cae = dir.Cae;
                    DireccionesDocumentoWpf.CopiarEnvio(_Entitat, dir);
                }
            }

        }
        public void RefrescaCambioDireccionesDestino()
        {
            if (_Entitat.Codigo_direccion_destino != null && _Entitat.Codigo_direccion_destino != Guid.Empty)
            {
                Personas_direcciones dir = ListDireccionesDestino.FirstOrDefault(x => x.Codigo == _Entitat.Codigo_direccion_destino);
            }
        }
        /// <summary>
        /// Builds a purchase invoice or delivery note from the order. With a non-empty listaLineas,
        /// only those ids that belong to the order's lines are kept; otherwise all lines are used.
        /// Line states are fetched for those ids and passed to the generator. Any other target type
        /// returns null.
        /// </summary>
        public object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino, List<Guid> listaLineas = null)
        {
            List<Guid> lineasDetalle = new List<Guid>(); // IDs de detalle
            if (listaLineas != null && listaLineas.Count > 0)
            {
                lineasDetalle = Entitat.Ped_compra_lineas.Where(x => listaLineas.Contains(x.Id))
                     .Select(x => x.Id).ToList();
            }
            else
            {
                lineasDetalle = Entitat.Ped_compra_lineas.Select(x => x.Id)
                                                    .ToList();
            }
            List<V_DocLinEstadosDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(lineasDetalle);
            // Resets AutoMapper's static configuration before either generator runs.
            Mapper.Reset();
            switch (tipoDestino)
                {
                    case TipoDocumentoEnum.FacturaCompra:
                        return GenerateFacturaCompraFromDatoActivo(estados);
                    case TipoDocumentoEnum.AlbaranCompra:
                        return GenerateAlbaranCompraFromDatoActivo(estados);
                }

                return null;

        }

        /// <summary>
        /// Needs at least one line that is pending or partly associated. Otherwise an error is sent
        /// through the MVVM Light messenger and null is returned. The target serie comes from the
        /// supplier, then from the order's centre, then from the general parameters, each used only
        /// when the previous one is empty. The next free number is fetched for it, or 0 when no
        /// serie was found.
        /// </summary>
        public Fac_compra GenerateFacturaCompraFromDatoActivo(List<V_DocLinEstadosDto> estados)
        {
            bool anyPendienteOParcial = estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1);
            if (!anyPendienteOParcial)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new LiteralList() { new Literal("El pedido ya tiene todas sus líneas asociadas", TypeLiteralEnum.Error) });
                return null;
            }
            string serieDestino = string.Empty;
            V_Personas vistaPersona = OAS.GetVPersonaEntity(Entitat.Codigo_persona);
            if (vistaPersona != null && !string.IsNullOrEmpty(vistaPersona.Fk_serie_fac_compra))
            {
                serieDestino = vistaPersona.Fk_serie_fac_compra;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                CentrosDto centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_fac_compra))
                {
                    serieDestino = centro.Fk_serie_fac_compra;
                }
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_fac_compra;
            }
            long numero = !string.IsNullOrEmpty(serieDestino) ? gnu.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_FACTURA_COMPRA) : 0;

            return DocumentosGenerator.CopyPedidoCompraToFacturaCompra(Entitat, serieDestino, numero, estados);

        }

        /// <summary>
        /// Uses the same checks and serie order as the invoice, but with the delivery-note series.
        /// The built note is then passed to ActualizaDocumentoParaAlbaranar before being returned.
        /// </summary>
        public Alb_compra GenerateAlbaranCompraFromDatoActivo(List<V_DocLinEstadosDto> estados)
        {
            bool anyPendienteOParcial = estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1);
            if (!anyPendienteOParcial)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new LiteralList() { new Literal("El pedido ya tiene todas sus líneas asociadas", TypeLiteralEnum.Error) });
                return null;
            }
            string serieDestino = string.Empty;
            V_Personas vistaPersona = OAS.GetVPersonaEntity(Entitat.Codigo_persona);
            if (vistaPersona != null && !string.IsNullOrEmpty(vistaPersona.Fk_serie_alb_compra))
            {
                serieDestino = vistaPersona.Fk_serie_alb_compra;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                CentrosDto centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro);
                if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_alb_compra))
                {
                    serieDestino = centro.Fk_serie_alb_compra;
                }
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_alb_compra;
            }
            long numero = !string.IsNullOrEmpty(serieDestino) ? gnu.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_ALBARAN_COMPRA) : 0;

            Alb_compra albaran = DocumentosGenerator.CopyPedidoCompraToAlbaranCompra(Entitat, serieDestino, numero, estados);

            DocumentosGenerator.ActualizaDocumentoParaAlbaranar(albaran);
            return albaran;
        }


        /// <summary>
        /// Asks the server to cancel the outstanding remainder of the given order. Returns true
        /// when the response has no error, and adds its messages to LiteralManager.
        /// </summary>
        public bool AnularRestante(string serie, long numero)
        {
            ApiResp resp = OAS.Uow.Docs.AnularRestante(TipoDoc.Pedidos_compra, serie, numero);

            LiteralManager.LiteralList.AddList(resp.LiteralList);
            return !resp.Error;
        }

        /// <summary>
        /// Reverses that cancellation for the given order, passing the optional linea through as
        /// given.
        /// </summary>
        public bool DesAnularRestante(string serie, long numero, short? linea=null)
        {
            ApiResp resp = OAS.Uow.Docs.DesAnularRestante(TipoDoc.Pedidos_compra, serie, numero,linea);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            return !resp.Error;
        }


        /// <summary>
        /// Adds order lines from purchase contract lines. Contract lines already linked through
        /// Id_doc_asociado are skipped. New ones get consecutive line numbers starting from the
        /// first free one, and their quantity from cantidades (0 when missing). Afterwards every
        /// line, not only the new ones, reloads its article, the proxy is closed once, and totals
        /// are recomputed.
        /// </summary>
        public void GenerarLineas(List<Guid> idsContratos, Dictionary<Guid, decimal> cantidades)
        {
            short nuevoNLinea = Entitat.GetNumeroLineaLibre();

           

            foreach (var linea in OAS.Uow.Docs.GetDocLineasByIds(TipoDoc.ContratosCompra, idsContratos.ToList()))
            {
                if (!Entitat.Ped_compra_lineas.Any(x => x.Id_doc_asociado == linea.Id)) //si no la tenemos todavía añadida en el documento actual añadimos
                {
                    linea.Cantidad = getCantidad(cantidades, linea.Id);
                    Entitat.Ped_compra_lineas.Add(linea.CopyLineaContratosCompraToLineaPedidoCompra(Entitat, nuevoNLinea));
                    // Increments only when a line was added, so numbers stay consecutive. Example:
                    // with first free number 4 and three new contract lines, the lines get 4, 5
                    // and 6.
                    nuevoNLinea += 1;
                }
               
            }

            foreach (Ped_compra_lineas l in Entitat.Ped_compra_lineas)
            {
                l.Articulo = gnu.Proxi.Articulos_GetByIdIncludeDefault(l.Fk_articulo);
            }
            gnu.Close();

            Entitat.ActualizaImportes();
            Entitat.ActualizaTotalesOtrosImpuestos();
            Entitat.ActualizaTotalesIvasImpuestos();
            Entitat.ActualizaTotalesFactura();
        }
    }
}

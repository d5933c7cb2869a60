/*
 * Holds the sales contract being edited and carries it from loading to saving, deleting and
 * turning it into other documents. NuevoDato, RefreshEntitatById, RefreshEntitatByEntitat and
 * RefreshNewEntitatByIdIncludes each replace _Entitat and hand the new object to MovTempModel, and
 * the client, tariff and line methods then change that object in place. Saving goes through
 * docModel: REST_RecalculsPreliminars prepares Id and child keys, REST_CopyEntityToDoc copies the
 * contract as it stands at that moment, and REST_ValidaDocumento and REST_GuardarDocumento work on
 * that copy. Most failures end up as literals in LiteralManager.LiteralList rather than as
 * exceptions. Nearly every method reads Entitat with no null check, so a load or NuevoDato must
 * come first, and OnClose ends that state.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using GalaSoft.MvvmLight.Messaging;
using AutoMapper;
using LitTypeEnum = BelteFen.TypeLiteralEnum;
using Aplicacion.Model.MovimientosTemporales;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la pantalla de contratos de venta (ctlContratosVenta): el contrato en edición con
    /// sus líneas, las direcciones del cliente, los precios por tarifa y descuentos, el estoc
    /// temporal de los lotes, el guardado por el servicio REST de documentos y la conversión del
    /// contrato en pedido o albarán de venta.
    /// </summary>
    class ContratosVentaModel
    {
        /// <summary>
        /// Null until NuevoDato or a load method runs, and null again after OnClose; each
        /// replacement is passed on to MovTempModel.
        /// </summary>
        private Contratos_venta _Entitat;
        /// <summary>
        /// NuevoDato and RefrescaListaDirecciones call Clear on this list without a null check, and
        /// OnClose sets it to null, so after OnClose they need a new list assigned first.
        /// </summary>
        private ObservableCollection<Personas_direcciones> _listDirecciones = new ObservableCollection<Personas_direcciones>();
        /// <summary>
        /// Each direct call through Servicio.Proxi is followed by Servicio.Close, and the
        /// _AutoClose calls close on their own, so the proxy is normally closed between calls;
        /// OnClose only closes it if it is still Opened.
        /// </summary>
        private ServicioClase Servicio = new ServicioClase();
        /// <summary>
        /// Built with the ContratosVenta behaviour; its Entity has to be set again whenever
        /// _Entitat is replaced, otherwise temporary stock movements would go to the previous
        /// contract object.
        /// </summary>
        private MovimientoTemporalGeneratorModel MovTempModel = new MovimientoTemporalGeneratorModel(TipoMovimientoTemporalBehaviorEnum.ContratosVenta);
        /// <summary>
        /// The document form used by the REST save, validation and delete; it only reflects
        /// _Entitat after CopyEntityToDoc has run.
        /// </summary>
        public DocModel docModel = new DocModel();

        public ObservableCollection<Personas_direcciones> ListDirecciones
        {
            get { return _listDirecciones; }
            set { _listDirecciones = value; }
        }

        public Contratos_venta Entitat
        {
            get { return _Entitat; }
        }

        public ContratosVentaModel()
        {
        }

        #region Guardado REST

        /// <summary>
        /// Prepara el contrato antes de copiarlo al documento: un Id si no lo tiene y, en un
        /// contrato nuevo, la serie y número de la cabecera en las líneas, IVAs e impuestos.
        /// </summary>
        public void REST_RecalculsPreliminars()
        {
            // NuevoDato and RefreshNewEntitatByIdIncludes always give an Id, so this covers a
            // contract passed in through RefreshEntitatByEntitat with Guid.Empty.
            if (Entitat.Id == Guid.Empty)
            {
                Entitat.Id = Guid.NewGuid();
            }
            // Only new contracts are synchronised: lines, VAT rows and taxes added while the
            // header had another series or number would otherwise be sent with the old key.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                ComprobarSeriesNumeros();
            }
        }

        public void REST_CopyEntityToDoc()
        {
            docModel.CopyEntityToDoc(_Entitat);
        }

        public bool REST_ValidaDocumento(bool noValidarEstoc, string autorizacionNoValidarEstoc = null)
        {
            return docModel.ValidaDocumento(noValidarEstoc, autorizacionNoValidarEstoc);
        }

        /// <summary>
        /// Guarda el documento en el servidor. Los errores no se lanzan: quedan como literales en
        /// LiteralManager. Si el servidor guarda con otra serie o número, el contrato los toma.
        /// </summary>
        public void REST_GuardarDocumento(bool noValidarEstoc = false, string autorizacionNoValidarEstoc = null)
        {
            try
            {
                // OpcionesEstoc turns the skip-stock-check flag and its optional authorization
                // into the options sent with the document.
                ApiResp respEnvio = docModel.GuardarEnServidor(DocModel.OpcionesEstoc(noValidarEstoc, autorizacionNoValidarEstoc));
                // The server's literals are added on success as well as on failure, so its
                // warnings reach the screen either way.
                LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
                if (!respEnvio.Error)
                {
                    // Only on success; after an error the contract keeps its own series and
                    // number, so a retry sends the same ones again.
                    if (_Entitat.Serie != docModel.doc.Serie) _Entitat.Serie = docModel.doc.Serie;
                    if (_Entitat.Numero != docModel.doc.Numero) _Entitat.Numero = docModel.doc.Numero;
                }
            }
            catch (Exception e)
            {
                // Any exception from building or sending the request becomes a single error
                // literal and leaves the contract as it was.
                LiteralManager.LiteralList.Add(e.Message.ToString(), LitTypeEnum.Error);
            }
        }

        /// <summary>
        /// Example: header CV/12 and a line still carrying an empty series and number 0; that line
        /// becomes CV/12, while rows already equal to the header are left alone by the Where
        /// filter.
        /// </summary>
        public void ComprobarSeriesNumeros()
        {
            foreach (Contratos_venta_impuestos imp in Entitat.Contratos_venta_impuestos.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                imp.Serie = Entitat.Serie;
                imp.Numero = Entitat.Numero;
            }
            foreach (Contratos_venta_ivas iva in Entitat.Contratos_venta_ivas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                iva.Serie = Entitat.Serie;
                iva.Numero = Entitat.Numero;
            }
            foreach (Contratos_venta_lineas lin in Entitat.Contratos_venta_lineas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
            {
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
            }
        }

        /// <summary>Toma del servidor solo el Bloqueo, sin registrarlo como cambio del usuario.</summary>
        public void ForzarActualizacion()
        {
            // The whole contract with its lines is fetched, but only Bloqueo is kept; every other
            // field of the local contract stays as edited.
            Contratos_venta contrato = Servicio.Proxi.Contratos_venta_GetByIdIncludeLineas(_Entitat.Serie, _Entitat.Numero);
            Servicio.Close();
            _Entitat.StopTracking();
            _Entitat.Bloqueo = contrato.Bloqueo;
            _Entitat.StartTracking();
        }

        #endregion

        #region Carga

        /// <summary>
        /// Empieza un contrato en blanco: con mantenerSerie, en la serie del anterior; si no, en la
        /// serie de contratos de venta de los parámetros generales, cuando la hay.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false)
        {
            // Read before _Entitat is replaced; with no previous contract the series is an empty
            // string, so mantenerSerie on the first call asks for a number for that empty series.
            string serie = _Entitat?.Serie ?? "";
            // The addresses belonged to the previous contract's client.
            ListDirecciones.Clear();
            _Entitat = new Contratos_venta();
            _Entitat.Id = Guid.NewGuid();
            if (mantenerSerie)
            {
                _Entitat.Serie = serie;
                // GetNumeroLibreSeries writes into Entitat.Numero, so it has to run after the new
                // contract exists and Serie is set; with neither mantenerSerie nor a parameter
                // series, Serie and Numero keep the entity's defaults.
                GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_CONTRATO_VENTA);
            }
            else if (!string.IsNullOrEmpty(OAS.ParametrosGenerales?.Serie_contratos_venta))
            {
                _Entitat.Serie = OAS.ParametrosGenerales.Serie_contratos_venta;
                GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_CONTRATO_VENTA);
            }
            _Entitat.Fecha_hora = DateTime.Now;
            // The Added state is what REST_RecalculsPreliminars checks before copying series and
            // number into the child rows.
            _Entitat.MarkAsAdded();
            if (OAS.ParametrosGenerales != null && OAS.ParametrosGenerales.Divisa.HasValue)
            {
                _Entitat.Divisa = OAS.ParametrosGenerales.Divisa.Value;
            }
            _Entitat.PuedeCerrar = true;
            // Set last, once the new contract is complete.
            MovTempModel.Entity = _Entitat;
        }

        /// <summary>
        /// Carga un contrato para duplicarlo: cabecera y filas hijas pasan a nuevas, con Ids nuevos,
        /// sin serie ni número, sin fechas ni referencia, y sin nada anulado.
        /// </summary>
        public void RefreshNewEntitatByIdIncludes(string serie, long numero)
        {
            // The _AutoClose call closes the connection itself, so no Servicio.Close follows.
            _Entitat = Servicio.Proxi.Contratos_venta_GetByIdIncludesPersonalizado_AutoClose(serie, numero);
            if (_Entitat == null)
            {
                throw new InvalidOperationException($"No se ha podido cargar el contrato de venta {serie}/{numero} para duplicarlo. " +
                    "Refresque el listado y vuelva a intentarlo.");
            }
            // Marked Added so the save creates a new contract; series is blank and number 0, so
            // the caller must choose a series and get a number before saving.
            _Entitat.MarkAsAdded();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Serie = "";
            _Entitat.Numero = 0;
            _Entitat.Fecha_hora = new DateTime?();
            _Entitat.Fecha_creacion = new DateTime?();
            _Entitat.Fecha_modificacion = new DateTime?();
            _Entitat.Fecha_prevista_entrega = new DateTime?();
            _Entitat.Su_referencia = null;
            // Each child row gets a new Id and the Added state so it does not collide with the
            // source rows; cleared cancellations make the whole quantity pending again.
            foreach (Contratos_venta_lineas lin in _Entitat.Contratos_venta_lineas)
            {
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                lin.Anular_restante = false;
                lin.Cantidad_anulada = null;
                // Los lotes del contrato de origen no pasan a la copia.
                lin.Contratos_venta_lineas_lotes.Clear();
                // Line taxes keep their values and only get new keys.
                foreach (Contratos_venta_lineas_impuestos imp in lin.Contratos_venta_lineas_impuestos)
                {
                    imp.MarkAsAdded();
                    imp.Id = Guid.NewGuid();
                }
            }
            foreach (Contratos_venta_impuestos imp in _Entitat.Contratos_venta_impuestos)
            {
                imp.MarkAsAdded();
                imp.Id = Guid.NewGuid();
            }
            foreach (Contratos_venta_ivas iva in _Entitat.Contratos_venta_ivas)
            {
                iva.MarkAsAdded();
                iva.Id = Guid.NewGuid();
            }
            // Totals are recalculated after the lots and cancellations have been cleared; unlike
            // RefreshEntitatById, the temporary stock is not refreshed here.
            _Entitat.ActualizaSubTotalesYTotales();
            MovTempModel.Entity = _Entitat;
        }

        public void RefreshEntitatById(string serie, long numero)
        {
            // Loads header and lines, recalculates invoice totals from them and then refreshes the
            // temporary stock with no specific line.
            _Entitat = Servicio.Proxi.Contratos_venta_GetByIdIncludeLineas(serie, numero);
            Servicio.Close();
            _Entitat.ActualizaTotalesFactura();
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal();
        }

        /// <summary>
        /// The given object becomes the edited contract as it is: no copy is made and no totals are
        /// recalculated.
        /// </summary>
        public void RefreshEntitatByEntitat(Contratos_venta contrato)
        {
            _Entitat = contrato;
            MovTempModel.Entity = Entitat;
            RefrescaEstocTemporal();
        }

        /// <summary>
        /// The optional line is passed through unchanged to MovTempModel; the load methods pass
        /// none.
        /// </summary>
        public void RefrescaEstocTemporal(object linea = null)
        {
            MovTempModel.RefreshEstocTemporal(linea);
        }

        public void InitializeCollections()
        {
        }

        /// <summary>
        /// Asks the service for the next free number of the series and type and writes it into the
        /// current contract, replacing any number it had.
        /// </summary>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            Entitat.Numero = Servicio.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Borra el contrato por el servicio de documentos, que antes comprueba si se puede; tras
        /// borrarlo queda un contrato en blanco.
        /// </summary>
        public void BorrarDato()
        {
            // CheckDeleteDoc and DeleteDoc work on docModel.doc, not on the entity, so the
            // contract is copied first.
            this.docModel.CopyEntityToDoc(this._Entitat);
            ApiResp respEnvio = OAS.Uow.Docs.CheckDeleteDoc(this.docModel.doc);
            // A failed check stops before deleting; when the check passes its literals are
            // dropped, and only the delete response's literals are shown.
            if (respEnvio.Error)
            {
                LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
                return;
            }
            respEnvio = OAS.Uow.Docs.DeleteDoc(this.docModel.doc);
            LiteralManager.LiteralList.AddList(respEnvio.LiteralList);
            if (!respEnvio.Error)
            {
                // Without mantenerSerie, so the blank contract takes the series from the general
                // parameters.
                NuevoDato();
            }
        }

        public void OnClose()
        {
            // A second call finds the list already null and skips it.
            if (ListDirecciones != null)
            {
                ListDirecciones.Clear();
                ListDirecciones = null;
            }
            if (Servicio.Proxi.State == CommunicationState.Opened)
            {
                Servicio.Close();
            }
            // Methods that use Entitat need a new load afterwards; NuevoDato also needs
            // ListDirecciones set again first.
            _Entitat = null;
        }

        #endregion

        #region Cliente y direcciones

        public void RefrescaListaDirecciones()
        {
            // The shipping address code is saved, cleared while the list is rebuilt for the
            // current client, and put back, so it ends with the value it started with.
            var codigoDir = Entitat.Codigo_direccion_envio;
            Entitat.Codigo_direccion_envio = null;
            ListDirecciones.Clear();
            ListDirecciones.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Codigo_persona));
            Entitat.Codigo_direccion_envio = codigoDir;
        }

        public void GetPersonasDireccionesPorDefecto()
        {
            // The fiscal address is cleared and the client's default shipping address is copied;
            // when no list entry matches, FirstOrDefault passes null to CopiarEnvio.
            Entitat.Codigo_direccion_fiscal = null;
            Guid? envio = OAS.GetDireccionEnvioPersona(ListDirecciones);
            DireccionesDocumentoWpf.CopiarEnvio(Entitat, ListDirecciones.FirstOrDefault(x => x.Codigo == envio));
        }

        /// <summary>Copia la dirección de envío elegida; una que no está en la lista no cambia nada.</summary>
        public void RefrescaCambioDirecciones()
        {
            // Guid.Empty counts the same as no address.
            if (_Entitat.Codigo_direccion_envio.HasValue && _Entitat.Codigo_direccion_envio != Guid.Empty)
            {
                Personas_direcciones d = ListDirecciones.FirstOrDefault(x => x.Codigo == _Entitat.Codigo_direccion_envio);
                if (d != null)
                {
                    // Cae is copied here on its own, next to the fields CopiarEnvio copies.
                    _Entitat.Cae = d.Cae;
                    DireccionesDocumentoWpf.CopiarEnvio(_Entitat, d);
                }
            }
        }

        /// <summary>
        /// The result of the last CopiarFiscal run, from either CargaDatosPersona or
        /// RecopiaFiscalTrasFicha.
        /// </summary>
        public ProblemaDireccionFiscal ProblemaDireccionFiscal { get; private set; }

        public ProblemaDireccionFiscal RecopiaFiscalTrasFicha()
        {
            // A default shipping address is only picked when none is chosen; the fiscal address is
            // always copied again from a freshly read client.
            if (this._Entitat.Codigo_direccion_envio == null)
            {
                Guid? envio = OAS.GetDireccionEnvioPersona(this.ListDirecciones);
                DireccionesDocumentoWpf.CopiarEnvio(_Entitat, ListDirecciones.FirstOrDefault(x => x.Codigo == envio));
            }
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(_Entitat, OAS.GetPersonaEntidad(_Entitat.Codigo_persona), ListDirecciones);
            return ProblemaDireccionFiscal;
        }

        /// <summary>
        /// Carga el cliente y sus datos de venta (tarifa, descuentos, incoterm, representantes y
        /// forma de pago). Sin ficha de cliente esos datos quedan como estaban.
        /// </summary>
        public void CargaDatosPersona()
        {
            // The client is read again on every call, and CopiarFiscal runs even when no client is
            // found.
            _Entitat.Persona = OAS.GetPersonaEntidad(_Entitat.Codigo_persona);
            ProblemaDireccionFiscal = DireccionesDocumentoWpf.CopiarFiscal(_Entitat, _Entitat.Persona, ListDirecciones);
            if (_Entitat.Persona != null)
            {
                _Entitat.Tarifa = _Entitat.Persona.Tarifa_habitual;
                _Entitat.Dto_esp = _Entitat.Persona.Descuento_esp;
                // The prompt-payment discount comes from DescuentoPpVenta with client, company and
                // the client's own discount, so it can differ from Persona.Descuento_pp.
                _Entitat.Dto_pp = OAS.DescuentoPpVenta(_Entitat.Persona.Codigo, _Entitat.Fk_empresa, _Entitat.Persona.Descuento_pp);
                _Entitat.Fk_incoterm = _Entitat.Persona.Fk_incoterm;
                _Entitat.Representante1 = _Entitat.Persona.Fk_representante1;
                _Entitat.Representante2 = _Entitat.Persona.Fk_representante2;
                _Entitat.Representante3 = _Entitat.Persona.Fk_representante3;
                _Entitat.Representante4 = _Entitat.Persona.Fk_representante4;
                _Entitat.Representante5 = _Entitat.Persona.Fk_representante5;
            }
            // Runs last because it reads the Persona and Fk_empresa set just above.
            CargaFormaPago();
        }

        /// <summary>Cierto solo cuando el descuento por pronto pago ha cambiado.</summary>
        public bool CargaDtoPp()
        {
            if (_Entitat.Persona == null)
            {
                return false;
            }
            // Same calculation as CargaDatosPersona. Example: stored 2 and computed 2 returns
            // false and writes nothing; computed 3 writes 3 and returns true. Two nulls count as
            // equal.
            decimal? n = OAS.DescuentoPpVenta(_Entitat.Persona.Codigo, _Entitat.Fk_empresa, _Entitat.Persona.Descuento_pp);
            if (n == _Entitat.Dto_pp)
            {
                return false;
            }
            _Entitat.Dto_pp = n;
            return true;
        }

        /// <summary>
        /// Con cliente y empresa manda la forma de pago de la empresa para el cliente; con cliente
        /// solo, la forma de pago habitual del cliente.
        /// </summary>
        public void CargaFormaPago()
        {
            if (_Entitat.Persona == null)
            {
                return;
            }
            // With a company, a null result keeps the current payment method, and the return means
            // the client's habitual method is not used as a fallback.
            if (Entitat.Fk_empresa.HasValue)
            {
                int? fp = OAS.Uow.PersonasEmpresas.ResolverFormaPagoVenta(_Entitat.Persona.Codigo, Entitat.Fk_empresa.Value);
                if (fp != null)
                {
                    Entitat.Forma_pago = fp;
                }
                return;
            }
            if (_Entitat.Persona.Fk_forma_pago_cliente.HasValue)
            {
                Entitat.Forma_pago = _Entitat.Persona.Fk_forma_pago_cliente;
            }
        }

        #endregion

        #region Líneas

        /// <summary>
        /// Pone en la línea el precio de la tarifa del contrato para el cliente. Devuelve cierto
        /// cuando la tarifa excluye descuentos: entonces se quitan los de la línea y el que llama
        /// no aplica los del artículo y cliente.
        /// </summary>
        public bool RefrescaTarifa(Contratos_venta_lineas lin)
        {
            // The price query uses only the first representative, and the contract date is
            // converted with ToDateTime.
            var dto = new GetPrecioArticuloClienteTarifaDto()
            {
                Articulo = lin.Fk_articulo,
                Cliente = Entitat.Codigo_persona,
                Representante = Entitat.Representante1,
                Cantidad = lin.Cantidad,
                Tarifa = Entitat.Tarifa,
                Fecha = Entitat.Fecha_hora.ToDateTime(),
                TipoTarifa = TipoTarifaEnum.Venta,
                TarifaIvaIncluido = Entitat.Tarifa_iva_incluido
            };
            PrecioTarifa pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(dto);
            // With no tariff price the line's prices stay as they were and false is returned, so
            // the caller goes on to apply article discounts.
            if (pTarifa != null)
            {
                lin.Precio_bruto = pTarifa.Precio;
                lin.Precio_tarifa = pTarifa.Precio;
                lin.Tarifa_iva_incluido = pTarifa.TarifaIvaIncluido.ToBool();
                lin.PVP = pTarifa.Precio;
            }
            if (pTarifa == null || !pTarifa.Tarifa_sin_descuentos)
            {
                return false;
            }
            // Only the two discount values are zeroed; their calculation types stay as they were.
            lin.Valor_dto1 = 0;
            lin.Valor_dto2 = 0;
            return true;
        }

        /// <summary>Los descuentos del artículo para el cliente; sin descuento definido la línea no cambia.</summary>
        public void AplicaDescuentosArticuloPersona(Contratos_venta_lineas lin)
        {
            // The lookup uses article, client and contract date; a result with an empty Id counts
            // as no discount.
            DescuentosDTO dto = OAS.Uow.Articulos.GetDescuentoArticuloCliente("CV", lin.Fk_articulo, Entitat.Codigo_persona, Entitat.Fecha_hora.ToDateTime(), TipoTarifaEnum.Venta);
            if (dto != null && dto.Id != Guid.Empty)
            {
                lin.Tipo_calculo_dto1 = dto.Tipo_dto1;
                lin.Valor_dto1 = dto.Valor_dto1;
                lin.Tipo_calculo_dto2 = dto.Tipo_dto2;
                lin.Valor_dto2 = dto.Valor_dto2;
                lin.Aplicacion_dto2 = dto.Aplicacion_dto2;
            }
        }

        /// <summary>
        /// Al cambiar el artículo de la línea: lo relee y su IVA; fuera de la carga de una línea
        /// (EntraEnLinea falso) pone también precio, descuentos y descripción.
        /// </summary>
        public void RefrescaCambioArticulo(Contratos_venta_lineas _LineaActiva, bool EntraEnLinea, bool NoTocarCantidades = false)
        {
            if (_LineaActiva == null)
            {
                return;
            }
            // Without an article the Articulo object is not read again, and the price and tax
            // steps below are skipped.
            if (_LineaActiva.Fk_articulo != null)
            {
                _LineaActiva.Articulo = Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
                Servicio.Close();
            }
            // When EntraEnLinea is true, price, discounts and description keep the values loaded
            // with the line.
            if (!EntraEnLinea)
            {
                if (_LineaActiva.Fk_articulo != null && Entitat.Codigo_persona != null)
                {
                    if (!RefrescaTarifa(_LineaActiva))
                    {
                        AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }
                // When NoTocarCantidades is true, the current description is kept.
                if (!NoTocarCantidades)
                {
                    _LineaActiva.Articulo_descripcion = _LineaActiva.Articulo?.Descripcion;
                }
            }
            // Runs in both cases; without a client, or when no VAT group is found, the line keeps
            // its tax codes and rates.
            if (_LineaActiva.Fk_articulo != null && Entitat.Codigo_persona != null)
            {
                IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(Entitat.Codigo_persona, _LineaActiva.Fk_articulo);
                if (iva != null)
                {
                    _LineaActiva.Codigo_iva = iva.Codigo;
                    _LineaActiva.Valor_iva = iva.Pc_iva;
                    _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                    _LineaActiva.Valor_irpf = iva.Pc_irpf;
                    _LineaActiva.Valor_recargo = iva.Pc_re;
                }
            }
            // Amounts are always recalculated, with the header's prompt-payment and special
            // discounts and its currency.
            _LineaActiva.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa1);
        }

        /// <summary>
        /// Artículo y cantidad paran en el primer fallo; el impuesto se anota y sigue. El resultado
        /// lee la lista global de mensajes.
        /// </summary>
        public bool ValidaLineaParaAñadir(Contratos_venta_lineas linea)
        {
            // The article and quantity checks return at once with a single message; the tax check
            // only adds its message and goes on.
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
            // HasErrors reads the whole shared list, so an error left there by an earlier action
            // also makes this false.
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Borra una línea; la cabecera de un kit se lleva sus componentes. Una línea guardada se
        /// marca borrada para que el servidor la quite; una nueva se quita sin registrar el borrado.
        /// </summary>
        public void DeleteLinea(Guid id)
        {
            // SingleOrDefault throws if two lines share the Id; an unknown Id does nothing.
            Contratos_venta_lineas linea = Entitat.Contratos_venta_lineas.SingleOrDefault(x => x.Id == id);
            if (linea == null)
            {
                return;
            }
            // A kit header is a line with Linea_kit whose kit article is its own article; its
            // components share Linea_kit and kit article but have other Ids. ToList copies them
            // because DeleteLineaReal removes lines from the collection being searched.
            if (linea.Linea_kit.HasValue && linea.Fk_articulo_kit == linea.Fk_articulo)
            {
                foreach (Contratos_venta_lineas comp in Entitat.Contratos_venta_lineas.Where(x =>
                    x.Id != linea.Id && x.Linea_kit == linea.Linea_kit && x.Fk_articulo_kit == linea.Fk_articulo_kit).ToList())
                {
                    DeleteLineaReal(comp);
                }
            }
            DeleteLineaReal(linea);
            // Totals are recalculated in order: other taxes, then VAT and taxes, then the invoice
            // total.
            Entitat.ActualizaTotalesOtrosImpuestos();
            Entitat.ActualizaTotalesIvasImpuestos();
            Entitat.ActualizaTotalesFactura();
        }

        private void DeleteLineaReal(Contratos_venta_lineas linea)
        {
            // For a lot in the Added state, the line's tracking is paused while the lot is marked
            // deleted; StartTracking then runs for every lot.
            foreach (Contratos_venta_lineas_lotes lote in linea.Contratos_venta_lineas_lotes.ToList())
            {
                if (lote.ChangeTracker.State == ObjectState.Added) linea.StopTracking();
                lote.MarkAsDeleted();
                linea.StartTracking();
            }
            // A saved line is marked deleted and removed with tracking on, so the deletion goes to
            // the server; a new line is removed with the contract's tracking paused, so no
            // deletion is recorded.
            if (linea.ChangeTracker.State != ObjectState.Added)
            {
                linea.MarkAsDeleted();
                Entitat.Contratos_venta_lineas.Remove(linea);
            }
            else
            {
                Entitat.StopTracking();
                Entitat.Contratos_venta_lineas.Remove(linea);
                Entitat.StartTracking();
            }
        }

        /// <summary>
        /// These three methods pass the line or movement data straight to MovTempModel, which keeps
        /// the temporary stock of the current contract.
        /// </summary>
        public void AddMovimientoTemporal(Contratos_venta_lineas lineaActiva)
        {
            MovTempModel.AddLastMovimientoTemporal(lineaActiva);
        }

        public void ModifyMovimientoTemporal(Guid id, string E_S, decimal cantidad)
        {
            MovTempModel.ModifyMovimientoTemporal(id, E_S, cantidad);
        }

        public void RemoveMovimientoTemporalById(Guid id, string E_S)
        {
            MovTempModel.RemoveMovimientoTemporalById(id, E_S);
        }

        /// <summary>
        /// The line number is optional and passed on as given; the response's literals are always
        /// added, and the result is true when the response has no error.
        /// </summary>
        public bool AnularRestante(string serie, long numero, short? linea = null)
        {
            ApiResp resp = OAS.Uow.Docs.AnularRestante(TipoDoc.ContratosVenta, serie, numero, linea);
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            return !resp.Error;
        }

        #endregion

        #region Documentos desde el contrato

        /// <summary>
        /// El pedido o albarán de venta nuevo que sale de lo pendiente del contrato; otro tipo de
        /// destino da null.
        /// </summary>
        public object GenerateDocumentoFromDatoActivo(TipoDocumentoEnum tipoDestino)
        {
            // Resets AutoMapper's static configuration before either copy; any other target type
            // returns null.
            Mapper.Reset();
            switch (tipoDestino)
            {
                case TipoDocumentoEnum.PedidoVenta:
                    return GeneratePedidoVentaFromDatoActivo();
                case TipoDocumentoEnum.AlbaranVenta:
                    return GenerateAlbaranVentaFromDatoActivo();
            }
            return null;
        }

        private List<V_DocLinEstadosDto> EstadosPendientes()
        {
            // Line states are read for every line; at least one line must be pending or partly
            // associated, or an error is sent through the MVVM Light Messenger and null is
            // returned.
            List<Guid> lids = Entitat.Contratos_venta_lineas.Select(x => x.Id).ToList();
            List<V_DocLinEstadosDto> lEstados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(lids);
            if (!lEstados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1))
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El contrato ya tiene todas sus líneas asociadas", TypeLiteralEnum.Error) });
                return null;
            }
            return lEstados;
        }

        /// <summary>La serie del pedido: la del cliente, la del centro o la de los parámetros generales.</summary>
        public Ped_venta GeneratePedidoVentaFromDatoActivo()
        {
            List<V_DocLinEstadosDto> lEstados = EstadosPendientes();
            if (lEstados == null)
            {
                return null;
            }
            V_Personas persona = OAS.GetVPersonaEntity(Entitat.Codigo_persona);
            // Example: a client with no order series and a centre with series P gives P; if both
            // are empty, the general parameters' series is used.
            string serieDestino = persona?.Fk_serie_ped_venta;
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro)?.Fk_serie_ped_venta;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_ped_venta;
            }
            // With no series found anywhere, the number is 0 and the service is not called.
            long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_PEDIDO_VENTA) : 0;
            Ped_venta pedido = DocumentosGenerator.CopyContratoVentaToPedidoVenta(Entitat, serieDestino, numeroDestino, lEstados);
            // The new order's line amounts and totals are recalculated in the same order used
            // after deleting a line.
            pedido.ActualizaImportesLineas();
            pedido.ActualizaTotalesOtrosImpuestos();
            pedido.ActualizaTotalesIvasImpuestos();
            pedido.ActualizaTotalesFactura();
            return pedido;
        }

        public Alb_venta GenerateAlbaranVentaFromDatoActivo()
        {
            List<V_DocLinEstadosDto> lEstados = EstadosPendientes();
            if (lEstados == null)
            {
                return null;
            }
            V_Personas persona = OAS.GetVPersonaEntity(Entitat.Codigo_persona);
            string serieDestino = persona?.Fk_serie_alb_venta;
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.colCentros.FirstOrDefault(x => x.Codigo == Entitat.Fk_centro)?.Fk_serie_alb_venta;
            }
            if (string.IsNullOrEmpty(serieDestino))
            {
                serieDestino = OAS.ParametrosGenerales.Serie_alb_venta;
            }
            long numeroDestino = !string.IsNullOrEmpty(serieDestino) ? Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_ALBARAN_VENTA) : 0;
            Alb_venta albVenta = DocumentosGenerator.CopyContratoVentaToAlbaranVenta(Entitat, serieDestino, numeroDestino, lEstados);
            // Unlike the order, the delivery note goes through ActualizaDocumentoParaAlbaranar
            // first and recalculates VAT with false as argument.
            DocumentosGenerator.ActualizaDocumentoParaAlbaranar(albVenta);
            albVenta.ActualizaImportesLineas();
            albVenta.ActualizaTotalesOtrosImpuestos();
            albVenta.ActualizaTotalesIvasImpuestos(false);
            albVenta.ActualizaTotalesFactura();
            return albVenta;
        }

        #endregion
    }
}

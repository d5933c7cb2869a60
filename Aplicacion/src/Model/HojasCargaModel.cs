using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Model.MovimientosTemporales;
using Aplicacion.Model.FacturacionAlbaranes;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la pantalla de hojas de carga (ctlHojasCarga): la hoja en edición y sus líneas, que
    /// salen de las líneas de pedidos de venta pendientes de cargar del centro; sus pesos y totales,
    /// el estoc temporal de sus lotes, el guardado por el servicio, y los albaranes y facturas que
    /// se generan desde la hoja.
    /// </summary>
    internal class HojasCargaModel : BaseModel<Hoja_carga_cabecera, V_HojasCargaCabecera>
    {
        private Hoja_carga_cabecera _Entitat;
        private readonly ObservableCollection<V_HojasCargaCabecera> _colDatos = new ObservableCollection<V_HojasCargaCabecera>();
        private readonly MovimientoTemporalGeneratorModel MovTempModel = new MovimientoTemporalGeneratorModel(TipoMovimientoTemporalBehaviorEnum.HojasCarga);

        public HojasCargaModel() : base()
        {
        }

        public override Hoja_carga_cabecera Entitat
        {
            get { return _Entitat; }
        }

        public override ObservableCollection<V_HojasCargaCabecera> ColDatos
        {
            get { return _colDatos; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Hoja_carga; }
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }

        /// <summary>Lo pendiente de cargar de cada línea de pedido, guardado la primera vez que se edita.</summary>
        public Dictionary<Guid, decimal> _DictCantidadesPendientes { get; } = new Dictionary<Guid, decimal>();

        /// <summary>Las líneas de pedidos de venta del centro de la hoja aún pendientes de cargar.</summary>
        public ObservableCollection<LineaPedidoViewModel> LineasPedidosPendientes { get; } = new ObservableCollection<LineaPedidoViewModel>();

        public ObservableCollection<Personas_direcciones> ListDireccionesDestinatario { get; } = new ObservableCollection<Personas_direcciones>();

        #region Carga y guardado

        /// <summary>Una hoja en blanco en la serie de hojas de carga de los parámetros generales, con fecha de hoy.</summary>
        public void NuevoDato()
        {
            _Entitat = new Hoja_carga_cabecera();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fecha_hora = DateTime.Now;
            _Entitat.Fecha_carga = DateTime.Today;
            _Entitat.Estado = 0;
            if (!string.IsNullOrEmpty(OAS.ParametrosGenerales?.Fk_serie_hoja_carga))
            {
                GetNumeroLibreSeries(OAS.ParametrosGenerales.Fk_serie_hoja_carga);
            }
            _Entitat.MarkAsAdded();
            _DictCantidadesPendientes.Clear();
            ListDireccionesDestinatario.Clear();
            MovTempModel.Entity = _Entitat;
        }

        public void GetNumeroLibreSeries(string serie)
        {
            Entitat.Serie = serie;
            Entitat.Numero = fhw.ProxiGetNumeroLibreSeries(serie, TipoSerie.SERIE_HOJA_CARGA);
            foreach (Hoja_carga_linea lin in Entitat.Hoja_carga_linea)
            {
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
            }
        }

        public void RefreshEntity(Guid id)
        {
            RefreshEntityByEntidad(fhw.Proxi.Hoja_carga_cabecera_GetByIdIncludes_AutoClose(id));
        }

        public void RefreshEntity(string serie, long numero)
        {
            ObjGlobal resp = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.Hoja_carga, new ObjGlobal(new SerieNumero { Serie = serie, Numero = numero }));
            fhw.Close();
            RefreshEntityByEntidad(resp?.DeSerializa<Hoja_carga_cabecera>());
        }

        public void RefreshEntityByEntidad(Hoja_carga_cabecera hoja)
        {
            _Entitat = hoja;
            _DictCantidadesPendientes.Clear();
            if (_Entitat == null)
            {
                return;
            }
            MovTempModel.Entity = _Entitat;
            MovTempModel.RefreshEstocTemporal();
        }

        public ObjGlobal ValidaObjeto()
        {
            ObjGlobal resp = fhw.ProxiValidaObjetoGlobal(Tipo, new ObjGlobal(Entitat));
            fhw.Close();
            return resp;
        }

        /// <summary>
        /// Guarda la hoja; los mensajes quedan en LiteralManager. Guardada sin error, se relee y los
        /// movimientos temporales de la edición se descartan.
        /// </summary>
        public void Guardar()
        {
            try
            {
                Entitat.Cantidad_total = Entitat.Hoja_carga_linea.Sum(x => x.Cantidad);
                ObjGlobal resp = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
                fhw.Close();
                LiteralManager.LiteralList.AddList(resp.LiteralList);
                if (!resp.Estado)
                {
                    if (!LiteralManager.HasErrors())
                    {
                        LiteralManager.LiteralList.AddError(resp.Mensaje ?? "No se ha podido guardar la hoja de carga");
                    }
                    return;
                }
                ClearMovimientosTemporales();
                RefreshEntity(Entitat.Id);
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }
        }

        public void BorrarDato()
        {
            ApiResp resp = OAS.Uow.Docs.DeleteHojaCarga(Entitat.Serie, Entitat.Numero, Entitat.Servicio_repartidor.ToBool());
            LiteralManager.LiteralList.AddList(resp.LiteralList);
            if (!resp.Error)
            {
                ClearMovimientosTemporales();
            }
        }

        public void ClearMovimientosTemporales()
        {
            MovTempModel.ClearMovimientosTemporales();
        }

        public override void OnClose()
        {
            ClearMovimientosTemporales();
            MovTempModel.OnClose();
            LineasPedidosPendientes.Clear();
            ListDireccionesDestinatario.Clear();
            base.OnClose();
            _Entitat = null;
        }

        #endregion

        #region Destinatario

        public void RefrescaListaDireccionesDestinatario()
        {
            ListDireccionesDestinatario.Clear();
            ListDireccionesDestinatario.AddRange(OAS.GetDireccionesPersonaEntidad(Entitat.Fk_destinatario));
        }

        public void GetDestinatarioDireccionPorDefecto()
        {
            if (Entitat.Fk_direccion_destinatario == null)
            {
                Entitat.Fk_direccion_destinatario = OAS.GetDireccionEnvioPersona(ListDireccionesDestinatario);
            }
        }

        #endregion

        #region Líneas

        /// <summary>Relee las líneas de pedidos pendientes de cargar del centro de la hoja.</summary>
        public void RefreshLineasPedidosPendientes()
        {
            List<LineaPedidoViewModel> lineas = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_LINEAS_PEDIDOS_PENDIENTES, new ObjGlobal(Entitat.Fk_centro))
                .DeSerializa<List<LineaPedidoViewModel>>();
            fhw.Close();
            LineasPedidosPendientes.Clear();
            foreach (LineaPedidoViewModel lin in lineas ?? new List<LineaPedidoViewModel>())
            {
                LineasPedidosPendientes.Add(lin);
            }
        }

        /// <summary>Quita de la lista las líneas de pedido que ya no tienen nada pendiente de cargar.</summary>
        public void ClearLineasCentro()
        {
            foreach (LineaPedidoViewModel lin in LineasPedidosPendientes.Where(x => x.Cantidad_pendiente_cargar.GetValueOrDefault() <= 0).ToList())
            {
                LineasPedidosPendientes.Remove(lin);
            }
        }

        /// <summary>La línea de pedido de una línea de la hoja, aunque ya no esté en la lista de pendientes.</summary>
        public LineaPedidoViewModel GetLineaPedido(Guid? idLineaPedido)
        {
            LineaPedidoViewModel lin = LineasPedidosPendientes.FirstOrDefault(x => x.Id == idLineaPedido);
            if (lin != null || !idLineaPedido.HasValue)
            {
                return lin;
            }
            List<V_DocLinEstadosPedVentaDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstadosPedVenta_GetByIds(new List<Guid> { idLineaPedido.Value });
            V_DocLinEstadosPedVentaDto est = estados?.FirstOrDefault();
            return est == null ? null : new LineaPedidoViewModel { Id = est.Id, Cantidad_pendiente_cargar = est.Cantidad_pendiente_cargar };
        }

        /// <summary>
        /// Añade a la hoja lo pendiente de cargar de la línea de pedido: con buscarLotes, una línea
        /// por cada lote aún por cargar de la línea; si no, una sola línea sin lote. Lo ya cargado en
        /// la hoja para esa línea de pedido se descuenta.
        /// </summary>
        public void AddLineaFromPedido(LineaPedidoViewModel pedido, bool buscarLotes)
        {
            decimal enHoja = Entitat.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado == pedido.Id).Sum(x => x.Cantidad.GetValueOrDefault());
            decimal pendiente = pedido.Cantidad_pendiente_cargar.GetValueOrDefault() - enHoja;
            if (pendiente <= 0)
            {
                return;
            }
            if (buscarLotes && pedido.LineasLotes != null)
            {
                foreach (LineaLotePedidoViewModel lote in pedido.LineasLotes.Where(x => !string.IsNullOrEmpty(x.Lote)))
                {
                    decimal cantidad = Math.Min(pendiente, lote.Cantidad);
                    if (cantidad <= 0)
                    {
                        continue;
                    }
                    Hoja_carga_linea lin = NuevaLinea(pedido, cantidad);
                    lin.Fk_almacen = lote.Almacen;
                    lin.Lote = lote.Lote;
                    lin.Lote_etiqueta = lote.Lote_etiqueta;
                    Entitat.Hoja_carga_linea.Add(lin);
                    MovTempModel.AddLastMovimientoTemporal(lin.Id);
                    pendiente -= cantidad;
                    if (pendiente <= 0)
                    {
                        return;
                    }
                }
            }
            Entitat.Hoja_carga_linea.Add(NuevaLinea(pedido, pendiente));
        }

        private Hoja_carga_linea NuevaLinea(LineaPedidoViewModel pedido, decimal cantidad)
        {
            Hoja_carga_linea lin = new Hoja_carga_linea();
            lin.MarkAsAdded();
            lin.Id = Guid.NewGuid();
            lin.Fk_cabecera = Entitat.Id;
            lin.Serie = Entitat.Serie;
            lin.Numero = Entitat.Numero;
            lin.Orden = SiguienteOrden();
            lin.Fk_linea_ped_asociado = pedido.Id;
            lin.Serie_pedido = pedido.Serie;
            lin.Numero_pedido = pedido.Numero;
            lin.Linea_pedido = pedido.Linea;
            lin.Fk_cliente = pedido.Fk_cliente;
            lin.Fk_articulo = pedido.Fk_articulo;
            lin.Articulo_descripcion = pedido.Articulo_descripcion;
            lin.Fk_ficha_tecnica = pedido.Fk_ficha_tecnica;
            lin.Observaciones = pedido.Observaciones;
            lin.Observaciones_internas = pedido.Observaciones_internas;
            lin.Cantidad = cantidad;
            if (pedido.Cantidad.GetValueOrDefault() != 0 && pedido.Bultos.HasValue)
            {
                lin.Cantidad_por_bulto = pedido.Cantidad / pedido.Bultos.Value == 0 ? null : pedido.Cantidad / pedido.Bultos.Value;
            }
            return lin;
        }

        private short SiguienteOrden()
        {
            return (short)(Entitat.Hoja_carga_linea.Select(x => x.Orden.GetValueOrDefault()).DefaultIfEmpty((short)0).Max() + 1);
        }

        /// <summary>
        /// Una línea nueva igual a la dada (pedido, artículo, cliente) con la cantidad dada y sin
        /// lote: lo que queda por cargar cuando la línea se reduce a lo que cubre su lote.
        /// </summary>
        public void AddLineaFromLineaCantidad(Hoja_carga_linea origen, decimal? cantidad)
        {
            Hoja_carga_linea lin = new Hoja_carga_linea();
            lin.MarkAsAdded();
            lin.Id = Guid.NewGuid();
            lin.Fk_cabecera = Entitat.Id;
            lin.Serie = Entitat.Serie;
            lin.Numero = Entitat.Numero;
            lin.Orden = SiguienteOrden();
            lin.Fk_linea_ped_asociado = origen.Fk_linea_ped_asociado;
            lin.Serie_pedido = origen.Serie_pedido;
            lin.Numero_pedido = origen.Numero_pedido;
            lin.Linea_pedido = origen.Linea_pedido;
            lin.Fk_cliente = origen.Fk_cliente;
            lin.Fk_empresa = origen.Fk_empresa;
            lin.Fk_direccion_envio = origen.Fk_direccion_envio;
            lin.Fk_articulo = origen.Fk_articulo;
            lin.Articulo_descripcion = origen.Articulo_descripcion;
            lin.Fk_ficha_tecnica = origen.Fk_ficha_tecnica;
            lin.Cantidad_por_bulto = origen.Cantidad_por_bulto;
            lin.Precio = origen.Precio;
            lin.Precio_original = origen.Precio_original;
            lin.Observaciones = origen.Observaciones;
            lin.Cantidad = cantidad;
            Entitat.Hoja_carga_linea.Add(lin);
        }

        /// <summary>Quita la línea (marcada borrada si estaba guardada) y su movimiento temporal.</summary>
        public void BorrarLinea(Guid id)
        {
            Hoja_carga_linea linea = Entitat.Hoja_carga_linea.FirstOrDefault(x => x.Id == id);
            if (linea == null)
            {
                return;
            }
            if (linea.ChangeTracker.State != ObjectState.Added)
            {
                linea.MarkAsDeleted();
                Entitat.Hoja_carga_linea.Remove(linea);
            }
            else
            {
                Entitat.StopTracking();
                Entitat.Hoja_carga_linea.Remove(linea);
                Entitat.StartTracking();
            }
            MovTempModel.RemoveMovimientoTemporalById(id, "S");
            RefreshTotales();
        }

        public void AddMovimientoTemporal(Guid idLinea)
        {
            MovTempModel.AddLastMovimientoTemporal(idLinea);
        }

        public void ModifyMovimientoTemporal(Guid id, string E_S, decimal cantidad)
        {
            MovTempModel.ModifyMovimientoTemporal(id, E_S, cantidad);
        }

        /// <summary>Cantidad total y palets de la hoja, de sus líneas.</summary>
        public void RefreshTotales()
        {
            Entitat.Cantidad_total = Entitat.Hoja_carga_linea.Sum(x => x.Cantidad);
            Entitat.Total_palets = Entitat.Hoja_carga_linea.Sum(x => x.Num_palets);
        }

        /// <summary>
        /// Con cantidadDesdeBultos, la cantidad de cada línea con bultos y cantidad por bulto pasa a
        /// ser bultos por cantidad por bulto; si no, los bultos salen de la cantidad. Después los
        /// pesos de las líneas (peso del artículo por cantidad) y los totales de la hoja.
        /// </summary>
        public void RecalculaPesosLineasYTotales(bool cantidadDesdeBultos)
        {
            foreach (Hoja_carga_linea lin in Entitat.Hoja_carga_linea)
            {
                decimal porBulto = lin.Cantidad_por_bulto.GetValueOrDefault();
                if (porBulto != 0)
                {
                    if (cantidadDesdeBultos && lin.Bultos.HasValue)
                    {
                        lin.Cantidad = lin.Bultos * porBulto;
                    }
                    else if (!cantidadDesdeBultos && lin.Cantidad.HasValue)
                    {
                        lin.Bultos = Math.Ceiling(lin.Cantidad.Value / porBulto);
                    }
                }
                if (lin.Articulo == null && !string.IsNullOrEmpty(lin.Fk_articulo))
                {
                    lin.Articulo = fhw.Proxi.Articulos_GetByIdIncludeDefault(lin.Fk_articulo);
                }
                lin.Peso_bruto = lin.Articulo != null && lin.Cantidad.HasValue ? lin.Articulo.Peso_bruto * lin.Cantidad : null;
                lin.Peso_neto = lin.Articulo != null && lin.Cantidad.HasValue ? lin.Articulo.Peso_neto * lin.Cantidad : null;
            }
            fhw.Close();
            Entitat.Peso_bruto = Entitat.Hoja_carga_linea.Sum(x => x.Peso_bruto);
            Entitat.Peso_neto = Entitat.Hoja_carga_linea.Sum(x => x.Peso_neto);
            Entitat.Peso_total = Entitat.Peso_bruto;
            RefreshTotales();
        }

        #endregion

        #region Albaranes y facturas

        /// <summary>Lo que impide generar albaranes: hoja sin guardar, sin líneas, o líneas sin cantidad o sin pedido.</summary>
        public LiteralList ValidateGenerarAlbaranes()
        {
            LiteralList literales = new LiteralList();
            if (Entitat == null || Entitat.ChangeTracker.State == ObjectState.Added || Entitat.ChangeTracker.State == ObjectState.Modified)
            {
                literales.AddError("Guarde la hoja de carga antes de generar los albaranes");
                return literales;
            }
            if (!Entitat.Hoja_carga_linea.Any())
            {
                literales.AddError("La hoja de carga no tiene líneas");
            }
            foreach (Hoja_carga_linea lin in Entitat.Hoja_carga_linea.Where(x => x.Cantidad.GetValueOrDefault() <= 0))
            {
                literales.AddError($"La línea {lin.Orden} ({lin.Fk_articulo}) no tiene cantidad");
            }
            foreach (Hoja_carga_linea lin in Entitat.Hoja_carga_linea.Where(x => !x.Fk_linea_ped_asociado.HasValue))
            {
                literales.AddError($"La línea {lin.Orden} ({lin.Fk_articulo}) no viene de un pedido");
            }
            return literales;
        }

        /// <summary>
        /// Genera los albaranes de la hoja, uno por pedido, y los guarda con la hoja en el servicio,
        /// que los numera. Devuelve las series y números de los albaranes guardados.
        /// </summary>
        public List<SerieNumero> GenerarAlbaranes(string serie, bool juntoDeca)
        {
            List<Ped_venta> pedidos = new List<Ped_venta>();
            foreach (var clave in Entitat.Hoja_carga_linea.Select(x => new { x.Serie_pedido, x.Numero_pedido }).Distinct())
            {
                Ped_venta ped = fhw.Proxi.Ped_venta_GetByIdIncludeLineas(clave.Serie_pedido, clave.Numero_pedido.GetValueOrDefault());
                if (ped != null)
                {
                    pedidos.Add(ped);
                }
            }
            fhw.Close();
            List<Alb_venta> albaranes = AlbaranesDesdeHoja(Entitat, pedidos, serie);
            ClsEstado<List<SerieNumero>> resp = fhw.Proxi.Alb_venta_UpdateHojaCargaAlbaranes(Entitat, albaranes);
            fhw.Close();
            if (resp == null || !resp.Estado)
            {
                LiteralManager.LiteralList.AddError(resp?.Mensaje ?? "No se han podido generar los albaranes");
                return new List<SerieNumero>();
            }
            RefreshEntity(Entitat.Id);
            return resp.Tag ?? new List<SerieNumero>();
        }

        /// <summary>
        /// Los albaranes de venta de una hoja: uno por pedido, con la cantidad que la hoja carga de
        /// cada línea del pedido (las líneas del pedido que la hoja no carga no pasan) y, como lotes,
        /// los lotes de las líneas de la hoja.
        /// </summary>
        public static List<Alb_venta> AlbaranesDesdeHoja(Hoja_carga_cabecera hoja, IEnumerable<Ped_venta> pedidos, string serie)
        {
            List<Alb_venta> albaranes = new List<Alb_venta>();
            foreach (Ped_venta ped in pedidos)
            {
                List<Hoja_carga_linea> lineasHoja = hoja.Hoja_carga_linea
                    .Where(x => x.Serie_pedido == ped.Serie && x.Numero_pedido == ped.Numero).ToList();
                List<V_DocLinEstadosDto> estados = ped.Ped_venta_lineas.Select(l => new V_DocLinEstadosDto
                {
                    Id = l.Id,
                    Cantidad_pendiente = lineasHoja.Where(x => x.Fk_linea_ped_asociado == l.Id).Sum(x => x.Cantidad.GetValueOrDefault())
                }).ToList();
                if (estados.All(x => x.Cantidad_pendiente.GetValueOrDefault() == 0))
                {
                    continue;
                }
                Alb_venta alb = DocumentosGenerator.CopyPedidoVentaToAlbaranVenta(ped, serie, 0, estados, null);
                foreach (Alb_venta_lineas linAlb in alb.Alb_venta_lineas.Where(x => x.Id_doc_asociado.HasValue))
                {
                    List<Hoja_carga_linea> cargadas = lineasHoja.Where(x => x.Fk_linea_ped_asociado == linAlb.Id_doc_asociado && !string.IsNullOrEmpty(x.Lote)).ToList();
                    if (!cargadas.Any())
                    {
                        continue;
                    }
                    linAlb.Alb_venta_lineas_lotes.Clear();
                    foreach (Hoja_carga_linea cargada in cargadas)
                    {
                        linAlb.Alb_venta_lineas_lotes.Add(new Alb_venta_lineas_lotes
                        {
                            Id = Guid.NewGuid(),
                            fk_Id_linea = linAlb.Id,
                            Almacen = cargada.Fk_almacen,
                            Lote = cargada.Lote,
                            Lote_etiqueta = cargada.Lote_etiqueta,
                            Cantidad = cargada.Cantidad.GetValueOrDefault()
                        });
                    }
                }
                alb.ActualizaImportesLineas();
                alb.ActualizaTotalesOtrosImpuestos();
                alb.ActualizaTotalesIvasImpuestos(false);
                alb.ActualizaTotalesFactura();
                albaranes.Add(alb);
            }
            return albaranes;
        }

        /// <summary>
        /// Factura los albaranes dados con la facturación de albaranes: por cada serie, el tramo de
        /// números de sus albaranes y los clientes de la hoja, con la serie de facturas dada y
        /// fecha de hoy. Devuelve las facturas guardadas.
        /// </summary>
        public List<SerieNumero> GenerarFacturasDesdeListaAlbaranes(List<SerieNumero> albaranes, string serieFacturas)
        {
            List<SerieNumero> facturas = new List<SerieNumero>();
            if (albaranes == null || !albaranes.Any())
            {
                return facturas;
            }
            List<string> clientes = Entitat.Hoja_carga_linea.Select(x => x.Fk_cliente).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
            foreach (var grupo in albaranes.GroupBy(x => x.Serie))
            {
                FacturacionAlbaranesGenerator generador = new FacturacionAlbaranesGenerator
                {
                    Series = new List<string> { grupo.Key },
                    NumeroInicio = grupo.Min(x => x.Numero),
                    NumeroFin = grupo.Max(x => x.Numero),
                    Clientes = clientes,
                    FechaInicio = DateTime.MinValue,
                    FechaFin = DateTime.MaxValue,
                    FechaFactura = DateTime.Today,
                    SerieDefecto = serieFacturas,
                    NumFactEnum = NumeracionFacturacionEnum.Libre
                };
                generador.GeneraFacturaciones(new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true });
                foreach (string error in generador.ErrorList)
                {
                    LiteralManager.LiteralList.AddError(error);
                }
                foreach (Facturas_venta fac in generador.ListFacturas)
                {
                    DocModel docModel = new DocModel();
                    docModel.CopyEntityToDoc(fac);
                    ApiResp resp = docModel.GuardarEnServidor(DocModel.OpcionesEstoc(false, null));
                    LiteralManager.LiteralList.AddList(resp.LiteralList);
                    if (!resp.Error)
                    {
                        facturas.Add(new SerieNumero { Serie = docModel.doc.Serie, Numero = docModel.doc.Numero });
                    }
                }
            }
            return facturas;
        }

        /// <summary>Factura los albaranes ya generados desde la hoja, en la serie de facturas de los parámetros generales.</summary>
        public List<SerieNumero> GenerarFacturasHojaCarga()
        {
            List<SerieNumero> albaranes = OAS.Uow.Docs.GetAlbaranesHojaCarga(Entitat.Serie, Entitat.Numero);
            List<SerieNumero> facturas = GenerarFacturasDesdeListaAlbaranes(albaranes, OAS.ParametrosGenerales.Serie_facturas_venta);
            MyAppCommands.ShowAllMessages();
            return facturas;
        }

        /// <summary>Imprime las marcas de palets (modelo 1) de los albaranes generados desde la hoja.</summary>
        public void ImprimirMarcasPalets()
        {
            List<SerieNumero> albaranes = OAS.Uow.Docs.GetAlbaranesHojaCarga(Entitat.Serie, Entitat.Numero);
            if (albaranes == null || !albaranes.Any())
            {
                LiteralManager.LiteralList.AddError($"La hoja de carga {Entitat.Serie}/{Entitat.Numero} no tiene albaranes generados");
            }
            foreach (SerieNumero alb in albaranes ?? new List<SerieNumero>())
            {
                new Views.Impresion.ImpresionMarcasPalets().ImprimirMarcasPaletsMod1_DeAlbVenta(alb.Serie, alb.Numero);
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion
    }
}

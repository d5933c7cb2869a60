/*
 * Reads order headers and lines keyed by Serie and Numero, mostly through the Entities context in
 * db and, for the DataSet export, through raw SQL run by a DataManager. GetDataSetConsultaPedVenta
 * first turns the caller's conditions into Serie/Numero pairs with
 * GetListaSerieNumeroByCondiciones, then turns those pairs into a WHERE clause with
 * GenerateSqlFilter and fetches every related table in one batch. GetWPages and GetWPag build the
 * same Entity SQL search predicate, so the page count and the page contents agree. The Global
 * methods wrap results or errors in an ObjGlobal. The db context is created once per repository
 * and handed to the Hoja_carga, Alb_venta, Facturas_venta and Pres_venta repositories when
 * gathering related lines, so every read here and there goes through one context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Globales;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Repository over Ped_venta. Some methods read through the inherited ObjectSet from the
    /// constructor's context, and others read through the db property, which opens its own Entities
    /// from the connection string in variablesConexion.
    /// </summary>
    public class Ped_ventaRepository : Repository<Ped_venta>
    {

        /// <summary>
        /// Supplies the connection string for db and the settings for each DataManager. The default
        /// instance is replaced by the one passed to the constructor.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it on every read, so nothing stored
        /// here directly outlasts the next read of dataManager.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Takes the context for the base repository and the connection settings that db and
        /// dataManager are built from.
        /// </summary>
        public Ped_ventaRepository(
                                    ObjectContext context,
                                    VariablesServicio aux
                                 )
            : base(context)
        {
            // This must be set before db or dataManager is first read, because both build their
            // connections from this object.
            variablesConexion = aux;
        }
        /// <summary>
        /// Lazily created context. Once set, it is reused by every method and passed to the
        /// related-document repositories.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Creates the Entities context on first read using variablesConexion.CadenaConexio and
        /// returns the same instance afterwards. A value assigned through the setter is used from
        /// then on.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                { return _db = new Entities(variablesConexion.CadenaConexio); }
                else { return _db; }
            }
            // Lets a caller share an existing context, so entities loaded here and by the caller
            // come from the same context.
            set { _db = value; }
        }

        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and stores it in
        /// _dataManager. A loop that reads dataManager once per line therefore creates one instance
        /// per line, and a value given to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Returns the distinct Serie/Numero pairs of orders that match any of the conditions. Each
        /// condition is applied on its own and its pairs are appended, so the result is the union
        /// over all conditions. Header filters and line filters are combined by a join on Serie and
        /// Numero. An order with no line that passes the line filters yields no pair. An empty list
        /// of conditions gives an empty list.
        /// </summary>
        public List<BelteFen.SerieNumero> GetListaSerieNumeroByCondiciones(List<BelteFen.FacturacionCondicion> ListCondiciones)
        {
            var ListSerieNumero = new List<BelteFen.SerieNumero>();
            // Each condition is applied on its own, and the pairs it finds are appended to the
            // running result.
            foreach (var cond in ListCondiciones)
            {
                //comprobamos lo siguiente:
                //si la lista tiene datos->mirar si tiene almenos un elemento
                var hasClientes = cond.ListClientes != null && cond.ListClientes.Any();

                //formas de pago
                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();

                //series
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                // The lists are copied into locals so the query expression captures them as values
                // it can turn into IN lists.
                var listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                var hasIvas = cond.ListIvas != null && cond.ListIvas.Any();
                var listIvas = cond.ListIvas;
                var hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos;
                var hasRepresentantes = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                var representantes = cond.ListRepresentantes;
                var todos = cond.EstadoAsociado == BelteFen.EstadoDocumentoConsultaEnum.Todos;
                var estado = cond.EstadoAsociado == BelteFen.EstadoDocumentoConsultaEnum.Anulado ? 1 : 0;
                // The end date is passed through ToDateTimeHoraMaxima before the query runs. This
                // changes the condition object the caller passed in, not a copy.
                cond.FechaFin = cond.FechaFin.ToDateTimeHoraMaxima();

                //obtenemos to-do
                var ft = db.PedidosVentas.Where(x => (cond.FechaInicio == null || x.Fecha_hora >= cond.FechaInicio) &&
                                        (cond.FechaFin == null || x.Fecha_hora <= cond.FechaFin) &&
                                        (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente))) &&
                                        (!hasFormasPago || x.Forma_pago != null && listFormasPago.Contains(x.Forma_pago.Value)) &&
                                        (!hasSeries || cond.ListSeries.Contains(x.Serie)) &&
                                        (!hasRepresentantes || (representantes.Contains(x.Representante1) || representantes.Contains(x.Representante2))) &&
                                        (cond.NumeroDesde == null || cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde) &&
                                        (cond.NumeroHasta == null || cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta) &&
                                        (todos || x.Estado_asociado == estado)
                                        );

                // Line filter on IVA code and article. A line with a null Codigo_iva fails the IVA
                // filter whenever that filter is active.
                var gp = db.Ped_venta_lineas.Where(z =>  (!hasIvas || z.Codigo_iva != null && listIvas.Contains(z.Codigo_iva.Value)) && (!hasArticulos || listArticulos.Contains(z.Fk_articulo)));

                //y join
                var join = ft.Join(gp
                                , f => new { f.Serie, f.Numero }
                                , lin => new { lin.Serie, lin.Numero }
                                , (f, lin) => lin).ToList();

                //generamos SerieNumero
                var aux = join.Select(x => new BelteFen.SerieNumero()
                {
                    Serie = x.Serie,
                    Numero = x.Numero
                });

                //agregamos la lista
                ListSerieNumero.AddRange(aux.Distinct().Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            // Callers use a zero count as the signal that no order matched.
            return ListSerieNumero;
        }

        /// <summary>
        /// Builds a SQL WHERE clause, starting on a new line, that keeps rows whose "SERIE/NUMERO"
        /// text is in the given list. For example, Serie "A" and Numero 15 produce the key "A/15",
        /// which matches a row with SERIE 'A' and NUMERO 15. The list text itself comes from
        /// Funciones.GetAggregateListSql.
        /// </summary>
        public string GenerateSqlFilter(List<BelteFen.SerieNumero> ListSerieNumero)
        {
            var aux = new List<string>();
            //generamos una lista con formato serie/numero
            foreach (var item in ListSerieNumero)
            {
                // This is string, char and long concatenation, so Serie "A" with Numero 15 becomes
                // "A/15", the same shape the SQL side builds with SERIE + '/' + cast(NUMERO as
                // varchar).
                aux.Add(item.Serie + '/' + item.Numero);
            }

            return Environment.NewLine + "WHERE " + "SERIE + '/' + cast(NUMERO as varchar)" + " IN " + Funciones.GetAggregateListSql(aux, true, false);
        }

        /// <summary>
        /// Returns a DataSet with header, lines, IVA, taxes, lots and line taxes for the matching
        /// orders, plus the Parametros, Ivas and mensaje tables. When no order matches, it returns
        /// an empty DataSet with no tables, so callers must check Tables.Count before indexing.
        /// </summary>
        public DataSet GetDataSetConsultaPedVenta(List<BelteFen.FacturacionCondicion> ListCondiciones)
        {
            // Condition matching is done through LINQ first. Only the resulting keys reach the raw
            // SQL below.
            var ListSerieNumero = GetListaSerieNumeroByCondiciones(ListCondiciones);
            var existeCondiciones = ListSerieNumero.Count > 0;
            if (existeCondiciones)
            {
                var aSeriesSql = existeCondiciones ? GenerateSqlFilter(ListSerieNumero) : String.Empty;
                var sqlBasePedVenta = "SELECT * FROM PedidosVenta";

                StringBuilder sb = new StringBuilder();
                // The same WHERE clause is appended to all six per-document queries, so every
                // table is limited to the same set of orders. The Parametros, Ivas and mensaje
                // queries are not filtered by it.
                sb.Append(string.Format(sqlBasePedVenta + " {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT * FROM PedidosVentaLineas {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT * FROM PedidosVentaIvas {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT * FROM PedidosVentaImpuestos {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT * FROM PedidosVentaLineasLotes {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT * FROM PedidosVentaLineasImpuestos {0}", aSeriesSql));
                sb.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
                sb.Append(string.Format(";SELECT * FROM Ivas;"));
                sb.Append(string.Format(";SELECT * FROM mensaje WHERE Ped_venta = 1"));
                // The batch is sent as one command. The result sets come back in the order the
                // statements were appended, and the renaming below depends on that order.
                DataSet aDSPedVenta = dataManager.TornaDataSetConsulta(sb.ToString());
                // Tables are renamed by position only when the header result has rows. Otherwise
                // the renaming is skipped, and the tables keep the names the DataManager gave
                // them.
                if (aDSPedVenta.Tables[0].Rows.Count > 0)
                {
                    aDSPedVenta.Tables[0].TableName = "PedidosVenta";
                    aDSPedVenta.Tables[1].TableName = "PedidosVentaLineas";
                    aDSPedVenta.Tables[2].TableName = "PedidosVentaIvas";
                    aDSPedVenta.Tables[3].TableName = "PedidosVentaImpuestos";
                    aDSPedVenta.Tables[4].TableName = "PedidosVentaLineasLotes";
                    aDSPedVenta.Tables[5].TableName = "PedidosVentaLineasImpuestos";
                    aDSPedVenta.Tables[6].TableName = "Parametros";
                    aDSPedVenta.Tables[7].TableName = "Ivas";
                    aDSPedVenta.Tables[8].TableName = "Mensaje";
                }
                return aDSPedVenta;
            }
            else
            {
                return new DataSet();
            }
        }

        /// <summary>
        /// Returns one line, with its taxes loaded, identified by Serie, Numero and line number. It
        /// returns null if no line matches.
        /// </summary>
        public Ped_venta_lineas Ped_venta_lineas_GetSerieNumeroLinea(SerieNumeroLinea sernumlin)
        {
            return db.Ped_venta_lineas.Include("Ped_venta_lineas_impuestos").Where<Ped_venta_lineas>(x => x.Serie.Equals(sernumlin.Serie) && x.Numero.Equals(sernumlin.Numero) && x.Linea == sernumlin.Linea).FirstOrDefault();
        }

        /// <summary>
        /// Loads the lines whose Id is in the list, with their taxes. The list becomes an IN
        /// filter, so an empty list matches no rows.
        /// </summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetByIds(List<Guid> listIds)
        {
            return db.Ped_venta_lineas.Include("Ped_venta_lineas_impuestos")
                        .Where(x => listIds.Contains(x.Id))
                        .ToList();
        }

        /// <summary>
        /// Reads through the inherited ObjectSet rather than through db. It returns null when no
        /// order matches and throws if more than one does.
        /// </summary>
        public Ped_venta GetById(string Serie, Int64 Numero)
        {
            return (from e in ObjectSet
                             where e.Serie == Serie
                             && e.Numero == Numero
                             select e).SingleOrDefault();
        }

        /// <summary>
        /// Loads one order with its related entities, its lines and each line's taxes, lots,
        /// repartos, article, IVA and analytic centers. It then fills in unmapped quantity fields
        /// on each line. It returns null when the order does not exist.
        /// </summary>
        public Ped_venta Ped_venta_GetByIdIncludeLineas(string Serie, Int64 Numero)
        {
            Ped_venta aux = (
                             from e in db.Ped_venta
                                 .Include("Divisa1")
                                 .Include("Series_pedidos_venta")
                                 .Include("Formas_de_pago")
                                 .Include("Formas_envio")
                                 .Include("Ped_venta_lineas")
                                 .Include("Personas_direcciones")
                                 .Include("Persona")
                                 .Include("Persona1")
                                 .Include("Porte1")
                                 .Include("Ped_venta_impuestos")
                                 .Include("Ped_venta_ivas")
                                 .Include("Ped_venta_lineas.Ped_venta_lineas_impuestos")
                                 .Include("Ped_venta_lineas.Ped_venta_lineas_lotes")
                                 .Include("Ped_venta_lineas.Ped_venta_repartos")
                                 .Include("Ped_venta_lineas.Articulo")
                                 .Include("Ped_venta_lineas.Articulo.Articulos_impuestos")
                                 .Include("Ped_venta_lineas.Articulo.Articulos_impuestos.Impuesto")
                                 .Include("Ped_venta_lineas.Iva")
                                 .Include("Ped_venta_lineas.Centros_analiticos")
                                 .Include("Ped_venta_lineas.Centros_analiticos1")
                             where e.Serie == Serie
                             && e.Numero == Numero
                             select e).SingleOrDefault();
            // Everything below only annotates lines that are already loaded. Nothing is saved
            // here.
            if (aux != null)
            {
                // Collects the Id_doc_asociado values of the lines, so that the linked-line states
                // can be fetched in one query instead of one per line.
                var ids = aux.Ped_venta_lineas
                    .Where(x => x.Id_doc_asociado != null)
                    .Select(x => x.Id_doc_asociado.Value);

                // A single query over V_DocLinEstados for all linked ids. The in-memory lookup
                // below uses SingleOrDefault, so two view rows with the same Id would throw.
                var docTodos = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

                // The first block copies the linked document line's quantities. The second block
                // fills this order line's own associated, cancelled and pending amounts.
                foreach (var linea in aux.Ped_venta_lineas)
                {
                    if (linea.Id_doc_asociado != null)
                    {
                        if (ids.Contains(linea.Id_doc_asociado.Value))
                        {
                            V_DocLinEstados doc = docTodos.SingleOrDefault(x => x.Id == linea.Id_doc_asociado.Value);
                            if (doc != null)
                            {
                                linea.Cantidad_doc_asociado = doc.Cantidad;
                                linea.Cantidad_pendiente_doc_asociado = doc.Cantidad_pendiente;

                                // Copies the loaded Anular_restante value into
                                // Anular_restante_anterior for lines that have a linked state row.
                                linea.Anular_restante_anterior = linea.Anular_restante;
                            }
                        }
                    }

                    // One DataManager call per line, with document type "PV" and this order's
                    // Serie, Numero and line number. Each read of dataManager also builds a new
                    // DataManager.
                    var estado = dataManager.GetEstadoLineaDocumento("PV", Serie, Numero, linea.Linea);
                    if (estado != null)
                    {
                        linea.Aux_cantidad_asociada_lin = estado.Cantidad_asociada;
                        linea.Aux_cantidad_anulada_lin = estado.Cantidad_anulada;
                        linea.Aux_cantidad_pendiente_lin = estado.Cantidad_pendiente;
                    }
                    else
                    {
                        // When no state is returned, the three quantities are set to zero, so they
                        // are never left unset on the returned lines.
                        linea.Aux_cantidad_asociada_lin = 0;
                        linea.Aux_cantidad_anulada_lin = 0;
                        linea.Aux_cantidad_pendiente_lin = 0;
                    }
                }
            }
            return aux;
        }

        /// <summary>
        /// Loads the listed orders with their series, lines and person, and returns them serialized
        /// in an ObjGlobal. Any exception, including a null list, is caught and reported through
        /// Estado false and Mensaje.
        /// </summary>
        public Globales.ObjGlobal GetPed_venta_ParaHojaCargaIdIncludeLineas(List<BelteFen.SerieNumero> pedidos)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // The database filter can only test series and numbers separately. Pairs A/1 and
                // B/2 would also fetch A/2 and B/1 if they exist, so the second Where below keeps
                // only the exact pairs.
                var aux2 = pedidos.Select(x => x.Serie).Distinct().ToList();
                var numeros = pedidos.Select(x => x.Numero).Distinct().ToList();
                List<Ped_venta> PedVenta = db.Ped_venta.Include("Series_pedidos_venta")
                                                .Include("Ped_venta_lineas")
                                                .Include("Persona")
                                                .Where(e => aux2.Contains(e.Serie) && numeros.Contains(e.Numero)).ToList()
                                                .Where(e => pedidos.Any(p => string.Equals(p.Serie, e.Serie, StringComparison.OrdinalIgnoreCase) && p.Numero == e.Numero)).ToList();

                aux.Estado = true;
                aux.Serializa<List<Ped_venta>>(PedVenta);
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // When there is an inner exception, its message is appended after a carriage
                // return, giving text like "outer\rinner".
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
            }
            return aux;
        }

        /// <summary>
        /// Returns the lines of one order as LineaDocumentoDTO, mapped with the MC_Olds Mapster
        /// config. Header data such as center, client and date is copied onto each line, and
        /// quantities come from V_DocLinEstadosPedVenta. If the header is not found, the result is
        /// empty even when lines exist.
        /// </summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var resultado = new List<BelteFen.LineaDocumentoDTO>();

            var pedido = db.PedidosVentas.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (pedido != null)
            {
                // The lines are loaded with ToList before mapping, so the Adapt call runs in
                // memory rather than inside the query.
                resultado = db.Ped_venta_lineas
                            .Where(x => x.Serie == serie && x.Numero == numero)
                            .ToList()
                            .Select(x =>
                            {
                                return x.Adapt<BelteFen.LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                            })
                            .ToList();

                var ids = resultado.Select(x => x.Id);
                // One query fetches the states for all returned lines. A line with no state row
                // keeps the quantity values the mapping gave it.
                var docsTodos = db.V_DocLinEstadosPedVenta.Where(x => ids.Contains(x.Id)).ToList();

                foreach (var linea in resultado)
                {
                    // "PV" marks every returned line as coming from this document type.
                    linea.SerieTipoDoc = "PV";
                    linea.Fk_centro = pedido.Fk_centro;
                    linea.Desc_centro = pedido.Desc_centro;
                    linea.Fk_persona = pedido.Codigo_cliente;
                    linea.NombreCompleto = pedido.Nombre_cliente;
                    linea.Fecha_hora = pedido.Fecha_hora;

                    // This copies the loading quantities as well as the associated, cancelled and
                    // pending ones, unlike GetLineasPersona.
                    var estadoLinea = docsTodos.FirstOrDefault(x => x.Id == linea.Id);
                    if (estadoLinea != null)
                    {
                        linea.Cantidad_asociada = estadoLinea.Cantidad_asociada;
                        linea.Cantidad_anulada = estadoLinea.Cantidad_anulada;
                        linea.Cantidad_pendiente = estadoLinea.Cantidad_pendiente;
                        linea.Cantidad_cargada = estadoLinea.Cantidad_cargada;
                        linea.Cantidad_pendiente_cargar = estadoLinea.Cantidad_pendiente_cargar;
                    }
                }
            }

            return resultado;
        }


        /// <summary>
        /// Returns the lines of documents linked to one order: loading sheets that reference its
        /// lines, albaranes linked to its lines, facturas linked to either its lines or those
        /// albaran lines, and the documents of type "PR" referenced by its lines. Each document's
        /// lines come from its own repository, built on the shared db, and are appended in that
        /// order. An order with no lines returns an empty list.
        /// </summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            var resultado = new List<BelteFen.LineaDocumentoDTO>();

            var lineasPedido = db.Ped_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();
            var lineasPedidoIds = lineasPedido.Select(x => x.Id).ToList();
            if (lineasPedidoIds.Any())
            {
                // Finds the loading-sheet documents whose lines point at any of this order's lines
                // through Fk_linea_ped_asociado. Rows with a null Numero are skipped, and Distinct
                // runs in the database before ToList.
                var documentosAgrupacionHojaCargaTotal = db.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado != null
                                                                            && x.Numero != null
                                                                            && lineasPedidoIds.Contains(x.Fk_linea_ped_asociado.Value))
                                                                            .Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero.Value })
                                                                            .Distinct()
                                                                            .ToList();
                foreach (var providerSerieNumero in documentosAgrupacionHojaCargaTotal)
                {
                    // Each related repository is given the same db context and the current
                    // connection settings, so its reads share this repository's context.
                    resultado.AddRange(new Hoja_carga_cabeceraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(providerSerieNumero.Serie, providerSerieNumero.Numero));
                }

                // This holds the same list object as lineasPedidoIds, so the AddRange below
                // extends both. The albaran query has already been executed by then, so it only
                // sees the order line ids.
                var idsDocumentosTotal = lineasPedidoIds;
                var documentosAgrupacionAlbaranTotal = db.Alb_venta_lineas.Where(x => x.Id_doc_asociado != null && lineasPedidoIds.Contains(x.Id_doc_asociado.Value)).ToList();
                var serieNumerosAgrupacionAlbaranTotal = documentosAgrupacionAlbaranTotal.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                var idsAgrupacionAlbaran = documentosAgrupacionAlbaranTotal.Select(x => x.Id);
                // Adding the albaran line ids lets the factura search find invoices linked to the
                // order either directly or through an albaran.
                idsDocumentosTotal.AddRange(idsAgrupacionAlbaran);
                foreach (var providerSerieNumero in serieNumerosAgrupacionAlbaranTotal)
                {
                    resultado.AddRange(new Alb_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(providerSerieNumero.Serie, providerSerieNumero.Numero));
                }

                // Looks for invoice lines linked to either an order line or one of those albaran
                // lines. An invoice reached both ways is listed once because its pairs are
                // deduplicated below.
                var documentosAgrupacionFacturaTotal = db.Facturas_venta_lineas.Where(x => x.Id_doc_asociado != null && idsDocumentosTotal.Contains(x.Id_doc_asociado.Value)).ToList();
                var serieNumerosAgrupacionFacturaTotal = documentosAgrupacionFacturaTotal.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero }).Distinct().Distinct().ToList();
                foreach (var providerSerieNumero in serieNumerosAgrupacionFacturaTotal)
                {
                    resultado.AddRange(new Facturas_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(providerSerieNumero.Serie, providerSerieNumero.Numero));
                }

                // Uses the link fields stored on the order lines themselves. A null
                // Numero_doc_asociado becomes 0, so that document is requested with number 0.
                var serieNumerosAgrupacionPreventasTotal = lineasPedido.Where(x => x.Tipo_doc_asociado == "PR").Select(x => new BelteFen.SerieNumero { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado ?? 0 }).Distinct().ToList();
                foreach (var providerSerieNumero in serieNumerosAgrupacionPreventasTotal)
                {
                    resultado.AddRange(new Pres_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(providerSerieNumero.Serie, providerSerieNumero.Numero));
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns the lines of every order where the person is the client or Representante1 or
        /// Representante2. With estado 99, orders in any Estado_asociado are included. Otherwise
        /// only orders whose Estado_asociado equals estado are included.
        /// </summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            var resultado = new List<BelteFen.LineaDocumentoDTO>();
            var todos = estado == 99;
            // Filters the headers on the person and the state. The join below keeps only lines
            // belonging to these headers.
            var ft = db.PedidosVentas.Where(x => (x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                                            && (todos || x.Estado_asociado == estado));
            var gp = db.Ped_venta_lineas;

            //y join
            var joinDatos = ft.Join(gp
                            , f => new { f.Serie, f.Numero }
                            , lin => new { lin.Serie, lin.Numero }
                            , (f, lin) => new
                            {
                                f.Fk_centro,
                                f.Desc_centro,
                                f.Codigo_cliente,
                                f.Nombre_cliente,
                                f.Fecha_hora,
                                lin
                            })
            .ToList();

            var ids = joinDatos.Select(x => x.lin.Id).ToList();
            // The states are keyed by line Id for direct lookup. ToDictionary throws if the view
            // returns two rows with the same Id.
            var docsTotal = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToDictionary(x => x.Id, x => x);
            foreach (var item in joinDatos)
            {
                var linea = item.lin.Adapt<BelteFen.LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                linea.SerieTipoDoc = "PV";
                linea.Fk_centro = item.Fk_centro;
                linea.Desc_centro = item.Desc_centro;
                linea.Fk_persona = item.Codigo_cliente;
                linea.NombreCompleto = item.Nombre_cliente;
                linea.Fecha_hora = item.Fecha_hora;

                // The line is added before its quantities are filled. Lines without a state row
                // keep whatever the mapping produced.
                resultado.Add(linea);

                if (docsTotal.ContainsKey(item.lin.Id))
                {
                    var doc = docsTotal[item.lin.Id];
                    linea.Cantidad_asociada = doc.Cantidad_asociada;
                    linea.Cantidad_anulada = doc.Cantidad_anulada;
                    linea.Cantidad_pendiente = doc.Cantidad_pendiente;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Tells whether an order with this Serie and Numero exists. SingleOrDefault throws rather
        /// than returning true if the key matches more than one row.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            Ped_venta aux = (from e in db.Ped_venta
                             where e.Serie == Serie
                             && e.Numero == Numero
                             select e).SingleOrDefault();
            return aux != null;
        }

        /// <summary>
        /// Returns the number of pages of orders that match a free-text search and an optional
        /// extra condition. The predicate is Entity SQL on the alias "it", and it must stay
        /// identical to the one in GetWPag so the count fits the pages served.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string strWhereFina = "";
            try
            {
                // Free text is matched with LIKE '%text%' against every listed column. Non-text
                // columns are cast to System.String first, and the tests are joined with Entity
                // SQL "||" (OR).
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles single quotes so that a quote in the search text stays inside the
                    // string literals built below. sqlAnd is inserted without this change.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // sqlAnd is prefixed with "it.", so it must begin with a property name. The
                    // result has the form "(it.<sqlAnd> AND (search))", and the closing
                    // parentheses are added after the last column.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "(it." + sqlAnd + " AND (";
                    strWhereFina += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_direccion_destinatario AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Cae_destinatario LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_prepedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_zona_reparto LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_canal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Remesa_pre_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "))";
                }
                else
                {
                    // With no search text, the predicate is just the extra condition, or "1=1" to
                    // count every order.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "(it." + sqlAnd + ")";
                    else strWhereFina = "1=1";
                }
                // Where with a string argument takes an Entity SQL predicate over the alias "it",
                // and Count runs in the database.
                int iRegs = db.Ped_venta.Where(strWhereFina).Count();

                // Rounds up to whole pages. If TAMAÑO_PAG were 20, 45 rows would give 2 + 1 = 3
                // pages, 40 rows would give 2, and 0 rows would give 0.
                return iRegs % VariablesGlobales.TAMAÑO_PAG == 0 ? iRegs / VariablesGlobales.TAMAÑO_PAG : iRegs / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Any failure in building or running the predicate is passed on to the caller.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of orders matching the same search as GetWPages, ordered by Serie then
        /// Numero, serialized into an ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strWhereFina = "";
            try
            {
                // This predicate must stay the same as the one in GetWPages, or the page count and
                // the pages served will disagree.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes in the search text are doubled here, as in GetWPages.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "(it." + sqlAnd + " AND (";
                    strWhereFina += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_direccion_destinatario AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Cae_destinatario LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fk_prepedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_zona_reparto LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fk_canal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Remesa_pre_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    strWhereFina += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "))";
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) strWhereFina += "(it." + sqlAnd + ")";
                    else strWhereFina = "1=1";
                }
                // nPag counts from zero. If TAMAÑO_PAG were 20, nPag 2 would skip 40 rows and
                // return rows 41 to 60. The fixed ordering keeps the pages stable from one call to
                // the next.
                var etqObs = (from it in db.Ped_venta.Where(strWhereFina).OrderBy("it.Serie, it.Numero")
                              select it).Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                            .Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal aux2 = new Globales.ObjGlobal();
                aux2.Serializa<List<Ped_venta>>(etqObs.ToList<Ped_venta>());
                return aux2;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Takes an ObjGlobal holding a serialized Ped_venta, uses only its Serie and Numero as the
        /// key, and returns the stored order with its related entities loaded. When nothing
        /// matches, the fresh ObjGlobal is returned with nothing serialized. Errors, including more
        /// than one match for SingleOrDefault, come back with Estado false.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Ped_venta auxObj = obj.DeSerializa<Ped_venta>();

                // The order is loaded with its header-level navigations only. Line details such as
                // taxes and lots are not included here, unlike Ped_venta_GetByIdIncludeLineas.
                Ped_venta Ped_venta = (from e in db.Ped_venta
                                        .Include("Cuentas_banco_empresa")
                                        .Include("Divisa1")
                                        .Include("Empresa")
                                        .Include("Formas_de_pago")
                                        .Include("Formas_envio")
                                        .Include("FT_canales")
                                        .Include("Incoterm")
                                        .Include("Ped_venta_impuestos")
                                        .Include("Ped_venta_ivas")
                                        .Include("Ped_venta_lineas")
                                        .Include("Ped_venta_previo")
                                        .Include("Porte1")
                                        .Include("Series_pedidos_venta")
                                        .Include("Zonas_reparto")
                                        .Include("Centro")
                                        .Include("Personas_direcciones")
                                        .Include("Persona")
                                        .Include("Persona1")
                                        .Include("Calidad")
                                       where e.Serie == auxObj.Serie
                                       && e.Numero == auxObj.Numero
                                       select e).SingleOrDefault();

                if (Ped_venta != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Ped_venta>(Ped_venta);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Same contract as GetByIdIncludesPersonalizadoGlobal, but without related entities. It
        /// uses FirstOrDefault, so duplicate keys return the first row instead of an error.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Ped_venta Ped_venta = obj.DeSerializa<Ped_venta>();
                Ped_venta aux2 = (from it in db.Ped_venta
                                  where it.Serie == Ped_venta.Serie && it.Numero == Ped_venta.Numero
                                  select it).FirstOrDefault();
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Ped_venta>(aux2);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Deserializes the key and delegates to Existe. There is no try block here, so
        /// deserialization or query errors reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Ped_venta entidad = aux.DeSerializa<Ped_venta>();
            return Existe(entidad.Serie, entidad.Numero);
        }
    }
}

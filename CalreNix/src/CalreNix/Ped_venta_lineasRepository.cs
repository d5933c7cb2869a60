/*
 * Reads sales order lines for loading and lookup, using the lazily created Entities context in db
 * for most queries and the base repository's ObjectSet only in GetById. The pending-lines query
 * runs raw SQL for one center, then fetches the matching lots in a second query and attaches them
 * to each line by Id. The loading-sheet lookup combines an order line's pending quantity with what
 * the given sheet already holds for it. The ObjGlobal overrides deserialize a line, query by its
 * Id and report the outcome in the returned ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace CalreNix
{
    public class Ped_venta_lineasRepository : Repository<Ped_venta_lineas>
    {
        // Hereda todas las funcionalidades de la clase Repository<Ped_venta_lineas>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; null until db is first read, or replaced through the db
        /// setter.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Center 0 returns an empty list without touching the database; any other value is written
        /// into the join condition on the order header, so only headers of that center contribute
        /// lines.
        /// </summary>
        public List<LineaPedidoViewModel> Ped_venta_lineas_GetLineasPedidosPendientes(int centro)
        {
            if (centro == 0)
            {
                return new List<LineaPedidoViewModel>();
            }

            // Inner joins drop a line whose header, line row or client name row is missing, while
            // the technical sheet and carrier joins are outer, so those columns come back null
            // when absent. Only rows with Cantidad_pendiente_cargar above zero are returned.
            List<LineaPedidoViewModel> resultPedidos = db.ExecuteStoreQuery<LineaPedidoViewModel>($@"
            select e.Id,e.Serie,e.Numero,e.Linea,e.Fk_articulo,e.Articulo_descripcion
                ,e.Cantidad,e.Cantidad_pendiente,p.Fecha_hora as Fecha,p.Codigo_cliente as Fk_cliente,n.NombreCompleto,e.Cantidad_pendiente_cargar,
            l.Promocion,e.Cantidad_cargada,CAST(e.Bultos as int) as Bultos,L.Observaciones,L.Observaciones_internas,L.Peso_bruto,L.Peso_neto,P.Codigo_direccion_envio,P.Fk_empresa,P.Fk_direccion_destinatario,
            P.Fecha_entrega_concreta,P.Fecha_limite_entrega,P.Fecha_prevista_entrega,P.Fecha_recogida,P.Dias_entrega
            ,P.codigo_transportista,TRANS.NombreCompleto AS NombreTransportista,P.Envio_direccion, P.Envio_municipio
            ,L.Fk_ficha_tecnica,FT.Descripcion as Desc_ficha_tecnica,L.Cantidad_por_bulto,L.Precio_neto as Precio
                from
            V_DocLinEstadosPedVenta E
            INNER JOIN Ped_venta P ON E.Serie = P.Serie AND E.Numero = P.Numero AND E.Fk_centro = {centro}
            INNER JOIN Ped_venta_lineas L ON E.Serie = L.Serie AND E.Numero = L.Numero  AND E.Linea=L.Linea
LEFT OUTER JOIN FT_articulos FT ON FT.codigo_FT=L.Fk_ficha_Tecnica
            INNER JOIN V_PersonasSoloNombre N ON P.Codigo_cliente = N.Codigo
            LEFT OUTER JOIN V_PersonasSoloNombre TRANS ON P.Codigo_transportista=TRANS.Codigo
            WHERE Cantidad_pendiente_cargar>0").ToList();

            // Skipping the lot query on an empty result avoids building an IN filter from an empty
            // Id list.
            if (resultPedidos.Any())
            {
                // Lots qualify only while still pending and not fully loaded; a lot with Cantidad
                // 10 and Cantidad_cargada 10 is left out.
                string sql = " SELECT Id,Almacen,Cantidad,Lote,Lote_etiqueta FROM V_DocLinLotesEstadosPedVenta WHERE Cantidad_pendiente>0 AND Cantidad_cargada<Cantidad ";
                List<Guid> listIdsPedidoLinea = resultPedidos.Select(x => x.Id).ToList();
                // The Id filter limits lots to the lines just read, so the lots follow the center
                // filter of the first query.
                sql += $" AND Id IN {Globales.Funciones.GetAggregateListSql(listIdsPedidoLinea, true)}";

                List<LineaLotePedidoViewModel> lotesPedidos = db.ExecuteStoreQuery<LineaLotePedidoViewModel>(sql).ToList();
                // Each iteration only reads the shared lot list and writes to its own line's
                // LineasLotes, so lines do not contend. AddRange needs LineasLotes to be non-null
                // on every row, and a line with no qualifying lots keeps its list unchanged.
                Parallel.ForEach(resultPedidos, line =>
                {
                    line.LineasLotes.AddRange(lotesPedidos.Where(x => x.Id == line.Id).ToList());
                });
            }

            return resultPedidos;
        }

        /// <summary>
        /// Gives the loadable quantity of one order line as seen from one loading sheet, plus the
        /// line's promotion value.
        /// </summary>
        public LineaPedidoEstadoHojaCarga Ped_venta_lineas_GetEstadoLineaPedidoHojaCarga(string serieHojaCarga, long numeroHojaCarga, string seriePedido, long numeroPedido, short lineaPedido)
        {
            // When the order line is not in the status view, an empty LineaPedidoEstadoHojaCarga
            // takes its place, so this method never returns null.
            var result = (from pedEst in db.V_DocLinEstadosPedVenta
                          join pedLins in db.Ped_venta_lineas on new { pedEst.Serie, pedEst.Numero, pedEst.Linea } equals new { pedLins.Serie, pedLins.Numero, pedLins.Linea }
                          where pedEst.Serie == seriePedido && pedEst.Numero == numeroPedido && pedEst.Linea == lineaPedido
                          select new LineaPedidoEstadoHojaCarga
                          {
                              SeriePedido = pedEst.Serie,
                              NumeroPedido = pedEst.Numero,
                              LineaPedido = pedEst.Linea,
                              CantidadPendienteCargar = pedEst.Cantidad_pendiente_cargar,
                              Promocion = pedLins.Promocion
                          }).FirstOrDefault() ?? new LineaPedidoEstadoHojaCarga();

            // Lo sacamos por linq extendido ya que saca un left join lo cual es imposible saberlo con linq to entities.
            var resultLineaHojaCarga = db.Hoja_carga_linea.FirstOrDefault(x => x.Serie == serieHojaCarga && x.Numero == numeroHojaCarga && x.Serie_pedido == seriePedido && x.Numero_pedido == numeroPedido && x.Linea_pedido == lineaPedido);
            // Adds back what this sheet already holds for the line. With 5 pending and 3 on the
            // sheet the result is 8; with no sheet line, 0 is added and the pending value stands.
            result.CantidadPendienteCargar = result.CantidadPendienteCargar + (resultLineaHojaCarga?.Cantidad ?? 0);
            return result;
        }

        /// <summary>
        /// Unlike the list query, this looks up one line by Id with no pending filter and no lots
        /// attached. It returns null when the Id is not in the status view, or when the header or
        /// V_Personas row is missing, because both joins are inner.
        /// </summary>
        public LineaPedidoViewModel Ped_venta_lineas_GetLineaPedidoPendiente(Guid id)
        {
            return (from est in db.V_DocLinEstadosPedVenta.Where(x => x.Id == id)
                          join ped in db.Ped_venta on new { est.Serie, est.Numero } equals new { ped.Serie, ped.Numero }
                          join pers in db.V_Personas on ped.Codigo_cliente equals pers.Codigo
                          select new LineaPedidoViewModel
                          {
                              Id = est.Id
                          , Serie = est.Serie
                          , Numero = est.Numero
                          , Linea = est.Linea
                          , Fk_articulo = est.Fk_articulo
                          , Articulo_descripcion = est.Articulo_descripcion
                          , Cantidad = est.Cantidad
                          , Cantidad_pendiente = est.Cantidad_pendiente
                          , Fecha = ped.Fecha_hora
                          , Fk_cliente = ped.Codigo_cliente
                          , NombreCompleto = pers.NombreCompleto
                          , Cantidad_pendiente_cargar = est.Cantidad_pendiente_cargar
                          , Cantidad_cargada = est.Cantidad_cargada
                          , Bultos = (int?)est.Bultos
                          }).FirstOrDefault();
        }

        public Ped_venta_lineas GetPedidoVentaLineaById(Guid id)
        {
            // Loads the Ped_venta header together with the line; null when no line has the Id.
            return db.Ped_venta_lineas.Include("Ped_venta").FirstOrDefault(x => x.Id == id);
        }

        public List<Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            // Returns all lines of one order with their article, VAT and analytic center
            // navigation properties loaded, or an empty list when the order has no lines.
            return db.Ped_venta_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Where(e => e.Serie == Serie && e.Numero == Numero).ToList();            
        }

        /// <summary>
        /// Connection settings read by db and dataManager; the constructor replaces this default
        /// with its argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Ped_venta_lineasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // Must be set before db is first read, because the connection string comes from these
            // settings.
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The context is created once on first access and then reused, so every query
                // through db shares one context and its change tracking.
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built on every read, so a value given to the setter is not
                // what the getter returns.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public Ped_venta_lineas GetById(Guid Id)
        {
            // Reads through the base repository's ObjectSet, built on the constructor's context
            // rather than db. SingleOrDefault throws if more than one row has the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        public bool Existe(Guid Id)
        {
            // Loads the row only to test it for null; a duplicate Id makes SingleOrDefault throw.
            return db.Ped_venta_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization errors here are not caught and reach the caller.
            Ped_venta_lineas Ped_venta_lineas = aux.DeSerializa<Ped_venta_lineas>();
            return Existe(Ped_venta_lineas.Id);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            // On a miss, this fresh object is returned with Estado never set and no entity
            // serialized.
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Ped_venta_lineas Ped_venta_lineas = obj.DeSerializa<Ped_venta_lineas>();
                Ped_venta_lineas auxiliar = db.Ped_venta_lineas.FirstOrDefault(e => e.Id == Ped_venta_lineas.Id);
                if (auxiliar != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Ped_venta_lineas>(auxiliar);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Inner exception text is appended after a carriage return, so message A with
                // inner B gives A, a carriage return, then B.
                aux.Mensaje = aux.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                aux.AddException(ex);/*Registramos errores para verlos en Reports*/
                return aux;
            }

            return aux;
        }

    }
}

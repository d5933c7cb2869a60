/*
 * Repository for Copages_lineas rows that answers Id lookups and free-text searches by building
 * Entity SQL predicates at run time and running them on a lazily created Entities context. The
 * three search methods share one pattern. A text term becomes one LIKE parameter matched against
 * many columns joined with ||. An optional condition is prefixed with it. and ANDed in front, and
 * with neither input the predicate falls back to 1=1. GetW returns every match in an ObjGlobal
 * envelope, GetWPages turns the match count into a page count, and GetWPag returns one zero-based
 * page ordered by Id.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Linq;
using Globales;

#endregion

namespace CalreNix
{
    /// <summary>
    ///     There are no comments for CalreNix.Copages_lineasRepository in the schema.
    /// </summary>
    public class Copages_lineasRepository : Repository<Copages_lineas>
    {
        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Cached context used by every query except GetById; built on the first read of db from
        /// the connection string in variablesConexion, so changing variablesConexion after that
        /// read does not affect it.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings used for db and for each DataManager; the constructor replaces this
        /// default instance with the one it is given.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        ///     Constructor copages_lineasRepository
        /// </summary>
        public Copages_lineasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(
            context)
        {
            // The context argument goes to the base repository, whose ObjectSet GetById reads; db
            // opens its own context from these settings instead.
            variablesConexion = aux;
        }

        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>
        public Entities db
        {
            get
            {
                // Created once and then reused, so all queries made through one repository share
                // the same context and its tracked entities unless the setter swaps it.
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set => _db = value;
        }

        /// <summary>
        ///     Contexto para la conexion.
        /// </summary>

        /// <metodoSummary>
        ///     Metodo DataManager.
        ///     Nos devuelve un DataManager nuevo cada vez.
        /// </metodoSummary>
        /// <retorno>
        ///     Nos devuelve un DataManager nuevo cada vez.
        /// </retorno>
        public DataManager dataManager
        {
            // Each read builds a fresh DataManager and overwrites _dataManager, so a value stored
            // through the setter is never returned by this getter.
            get => _dataManager = new DataManager(variablesConexion);
            set => _dataManager = value;
        }

        /// <summary>
        ///     Delvuelve copages_lineas por id.
        /// </summary>
        public Copages_lineas GetById(Guid Id)
        {
            // Reads through the base repository's ObjectSet, not db; SingleOrDefault returns null
            // when no row has this Id and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        ///     Comprueba que exista la entidad.
        /// </summary>
        public bool Existe(Guid Id)
        {
            // Loads the whole row only to test it against null; like GetById it throws if the Id
            // matches more than one row.
            var aux = db.Copages_lineas.SingleOrDefault(e => e.Id == Id);
            return aux != null;
        }

        #region "Metodos especificos con ObjetosGlobal, utilizados en el servicio"

        /// <summary>
        ///     Delevuelve todos los registros que cumplen las condiciones del sqlWhere para copages_lineas
        /// </summary>
        /// <param name="sqlWhere">sqlWhere</param>
        /// <param name="sqlAnd">sqlAnd</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            var Retorno = new ObjGlobal();
            // Stays empty unless the query succeeds, so the error path serializes an empty list.
            var lAux = new List<Copages_lineas>();
            // Entity SQL predicate text in which it names the current Copages_lineas row.
            var wW = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Only an empty string skips the search here: a whitespace-only term still builds
                // the LIKE clause, and a null term passes too, giving the pattern %%.
                if (sqlWhere != "")
                {
                    // With both inputs, for example sqlAnd Lote = 'L1' and term 42, the predicate
                    // reads it.Lote = 'L1' AND ( ... LIKE @busqueda || ... ), so sqlAnd must start
                    // with a property name and be valid Entity SQL.
                    if (sqlAnd != "") wW += "it." + sqlAnd + " AND (";

                    // The term travels as a parameter wrapped in %, so a column matches when it
                    // contains the term anywhere; for term 42 the pattern is %42%.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Non-string columns are cast to System.String so the same LIKE pattern
                    // applies to them; || is Entity SQL's OR.
                    wW += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_articulo LIKE @busqueda";
                    wW += "  ||  it.Fk_almacen LIKE @busqueda";
                    wW += "  ||  it.E_S LIKE @busqueda";
                    wW += "  ||  it.Lote LIKE @busqueda";
                    wW += "  ||  it.Observaciones LIKE @busqueda";
                    wW += "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_motivo AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_cc LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_ref_salida LIKE @busqueda";
                    wW += "  ||  it.Observaciones_mov LIKE @busqueda";
                    wW += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    // Closes the parenthesis opened with the sqlAnd prefix, keeping the whole OR
                    // chain under the AND.
                    if (sqlAnd != "")
                        wW += ")";
                }
                else if (sqlAnd != "")
                {
                    wW += "it." + sqlAnd;
                }
                else
                {
                    // With neither input, 1=1 is always true, so every row is returned.
                    wW = "1=1";
                }


                // The ObjectQuery Where overload takes the Entity SQL text and the parameter list,
                // which is empty when no term was given; ToList runs the query at once.
                lAux = db.Copages_lineas.Where(wW, parametros.ToArray()).ToList();
                Retorno.Estado = true;
                Retorno.Serializa(lAux);
                return Retorno;
            }
            catch (Exception e)
            {
                // Failures are reported inside the envelope rather than thrown: Estado false, the
                // message with any inner message appended after a carriage return, and the
                // exception itself.
                Retorno.Estado = false;
                Retorno.Mensaje = e.Message;
                Retorno.Mensaje += e.InnerException == null || e.InnerException.Message == null
                    ? string.Empty
                    : "\r" + e.InnerException.Message;
                Retorno.Serializa(lAux);
                Retorno.AddException(e);
                return Retorno;
            }
        }

        /// <summary>
        ///     Devuelve el número de páginas de copages_lineas que cumplen las condiciones del sqlWhere
        /// </summary>
        /// <param name="sqlWhere">sqlWhere</param>
        /// <param name="sqlAnd">sqlAnd</param>
        /// <returns>int</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var wW = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // These methods test with IsNullOrWhiteSpace, so blank or null inputs count as
                    // absent; the sqlAnd branch also opens an outer parenthesis, closed by the
                    // double )) below.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    wW += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_articulo LIKE @busqueda";
                    wW += "  ||  it.Fk_almacen LIKE @busqueda";
                    wW += "  ||  it.E_S LIKE @busqueda";
                    wW += "  ||  it.Lote LIKE @busqueda";
                    wW += "  ||  it.Observaciones LIKE @busqueda";
                    wW += "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_motivo AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_cc LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_ref_salida LIKE @busqueda";
                    wW += "  ||  it.Observaciones_mov LIKE @busqueda";
                    wW += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // A lone sqlAnd condition is wrapped in parentheses with the it. prefix, e.g.
                    // (it.Bultos > 0).
                    wW += "(it." + sqlAnd + ")";
                }
                else
                {
                    wW = "1=1";
                }

                // Count runs in the database with the same predicate GetWPag builds, so the page
                // count matches the pages GetWPag can return.
                var contador = db.Copages_lineas.Where(wW, parametros.ToArray()).Count();
                // Rounds up: for a page size of 20, 45 matches give 45 / 20 = 2 plus 1 for the
                // remainder 5, so 3 pages; 40 matches give exactly 2; 0 matches give 0.
                return contador % VariablesGlobales.TAMAÑO_PAG == 0
                    ? contador / VariablesGlobales.TAMAÑO_PAG
                    : contador / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///     Carga la pagina nPáginas copages_lineas con esas condiciones
        /// </summary>
        /// <param name="nPag">Número de página</param>
        /// <param name="sqlWhere">sqlWhere</param>
        /// <param name="sqlAnd">sqlAnd</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var wW = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    wW += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_articulo LIKE @busqueda";
                    wW += "  ||  it.Fk_almacen LIKE @busqueda";
                    wW += "  ||  it.E_S LIKE @busqueda";
                    wW += "  ||  it.Lote LIKE @busqueda";
                    wW += "  ||  it.Observaciones LIKE @busqueda";
                    wW += "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Fk_motivo AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Fk_cc LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    wW += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    wW += "  ||  it.Lote_ref_salida LIKE @busqueda";
                    wW += "  ||  it.Observaciones_mov LIKE @busqueda";
                    wW += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) wW += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    wW += "(it." + sqlAnd + ")";
                }
                else
                {
                    wW = "1=1";
                }

                // Pages are zero-based: nPag 0 skips nothing, nPag 2 with a page size of 20 skips
                // 40 rows and takes the next 20; ordering by Id keeps consecutive pages from
                // repeating or dropping rows, and LINQ to Entities accepts Skip only on ordered
                // input.
                var aux = db.Copages_lineas.Where(wW, parametros.ToArray()).OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                var retorno = new ObjGlobal();
                // ToList runs the query; a page past the last match serializes an empty list.
                retorno.Serializa(aux.ToList());
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        ///     Comprueba si existe Copages_lineas por Id
        /// </summary>
        /// <param name="aux">Id</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used; exceptions from deserializing or
            // from Existe are not caught here.
            var deserializado = aux.DeSerializa<Copages_lineas>();
            return Existe(deserializado.Id);
        }

        /// <summary>
        ///     Devuelve Copages_lineas por Id
        /// </summary>
        /// <param name="obj">Id</param>
        /// <returns>Globales.ObjGlobal</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var retorno = new ObjGlobal();
            try
            {
                var deserializado = obj.DeSerializa<Copages_lineas>();
                // FirstOrDefault, unlike Existe, does not throw when several rows share the Id.
                var aux = db.Copages_lineas.FirstOrDefault(e => e.Id == deserializado.Id);
                if (aux != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(aux);
                    return retorno;
                }
            }
            catch (Exception e)
            {
                // Same error envelope as GetW, except that nothing is serialized into it.
                retorno.Estado = false;
                retorno.Mensaje = e.Message;
                retorno.Mensaje += e.InnerException == null || e.InnerException.Message == null
                    ? string.Empty
                    : "\r" + e.InnerException.Message;
                retorno.AddException(e);
                return retorno;
            }

            // Reached when no row has the Id: the envelope is returned with nothing serialized and
            // Estado as the ObjGlobal constructor left it.
            return retorno;
        }

        #endregion
    }
}

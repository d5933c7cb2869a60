/*
 * Gives read access to Facturas_simpl_lineas rows on top of the generic Repository base, and wraps
 * results in ObjGlobal envelopes for callers that exchange serialized objects. Lookups by Id go
 * either through the base ObjectSet or through the lazily created Entities context in db, which is
 * built from the connection string in variablesConexion. GetWPages and GetWPag build the same
 * filter: an optional free-text term matched with LIKE against many columns, optionally ANDed with
 * a caller-supplied condition, so the page count from one lines up with the pages from the other.
 * Errors in the paging methods propagate to the caller, while GetByIdGlobal reports them inside
 * the returned ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    public class Facturas_simpl_lineasRepository : Repository<Facturas_simpl_lineas>
    {
        /// <summary>
        /// Replaced by the constructor argument, so the instance created here only lasts until
        /// construction finishes.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Constructor
        /// </summary>
        public Facturas_simpl_lineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; stays null until db is first read.
        /// </summary>
        private Entities _db;
        // Propiedad de acceso al dbcontext
        public Entities db
        {
            get
            {
                // Once created, the context is reused, so every query made through db shares one
                // Entities instance and its tracked objects.
                if (_db != null)
                    return _db;
                // Built from variablesConexion.CadenaConexio, so that value must be in place
                // before db is first read.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so a value assigned through the setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        // MÉTODOS particulares para Facturas_simpl_lineas

        /********************************************************************************************
        * En la clase "Repository.cs" están implementados los métodos y funciones existentes para
        * el acceso a base de datos de tablas genéricas y con las operaciones comunes como Insert,
        * Delete,Update, SelectAll, GetById, etc.
        * **************************************************************************************/

        /// <summary>
        /// A partir del ID de una tabla nos devuelve un registor
        /// </summary>
        public Facturas_simpl_lineas GetById(System.Guid Id)
        {
            // Uses the base class's ObjectSet (the context passed to the constructor), not db;
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba si ya existe en la base de datos
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            // Same SingleOrDefault rule as GetById but queried through db: false on no match,
            // exception on duplicate Ids.
            return db.Facturas_simpl_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the filtered set fills;
        /// sqlWhere is a free-text search term and sqlAnd an extra Entity SQL condition written
        /// after the row alias 'it.'.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                //Construye el where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With both inputs present the clause opens as '(it.<sqlAnd> AND (' so the OR
                    // chain below is grouped; in that chain || is Entity SQL OR, and numeric
                    // columns are cast to System.String so LIKE can apply to them.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += @"(it." + sqlAnd + " AND (";

                    where += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Serie LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Fk_articulo LIKE @busqueda";
                    where += @"  ||  it.Articulo_descripcion LIKE @busqueda";
                    where += @"  ||  it.Fk_Articulo_kit LIKE @busqueda";
                    where += @"  ||  CAST( it.Linea_kit AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_centro_analitico1 AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_centro_analitico2 AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Tipo_doc_asociado LIKE @busqueda";
                    where += @"  ||  it.Serie_doc_asociado LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Observaciones LIKE @busqueda";
                    where += @"  ||  it.Fk_cuenta_contable LIKE @busqueda";
                    where += @"  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Fk_almacen LIKE @busqueda";
                    where += @"  ||  it.Lote LIKE @busqueda";
                    where += @"  ||  it.Lote_etiqueta LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_envase AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero_envases AS System.String) LIKE @busqueda";
                    // Closes the two parentheses opened for the sqlAnd case, giving '(it.<sqlAnd>
                    // AND (<OR chain>))'.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                    // The term is wrapped in % wildcards and passed as the @busqueda parameter, so
                    // it matches anywhere in each column; 'ab' becomes '%ab%'.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += "(it." + sqlAnd + ")";
                else
                    where += "1=1";

                // Entity SQL Where on the ObjectQuery, whose default row alias is 'it', which is
                // why every condition above is prefixed with it.
                var query = db.Facturas_simpl_lineas.Where(where, parametros.ToArray());
                // Count runs in the database over the filtered rows only.
                int total = query.Count();
                // Ceiling division: with a page size of 20, 40 rows give 40/20 = 2 pages, while 45
                // rows leave a remainder of 5 and give 45/20 + 1 = 3; zero rows give 0 pages.
                if (total % VariablesGlobales.TAMAÑO_PAG == 0)
                    return total / VariablesGlobales.TAMAÑO_PAG;// te devuelve el total de paginas
                else
                    return (total / VariablesGlobales.TAMAÑO_PAG) + 1;// te devuelve el total de paginas
            }
            catch (Exception e)
            {
                // Exceptions from building or running the query go back to the caller; no
                // ObjGlobal with Estado false is produced here.
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag (zero-based: page 0 skips no rows) of the same filter GetWPages
        /// counts, serialized into an ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                //Construye el where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // This filter must stay identical to the one in GetWPages, otherwise the page
                    // count and the pages themselves disagree.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += @"(it." + sqlAnd + " AND (";

                    where += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Serie LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Fk_articulo LIKE @busqueda";
                    where += @"  ||  it.Articulo_descripcion LIKE @busqueda";
                    where += @"  ||  it.Fk_Articulo_kit LIKE @busqueda";
                    where += @"  ||  CAST( it.Linea_kit AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_centro_analitico1 AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_centro_analitico2 AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Tipo_doc_asociado LIKE @busqueda";
                    where += @"  ||  it.Serie_doc_asociado LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Observaciones LIKE @busqueda";
                    where += @"  ||  it.Fk_cuenta_contable LIKE @busqueda";
                    where += @"  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    where += @"  ||  it.Fk_almacen LIKE @busqueda";
                    where += @"  ||  it.Lote LIKE @busqueda";
                    where += @"  ||  it.Lote_etiqueta LIKE @busqueda";
                    where += @"  ||  CAST( it.Fk_envase AS System.String) LIKE @busqueda";
                    where += @"  ||  CAST( it.Numero_envases AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += "(it." + sqlAnd + ")";
                else
                    where += "1=1";

                // Ordering by Id gives a stable row order, which LINQ to Entities requires before
                // Skip; with a page size of 20 and nPag 2, rows 40 to 59 are returned.
                var sqlQuery = db.Facturas_simpl_lineas
                    .Where(where, parametros.ToArray())
                    .OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                // ToList runs the query here, so database errors surface at this point and are
                // passed on to the caller.
                obj.Serializa(sqlQuery.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deserializes the envelope only to read its Id; errors from DeSerializa or Existe
        /// propagate.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Facturas_simpl_lineas>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Looks up the row whose Id matches the deserialized envelope and returns it in a new
        /// ObjGlobal.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oAux = new ObjGlobal();
            try
            {
                //Sacamos los datos
                var objDecode = obj.DeSerializa<Facturas_simpl_lineas>();
                // FirstOrDefault, unlike Existe, does not throw when several rows share the Id.
                var data = db.Facturas_simpl_lineas.FirstOrDefault(e => e.Id == objDecode.Id);
                if (data != null)
                {
                    // Estado true marks a hit, and the found entity is serialized into the
                    // returned envelope.
                    oAux.Estado = true;
                    oAux.Serializa(data);
                    return oAux;
                }
            }
            catch (Exception e)
            {
                oAux.Estado = false;
                oAux.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when there is one,
                // so both levels reach the caller.
                oAux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                oAux.AddException(e);
                return oAux;
            }
            // Reached when no row matches: the envelope comes back without Estado being set here
            // and with no serialized data.
            return oAux;
        }
    }
}

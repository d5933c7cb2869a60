/*
 * Reads rows of the V_LibrosEstocActualNCert view through an Entities context that is built once
 * from the connection string held in variablesConexion and then reused. Callers can count or page
 * rows returned by the fn_GetLibrosEstocNcert function, filtered by an optional centre up to an
 * end date. They can look a row up by Id, or search the view with an Entity SQL filter built from
 * a free-text term and an extra predicate. Results travel back to callers serialised inside an
 * ObjGlobal. Page numbers are zero-based and pages hold VariablesGlobales.TAMAÑO_PAG rows.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;

namespace CalreNix
{
    public class V_LibrosEstocActualNCertRepository : Repository<V_LibrosEstocActualNCert>
    {
        /// <summary>
        /// Hides the base member of the same name, so code that goes through the base type does not
        /// see this field.
        /// </summary>
        public new DataManager _dataManager;
        /// <summary>
        /// Cache behind the db property; it stays null until the first read of db.
        /// </summary>
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The connection settings in aux are what db later uses to build its context. The context
        /// passed here goes only to the base constructor.
        /// </summary>
        public V_LibrosEstocActualNCertRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Later reads return the cached context, so every query on one instance shares it.
                // Assigning db replaces it.
                if (_db != null) return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public new DataManager dataManager
        {
            // Each read builds a new DataManager and overwrites _dataManager, so a value stored
            // through the setter lasts only until the next get.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // With no centre, !hasCentro is true and every row from the function passes the
                // filter. With centre 5, only rows whose Fk_centro is 5 are counted.
                var hasCentro = filtro.Centro.HasValue;
                // A missing FechaFin falls back to the current date, passed through the same
                // FechaConHoraMaxima extension.
                var FechaFin = filtro.FechaFin.HasValue ? filtro.FechaFin.Value.FechaConHoraMaxima() : DateTime.Now.FechaConHoraMaxima();
                return db.fn_GetLibrosEstocNcert(FechaFin).Count(x => (!hasCentro || x.Fk_centro == filtro.Centro.Value));
            }
            catch (Exception e) { throw e; }
        }

        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                var hasCentro = filtro.Centro.HasValue;
                var FechaFin = filtro.FechaFin.HasValue ? filtro.FechaFin.Value.FechaConHoraMaxima() : DateTime.Now.FechaConHoraMaxima();
                // The nine-column ordering gives Skip/Take a repeatable sequence across calls.
                // NPag is zero-based: with a page size of 20 and NPag 2, rows 41 to 60 are
                // returned.
                var aux = db.fn_GetLibrosEstocNcert(FechaFin).Where(x => (!hasCentro || x.Fk_centro == filtro.Centro.Value)).OrderBy(x => x.Fk_centro).ThenBy(x => x.Fk_libro).ThenBy(x => x.Fk_denom_origen).ThenBy(x => x.Fk_color).ThenBy(x => x.Anyada).ThenBy(x => x.Fk_variedad).ThenBy(x => x.Fk_tipo_producto).ThenBy(x => x.Fk_almacen).ThenBy(x => x.Numero_doc_certificacion).Skip(VariablesGlobales.TAMAÑO_PAG * filtro.NPag.ToInt()).Take(VariablesGlobales.TAMAÑO_PAG);
                var auxobj = new ObjGlobal();
                // ToList runs the query; before this line it is only composed.
                var lis = aux.ToList();
                auxobj.Serializa(lis);
                return auxobj;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Indica si existe el objeto a partir del Id del objeto
        /// </summary>
        /// <param name="aux">Es el objeto con el Id informado</param>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The ObjGlobal must carry a serialised V_LibrosEstocActualNCert; only its Id is used.
            V_LibrosEstocActualNCert Objeto = aux.DeSerializa<V_LibrosEstocActualNCert>();
            return Existe(Objeto.Id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var respuesta = new ObjGlobal();
            try
            {
                V_LibrosEstocActualNCert q = obj.DeSerializa<V_LibrosEstocActualNCert>();
                // If nothing matches, the response is returned with Estado at its default and no
                // payload. Callers tell "not found" apart from "found" by Estado.
                var aux = db.V_LibrosEstocActualNCert.FirstOrDefault(e => e.Id == q.Id);

                if (aux != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(aux);
                    return respuesta;
                }
                else return respuesta;
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // When there is an inner exception, its message is appended after a carriage
                // return, for example "outer\rinner".
                respuesta.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                respuesta.AddException(e);
                return respuesta;
            }
        }

        public V_LibrosEstocActualNCert GetById(Guid Id)
        {
            // Queries the base class ObjectSet rather than db. SingleOrDefault throws if two rows
            // share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Indica si existe el registro sobre la tabla fisica con el Id informado
        /// </summary>
        /// <param name="Id">Id del registro a comprobar su existencia sobre la tabla fisica</param>
        public bool Existe(Guid Id)
        {
            // SingleOrDefault makes this throw, rather than return true, when more than one row
            // has the Id.
            return db.V_LibrosEstocActualNCert.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Devuelve el numero de paginas que existen con TAMAÑO_PAGINA registros por busqueda
        /// </summary>
        /// <param name="sqlWhere">Expresion alfanumerica</param>
        /// <param name="sqlAnd">Expresion booleana SQL</param>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // The filter is an Entity SQL string over the alias "it". sqlAnd is inserted as
            // written after "it.", so it must name a property of the view. sqlWhere is bound as
            // the @busqueda parameter.
            string SqlFilter = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the term in % makes LIKE match it anywhere in a value, so "12"
                    // matches "A123".
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs the result reads (it.sqlAnd AND (search terms)). The
                        // closing brackets are added further down under the same condition.
                        SqlFilter += @"(it." + sqlAnd + @" AND (";
                    }
                    // Numeric columns are cast to string so that LIKE can be applied to them. "||"
                    // is OR in Entity SQL, so one matching column is enough.
                    SqlFilter += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_centro LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_libro LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_denom_origen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_color LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_color LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_variedad LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_variedad LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_tipo_producto LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_tipo_producto LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_almacen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_almacen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        SqlFilter += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Only the predicate: no search term, and the parameter list stays empty.
                    SqlFilter = @"(it." + sqlAnd + @")";
                }
                else
                {
                    // Neither input: 1=1 keeps every row.
                    SqlFilter = @"1=1";
                }
                int registro = db.V_LibrosEstocActualNCert.Where(SqlFilter, parametros.ToArray()).Count();
                // Rounds up: with a page size of 20, 40 rows give 2 pages and 45 rows give 45/20+1
                // = 3. No rows give 0.
                return registro % VariablesGlobales.TAMAÑO_PAG == 0 ? registro / VariablesGlobales.TAMAÑO_PAG : registro / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Devuelve un conjunto de registros especificado por el numero de pagina y campo a filtrar
        /// </summary>
        /// <param name="nPag">Numero de pagina de busqueda</param>
        /// <param name="sqlWhere">Expresion alfanumerica</param>
        /// <param name="sqlAnd">Expresion booleana SQL</param>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // The filter here must stay identical to the one in GetWPages, or the page count will
            // not match the pages served.
            string SqlFilter = "";
            var parametros = new List<ObjectParameter>();
            try
            {

                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        SqlFilter += @"(it." + sqlAnd + @" AND (";
                    }
                    SqlFilter += @"  CAST( it.Id AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_centro LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_libro AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_libro LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Fk_denom_origen AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_denom_origen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_color LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_color LIKE @busqueda";
                    SqlFilter += @"  ||  CAST( it.Anyada AS System.String) LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_variedad LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_variedad LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_tipo_producto LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_tipo_producto LIKE @busqueda";
                    SqlFilter += @"  ||  it.Fk_almacen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Desc_almacen LIKE @busqueda";
                    SqlFilter += @"  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        SqlFilter += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    SqlFilter = @"(it." + sqlAnd + @")";
                }
                else
                {
                    SqlFilter = @"1=1";
                }

                // Ordered by Id, unlike GetPagFiltrado. nPag is zero-based, so nPag 0 returns the
                // first TAMAÑO_PAG rows.
                var aux = db.V_LibrosEstocActualNCert.Where(SqlFilter, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                var auxobj = new ObjGlobal();
                auxobj.Serializa(aux.ToList());
                return auxobj;
            }
            catch (Exception e) { throw e; }
        }

    }
}

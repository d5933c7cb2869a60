/*
 * Serves read-only access to V_EscandallosCabecera rows: lookups by Guid Id and a paged,
 * free-text-searchable listing. Queries run through a lazily created Entities context built from
 * the connection string in variablesConexion, except GetById, which goes through the base
 * repository's ObjectSet. GetWPages and GetWPag build the same Entity SQL predicate from a search
 * term and an extra condition, so the page count from one matches the pages served by the other.
 * The Global methods exchange ObjGlobal wrappers and read only the Id of the row they unpack.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Entity;
using System.Linq.Expressions;

using Globales;


namespace CalreNix
{
    public class V_EscandallosCabeceraRepository : Repository<V_EscandallosCabecera>
    {

        /// <summary>
        /// Replaced by the constructor argument; its CadenaConexio is read only when db first
        /// builds its context, so later changes do not reach an existing context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        Entities _db;


        public V_EscandallosCabeceraRepository(ObjectContext context,VariablesServicio aux) : base(context) { variablesConexion = aux; }


        /// <summary>
        /// Built on first read and reused by later calls on this instance; assigning null makes the
        /// next read build a fresh context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and overwrites _dataManager, so a value
                // assigned through the setter is never what the getter returns.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }



        #region Specific methods...
        
        /// <summary>
        /// SingleOrDefault yields null for a missing Id and throws if more than one row matches.
        /// </summary>
        public V_EscandallosCabecera GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e =>
                                       e.Id == Id);
        }  // GetById(...)



        /// <summary>
        /// Queries through db rather than the base ObjectSet, so the two lookups may use different
        /// contexts.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.V_EscandallosCabecera.SingleOrDefault(e =>
                                       e.Id == Id) != null;
        }  // Existe(...)
        
        #endregion
        

        #region Mensajeria
        
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sqlConsulta = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the term in % makes each LIKE below match it anywhere in the
                    // column; the term is not escaped, so % or _ in it act as LIKE wildcards.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += "(it." + sqlAnd +" AND ("; 
                    sqlConsulta += "  it.DescripcionArticulo LIKE @filtro";
                    // In Entity SQL || is OR; non-string columns are cast to System.String so the
                    // same pattern can test their text form.
                    sqlConsulta += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlConsulta += "  ||  it.Descripcion LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_centro LIKE @filtro";
                    sqlConsulta += "  ||  it.Num_revision LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Tiempo_preparacion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Personas_necesarias AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Unidades_hora AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_maquina LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_maquina LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_seccion LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_grupo_escandallo AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_grupo_escandallo LIKE @filtro";
                    // Closes the OR group and the outer parenthesis, so the AND from sqlAnd covers
                    // the whole search rather than its first term.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += ")" + ")";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) 
                        sqlConsulta += "(it." + sqlAnd+")"; 
                else sqlConsulta = "1=1";

                int nRegistros = db.V_EscandallosCabecera.Where(sqlConsulta, parametros.ToArray()).Count();
                // Rounds up: with a page size of 20, 45 rows give 45 / 20 = 2 plus 1 for the
                // remainder, so 3 pages; 40 rows give 2; no rows give 0.
                return (nRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? nRegistros / VariablesGlobales.TAMAÑO_PAG : nRegistros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            { throw ex; }
        }// GetWPages(...)



        /// <summary>
        /// nPag is zero-based: page 0 skips nothing, page 2 skips 2 * TAMAÑO_PAG rows; a page past
        /// the end gives an empty list.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sqlConsulta = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += "(it." + sqlAnd +" AND (";
                    sqlConsulta += "  it.DescripcionArticulo LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo LIKE @filtro";
                    sqlConsulta += "  ||  it.Descripcion LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_centro LIKE @filtro";
                    sqlConsulta += "  ||  it.Num_revision LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Tiempo_preparacion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Personas_necesarias AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Unidades_hora AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_maquina LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_maquina LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_seccion LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_grupo_escandallo AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_grupo_escandallo LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += ")" + ")";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) 
                        sqlConsulta += "(it." + sqlAnd+")"; 
                else sqlConsulta = "1=1";

                // Ordering by Id before Skip and Take fixes the row order, so consecutive page
                // numbers return disjoint, consecutive slices.
                var ListaTemp = db.V_EscandallosCabecera.Where(sqlConsulta, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var Lista = new ObjGlobal();
                Lista.Serializa(ListaTemp.ToList());
                return Lista;
            }
            catch (Exception ex)
            { throw ex; }
        } // GetWPag(...)


        /// <summary>
        /// Errors from unpacking or the query are not caught here.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var objeto = aux.DeSerializa<V_EscandallosCabecera>();
            return Existe(objeto.Id);
        }  // ExisteByIdGlobal(...)


        /// <summary>
        /// A found row comes back with Estado true; a missing Id returns the fresh ObjGlobal
        /// without setting Estado or serializing anything; failures are reported in the result
        /// instead of being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ret = new ObjGlobal();
            try
            {
                var objeto = obj.DeSerializa<V_EscandallosCabecera>();
                // FirstOrDefault, unlike Existe, returns a row even if the Id matches several.
                var aux = db.V_EscandallosCabecera.FirstOrDefault(e => e.Id == objeto.Id);
                if (aux != null)
                {
                    ret.Estado = true;
                    ret.Serializa(aux);
                    return ret;
                }
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one,
                // so the caller also sees the underlying cause.
                ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
            return ret;
        } // GetByIdGlobal(...)
        #endregion


    }// class

}// namespace

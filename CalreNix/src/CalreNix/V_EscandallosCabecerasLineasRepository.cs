/*
 * Serves read-only access to V_EscandallosCabecerasLineas rows, each identified by the pair
 * IdLinea and Tipo rather than a single key. Lookups by that pair, existence checks and a paged,
 * free-text-searchable listing all query a lazily created Entities context built from
 * variablesConexion, except GetById, which uses the base repository's ObjectSet. GetWPages and
 * GetWPag assemble the same Entity SQL predicate, so the page count and the served pages agree for
 * the same arguments. The Global methods unpack an ObjGlobal only to read IdLinea and Tipo, and
 * GetByIdGlobal reports its failures inside the returned wrapper.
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
    public class V_EscandallosCabecerasLineasRepository : Repository<V_EscandallosCabecerasLineas>
    {

        /// <summary>
        /// The constructor replaces this default; the connection string is read from it only when
        /// db first builds its context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        Entities _db;


        public V_EscandallosCabecerasLineasRepository(ObjectContext context,VariablesServicio aux) : base(context) { variablesConexion = aux; }


        /// <summary>
        /// Created on first read and then shared by Existe, the paging methods and GetByIdGlobal
        /// for the life of this instance; setting null forces a new context on the next read.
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
                // Each read constructs a fresh DataManager and overwrites _dataManager, so the
                // setter's value is never returned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }



        #region Specific methods...
        
        /// <summary>
        /// Both parts of the key must match; SingleOrDefault gives null when none does and throws
        /// if the pair matches more than one row.
        /// </summary>
        public V_EscandallosCabecerasLineas GetById(Guid IdLinea, Byte Tipo)
        {
            return ObjectSet.SingleOrDefault(e =>
                                       e.IdLinea == IdLinea &&
                                       e.Tipo == Tipo);
        }  // GetById(...)



        /// <summary>
        /// Uses db, not the base ObjectSet, so it may query through a different context from
        /// GetById; a duplicated IdLinea and Tipo pair makes it throw.
        /// </summary>
        public bool Existe(Guid IdLinea, Byte Tipo)
        {
            return db.V_EscandallosCabecerasLineas.SingleOrDefault(e =>
                                       e.IdLinea == IdLinea &&
                                       e.Tipo == Tipo) != null;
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
                    // The term becomes @filtro wrapped in %, so for "pan" each LIKE tests "%pan%"
                    // and matches the text anywhere in the column.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += "(it." + sqlAnd +" AND ("; 
                    // Guid and numeric columns are cast to System.String so the same pattern can
                    // match their text form; || joins the tests as OR.
                    sqlConsulta += "  CAST( it.IdCabecera AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.IdLinea AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Articulo LIKE @filtro";
                    sqlConsulta += "  ||  it.Descripcion LIKE @filtro";
                    sqlConsulta += "  ||  it.DescArticuloCabecera LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones LIKE @filtro";
                    sqlConsulta += "  ||  it.ArticuloComponente LIKE @filtro";
                    sqlConsulta += "  ||  it.DescArticuloComponente LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones_linea LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Ult_precio_entrada_tipo_doc LIKE @filtro";
                    sqlConsulta += "  ||  it.Ruta_hc LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_seccion LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_grupo_escandallo AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_grupo_escandallo LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad_cantidad LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_unidad_cantidad_base AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad_cantidad_base LIKE @filtro";
                    // Closes the OR group and then the parenthesis opened with sqlAnd, so sqlAnd
                    // restricts every search term, not just the first.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += ")" + ")";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) 
                        sqlConsulta += "(it." + sqlAnd+")"; 
                else sqlConsulta = "1=1";

                int nRegistros = db.V_EscandallosCabecerasLineas.Where(sqlConsulta, parametros.ToArray()).Count();
                // Ceiling division: with a page size of 25, 60 rows give 60 / 25 = 2 plus 1 for
                // the remaining 10, so 3 pages; 50 rows give 2; 0 rows give 0.
                return (nRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? nRegistros / VariablesGlobales.TAMAÑO_PAG : nRegistros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            { throw ex; }
        }// GetWPages(...)



        /// <summary>
        /// nPag counts from 0 and is multiplied by TAMAÑO_PAG to find the rows to skip; a page
        /// beyond the last returns an empty list.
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
                    sqlConsulta += "  CAST( it.IdCabecera AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.IdLinea AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Articulo LIKE @filtro";
                    sqlConsulta += "  ||  it.Descripcion LIKE @filtro";
                    sqlConsulta += "  ||  it.DescArticuloCabecera LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones LIKE @filtro";
                    sqlConsulta += "  ||  it.ArticuloComponente LIKE @filtro";
                    sqlConsulta += "  ||  it.DescArticuloComponente LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Observaciones_linea LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_articulo_agrupacion_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_articulo_agrupacion_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_do_componente LIKE @filtro";
                    sqlConsulta += "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_ficha_tecnica LIKE @filtro";
                    sqlConsulta += "  ||  it.Ult_precio_entrada_tipo_doc LIKE @filtro";
                    sqlConsulta += "  ||  it.Ruta_hc LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_seccion LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_grupo_escandallo AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_grupo_escandallo LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad_cantidad LIKE @filtro";
                    sqlConsulta += "  ||  CAST( it.Fk_unidad_cantidad_base AS System.String) LIKE @filtro";
                    sqlConsulta += "  ||  it.Desc_unidad_cantidad_base LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sqlConsulta += ")" + ")";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) 
                        sqlConsulta += "(it." + sqlAnd+")"; 
                else sqlConsulta = "1=1";

                // Sorting on IdLinea then Tipo orders by the full key before Skip and Take, so
                // pages do not overlap and every row lands on exactly one page.
                var ListaTemp = db.V_EscandallosCabecerasLineas.Where(sqlConsulta, parametros.ToArray()).OrderBy("it.IdLinea, it.Tipo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var Lista = new ObjGlobal();
                // The page is materialized with ToList before being packed into the wrapper, so
                // the query runs here rather than when the caller reads the result.
                Lista.Serializa(ListaTemp.ToList());
                return Lista;
            }
            catch (Exception ex)
            { throw ex; }
        } // GetWPag(...)


        /// <summary>
        /// Only IdLinea and Tipo of the unpacked object matter; exceptions from unpacking or from
        /// Existe reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var objeto = aux.DeSerializa<V_EscandallosCabecerasLineas>();
            return Existe(objeto.IdLinea, objeto.Tipo);
        }  // ExisteByIdGlobal(...)


        /// <summary>
        /// Returns Estado true with the row when the pair is found; when it is not found the new
        /// ObjGlobal is returned with neither Estado set nor a row serialized.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ret = new ObjGlobal();
            try
            {
                var objeto = obj.DeSerializa<V_EscandallosCabecerasLineas>();
                // FirstOrDefault picks one row even when the pair is duplicated, where Existe
                // would throw.
                var aux = db.V_EscandallosCabecerasLineas.FirstOrDefault(e => e.IdLinea == objeto.IdLinea && e.Tipo == objeto.Tipo);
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
                // The inner exception's message is added after a carriage return only when it
                // exists, so Mensaje holds both the outer and the underlying error.
                ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
            return ret;
        } // GetByIdGlobal(...)
        #endregion


    }// class

}// namespace

/*
 * Gives read access to the V_FincasCultivos view: lookups by IdAuto, an existence check, and a
 * free-text search across the view's columns, with results returned either directly or wrapped in
 * ObjGlobal. The search methods build an Entity SQL predicate string over the alias "it" and pass
 * it to Where on the lazily created Entities context. GetW returns all matches, GetWPages counts
 * them as pages, and GetWPag returns one page. GetWPages and GetWPag build the same predicate, so
 * a caller can ask for the page count first and then request page numbers below it.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{


    /// <summary>
    /// Reads through two sources: the inherited ObjectSet, used only by GetById, and db, a separate
    /// Entities instance used by every other query in this class.
    /// </summary>
    public class V_FincasCultivosRepository : Repository<V_FincasCultivos>
    {
        /// <summary>
        /// Overwritten with a new DataManager on every read of dataManager, so a value stored here
        /// or through the setter lasts only until the next get.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing store for db; it stays null until db is first read or explicitly set.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default with its argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        #region Constructores

		/// <summary>
		/// context goes to the base repository, while aux supplies the connection string that db
		/// reads on first access; a null aux would only fail at that first access, not here.
		/// </summary>
		public V_FincasCultivosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #endregion


        /// <summary>
        /// propiedad de tipo entidad.
        /// </summary>
        public Entities db
        {
            // Creates the Entities context on first read from variablesConexion.CadenaConexio and
            // reuses it afterwards, so all db queries on one repository share one context.
            // Changing variablesConexion after the first read has no effect unless db is set back
            // to null.
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }



        /// <summary>
        /// propiedad de tipo DataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
               
                // A fresh DataManager is built on each read, discarding whatever the setter
                // stored.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }




        /// <summary>
        /// Saca Entidad por Id de la tabla V_FincasCultivos
/// </summary>
        /// <param name="IdAuto">Parámetro de la tabla que es clave principal</param>
        /// <returns>Devuelve Entidad</returns>
        public V_FincasCultivos GetById(string IdAuto)
        {
            // The only lookup that goes through the inherited ObjectSet instead of db.
            // SingleOrDefault yields null when no row matches and throws when more than one row
            // has the same IdAuto.
            return ObjectSet.SingleOrDefault(e => e.IdAuto == IdAuto);
        }

         /// <summary>
        /// Comprueba si existe la Entidad por Id en la tabla V_FincasCultivos
/// </summary>
        /// <param name="IdAuto">Parámetro de la tabla que es clave principal</param>
        /// <returns>Devuelve true si existe</returns>
        public  bool Existe(string IdAuto)
        {
            // Loads the matching row only to compare it with null; like GetById, it throws if
            // IdAuto appears more than once.
            return db.V_FincasCultivos.SingleOrDefault(e => e.IdAuto == IdAuto) != null;
        }

		/// <summary>
        /// Saca Entidad por Id de la tabla V_FincasCultivos
/// </summary>
        /// <param name="IdAuto">Parámetro de la tabla que es clave principal</param>
        /// <returns>Devuelve Entidad</returns>
        public  V_FincasCultivos GetByIdIncludes(string IdAuto)
        {
            
				// Runs the same query as Existe on db and returns the row itself, or null when
				// none matches.
				return db.V_FincasCultivos.SingleOrDefault(e => e.IdAuto == IdAuto);
        }

        /// <summary>
        /// Saca Entidad por Id de la tabla V_FincasCultivos
/// </summary>
        /// <param name="obj">Objeto serializado con la clave principal</param>
        /// <returns>Devuelve ObjGlobal con la Entidad</returns>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // The incoming ObjGlobal carries a serialized V_FincasCultivos, and only its
                // IdAuto is used.
                V_FincasCultivos auxObj = obj.DeSerializa<V_FincasCultivos>();
                
                V_FincasCultivos objAux =  db.V_FincasCultivos.SingleOrDefault(e => e.IdAuto == auxObj.IdAuto);
                                                             
                // When no row matches, control falls through to the final return, so the caller
                // gets a fresh ObjGlobal whose Estado and payload are not set here.
                if (objAux != null)
                {
                    res.Estado = true;
                    res.Serializa<V_FincasCultivos>(objAux);
                    return res;
                }
               
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return, so wrapped provider
                // errors, such as database messages, also reach the caller.
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
           
            return res ;
        }

        /// <summary>
        /// Returns every matching row in one list, with no paging or ordering. sqlWhere is a
        /// free-text term matched as a substring against each column. sqlAnd is an extra Entity SQL
        /// condition whose text gets an "it." prefix, so it must start with a property name:
        /// "Id_finca = '7'" becomes "it.Id_finca = '7'".
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal res = new ObjGlobal();
            List<V_FincasCultivos> lObj = new List<V_FincasCultivos>();

			            string w = "";
            // Doubles single quotes so the term stays inside the '...' literals built below; for
            // example O'Neil becomes O''Neil.
            sqlWhere = sqlWhere == null ? null : sqlWhere.Replace("'", "''");
            try
            {
                // Only the exact empty string skips the text search. A null term enters this
                // branch, and because concatenating null adds nothing, every pattern becomes '%%'.
                // A whitespace term also enters here, unlike in GetWPages and GetWPag.
                if (sqlWhere != "")
                {
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        // The sqlAnd condition is ANDed with the whole OR chain, whose parenthesis
                        // opens here and closes after the last column.
                        w += "it." + sqlAnd + " AND (";
                    }
					
					// Each following line ORs (|| in Entity SQL) one more column. Numeric columns
					// are cast to System.String so LIKE can compare them with the term; for
					// example, the term "12" matches a Codigo of 4125.
					w += "  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Num_elementos AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Pie LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Clon LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Observaciones_cultivos LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Article LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_desde AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_articulo_cultivo LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.IdAuto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Edad AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigos_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Nombres_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_viticultor LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCultivador LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        w += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        w += "it." + sqlAnd;
                    }
                    else
                    {
                        // "1=1" is true for every row, so with neither filter the whole view is
                        // returned.
                        w = "1=1";
                    }

                }
                // Where with a string takes an Entity SQL predicate in which "it" names the
                // current row; the query runs when ToList is called.
                lObj = db
                    .V_FincasCultivos
                    .Where(w)
                    .ToList();

                res.Estado = true;
                res.Serializa<List<V_FincasCultivos>>(lObj);
                return res;

            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // lObj is assigned only after ToList succeeds, so a failure serializes the empty
                // list created at the start. Callers therefore still get a list payload, with
                // Estado false and the messages.
                res.Serializa<List<V_FincasCultivos>>(lObj);
                res.AddException(ex);
                return res;
            }
        }


        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows GetWPag can serve for the same sqlWhere and
        /// sqlAnd. Null, empty and whitespace-only arguments all count as absent here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string w = "";
            sqlWhere = sqlWhere == null ? null : sqlWhere.Replace("'", "''");
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Here the whole expression, sqlAnd included, is wrapped in outer
                        // parentheses, which the "))" below closes.
                        w += "(it." + sqlAnd + " AND (";
                    }
					
					w += "  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Num_elementos AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Pie LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Clon LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Observaciones_cultivos LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Article LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_desde AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_articulo_cultivo LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.IdAuto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Edad AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigos_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Nombres_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_viticultor LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCultivador LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }
                // Count is translated into a database count, so matching rows are not loaded into
                // memory.
                int n = db.V_FincasCultivos.Where(w).Count();

                // Rounds up to whole pages. With a page size of 20, 45 rows give 45 / 20 = 2 with
                // remainder 5, hence 3 pages; 40 rows give exactly 2; zero rows give 0 pages.
                return n % VariablesGlobales.TAMAÑO_PAG == 0 ? n / VariablesGlobales.TAMAÑO_PAG : n / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Errors propagate to the caller instead of being wrapped in ObjGlobal as GetW
                // does.
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the same predicate that
        /// GetWPages counts, serialized into a new ObjGlobal; Estado is not set here.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
           string w = "";
            sqlWhere = sqlWhere == null ? null : sqlWhere.Replace("'", "''");
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + " AND (";
                    }
					
					w += "  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Num_elementos AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Pie LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Clon LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Observaciones_cultivos LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Article LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_desde AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Semana_hasta AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_articulo_cultivo LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_variedad LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Id_parcela AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.IdAuto LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  CAST( it.Edad AS System.String) LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigos_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Nombres_persona LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Desc_tipo_terreno LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.Fk_viticultor LIKE '%" + sqlWhere + "%'";
            
					w += "  ||  it.NombreCultivador LIKE '%" + sqlWhere + "%'";   

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }
                // Sorting by IdAuto fixes the order, so consecutive pages neither overlap nor skip
                // rows; LINQ to Entities also needs an OrderBy before Skip. With a page size of
                // 20, nPag 2 skips 40 rows and takes rows 41 to 60, and a page past the last one
                // yields an empty list.
                var q = db.V_FincasCultivos.Where(w).OrderBy(e => e.IdAuto).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                


                ObjGlobal res = new ObjGlobal();
                res.Serializa(q.ToList());
                return res;
            }
            catch (Exception e)
            {
                // As in GetWPages, failures reach the caller as exceptions rather than as an
                // ObjGlobal with Estado false.
                throw e;
            }
        }

       
        #region GetByIdGlobal

         /// <summary>
         /// Only IdAuto of the deserialized object is used, and the check goes through Existe and
         /// therefore through db.
         /// </summary>
         public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_FincasCultivos oV_FincasCultivos = aux.DeSerializa<V_FincasCultivos>();
            return Existe(oV_FincasCultivos.IdAuto);
        }
        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, except that FirstOrDefault returns the first
        /// match instead of throwing when several rows share the IdAuto.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                V_FincasCultivos auxObj = obj.DeSerializa<V_FincasCultivos>();
                
                V_FincasCultivos objAux = db.V_FincasCultivos.FirstOrDefault(e => e.IdAuto == auxObj.IdAuto);
                // When nothing matches, control reaches the final return with an ObjGlobal whose
                // Estado and payload are not set here.
                if (objAux != null)
                {
                    res.Estado = true;
                    res.Serializa<V_FincasCultivos>(objAux);
                    return res;
                }
               
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
           
            return res;
            }
        #endregion
    }
}

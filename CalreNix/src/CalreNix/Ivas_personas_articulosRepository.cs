/*
 * Reads, pages, checks and saves Ivas_personas_articulos rows, whose key is the pair Grupo_persona
 * and Grupo_articulo. Most methods work through db, an Entities context built once from the
 * connection string in variablesConexion, while GetById goes through the inherited ObjectSet of
 * the context given to the base constructor. The Global methods take and return ObjGlobal
 * envelopes: they DeSerializa a key or entity from the input and Serializa any result into a new
 * ObjGlobal. GetWPages and GetWPag build the same Entity SQL filter, so called with the same
 * arguments, the first gives the page count for the pages the second returns.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Each instance keeps its own Entities context in _db, so entities read and saved through one
    /// instance share one change tracker.
    /// </summary>
    public class Ivas_personas_articulosRepository : Repository<Ivas_personas_articulos>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default with its argument, so the default instance only
        /// lasts until construction finishes.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// context goes to the base class and backs ObjectSet, while aux supplies the connection
        /// string for db; a null aux makes the first read of db throw NullReferenceException.
        /// </summary>
        public Ivas_personas_articulosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Built on first read and then kept, so later calls on this instance reuse the
                // same context and its tracked entities; the setter swaps in another context.
                return _db ?? (_db = new Entities( variablesConexion.CadenaConexio ));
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
                // Each read builds a new DataManager from variablesConexion and stores it, so two
                // reads return different instances.
                return _dataManager = new DataManager(variablesConexion);
            }

            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Obtiene un Ivas_personas_articulos por su clave primaria compuesta
        /// </summary>
        public Ivas_personas_articulos GetById(short Grupo_persona, short Grupo_articulo)
        {
            // Queries the inherited ObjectSet rather than db; SingleOrDefault returns null when no
            // row has this key pair and throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Grupo_persona == Grupo_persona && e.Grupo_articulo == Grupo_articulo);
        }

        /// <summary>
        /// Comprueba que existe un Ivas_personas_articulos por su clave primaria compuesta
        /// </summary>
        public bool Existe(short Grupo_persona, short Grupo_articulo)
        {
            // True when a row matches both key parts; SingleOrDefault throws instead of answering
            // if more than one row matches.
            return db.Ivas_personas_articulos.SingleOrDefault(e => e.Grupo_persona == Grupo_persona && e.Grupo_articulo == Grupo_articulo) != null;
        }

        /// <summary>
        /// Obtiene un Ivas_personas_articulos por su clave primaria con las propiedades de navegación rellenas
        /// </summary>
        public Ivas_personas_articulos GetByIdIncludes(short Grupo_persona, short Grupo_articulo)
        {
            // The string paths passed to Include must match navigation property names, and a
            // mismatch fails only when the query runs; those properties are loaded in the same
            // query.
            return db.Ivas_personas_articulos.Include("Iva").Include("Ivas_grupos_articulos").Include("Ivas_grupos_personas").SingleOrDefault(e => e.Grupo_persona == Grupo_persona && e.Grupo_articulo == Grupo_articulo);
        }

        /// <summary>
        /// Obtiene un ObjGlobal con un Ivas_personas_articulos con las propiedades de navegación rellenas
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                // Only the two key fields of the deserialized object are used, and a
                // deserialization failure ends up in the catch below.
                Ivas_personas_articulos auxObj = obj.DeSerializa<Ivas_personas_articulos>();

                var d = db.Ivas_personas_articulos.Include("Iva").Include("Ivas_grupos_articulos").Include("Ivas_grupos_personas").SingleOrDefault(e => e.Grupo_persona == auxObj.Grupo_persona && e.Grupo_articulo == auxObj.Grupo_articulo);

                // When no row matches, o is returned with no entity serialized and without Estado
                // being set here, unlike the error path, which sets it to false.
                if (d != null)
                {
                    o.Estado = true;
                    o.Serializa(d);
                    return o;
                }
            }
            catch (Exception ex)
            {
                // Mensaje gets the exception message, plus the inner exception's message after a
                // carriage return when one exists; AddException keeps the exception for the
                // caller.
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                o.AddException(ex);
                return o;
            }
            return o;
        }

        /// <summary>
        /// Counts the rows the filter keeps and turns that count into a number of pages of
        /// TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages(String sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            // @filtro is referenced only when sqlWhere has text, so otherwise no parameter is
            // passed.
            ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("filtro", sqlWhere) };
            try
            {
                // sqlWhere is searched for as a substring of each listed field, with the tests
                // joined by Entity SQL's || (OR); a non-blank sqlAnd is ANDed in front. Example:
                // sqlWhere "5" and sqlAnd "Codigo_iva = 1" give (it.Codigo_iva = 1 AND
                // (CAST(it.Grupo_persona ...) LIKE '%' + @filtro + '%' || ...)) with @filtro set
                // to 5.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Only the start of sqlAnd gets the it. prefix, so sqlAnd must begin with
                        // a property name, and any later property inside it needs its own it.
                        strWhere= strWhere+ "(it." + sqlAnd + " AND (";
                    }
                    // The numeric fields are cast to strings so that LIKE can match digits
                    // anywhere in them; filter 2 matches groups 12 and 20.
                    strWhere = strWhere + "  CAST( it.Grupo_persona AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  CAST( it.Grupo_articulo AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  CAST( it.Codigo_iva AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere = strWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With both arguments blank, the always-true 1=1 keeps every row.
                        strWhere = "1=1";
                    }
                }

                int PaginasTotales = db.Ivas_personas_articulos.Where(strWhere, parametros).Count();
                // Rounds up: with a TAMAÑO_PAG of 20, 45 rows give 45/20 = 2, plus 1 for the
                // remainder of 5, which makes 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return PaginasTotales % VariablesGlobales.TAMAÑO_PAG == 0 ? PaginasTotales / VariablesGlobales.TAMAÑO_PAG : PaginasTotales / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from zero, of the rows the GetWPages filter keeps,
        /// serialized as a list.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("filtro", sqlWhere) };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere= strWhere+ "(it." + sqlAnd + " AND (";
                    }
                    strWhere = strWhere + "  CAST( it.Grupo_persona AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  CAST( it.Grupo_articulo AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  CAST( it.Codigo_iva AS System.String) LIKE \'%\' + @filtro + \'%\'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere = strWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere = "1=1";
                    }
                }

                // Ordering by the full key keeps page contents stable across calls. nPag 0 skips
                // nothing, nPag 2 skips 2 * TAMAÑO_PAG rows, and a page past the end gives an
                // empty list.
                var l= db.Ivas_personas_articulos.Where(strWhere, parametros).OrderBy("it.Grupo_persona, it.Grupo_articulo")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal o = new ObjGlobal();
                // ToList runs the query here, so errors in the filter text appear inside this try.
                o.Serializa(l.ToList());

                return o;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Comprueba que existe un Ivas_personas_articulos por su clave primaria compuesta
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization runs outside any try, so a bad payload throws to the caller instead
            // of coming back in an ObjGlobal.
            Ivas_personas_articulos auxObj = aux.DeSerializa<Ivas_personas_articulos>();

            return Existe(auxObj.Grupo_persona, auxObj.Grupo_articulo);
        }

        /// <summary>
        /// Obtiene un ObjGlobal con  un Ivas_personas_articulos por su clave primaria compuesta
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Follows the same envelope rules as GetByIdIncludesGlobal, but it loads no navigation
            // properties and uses FirstOrDefault, which takes the first match instead of throwing
            // when several rows match.
            ObjGlobal o = new ObjGlobal();
            try
            {
                Ivas_personas_articulos Ivas_personas_articulos = obj.DeSerializa<Ivas_personas_articulos>();
                var d = db.Ivas_personas_articulos.FirstOrDefault(e => e.Grupo_persona == Ivas_personas_articulos.Grupo_persona && e.Grupo_articulo == Ivas_personas_articulos.Grupo_articulo);
                if (d != null)
                {
                    o.Estado = true;
                    o.Serializa(d);
                    return o;
                }
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                o.AddException(ex);
                return o;
            }
            return o;
        }


        /// <summary>
        /// Actializa un Ivas_personas_articulos pasado en un ObjGlobal a la base de datos, guarda la excepción en caso de producise
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // As in ExisteByIdGlobal, a deserialization failure is thrown, not reported in the
            // result.
            Ivas_personas_articulos auxObj = aux.DeSerializa<Ivas_personas_articulos>();

            return Update(auxObj);
        }

        /// <summary>
        /// Guarda o Actualiza los cambios en un Ivas_personas_articulos a la base de datos, guarda la excepción en caso de producise
        /// </summary>
        public ObjGlobal Update(Ivas_personas_articulos obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj into db with the changes it records, and SaveChanges
                // then writes everything pending in that cached context, including changes tracked
                // from earlier calls on this instance.
                db.Ivas_personas_articulos.ApplyChanges(obj);
                db.SaveChanges();

         
                o.Estado = true;
                o.Mensaje = "Actualizado correctamente";
                o.Serializa(obj);
                return o;
            }
            catch (Exception ex)
            {
                // Even on failure obj is serialized into the result, so the caller gets back what
                // it sent, with Estado false and the error text in Mensaje.
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ex.InnerException != null ? ex.Message+"\r" + ex.InnerException.Message : ex.Message;
                o.AddException(ex);
                o.Serializa(obj);
                return o;
            }
        }
    }
}

/*
 * Serves Libros_clase_doc_acomp rows keyed by the string Codigo: lookup, existence check, filtered
 * page count, single page and save. Queries run on db, an Entities context built on first use from
 * variablesConexion.CadenaConexio and then reused, except GetById, which reads the inherited
 * ObjectSet. The Global methods unwrap and wrap data in ObjGlobal, reporting errors through
 * Estado, Mensaje and AddException. GetWPages and GetWPag build an identical Entity SQL filter, so
 * they agree on which rows exist for paging.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Each instance owns one Entities context, so entities it loads and saves share a change
    /// tracker.
    /// </summary>
    public class Libros_clase_doc_acompRepository : Repository<Libros_clase_doc_acomp>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base class gets context, and aux supplies the connection string for db; a null aux
        /// makes the first db access throw NullReferenceException.
        /// </summary>
        public Libros_clase_doc_acompRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The context is made once on first access and then reused by every later method
                // on this instance; the setter can substitute another.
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
                // Every read creates and stores a fresh DataManager from variablesConexion.
                return _dataManager = new DataManager(variablesConexion);
            }

            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Obtiene un Libros_clase_doc_acomp por su clave primaria
        /// </summary>
        public Libros_clase_doc_acomp GetById(string Codigo)
        {
            // Reads through the inherited ObjectSet rather than db; null when the Codigo has no
            // row.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Comprueba que existe un Libros_clase_doc_acomp por su clave primaria
        /// </summary>
        public bool Existe(string Codigo)
        {
            // False when no row matches; SingleOrDefault throws when more than one row has this
            // Codigo.
            return db.Libros_clase_doc_acomp.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public override int GetWPages(String sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("filtro", sqlWhere) };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // it. is prefixed only to the start of sqlAnd, so it must open with a
                        // property name, and later properties in it need their own it.
                        strWhere= strWhere+ "(it." + sqlAnd + " AND (";
                    }
                    // Codigo and Descripcion are each tested for containing sqlWhere, joined by ||
                    // (OR); when sqlAnd is present, the pair is wrapped as (it.<sqlAnd> AND
                    // (...)).
                    strWhere = strWhere + "  it.Codigo LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  it.Descripcion LIKE \'%\' + @filtro + \'%\'";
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
                        // With no search and no condition, 1=1 lets Where keep all rows.
                        strWhere = "1=1";
                    }
                }

                int PaginasTotales = db.Libros_clase_doc_acomp.Where(strWhere, parametros).Count();
                // Pages round up: with a TAMAÑO_PAG of 10, 25 rows give 25/10 = 2 plus 1 for the
                // remainder, so 3 pages; 0 rows give 0.
                return PaginasTotales % VariablesGlobales.TAMAÑO_PAG == 0 ? PaginasTotales / VariablesGlobales.TAMAÑO_PAG : PaginasTotales / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches page nPag, counting from zero, using the same filter as GetWPages.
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
                    strWhere = strWhere + "  it.Codigo LIKE \'%\' + @filtro + \'%\'";
                    strWhere = strWhere + "  ||  it.Descripcion LIKE \'%\' + @filtro + \'%\'";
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

                // Sorting by Codigo keeps pages consistent across calls; nPag 1 skips one full
                // page, and pages beyond the end are empty.
                var l= db.Libros_clase_doc_acomp.Where(strWhere, parametros).OrderBy("it.Codigo")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal o = new ObjGlobal();
                o.Serializa(l.ToList());

                return o;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Comprueba que existe un Libros_clase_doc_acomp por su clave primaria
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialization is not guarded, so a bad payload throws instead of being reported.
            Libros_clase_doc_acomp auxObj = aux.DeSerializa<Libros_clase_doc_acomp>();

            return Existe(auxObj.Codigo);
        }

        /// <summary>
        /// Obtiene un ObjGlobal con  un Libros_clase_doc_acomp por su clave primaria
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                Libros_clase_doc_acomp Libros_clase_doc_acomp = obj.DeSerializa<Libros_clase_doc_acomp>();
                // FirstOrDefault returns the first match without checking for duplicates; if
                // nothing matches, o returns empty and Estado is not set here.
                var d = db.Libros_clase_doc_acomp.FirstOrDefault(e => e.Codigo == Libros_clase_doc_acomp.Codigo);
                if (d != null)
                {
                    o.Estado = true;
                    o.Serializa(d);
                    return o;
                }
            }
            catch (Exception ex)
            {
                // Mensaje gets the exception text, plus the inner exception's text when there is
                // one; AddException attaches the exception itself.
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                o.AddException(ex);
                return o;
            }
            return o;
        }


        /// <summary>
        /// Actializa un Libros_clase_doc_acomp pasado en un ObjGlobal a la base de datos, guarda la excepción en caso de producise
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // A deserialization error propagates from here, not through the returned ObjGlobal.
            Libros_clase_doc_acomp auxObj = aux.DeSerializa<Libros_clase_doc_acomp>();

            return Update(auxObj);
        }

        /// <summary>
        /// Guarda o Actualiza los cambios en un Libros_clase_doc_acomp a la base de datos, guarda la excepción en caso de producise
        /// </summary>
        public ObjGlobal Update(Libros_clase_doc_acomp obj)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                // ApplyChanges puts obj's recorded changes into db, and SaveChanges writes every
                // pending change in that shared context.
                db.Libros_clase_doc_acomp.ApplyChanges(obj);
                db.SaveChanges();

         
                o.Estado = true;
                o.Mensaje = "Actualizado correctamente";
                o.Serializa(obj);
                return o;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ex.InnerException != null ? ex.Message+"\r" + ex.InnerException.Message : ex.Message;
                o.AddException(ex);
                // The submitted entity is serialized back even on failure, so the caller can see
                // what was sent alongside Estado false.
                o.Serializa(obj);
                return o;
            }
        }
    }
}

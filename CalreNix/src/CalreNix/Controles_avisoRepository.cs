/*
 * Serves the Controles_aviso table, keyed by Nombre, with single-row lookups, a paged free-text
 * search and updates of self-tracking entities. GetWPages and GetWPag build the same Entity SQL
 * filter from a search term and an optional extra condition, so the page count from one matches
 * the pages returned by the other. Lookups and updates go through the lazily created db context,
 * while GetById uses the base class's ObjectSet. GetByIdGlobal and Update report failures in an
 * ObjGlobal, whereas the paging methods rethrow.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class Controles_avisoRepository : Repository<Controles_aviso>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// Replaced in the constructor, so every query here uses the caller's connection settings.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public Controles_avisoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Built from CadenaConexio the first time it is read, then shared by the lookups, the
            // paging queries and Update.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is made on every read, which also replaces whatever the setter
                // stored.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public Controles_aviso GetById(String Nombre)
        {
            // Queries the base class's ObjectSet; SingleOrDefault throws if two rows share the
            // same Nombre.
            return ObjectSet.SingleOrDefault(e => e.Nombre == Nombre);
        }

        public Boolean Existe(String Nombre)
        {
            // Checks through db and returns true for a single match; duplicate names throw.
            return db.Controles_aviso.SingleOrDefault(e => e.Nombre == Nombre) != null;
        }

        /// <summary>
        /// Returns how many pages the search yields. sqlWhere is a free-text term matched against
        /// Nombre and both day counts, and sqlAnd is an Entity SQL condition given without its it.
        /// prefix.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Donde tenga coincidencias
            String strFiltro = "";
            // Holds the @filtro parameter, which is added only when a search term is present; the
            // filter string refers to it by that name.
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // With both inputs, for example sqlAnd Dias_anterior > 0 and sqlWhere ab, the
                    // lines below build (it.Dias_anterior > 0 AND ( it.Nombre LIKE @filtro || ...
                    // )) with @filtro set to %ab%.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Quedarnos con lo q teniamos filtrado antes y buscar dnto
                        strFiltro += "(it." + sqlAnd + " AND (";
                    }
                    
						strFiltro += "  it.Nombre LIKE @filtro";
						// The day counts are cast to strings so the same LIKE pattern can match
						// their digits; for example, the term 3 matches 3, 13 or 30.
						strFiltro += "  ||  CAST( it.Dias_anterior AS System.String) LIKE @filtro";
						strFiltro += "  ||  CAST( it.Dias_posterior AS System.String) LIKE @filtro";
						// The term is wrapped in % wildcards so it matches anywhere in each field.
						parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    

                    // Closes both parentheses opened above; they are added only when the prefix
                    // was, so the string stays balanced.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strFiltro += "))";
                    }
                }
                else
                {
                    // Si no hay parametros de busqueda nulls
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Quedarnos con lo q teniamos filtrado antes
                        strFiltro += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a term nor a condition, 1=1 keeps the Where call valid
                        // while matching every row.
                        strFiltro = "1=1";
                    }
                }

                // The string overload of Where is the Entity SQL builder, in which it names the
                // current row.
                int elcounts = db.Controles_aviso.Where(strFiltro, parametros.ToArray()).Count();

                // This is ceiling division. With a page size of 20, 45 rows give 45/20 = 2 plus 1
                // for the remainder, so 3 pages; 40 rows give 2 pages, and 0 rows give 0.
                return elcounts % VariablesGlobales.TAMAÑO_PAG == 0 ? elcounts / VariablesGlobales.TAMAÑO_PAG : elcounts / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of the same search, serialized into an ObjGlobal; the filter built
        /// below must stay identical to the one in GetWPages for page numbers to line up.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Donde tenga coincidencias
            String strFiltro = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Quedarnos con lo q teniamos filtrado antes y buscar dnto
                        strFiltro += "(it." + sqlAnd + " AND (";
                    }
                    
						strFiltro += "  it.Nombre LIKE @filtro";
						strFiltro += "  ||  CAST( it.Dias_anterior AS System.String) LIKE @filtro";
						strFiltro += "  ||  CAST( it.Dias_posterior AS System.String) LIKE @filtro";
						parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strFiltro += "))";
                    }
                }
                else
                {
                    // Si no hay parametros de busqueda nulls
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Quedarnos con lo q teniamos filtrado antes
                        strFiltro += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strFiltro = "1=1";
                    }
                }

                // Pages are zero-based: nPag 2 with a page size of 20 skips 40 rows and returns
                // rows 41 to 60. Ordering by Nombre before Skip gives each row a fixed page.
                var profs = db.Controles_aviso.Where(strFiltro, parametros.ToArray()).OrderBy("it.Nombre").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal result = new ObjGlobal();
                // ToList runs the query at this point, inside the try block.
                result.Serializa(profs.ToList());
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            Controles_aviso c = aux.DeSerializa<Controles_aviso>();
            return Existe(c.Nombre);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                Controles_aviso Controles_avisoSel = obj.DeSerializa<Controles_aviso>();

                // FirstOrDefault returns a row even if Nombre repeats, whereas Existe would throw.
                Controles_aviso Controles_aviso = db.Controles_aviso.FirstOrDefault(e => e.Nombre == Controles_avisoSel.Nombre);

                // When no row is found, nothing is serialized and Estado is left as constructed.
                if (Controles_aviso != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(Controles_aviso);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }

        /// <summary>
        /// Entry point for serialized requests: it deserializes the entity and passes it to the
        /// typed overload below.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Controles_aviso Controles_aviso = aux.DeSerializa<Controles_aviso>();
            return Update(Controles_aviso);
        }
        
        public ObjGlobal Update(Controles_aviso obj)
        {
            // The submitted entity is serialized into this result on both the success and failure
            // paths.
            ObjGlobal Resultado = new ObjGlobal();
            try
            {
                // Actualizar SelfEntities
                db.Controles_aviso.ApplyChanges(obj);
                // Actualizar BBDD
                db.SaveChanges();

                // Reached only after ApplyChanges has put the entity's tracked changes into db and
                // SaveChanges has written them; a failure in either step jumps to the catch.
                Resultado.Estado = true;
                Resultado.Mensaje = "Actualizado correctamente";
                Resultado.Serializa(obj);
                return Resultado;
            }
            catch (Exception e)
            {
                // A failure is returned rather than thrown: Estado is false, the exception is
                // recorded through AddException, and the unsaved entity is still serialized back.
                Resultado.Estado = false;
                Resultado.Mensaje = e.Message;
                Resultado.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                Resultado.AddException(e);
                Resultado.Serializa(obj);
                return Resultado;
            }
        }

        #endregion
    }
}

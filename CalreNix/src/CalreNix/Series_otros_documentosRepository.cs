/*
 * Serves paged, text-filtered reads and saves of Series_otros_documentos rows, passing them to
 * callers wrapped in ObjGlobal. GetWPages and GetWPag build the same Entity SQL filter from a
 * free-text search term and an optional extra condition, so the page count from one matches the
 * pages the other returns for the same arguments. Lookups, existence checks and updates match rows
 * on Serie alone. Every query except GetById runs on the lazily created db context; GetById goes
 * through the base class's ObjectSet instead.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Xml.Serialization;
    using Globales;
    using System.Linq.Expressions;

    public class Series_otros_documentosRepository : Repository<Series_otros_documentos>
    {
        /// <summary>
        /// Public backing field that every read of dataManager overwrites.
        /// </summary>
        public DataManager _dataManager = null;
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default with the caller's settings; db takes its
        /// connection string from whatever instance is here on first use.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        
        public Series_otros_documentosRepository(ObjectContext context, VariablesServicio aux) : base(context) 
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Created on first read from CadenaConexio and then reused, so every later call on
            // this repository shares one context and everything it tracks.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a fresh DataManager and overwrites _dataManager, so a value
                // given through the setter is not what the next read returns.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        public Series_otros_documentos GetById(string Serie)
        {
            // Queries the base class's ObjectSet rather than db; SingleOrDefault returns null when
            // no row has this Serie and throws when more than one does.
            return ObjectSet.SingleOrDefault(e => e.Serie ==  Serie);
        }

        public bool Existe(string Serie)
        {
            // A second row with the same Serie makes SingleOrDefault throw instead of this
            // returning true.
            return db.Series_otros_documentos.SingleOrDefault(e => e.Serie ==  Serie) != null;
        }

        /// <summary>
        /// Counts the pages of TAMAÑO_PAG rows that the filter matches; sqlWhere is a search term
        /// and sqlAnd a condition on an entity property.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWherePaginacion = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term travels as a parameter wrapped in % wildcards, so "ab" matches any
                    // listed column that contains ab anywhere.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // "it." is put before sqlAnd, so sqlAnd must begin with a property name.
                        // With sqlWhere "ab" and sqlAnd "Ultimo_numero > 0" the result is
                        // (it.Ultimo_numero > 0 AND ( it.Serie LIKE @filtro || ... )).
                        sqlWherePaginacion =sqlWherePaginacion+ "(it." + sqlAnd + " AND (";
                    }
                    sqlWherePaginacion =sqlWherePaginacion+ "  it.Serie LIKE @filtro";
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  it.Descripcion LIKE @filtro";
                    // Ultimo_numero is cast to a string so the text pattern can match its digits.
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  it.Report_habitual LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both parentheses opened above, keeping the whole OR chain inside
                        // the AND.
                        sqlWherePaginacion += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWherePaginacion =sqlWherePaginacion+ "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither argument, an always-true condition makes the filter match
                        // every row.
                        sqlWherePaginacion = "1=1";
                    }
                }
                var nTotal = db.Series_otros_documentos.Where(sqlWherePaginacion, parametros.ToArray()).Count();
                // Rounds up: with a page size of 20, 45 rows give 2 + 1 = 3 pages, 40 rows give
                // exactly 2, and no rows give 0.
                return nTotal % VariablesGlobales.TAMAÑO_PAG == 0 ? nTotal / VariablesGlobales.TAMAÑO_PAG : nTotal / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Failures reach the caller as exceptions, unlike GetByIdGlobal and Update, which
                // report them inside ObjGlobal.
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the rows matched by the same filter as GetWPages,
        /// serialized into an ObjGlobal whose Estado is left unset.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWherePaginacion = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWherePaginacion =sqlWherePaginacion+ "(it." + sqlAnd + " AND (";
                    }
                    sqlWherePaginacion =sqlWherePaginacion+ "  it.Serie LIKE @filtro";
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  it.Descripcion LIKE @filtro";
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    sqlWherePaginacion =sqlWherePaginacion+ "  ||  it.Report_habitual LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWherePaginacion += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWherePaginacion =sqlWherePaginacion+ "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlWherePaginacion = "1=1";
                    }
                }
                // LINQ to Entities needs an ordering before Skip, and sorting on Serie keeps pages
                // stable. Page 2 with a page size of 20 skips 40 rows and takes up to 20; a page
                // past the end yields an empty list.
                var list = db.Series_otros_documentos.Where(sqlWherePaginacion, parametros.ToArray()).OrderBy("it.Serie").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal auxls = new ObjGlobal();
                auxls.Serializa(list.ToList());
                return auxls;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie of the deserialized object is used.
            Series_otros_documentos Series_otros_documentos = aux.DeSerializa<Series_otros_documentos>();
            return Existe(Series_otros_documentos.Serie);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Starts with Estado unset and no payload, which is what the caller gets back when no
            // row has the Serie.
            ObjGlobal auxg = new ObjGlobal();
            try
            {
                var auxclass = obj.DeSerializa<Series_otros_documentos>();
                // FirstOrDefault, unlike Existe, does not throw when several rows share the Serie.
                Series_otros_documentos aux = db.Series_otros_documentos.FirstOrDefault(e => e.Serie ==  auxclass.Serie);
                if (aux != null)
                {
                    auxg.Estado = true;
                    auxg.Serializa(aux);
                    return auxg;
                }
            }
            catch (Exception ex)
            {
                auxg.Estado = false;
                auxg.Mensaje = ex.Message;
                // The inner exception's message, if there is one, is added after a carriage
                // return.
                auxg.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;                
                auxg.AddException(ex);
                return auxg;
            }
            return auxg;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Series_otros_documentos = aux.DeSerializa<Series_otros_documentos>();
            return Update(Series_otros_documentos);

        }

        public ObjGlobal Update(Series_otros_documentos obj)
        {
            ObjGlobal auxg = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to the set with the change-tracking state it carries,
                // and SaveChanges writes that state to the database.
                db.Series_otros_documentos.ApplyChanges(obj);
                db.SaveChanges();
                auxg.Estado = true;
                auxg.Mensaje = "Actualizado correctamente";
                auxg.Serializa(obj);
                return auxg;
            }
            catch (Exception ex)
            {
                auxg.Estado = false;
                auxg.Mensaje = ex.Message;
                // Mensaje already holds ex.Message, so it is added again: outer "A" with inner "B"
                // gives "AA\rB", and with no inner exception "AA".
                auxg.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                // Because db is reused, obj stays attached to it after a failed save.
                auxg.AddException(ex);
                // The object as submitted is returned along with the error details.
                auxg.Serializa(obj);
                return auxg;
            }
        }
    }
}

/*
 * Serves Terminale records to callers that exchange data through ObjGlobal envelopes. It handles
 * lookups by Codigo, free-text search, page counting, paging and saving changes. Most queries and
 * every save go through the Entities context in db, which is built on first use and then reused,
 * while GetById reads the inherited ObjectSet instead. The search methods build an Entity SQL
 * predicate over "it", the default alias of ObjectQuery.Where, and bind the search text as
 * @filtro. GetWPages and GetWPag build identical predicates, so for the same arguments the page
 * count from one matches the pages served by the other.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace CalreNix
{
    public class TerminaleRepository : Repository<Terminale>
    {
        #region atributos
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Connection settings; the constructor replaces this initial instance, and both db and
        /// dataManager read from whatever is stored here.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

       
        #endregion
        #region constructor
        public TerminaleRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Lazy initialization
        /// </summary>
        ///
        public Entities db
        {
            // Builds the context from CadenaConexio on first read and caches it in _db, so every
            // later query and SaveChanges in this repository share one context and its tracked
            // entities; assigning null makes the next read build a fresh one.
            get { return _db = _db ?? new Entities(this.variablesConexion.CadenaConexio); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is constructed on every read, replacing whatever _dataManager
                // held, including a value given through the setter.
                _dataManager = new DataManager(variablesConexion);

                return _dataManager;
            }
            set { _dataManager = value; }
        }

        #endregion
        #region Métodos para ampliar la funcionalidad con respecto a los métodos heredados de Repositorio
        public Terminale GetById(Int16 Codigo)
        {
            // Reads the inherited ObjectSet rather than db; SingleOrDefault gives null when no row
            // matches and throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        
        }
        public bool Existe(Int16 Codigo)
        {
            // Goes through db; SingleOrDefault throws instead of returning a result if more than
            // one row has this Codigo.
            return db.Terminales.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Returns all matching rows serialized into an ObjGlobal with Estado true; on any failure
        /// Estado is false, Mensaje holds the exception and inner messages, and the list, possibly
        /// empty, is still serialized.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal obj = new ObjGlobal();
            List<Terminale> lista = new List<Terminale>();
            string sqlfiltros = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Only "" counts as no search here, so a null sqlWhere gives the pattern "%%" and
                // whitespace is searched literally, whereas GetWPages and GetWPag treat both as no
                // search.
                if (sqlWhere != "")
                {
                    // sqlAnd is inserted as Entity SQL text after "it.", so it must start with a
                    // Terminale property. Example: sqlWhere "12" and sqlAnd "Codigo > 5" give
                    // "it.Codigo > 5 AND ( ... LIKE @filtro || ... )" with @filtro "%12%".
                    sqlfiltros += (sqlAnd != "") ? "it." + sqlAnd + " AND (" : "";
                // Codigo is an Int16, so it is cast to a string before LIKE; || is Entity SQL's
                // OR, so a row matches when any listed column contains the text.
                sqlfiltros += "  CAST( it.Codigo AS System.String) LIKE @filtro" ;
                sqlfiltros += "  ||  it.Descripcion LIKE @filtro" ;
                sqlfiltros += "  ||  it.Notas LIKE @filtro" ;
                sqlfiltros += "  ||  it.Sufijo_cc_cierre_caja LIKE @filtro" ;
                sqlfiltros += "  ||  it.Fk_cc_caja_movimientos LIKE @filtro" ;
                sqlfiltros += "  ||  it.Codigo_icg LIKE @filtro" ;
                    sqlfiltros += (sqlAnd != "") ? ")" : "";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    // With no search text, sqlAnd alone filters; with neither, 1=1 keeps every
                    // row.
                    sqlfiltros += (sqlAnd != "") ? "it." + sqlAnd  : "1=1";
                }
                // Building and running the query both happen inside the try, so a malformed sqlAnd
                // ends in the catch instead of reaching the caller.
                ObjectQuery<Terminale> iagos = db.Terminales.Where(sqlfiltros, parametros.ToArray());
                lista = iagos.ToList();

                obj.Estado = true;
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.Serializa(lista);
                obj.AddException(ex);

                return obj;

            }
        }


        /// <summary>
        /// Counts the rows that match the same predicate GetWPag uses and converts the count into
        /// pages; exceptions reach the caller unwrapped.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlfiltros = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The predicate is wrapped in an outer pair of parentheses that the "))" below
                    // closes.
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + " AND (" : "";

                sqlfiltros += "  CAST( it.Codigo AS System.String) LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion LIKE @filtro";        
                sqlfiltros += "  ||  it.Notas LIKE @filtro";        
                sqlfiltros += "  ||  it.Sufijo_cc_cierre_caja LIKE @filtro";        
                sqlfiltros += "  ||  it.Fk_cc_caja_movimientos LIKE @filtro";        
                sqlfiltros += "  ||  it.Codigo_icg LIKE @filtro";        
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "))" : "";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + ")" : "1=1";
                }
                var iagos = db.Terminales.Where(sqlfiltros, parametros.ToArray());

                int cuenta = iagos.Count();

                // Ceiling division. With a page size of 20, 45 rows give 2 remainder 5, so 3
                // pages; 40 rows give exactly 2; 0 rows give 0.
                return cuenta % VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / VariablesGlobales.TAMAÑO_PAG : (cuenta / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns one zero-based page of matching rows ordered by Codigo; only the list is
        /// serialized, Estado is not set, and errors propagate.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {

            string sqlfiltros = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + " AND (" : "";

                sqlfiltros += "  CAST( it.Codigo AS System.String) LIKE @filtro";        
                sqlfiltros += "  ||  it.Descripcion LIKE @filtro";        
                sqlfiltros += "  ||  it.Notas LIKE @filtro";        
                sqlfiltros += "  ||  it.Sufijo_cc_cierre_caja LIKE @filtro";        
                sqlfiltros += "  ||  it.Fk_cc_caja_movimientos LIKE @filtro";        
                sqlfiltros += "  ||  it.Codigo_icg LIKE @filtro";        
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "))" : "";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                }
                else
                {
                    sqlfiltros += (!string.IsNullOrWhiteSpace(sqlAnd)) ? "(it." + sqlAnd + ")" : "1=1";
                }
                // LINQ to Entities requires an ordering before Skip, and a fixed order keeps pages
                // from overlapping. With a page size of 20, nPag 2 skips 40 rows and takes rows 41
                // to 60; a page past the end is empty.
                IQueryable<Terminale> iagos = db.Terminales.Where(sqlfiltros, parametros.ToArray()).OrderBy("it.Codigo")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal paginator = new ObjGlobal();
                paginator.Serializa(iagos.ToList());
                return paginator;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only the Codigo of the deserialized Terminale is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Terminale Terminale = aux.DeSerializa<Terminale>();
            return Existe(Terminale.Codigo);
        }

        /// <summary>
        /// When no row has the Codigo, control falls through to the final return, which hands back
        /// the new ObjGlobal with neither Estado nor a payload set by this method.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal aux = new ObjGlobal();
            try
            {
                Terminale Terminale = obj.DeSerializa<Terminale>();
                var Terminale_cargado = db.Terminales.FirstOrDefault(e => e.Codigo == Terminale.Codigo);
                if (Terminale_cargado != null)
                {
                    aux.Estado = true;
                    aux.Serializa(Terminale_cargado);
                    return aux;

                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;

            }
            return aux;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var Terminale = aux.DeSerializa<Terminale>();

            return Update(Terminale);
        }
        public ObjGlobal Update(Terminale obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges takes the change state carried by the entity into db's context, and
                // SaveChanges then writes it; on success the same object is echoed back.
                db.Terminales.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Mensaje ends up holding ex.Message twice in a row, followed by the inner message
                // after a carriage return when there is one; the unsaved entity is still
                // serialized back.
                aux.Mensaje += ($"{ex.Message}" + (ex.InnerException != null ? "\r" + ex.InnerException.Message : ""));


                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }

        }

        #endregion
    }

}

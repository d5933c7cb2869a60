/*
 * Reads and writes Articulos_grupos rows and lists the articles linked to a group through
 * Articulos_agrupaciones. Most queries run on db, an Entities context created on first use from
 * the connection string in variablesConexion, while GetById reads the ObjectSet of the context
 * given to the constructor. The three search methods build one Entity SQL filter over Codigo,
 * Descripcion, Notas and Fk_clase, bind the search text as a %-wrapped LIKE parameter and prepend
 * sqlAnd as a raw condition. The ObjGlobal methods decode records from an envelope and send back
 * results or error text in one.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;
using CalreNix;
using System.Collections.Generic;
using BelteFen;

namespace CalreNix
{
    public class Articulos_gruposRepository: Repository<Articulos_grupos>
    {
		public DataManager _dataManager;
		private Entities _db;

        /// <summary>
        /// Returns the highest Codigo plus one. FirstOrDefault gives 0 on an empty table, which
        /// maps to 1; with codes 3 and 7 stored the result is 8, so gaps below the maximum are not
        /// reused.
        /// </summary>
        public override Object GetNumeroLibre()
        {
            int resultado = db.Articulos_grupos.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return (resultado == 0) ? 1 : resultado + 1;
        }
        public bool ExistsCodigo(int codigo)
        {
            return db.Articulos_grupos.Any(x => x.Codigo == codigo);
        }
        /// <summary>
        /// An article is included when at least one of its Articulos_agrupaciones rows has this
        /// group code, and appears once even if several do; only code and description are loaded.
        /// </summary>
        public List<ArticulosNombreDto> GetArticulosPertenecientesAGrupo(int codigo)
        {
            return db.Articulos.Where(x => x.Articulos_agrupaciones.Any(y => y.Codigo_grupo == codigo)).Select(x => new ArticulosNombreDto() { Codigo = x.Codigo, Descripcion = x.Descripcion }).ToList();
        }
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Articulos_gruposRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) { this.variablesConexion = aux; }
        public Entities db
        {
            // Built on first read, after the constructor has replaced variablesConexion, so it
            // uses the caller's connection string; the setter substitutes another context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager and stores it in _dataManager, so a value given to
        /// the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        /// <summary>
        /// Uses the ObjectSet of the constructor's context rather than db. SingleOrDefault returns
        /// null when no row matches and throws if more than one does.
        /// </summary>
        public Articulos_grupos GetById(System.Int32 Codigo)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(System.Int32 Codigo)
        {

            return this.db.Articulos_grupos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }




        /// <summary>
        /// Returns every matching group serialized with Estado true, or Estado false with the error
        /// text when the query fails.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objG = new ObjGlobal();
            List<Articulos_grupos> Lista = new List<Articulos_grupos>();
            string _where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Only the empty string means no search text here, so a single space still
                // filters, and a null sqlWhere becomes the pattern %% through string
                // concatenation.
                if (sqlWhere != "")
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        // With sqlAnd "Codigo > 10" and text "ab", the filter becomes it.Codigo >
                        // 10 AND ( ... LIKE @filtro || ... ) with @filtro = %ab%: the extra
                        // condition must hold and any one column may contain "ab".
                        _where += "it." + sqlAnd + " AND (";
                    }
                    // The cast lets a numeric code match by its digits; || is Entity SQL's OR.
                    _where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    _where += "  ||  it.Descripcion LIKE @filtro";
                    _where += "  ||  it.Notas LIKE @filtro";
                    _where += "  ||  it.Fk_clase LIKE @filtro";

                    if (sqlAnd != "")
                    {
                        _where += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        _where += "it." + sqlAnd;
                    }
                    else
                    {
                        _where = "1=1";
                    }
                }

                var items = db.Articulos_grupos.Where(_where, parametros);
                Lista = items.ToList();
                objG.Estado = true;
                objG.Serializa(Lista);
                return objG;

            }
            catch (Exception ex)
            {
                // Message and inner message are joined by a carriage return; Lista is still empty
                // unless the failure came after ToList.
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objG.Serializa(Lista);
                objG.AddException(ex);
                return objG;
            }
        }


        /// <summary>
        /// FUNCIONES CON DFINICIÓN DIRECTA
        /// </summary>

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts rows under the same filter as GetWPag and rounds the page count up: if
            // TAMAÑO_PAG were 20, 45 rows give 3 pages, 40 give 2 and 0 give 0.
            string _where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Null or whitespace-only arguments count as absent here. One pair of
                        // parentheses encloses both sqlAnd and the search group, and "it." is
                        // prefixed only to the start of sqlAnd, so it must begin with a property
                        // name.
                        _where += "(it." + sqlAnd + " AND (";
                    }
                    _where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    _where += "  ||  it.Descripcion LIKE @filtro";
                    _where += "  ||  it.Notas LIKE @filtro";
                    _where += "  ||  it.Fk_clase LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        _where = "1=1";
                    }
                }

                var total = db.Articulos_grupos.Where(_where, parametros).Count();
                return ((total % VariablesGlobales.TAMAÑO_PAG) == 0) ? (total / VariablesGlobales.TAMAÑO_PAG) : (total / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Page numbers start at 0, and TAMAÑO_PAG × nPag rows are skipped: with a page size of 20,
        /// page 2 starts at the 41st row. A page past the end gives an empty list with Estado true.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {

            string _where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + " AND (";
                    }
                    _where += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    _where += "  ||  it.Descripcion LIKE @filtro";
                    _where += "  ||  it.Notas LIKE @filtro";
                    _where += "  ||  it.Fk_clase LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "))";
                    }

                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        _where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        _where = "1=1";
                    }
                }


                // Skip needs an ordered query, and ordering by Codigo keeps each row on the same
                // page from call to call.
                var items = db.Articulos_grupos
                                  .Where(_where, parametros)
                                  .OrderBy("it.Codigo")
                                  .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                  .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objG = new ObjGlobal();
                objG.Estado = true;
                objG.Serializa(items.ToList());
                return objG;

            }
            catch (Exception ex)
            {
                throw (ex);
            }


        }



        #region itemsGlobales

        /// <summary>
        /// Deserializes outside any try, so a malformed envelope throws to the caller; only Codigo
        /// is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Articulos_grupos Obj = aux.DeSerializa<Articulos_grupos>();
            return Existe(Obj.Codigo);
        }

        /// <summary>
        /// If no row has the decoded Codigo, the returned ObjGlobal keeps its default values and
        /// gets no message. Deserialization or query failures return Estado false with the error
        /// text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                var Articulos_grupos = obj.DeSerializa<Articulos_grupos>();
                var resultado = db.Articulos_grupos.FirstOrDefault(e => e.Codigo == Articulos_grupos.Codigo);
                if (resultado != null)
                {
                    objG.Estado = true;
                    objG.Serializa(resultado);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
            }
            return objG;
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Articulos_grupos Obj = aux.DeSerializa<Articulos_grupos>();
            return this.Update(Obj);
        }
        /// <summary>
        /// ApplyChanges copies the state kept by the record's own change tracker into db, so
        /// whether SaveChanges inserts, updates or deletes depends on that state. The record is
        /// serialized back in both the success and the failure result.
        /// </summary>
        public ObjGlobal Update(Articulos_grupos obj)
        {
            ObjGlobal Results = new ObjGlobal();
            try
            {
                db.Articulos_grupos.ApplyChanges(obj);
                db.SaveChanges();
                Results.Estado = true;
                Results.Mensaje = "Actualizado correctamente";

                Results.Serializa(obj);
                return Results;

            }
            catch (Exception EX)
            {
                Results.Estado = false;
                Results.Mensaje = EX.Message;
                Results.Mensaje += (EX.InnerException != null) ? EX.Message + "\r" + EX.InnerException.Message : EX.Message;
                Results.AddException(EX);
                Results.Serializa(obj);
                return Results;
            }

        }

        #endregion


    }
}

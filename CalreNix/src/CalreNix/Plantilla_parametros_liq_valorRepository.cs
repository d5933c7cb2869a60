/*
 * Reads, searches, pages and updates Plantilla_parametros_liq_valor rows keyed by an integer
 * Codigo through an Entity Framework context. Most queries go through db, a context built on first
 * use from the connection string in the VariablesServicio given to the constructor; GetById alone
 * reads through the inherited ObjectSet. GetWPages and GetWPag build the same Entity SQL filter
 * from a free-text search and an extra condition, so a caller can ask for the page count and then
 * fetch pages 0 up to that count minus one. The ObjGlobal methods unpack the entity to read its
 * Codigo and put results or errors into the returned object, while the paging methods rethrow
 * errors.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    public class Plantilla_parametros_liq_valorRepository : Repository<Plantilla_parametros_liq_valor>
    {
        public DataManager _dataManager;

        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base receives the context, and aux replaces the default VariablesServicio, so db
        /// connects with aux's connection string.
        /// </summary>
        public Plantilla_parametros_liq_valorRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is created on first access and then reused by every query in this instance.
        /// A context assigned through the setter is used instead. If the constructor got a null
        /// aux, the first access throws NullReferenceException.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws InvalidOperationException if
        /// more than one row does.
        /// </summary>
        public Plantilla_parametros_liq_valor GetById(int Codigo)
        {
            return ObjectSet
                .SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// True only when exactly one row has this Codigo; two or more make SingleOrDefault throw
        /// instead of returning.
        /// </summary>
        public bool Existe(int Codigo)
        {
            return db.Plantilla_parametros_liq_valor
                .SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Counts pages of VariablesGlobales.TAMAÑO_PAG rows for the same filter GetWPag applies,
        /// so both copies of the filter code must change together.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wher = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text becomes the parameter @buscar wrapped in % wildcards, so it
                    // matches anywhere in the value; for example 12 becomes %12%.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is placed right after "it.", the default alias of ObjectQuery
                        // builder methods, so it must begin with a property name. With sqlAnd
                        // "Fk_plantilla = 3" and search 12, the filter reads (it.Fk_plantilla = 3
                        // AND ( CAST(it.Codigo ...) LIKE @buscar || CAST(it.Fk_plantilla ...) LIKE
                        // @buscar)).
                        wher += "(it." + sqlAnd + " AND (";
                    }
                    // The integer columns are cast to strings so LIKE can test them; || is the
                    // Entity SQL OR, so a match on either column is enough.
                    wher += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Fk_plantilla AS System.String) LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wher += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wher += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // Where needs a predicate string, so 1=1 selects every row when neither
                        // input is given.
                        wher = "1=1";
                    }
                }

                int numReg = db.Plantilla_parametros_liq_valor.Where(wher, parametros).Count();
                // Rounds up. With a page size of 20, 45 rows give 45 / 20 = 2 plus one for the
                // remainder, which makes 3 pages. 40 rows give exactly 2 pages, and 0 rows give 0.
                return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : (numReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based, and the filter is built exactly as in GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string wher = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wher += "(it." + sqlAnd + " AND (";
                    }

                    wher += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Fk_plantilla AS System.String) LIKE @buscar";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wher += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wher += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        wher = "1=1";
                    }
                }

                // Ordering by Codigo fixes the page boundaries, and Skip on an entity query needs
                // an ordered source. With a page size of 20, nPag 2 skips 40 rows and returns rows
                // 41 to 60. A page past the end gives an empty list.
                var result = db.Plantilla_parametros_liq_valor.Where(wher, parametros)
                                                  .OrderBy("it.Codigo")
                                                  .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                                  .Take(VariablesGlobales.TAMAÑO_PAG); ;

                ObjGlobal oGlobalAux = new ObjGlobal();
                // ToList runs the query, and the whole page is serialized as one list.
                oGlobalAux.Serializa(result.ToList());
                return oGlobalAux;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only the Codigo of the unpacked entity is used. Errors from deserializing or querying
        /// reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Plantilla_parametros_liq_valor auxObj = aux.DeSerializa<Plantilla_parametros_liq_valor>();
            return Existe(auxObj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();

            try
            {
                Plantilla_parametros_liq_valor Plantilla_parametros_liq_valor = obj.DeSerializa<Plantilla_parametros_liq_valor>();
                // FirstOrDefault, unlike Existe, returns the first of several matching rows
                // instead of throwing.
                var result = db.Plantilla_parametros_liq_valor.FirstOrDefault(e => e.Codigo == Plantilla_parametros_liq_valor.Codigo);
                // When no row matches, the new ObjGlobal is returned without any Estado or Mensaje
                // assigned.
                if (result != null)
                {
                    oGlobalAux.Estado = true;
                    oGlobalAux.Serializa(result);
                    return oGlobalAux;
                }
            }
            catch (Exception ex)
            {
                oGlobalAux.Estado = false;
                oGlobalAux.Mensaje = ex.Message;
                // When there is an inner exception, its message is appended after a carriage
                // return.
                oGlobalAux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                oGlobalAux.AddException(ex);
            }
            return oGlobalAux;
        }

        /// <summary>
        /// Unpacks the entity and hands it to the typed Update below.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Plantilla_parametros_liq_valor auxObj = aux.DeSerializa<Plantilla_parametros_liq_valor>();
            return Update(auxObj);
        }

        public ObjGlobal Update(Plantilla_parametros_liq_valor obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state that obj carries to db, and SaveChanges
                // then writes it to the store.
                db.Plantilla_parametros_liq_valor.ApplyChanges(obj);
                db.SaveChanges();

                oGlobalAux.Estado = true;
                oGlobalAux.Mensaje = "Actualizado correctamente";
                // obj is serialized into the result both on success and on failure, so the caller
                // always gets back the entity it sent.
                oGlobalAux.Serializa(obj);
                return oGlobalAux;
            }
            catch (Exception ex)
            {
                // Estado false marks the failure, and the exception itself is attached to the
                // result.
                oGlobalAux.Estado = false;
                oGlobalAux.Mensaje = ex.Message;
                oGlobalAux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                oGlobalAux.AddException(ex);
                oGlobalAux.Serializa(obj);
                return oGlobalAux;
            }
        }
    }
}

/*
 * Reads, searches and pages Plantilla_repartos_desglose rows keyed by a Guid Codigo; unlike the
 * sibling repositories it has no Update. Queries run on db, an Entities context created on first
 * use from the connection string in the VariablesServicio passed to the constructor, except
 * GetById, which reads through the inherited ObjectSet. GetWPages and GetWPag build the same
 * filter, so the page count matches the pages only while both copies stay the same. GetByIdGlobal
 * reports errors inside its ObjGlobal result, while the paging methods rethrow them.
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
    public class Plantilla_repartos_desgloseRepository : Repository<Plantilla_repartos_desglose>
    {
        public DataManager _dataManager;

        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base receives the context, and aux supplies the connection string that db later
        /// uses.
        /// </summary>
        public Plantilla_repartos_desgloseRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is built once on first access and reused afterwards. A context assigned
        /// through the setter replaces it. A null aux makes the first access throw
        /// NullReferenceException.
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
        /// SingleOrDefault returns null for an unknown Guid and throws InvalidOperationException if
        /// more than one row matches.
        /// </summary>
        public Plantilla_repartos_desglose GetById(Guid Codigo)
        {
            return ObjectSet
                .SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// True only when exactly one row has this Guid; duplicates make SingleOrDefault throw.
        /// </summary>
        public bool Existe(Guid Codigo)
        {
            return db.Plantilla_repartos_desglose
                .SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Page count for the filter that GetWPag also builds, so any change to the search columns
        /// must be made in both.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wher = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is bound as @buscar with % on both sides, so "5" becomes
                    // "%5%" and matches any value containing 5.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The extra condition is prefixed with "it.", so it must start with a
                        // property name. It is ANDed with the whole OR group, which is enclosed in
                        // the inner parentheses closed further down.
                        wher += "(it." + sqlAnd + " AND (";
                    }
                    // The Guid key, both foreign keys and Porcentaje are each cast to a string, so
                    // the text is matched against their string forms. The || operators are Entity
                    // SQL OR, so one matching column is enough.
                    wher += "  CAST( it.Codigo AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Fk_reparto AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Fk_plantilla AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Porcentaje AS System.String) LIKE @buscar";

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
                        // Without a search or extra condition, 1=1 gives Where a predicate that
                        // keeps every row.
                        wher = "1=1";
                    }
                }

                int numReg = db.Plantilla_repartos_desglose.Where(wher, parametros).Count();
                // Integer division rounded up. With a page size of 10, 0 rows give 0 pages, 10
                // rows give 1, and 11 rows give 1 + 1 = 2.
                return numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : (numReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag counts from 0, and the filter is identical to the one in GetWPages.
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
                    wher += "  ||  CAST( it.Fk_reparto AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Fk_plantilla AS System.String) LIKE @buscar";
                    wher += "  ||  CAST( it.Porcentaje AS System.String) LIKE @buscar";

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

                // Pages follow the store's sort order of the Guid Codigo. That order is needed
                // before Skip, and it keeps pages from overlapping. With a page size of 10, nPag 3
                // skips 30 rows and returns up to 10.
                var result = db.Plantilla_repartos_desglose.Where(wher, parametros)
                                                  .OrderBy("it.Codigo")
                                                  .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                                  .Take(VariablesGlobales.TAMAÑO_PAG); ;

                ObjGlobal oGlobalAux = new ObjGlobal();
                // ToList runs the query, and an out-of-range page serializes an empty list.
                oGlobalAux.Serializa(result.ToList());
                return oGlobalAux;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses only the Codigo of the unpacked entity. Exceptions are not caught here.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Plantilla_repartos_desglose auxObj = aux.DeSerializa<Plantilla_repartos_desglose>();
            return Existe(auxObj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();

            try
            {
                Plantilla_repartos_desglose Plantilla_repartos_desglose = obj.DeSerializa<Plantilla_repartos_desglose>();
                // FirstOrDefault returns the first match without throwing on duplicates, unlike
                // Existe.
                var result = db.Plantilla_repartos_desglose.FirstOrDefault(e => e.Codigo == Plantilla_repartos_desglose.Codigo);
                // An unknown Codigo falls through and returns the new ObjGlobal with no Estado or
                // Mensaje assigned.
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
                // When there is an inner exception, its message follows a carriage return.
                oGlobalAux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                oGlobalAux.AddException(ex);
            }
            return oGlobalAux;
        }
    }
}

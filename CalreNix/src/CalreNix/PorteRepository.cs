/*
 * Reads, searches, pages and updates Porte rows keyed by a string Codigo. It can also load a Porte
 * together with thirteen related navigation collections. Queries run on db, an Entities context
 * created on first use from the connection string in the VariablesServicio given to the
 * constructor; only GetById uses the inherited ObjectSet. GetWPages and GetWPag share one Entity
 * SQL filter built from a free-text search and an extra condition, so the page count and the page
 * contents agree. The ObjGlobal methods unpack a Porte to read its Codigo and report lookup or
 * update errors in the result, while the paging methods rethrow.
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
    public class PorteRepository : Repository<Porte>
    {
        public DataManager _dataManager;

        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base gets the context, and aux replaces the default VariablesServicio, so db uses
        /// aux's connection string.
        /// </summary>
        public PorteRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is created once on first access and shared by every later query on this
        /// instance, unless the setter replaces it. A null aux makes the first access throw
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
        /// Returns null when no Porte has this Codigo. If more than one row matches,
        /// SingleOrDefault throws InvalidOperationException.
        /// </summary>
        public Porte GetById(string Codigo)
        {
            return ObjectSet
                .SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// True only for exactly one matching row; two or more make SingleOrDefault throw.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Portes
                .SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Each Include adds one navigation path to the same query, so the Porte comes back with
        /// all thirteen related sets already loaded. This list matches the one in
        /// GetByIdIncludesGlobal, and the two should be kept equal.
        /// </summary>
        public Porte GetByIdIncludes(string Codigo)
        {
            return db.Portes
            .Include("Hoja_carga_cabecera")
            .Include("Alb_compra")
            .Include("Alb_venta")
            .Include("Contratos_compra")
            .Include("Contratos_venta")
            .Include("Facturas_venta")
            .Include("Patrons")
            .Include("Ped_compra")
            .Include("Ped_venta")
            .Include("Pres_venta")
            .Include("Fac_compra")
            .Include("Liquidaciones")
            .Include("Personas")
                                   .SingleOrDefault(e => e.Codigo == Codigo);

        }

        /// <summary>
        /// Same eager load as GetByIdIncludes, packed into an ObjGlobal. The related entities are
        /// loaded before Serializa runs, so they are part of what it receives.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();

            try
            {
                Porte auxObj = obj.DeSerializa<Porte>();
                // The Codigo comes from the unpacked Porte. Any exception, whether from the query
                // or from SingleOrDefault finding duplicates, is caught below.
                var result = db.Portes.Include("Hoja_carga_cabecera")
            .Include("Alb_compra")
            .Include("Alb_venta")
            .Include("Contratos_compra")
            .Include("Contratos_venta")
            .Include("Facturas_venta")
            .Include("Patrons")
            .Include("Ped_compra")
            .Include("Ped_venta")
            .Include("Pres_venta")
            .Include("Fac_compra")
            .Include("Liquidaciones")
            .Include("Personas").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                // When no Porte matches, the new ObjGlobal is returned with no Estado or Mensaje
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
        /// Counts pages of VariablesGlobales.TAMAÑO_PAG rows for the filter GetWPag also builds.
        /// Both copies must keep the same search columns.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wher = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is bound as @buscar between % wildcards, so "AB" becomes
                    // "%AB%" and matches anywhere in a value.
                    parametros = new ObjectParameter[] { new ObjectParameter("buscar", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must start with a property name.
                        // With sqlAnd "Descripcion = 'X'", the filter reads (it.Descripcion = 'X'
                        // AND ( it.Codigo LIKE @buscar || ... )).
                        wher += "(it." + sqlAnd + " AND (";
                    }
                    // These four columns are compared as they are, with no CAST, unlike the
                    // numeric keys in the other repositories. A match in any one of them is
                    // enough, because || is the Entity SQL OR.
                    wher += "  it.Codigo LIKE @buscar";
                    wher += "  ||  it.Descripcion LIKE @buscar";
                    wher += "  ||  it.Abreviatura_aragones LIKE @buscar";
                    wher += "  ||  it.Codigo_sage LIKE @buscar";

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
                        // 1=1 keeps every row when there is neither a search nor an extra
                        // condition.
                        wher = "1=1";
                    }
                }

                int numReg = db.Portes.Where(wher, parametros).Count();
                // Rounds up. With a page size of 25, 60 rows give 60 / 25 = 2 plus one for the
                // remaining 10, which makes 3 pages; 50 rows give exactly 2.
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

                    wher += "  it.Codigo LIKE @buscar";
                    wher += "  ||  it.Descripcion LIKE @buscar";
                    wher += "  ||  it.Abreviatura_aragones LIKE @buscar";
                    wher += "  ||  it.Codigo_sage LIKE @buscar";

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

                // Sorting by the string Codigo gives fixed pages and is required before Skip. With
                // a page size of 25, nPag 1 skips 25 rows and returns rows 26 to 50. No related
                // sets are included here.
                var result = db.Portes.Where(wher, parametros)
                                                  .OrderBy("it.Codigo")
                                                  .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                                  .Take(VariablesGlobales.TAMAÑO_PAG); ;

                ObjGlobal oGlobalAux = new ObjGlobal();
                // ToList runs the query, and a page beyond the last one serializes an empty list.
                oGlobalAux.Serializa(result.ToList());
                return oGlobalAux;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Checks only the Codigo of the unpacked Porte. Any exception reaches the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Porte auxObj = aux.DeSerializa<Porte>();
            return Existe(auxObj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();

            try
            {
                Porte Porte = obj.DeSerializa<Porte>();
                // FirstOrDefault takes the first match without throwing on duplicates. No
                // navigation sets are loaded.
                var result = db.Portes.FirstOrDefault(e => e.Codigo == Porte.Codigo);
                // When no row matches, the new ObjGlobal is returned with no Estado or Mensaje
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
                oGlobalAux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                oGlobalAux.AddException(ex);
            }
            return oGlobalAux;
        }

        /// <summary>
        /// Unpacks the Porte and passes it to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Porte auxObj = aux.DeSerializa<Porte>();
            return Update(auxObj);
        }

        public ObjGlobal Update(Porte obj)
        {
            ObjGlobal oGlobalAux = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state carried by obj and its attached entities
                // to db, and SaveChanges then writes them.
                db.Portes.ApplyChanges(obj);
                db.SaveChanges();

                oGlobalAux.Estado = true;
                oGlobalAux.Mensaje = "Actualizado correctamente";
                // The same obj is serialized back on success and on failure, so the caller always
                // gets the entity it submitted.
                oGlobalAux.Serializa(obj);
                return oGlobalAux;
            }
            catch (Exception ex)
            {
                // Estado false signals failure, and the exception is attached through
                // AddException.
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

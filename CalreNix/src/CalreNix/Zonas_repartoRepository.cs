/*
 * Reads and updates Zonas_reparto rows keyed by a string Codigo, exchanging them with callers
 * through ObjGlobal. GetWPages and GetWPag build one Entity SQL predicate from a search term and
 * an extra condition, so the page count from one fits the pages the other returns. Reads go
 * through ObjectSet from the base context or through db, an Entities context created on first use
 * from the service connection string, and Update writes through db as well. Paging errors reach
 * the caller, while GetByIdGlobal and Update report theirs inside the returned ObjGlobal.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Web;

namespace CalreNix
{
    public class Zonas_repartoRepository : Repository<Zonas_reparto>
    {
        #region Atributos y propiedades
        public DataManager _dataManager = null;
        public VariablesServicio variablesConexion = new VariablesServicio();
        private Entities _db;
        #endregion
        #region Constructores y destructores
        public Zonas_repartoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // One context per repository instance once created; Existe, the paging methods,
            // GetByIdGlobal and Update all share it.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Builds a new DataManager on every read and stores it, replacing anything set before.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion

        #region Metodos
        public Zonas_reparto GetById(System.String Codigo)
        {
            // Uses the base ObjectSet; null when no zone has this Codigo, and an exception if more
            // than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(System.String Codigo)
        {
            // Runs on db, not on the ObjectSet GetById uses.
            return db.Zonas_reparto.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                // sqlAnd has "it." put in front, so it must begin with a property name; with a
                // search term too, the LIKE alternatives are put in parentheses after AND so the
                // condition limits each of them.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    // All four searched columns are compared as text without casts; || is the
                    // Entity SQL OR.
                    auxWhere += "  it.Codigo LIKE @filtro";
                    auxWhere += "  ||  it.Descripcion LIKE @filtro";
                    auxWhere += "  ||  it.Dias_reparto LIKE @filtro";
                    auxWhere += "  ||  it.codigos_postales_reparto LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        // With no filter at all, a predicate true for every row keeps Where valid.
                        auxWhere = "1=1";
                    }
                }

                // The parameter is only created when @filtro is in the predicate; % on both sides
                // means a term "nor" matches any listed column containing "nor".
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                Int32 nReg = db.Zonas_reparto.Where(auxWhere, parametros).Count();
                // Ceiling division: page size 10 and 31 rows give 3 remainder 1, so 4 pages; 30
                // rows give 3; no rows give 0.
                return nReg % VariablesGlobales.TAMAÑO_PAG == 0 ? nReg / VariablesGlobales.TAMAÑO_PAG : (nReg / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e) { throw e; }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    auxWhere += "  it.Codigo LIKE @filtro";
                    auxWhere += "  ||  it.Descripcion LIKE @filtro";
                    auxWhere += "  ||  it.Dias_reparto LIKE @filtro";
                    auxWhere += "  ||  it.codigos_postales_reparto LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        auxWhere = "1=1";
                    }
                }

                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                // Sorted by Codigo before Skip/Take so pages do not overlap or shift between
                // calls; nPag 0 is the first page.
                var oItems = db.Zonas_reparto.Where(auxWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var objGlobalOut = new ObjGlobal(); objGlobalOut.Serializa(oItems.ToList());
                return objGlobalOut;

            }
            catch (Exception e) { throw e; }
        }


        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Zonas_reparto oItem = aux.DeSerializa<Zonas_reparto>();
            // Only Codigo of the deserialized zone is checked.
            return Existe(oItem.Codigo);
        }

        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal objGlobalOut = new ObjGlobal();
            try
            {
                Zonas_reparto oItem = obj.DeSerializa<Zonas_reparto>();
                // FirstOrDefault runs with the deserialized Codigo before oItem is overwritten by
                // the row found or null.
                if ((oItem = db.Zonas_reparto.FirstOrDefault(e => e.Codigo == oItem.Codigo)) != null)
                {
                    objGlobalOut.Estado = true;
                    objGlobalOut.Serializa(oItem);
                    return objGlobalOut;
                }
            }
            catch (Exception e)
            {
                // Errors come back as Estado false with the message, any inner message after a
                // carriage return, and the exception.
                objGlobalOut.Estado = false; objGlobalOut.Mensaje = e.Message + (e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : string.Empty); objGlobalOut.AddException(e);
                return objGlobalOut;
            }
            // No row with that Codigo: the result carries no serialized item.
            return objGlobalOut;
        }

        /// <summary>
        /// Deserializes the zone and passes it to the typed overload below.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Zonas_reparto obj = aux.DeSerializa<Zonas_reparto>();
            return this.Update(obj);
        }
        public Globales.ObjGlobal Update(Zonas_reparto obj)
        {
            var objGlobalOut = new ObjGlobal();
            try
            {
                // ApplyChanges hands the changes tracked on obj to db, and SaveChanges then writes
                // them; both run on the shared db context.
                db.Zonas_reparto.ApplyChanges(obj);
                db.SaveChanges();
                objGlobalOut.Estado = true;
                objGlobalOut.Mensaje = "Actualizado correctamente";
                // The object sent back is the input obj, on success and in the catch below alike,
                // so a caller always gets its own data back with Estado telling the outcome.
                objGlobalOut.Serializa(obj);
                return objGlobalOut;
            }
            catch (Exception e) { objGlobalOut.Estado = false; objGlobalOut.Mensaje = e.Message; objGlobalOut.Mensaje += (e.InnerException != null) ? "\r" + e.InnerException.Message : string.Empty; objGlobalOut.AddException(e); objGlobalOut.Serializa(obj); return objGlobalOut; }
        }
        #endregion
    }
}

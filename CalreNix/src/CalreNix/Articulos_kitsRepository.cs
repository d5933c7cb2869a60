/*
 * Provides lookup, existence checks and paged search for Articulos_kits rows, whose key is the
 * pair Articulo_kit and Articulo_hijo, and returns results in ObjGlobal envelopes. GetWPages and
 * GetWPag build the same Entity SQL predicate. Free text in sqlWhere is matched with LIKE against
 * both key columns, and an extra sqlAnd condition is added after an it. prefix. Callers can use
 * the page count from GetWPages to bound the zero-based page number passed to GetWPag. Queries run
 * on a lazily created Entities context, except GetById, which uses the base class's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using Globales;
namespace CalreNix
{
    public class Articulos_kitsRepository : Repository<Articulos_kits>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Supplies CadenaConexio for db; the constructor replaces this default with the caller's
        /// instance.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        private Entities _db;

        public Articulos_kitsRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built from the connection string on first read and kept for later calls on the same
        /// repository instance.
        /// </summary>
        public Entities db
        {
            get
            {
                return (_db == null) ? (_db = new Entities(variablesConexion.CadenaConexio)) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Returns a freshly built DataManager on every read, overwriting whatever was assigned
        /// before.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Both parts of the key must match; reads through the ObjectSet of the constructor's
        /// context and returns null when the pair is absent.
        /// </summary>
        public Articulos_kits GetById(string Articulo_kit, string Articulo_hijo)
        {
            return ObjectSet.SingleOrDefault(e => e.Articulo_kit == Articulo_kit && e.Articulo_hijo == Articulo_hijo);
        }

        /// <summary>
        /// Uses db; SingleOrDefault throws if more than one row has this pair.
        /// </summary>
        public bool Existe(string Articulo_kit, string Articulo_hijo)
        {
            return db.Articulos_kits.SingleOrDefault(e => e.Articulo_kit == Articulo_kit && e.Articulo_hijo == Articulo_hijo) != null;
        }

        /// <summary>
        /// Page count for the filtered rows; whitespace-only arguments count as absent, and
        /// exceptions are rethrown.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Example: sqlWhere "K1" with sqlAnd "Articulo_hijo IS NOT NULL" yields
                        // "(it.Articulo_hijo IS NOT NULL AND (  it.Articulo_kit LIKE @filtro  ||
                        // it.Articulo_hijo LIKE @filtro))", with @filtro set to "%K1%".
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  it.Articulo_kit LIKE @filtro";
                    LambWhere += "  ||  it.Articulo_hijo LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                int count = db.Articulos_kits.Where(LambWhere, parametros).Count();
                // Rounds up: with a page size of 10, 21 rows give 2 + 1 = 3 pages, 20 rows give 2,
                // and 0 rows give 0.
                return (count % VariablesGlobales.TAMAÑO_PAG) == 0 ? (int)(count / VariablesGlobales.TAMAÑO_PAG) : (int)((count / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string LambWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + " AND (";
                    }
                    LambWhere += "  it.Articulo_kit LIKE @filtro";
                    LambWhere += "  ||  it.Articulo_hijo LIKE @filtro";
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        LambWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        LambWhere = "1=1";
                    }
                }
                // Sorted by kit, then by child, so page boundaries stay fixed between calls; page
                // nPag starts after TAMAÑO_PAG * nPag rows, counted from 0.
                IQueryable<Articulos_kits> Articulos_kitsSql = db.Articulos_kits.Where(LambWhere, parametros).OrderBy("it.Articulo_kit, it.Articulo_hijo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal Obj = new ObjGlobal();
                // Estado is not set here; errors surface as exceptions instead.
                Obj.Serializa<List<Articulos_kits>>(Articulos_kitsSql.ToList());
                return Obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only the two key fields of the deserialized entity are used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Articulos_kits Obj = aux.DeSerializa<Articulos_kits>();
            return Existe(Obj.Articulo_kit, Obj.Articulo_hijo);
        }

        /// <summary>
        /// Returns the found row with Estado true, an error envelope with Estado false on
        /// exception, or an envelope left as constructed when nothing matches.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Articulos_kits Articulos_kits = obj.DeSerializa<Articulos_kits>();
                Articulos_kits Obj = db.Articulos_kits.FirstOrDefault(e => e.Articulo_kit == Articulos_kits.Articulo_kit && e.Articulo_hijo == Articulos_kits.Articulo_hijo);
                if (Obj != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Articulos_kits>(Obj);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }
    }
}

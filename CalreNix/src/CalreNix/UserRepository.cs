/*
 * Reads and maintains User rows keyed by an Int32 Codigo, through a lazily built Entities context.
 * Its connection string comes from the VariablesServicio passed to the constructor. New codes come
 * from GetNumeroLibre as one above the current maximum. GetWPages and GetWPag filter users with
 * the same Entity SQL predicate, combining a free-text term across codes, names and linked keys
 * with an optional extra condition, and page the result by Codigo. ObjGlobal wraps both requests
 * and results, and lookups and updates return either the entity or error text with Estado false.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class UserRepository: Repository<User>
    {


        /// <summary>
        /// solo ver si existe el codigo   LIGERO
        /// </summary>
        /// <param name="codigo"></param>
        public Boolean ExistsCodigo(Int32 codigo)
        {
            // Any runs as a database existence test and loads no User.
            return db.Users.Any(x => x.Codigo == codigo);
        }

        /// <summary>
        /// codigo libre
        /// </summary>
        public override object GetNumeroLibre()
        {
            // Returns the highest Codigo plus one, or 1 for an empty table, where FirstOrDefault
            // yields 0. Example: codes 3 and 5 give 6, and a deleted code is never handed out
            // again while a higher one exists.
            Int32 ultimo =  db.Users.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            // The addition is done in Int32, so in the default unchecked context Int32.MaxValue
            // would wrap to Int32.MinValue.
            return (ultimo == 0) ? (Int32)1 : (Int32)(ultimo + 1);
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public UserRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux ): base(context)
        {
            // Replaces the default settings so that db connects with the caller's CadenaConexio.
            this.variablesConexion =aux;
        }

        public Entities db
        {
             // Created on first access and then reused by every db query in this repository;
             // GetById uses ObjectSet from the base context instead.
             get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
             set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            // Each read constructs and stores a fresh DataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        private Entities _db;
        public User GetById(int Codigo)
        {
            // Returns null when no user has the code, and throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public Boolean Existe(int Codigo)
        {
            // Tests existence by loading the single matching user, and throws if Codigo is
            // duplicated.
            return db.Users.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            string sqlFinal = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is bound as @filtro and wrapped in %, so each column is searched
                    // for it as a substring.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Example: sqlAnd "Fk_persona IS NOT NULL" with a term gives
                        // (it.Fk_persona IS NOT NULL AND ( ...five LIKE tests joined by || )).
                        sqlFinal += "(it." + sqlAnd + " AND (";
                    }
                    // Codigo is cast to String for LIKE, while Username, Usuario_beldedex,
                    // Fk_persona and Fk_operario are matched as they are; || joins the tests as
                    // OR.
                    sqlFinal += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.Username LIKE @filtro";
                    sqlFinal += "  ||  it.Usuario_beldedex LIKE @filtro";
                    sqlFinal += "  ||  it.Fk_persona LIKE @filtro";
                    sqlFinal += "  ||  it.Fk_operario LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFinal += "))"; }
                }
                else {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + ")";
                    }
                    else {
                        // With no term and no condition, 1=1 selects all users.
                        sqlFinal = "1=1"; 
                    }
                }

                var wCount = db.Users.Where(sqlFinal, parametros).Count();
                // Rounds pages up: with a page size of 10, 11 users give 2 pages.
                return wCount % VariablesGlobales.TAMAÑO_PAG == 0 ? wCount / VariablesGlobales.TAMAÑO_PAG : (wCount / VariablesGlobales.TAMAÑO_PAG) + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override Globales.ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            string sqlFinal = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + " AND (";
                    }
                    sqlFinal += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlFinal += "  ||  it.Username LIKE @filtro";
                    sqlFinal += "  ||  it.Usuario_beldedex LIKE @filtro";
                    sqlFinal += "  ||  it.Fk_persona LIKE @filtro";
                    sqlFinal += "  ||  it.Fk_operario LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFinal += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFinal += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlFinal = "1=1";
                    }
                }
                // Uses zero-based pages: it skips TAMAÑO_PAG * nPag users ordered by Codigo and
                // then takes one page. The ordering is needed because LINQ to Entities accepts
                // Skip only on sorted input.
                var aaa = db.Users.Where(sqlFinal, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new Globales.ObjGlobal();
                aux.Serializa(aaa.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<User>();
            // Only Codigo from the deserialized user is used.
            return Existe(obj.Codigo);
        }


        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var original = obj.DeSerializa<User>();
                // A miss returns the new ObjGlobal with no payload and Estado not set. An
                // exception returns Estado false with the message text and the exception attached.
                var o = db.Users.FirstOrDefault(e => e.Codigo == original.Codigo);
                if (o != null)
                {
                    aux.Estado = true;
                    aux.Serializa(o);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false; 
                aux.Mensaje = e.Message; 
                aux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }

            return aux;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            User obj =  aux.DeSerializa<User>();
            return Update(obj);
        }
        public ObjGlobal Update(User obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                // ApplyChanges replays on db the change state that obj carries, and SaveChanges
                // then writes it to the database.
                db.Users.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += (e.InnerException != null) ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                // The submitted user is returned even when saving fails, so the caller keeps its
                // edits next to the error text.
                aux.Serializa(obj);
                return aux;
            }
        }
    }
}

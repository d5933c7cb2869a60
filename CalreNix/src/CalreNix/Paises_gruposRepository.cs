/*
 * Stores and queries groups of countries through an Entity Framework context. The repository
 * builds its Entities context lazily from the connection string in variablesConexion and reuses it
 * for most queries and saves, so those calls share one change tracker. Paging works in two steps:
 * GetWPages counts the rows that match a text search plus an optional extra Entity SQL condition,
 * and GetWPag returns one page of the same filter ordered by Codigo. Lookups and updates exchange
 * entities wrapped in ObjGlobal. GetByIdGlobal and Update report failures through its Estado and
 * Mensaje, while the paging methods rethrow.
 */
using System.Linq.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;



using Globales;
using System.Data.Objects;

namespace CalreNix
{
	public class Paises_gruposRepository : Repository<Paises_grupos>
	{
		/// <summary>
		/// Backing field for dataManager; the getter overwrites it on every read, so it holds the
		/// most recently created DataManager.
		/// </summary>
		public DataManager _dataManager;
        /// <summary>
        /// Lazily created context behind the db property; null until the first read of db or an
        /// explicit assignment.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Proposes the next free group code as the current highest code plus one.
        /// </summary>
        public override object GetNumeroLibre()
        {
            // FirstOrDefault yields 0 when the table is empty, which the next line maps to 1.
            int num = db.Paises_grupos.OrderByDescending((x => x.Codigo)).Select((z => z.Codigo)).FirstOrDefault();
            // Example: existing codes 2, 5 and 9 give 10; an empty table gives 1.
            return (num == 0) ? 1 : num + 1;
        }

        /// <summary>
		/// Obtenemos los países que ya pertenecen a un grupo
		/// </summary>
		/// <param name="codigo">Codigo del grupo del que queremos sacar los países</param>
		/// <returns></returns>
		public List<Pais> GetPaisesPertenecientesAGrupo(int codigo)
		{
			// Navigates the many-to-many link from each country to its groups and keeps countries
			// with at least one group whose Codigo matches; the query runs when ToList executes.
			return db.Paises.Where(x => x.Paises_grupos.Any(y => y.Codigo == codigo)).ToList();
		}

        #region BASE
		/// <summary>
        /// Esta es la variable que controla a que BD se conecta el repositorio, inicialmente no se le asigna nada, por lo que conecta a la BD maestra y con el 
        /// procedimiento BBDD establecido se cambia el valor que se va a ir pasando de repositorio a repositorio para que se conecte a la misma BD.
        /// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// The context goes to the base class, which uses it for ObjectSet; db is built separately
		/// from the connection string in aux, so the two need not point at the same database.
		/// </summary>
		public Paises_gruposRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		/// <summary>
		/// Creates the Entities context on first read and returns the same instance afterwards;
		/// assigning a context replaces it for all later queries.
		/// </summary>
		public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
		/// <summary>
		/// Each read builds a new DataManager from the current variablesConexion and stores it in
		/// _dataManager, so two reads return different instances.
		/// </summary>
		public DataManager dataManager
		{
			get
            {
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}
        #endregion

        #region GETS POR CLAVE general no manual

        /// <summary>
        /// Reads through the base class's ObjectSet rather than through db, so it uses the context
        /// given to the constructor.
        /// </summary>
        public Paises_grupos GetById(int Codigo)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row
            // shares the code.
            Paises_grupos Paises_grupos = ObjectSet.SingleOrDefault((e => e.Codigo == Codigo));
            return Paises_grupos;
        }
        /// <summary>
        /// Checks through db; a missing code returns false and a duplicated code makes
        /// SingleOrDefault throw.
        /// </summary>
        public bool Existe(int Codigo)
        {
            var Paises_grupos = db.Paises_grupos.SingleOrDefault((e => e.Codigo == Codigo));
            return Paises_grupos != null;
        }
        #endregion
        #region GETS POR PAGINA general
        #region RESOLVER CON LINQ (menos pagina)

        /// <summary>
        /// Returns the number of pages needed to show every group that matches the filter; the
        /// filter must stay identical to the one in GetWPag so the count agrees with the pages
        /// listed.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // With search text, the filter matches the text anywhere in the code, description
                // or notes; without it, only sqlAnd applies, or every row when that is empty too.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping in % turns LIKE into a contains match, and passing it as a
                    // parameter keeps the search text out of the query string.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                        where += "  CAST( it." + "Codigo" + " AS System.String) LIKE @busqueda";
                    where += "  ||  it." + "Descripcion" + " LIKE @busqueda";
                    where += "  ||  it." + "Notas" + " LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // The extra condition is spliced in after the it alias, so sqlAnd must be a
                    // valid Entity SQL fragment naming a property, for example "Codigo > 10"
                    // becomes "(it.Codigo > 10)".
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                // The string overload of Where takes an Entity SQL predicate in which it refers to
                // the current row, and || acts as OR.
                int consulta = db.Paises_grupos.Where(where, parametros).Count();
                int Tam = VariablesGlobales.TAMAÑO_PAG;
                // Rounds up so a partial last page still counts. Example: 45 rows with a page size
                // of 20 give 2 full pages plus 1, so 3; 40 rows give exactly 2; 0 rows give 0.
                int maxPag = (consulta % Tam == 0) ? (consulta / Tam) : ((consulta / Tam) + 1);
                return maxPag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag of the filtered groups serialized into an ObjGlobal; pages are
        /// numbered from 0 and use the same filter as GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    #region where
                    where += "  CAST( it." + "Codigo" + " AS System.String) LIKE @busqueda";
                    where += "  ||  it." + "Descripcion" + " LIKE @busqueda";
                    where += "  ||  it." + "Notas" + " LIKE @busqueda";


                    #endregion

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }

                }
                // Ordering by Codigo keeps the rows in the same sequence on every call, so Skip
                // and Take return consistent pages. Example: a page size of 20 and nPag 2 skip 40
                // rows and take the next 20; a page past the end yields an empty list.
                var listado = db.Paises_grupos.Where(where, parametros).OrderBy("it." + "Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // The query runs here; Serializa stores the materialized list, not the deferred
                // query.
                aux.Serializa(listado.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        #region UTILIDADES
		/// <summary>
		/// Deserializes the group from the wrapper and checks only its Codigo against the database.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Paises_grupos Paises_grupos = aux.DeSerializa<Paises_grupos>();
            return Existe(Paises_grupos.Codigo);
        }
        /// <summary>
        /// Looks up the stored group with the same Codigo as the one serialized in obj and returns
        /// it wrapped.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Paises_grupos Paises_grupos = obj.DeSerializa<Paises_grupos>();
                // FirstOrDefault rather than SingleOrDefault, so a duplicated code returns the
                // first match instead of throwing.
                Paises_grupos aux2 = db.Paises_grupos.FirstOrDefault((e => e.Codigo == Paises_grupos.Codigo));
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa(aux2);
                    return aux;
                }
                // When no row matches, the wrapper comes back with Estado untouched and no
                // serialized data.
                return aux;
            }
            catch (Exception ex)
            {
                // Errors are returned rather than thrown: Mensaje gets the exception text,
                // followed by the inner exception's text after a carriage return when one exists.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
        }

		/// <summary>
		/// Unwraps the serialized group and delegates to the typed Update overload.
		/// </summary>
		public override ObjGlobal Update(ObjGlobal aux)
		{
			Paises_grupos Paises_grupos = aux.DeSerializa<Paises_grupos>();
			return Update(Paises_grupos);
		}

        /// <summary>
        /// Saves the changes recorded on obj and returns the same object serialized, with Estado
        /// true on success or false with the error text on failure.
        /// </summary>
        public ObjGlobal Update(Paises_grupos obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db and applies the change state it carries, so obj
                // must come in with its changes recorded for SaveChanges to write them.
                db.Paises_grupos.ApplyChanges(obj);
                // The write happens here; any database error goes to the catch block below.
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                // On failure the unsaved object is still serialized back, so the caller gets its
                // data together with the error.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }
		#endregion
	
	}
	
}

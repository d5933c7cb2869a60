/*
 * Reads and writes OP_control_pesos_linea rows and wraps most results in an ObjGlobal that carries
 * a status flag, a message and the serialized entity. The ObjGlobal overloads deserialize the
 * payload and hand off to the typed members, so both paths share one implementation. Queries run
 * on the lazily built `db` context, which takes its connection string from variablesConexion,
 * while GetById reads the base class's ObjectSet instead. GetWPages and GetWPag build the same
 * Entity SQL predicate, so one yields the page count and the other the rows of a page.
 */
using System;
using System.Transactions;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using Globales;

using CalreNix;
using System.Data.Entity.SqlServer;

namespace CalreNix
{
    public class OP_control_pesos_lineaRepository : Repository<CalreNix.OP_control_pesos_linea>
    {
        /// <summary>
        /// Public backing field, but the dataManager getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until `db` is first read or assigned.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Deserializes the ObjGlobal payload and delegates, so the transaction and error handling
        /// live only in the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            CalreNix.OP_control_pesos_linea auxOP_control_pesos_linea = obj.DeSerializa<CalreNix.OP_control_pesos_linea>();
            return Update(auxOP_control_pesos_linea);
        }

        /// <summary>
        /// Returns a new ObjGlobal: Estado true with "Actualizado correctamente" on success, or
        /// Estado false with the exception text on failure; the entity is serialized back in both
        /// cases.
        /// </summary>
        public ObjGlobal Update(CalreNix.OP_control_pesos_linea obj)
        {
            ObjGlobal std = new ObjGlobal();
			// The save is committed only if Complete is reached; an exception thrown before it
			// leaves the scope uncompleted and the work rolled back.
			using (TransactionScope tscope = new TransactionScope())
			{
				try
				{
					// The ?. skips this step when the line has no cabecera attached.
					obj.OP_control_pesos_cabecera?.AceptaFKs(); //Aceptamos los cambios de los posibles padres en debug, ya que si no le ponemos el id o la fk, al deserializar le queda puesto 0000-... y peta, con esta linea queda bien en debug
					obj.AceptaFKs(); //Aceptamos los cambios de los posibles padres en debug, ya que si no le ponemos el id o la fk, al deserializar le queda puesto 0000-... y peta, con esta linea queda bien en debug
					// ApplyChanges attaches the self-tracking graph using each object's
					// ChangeTracker state, so SaveChanges writes only what the trackers mark as
					// added, modified or deleted.
					this.db.OP_control_pesos_linea.ApplyChanges(obj);
					db.SaveChanges();
					// Complete has to follow SaveChanges; called earlier, a failed save would
					// still be reported inside a completed scope.
					tscope.Complete();
					std.Estado = true;
					std.Mensaje = "Actualizado correctamente";
					std.Serializa(obj);
					return std;
				}
				catch (Exception ex)
				{
					tscope.Dispose();
					std.Estado = false;
					std.Mensaje = ex.Message;
					// Appends the inner message after a carriage return, e.g. outer "A" and inner
					// "B" give "A\rB"; with no inner exception the message is unchanged.
					std.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
					std.AddException(ex);
					std.Serializa(obj);
					return std;
				}
			}
		}

        /// <summary>
        /// Starts as a default instance and is replaced by the constructor argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which backs ObjectSet in GetById; `db` is a separate
        /// Entities built from aux unless a caller assigns one.
        /// </summary>
        public OP_control_pesos_lineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

        /// <summary>
        /// Created once and then reused, so every query and save made through this repository
        /// shares one context and its tracked objects; the setter lets a caller supply a shared
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Builds a new DataManager from variablesConexion on every read, so a value assigned
        /// through the setter lasts only until the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when more than one does.
        /// </summary>
        public CalreNix.OP_control_pesos_linea GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when one row has this Id, false when none; more than one match throws instead.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.OP_control_pesos_linea.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }

        /// <summary>
        /// Cuenta con los paramentros filtrados. Paginacion
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate over the alias "it" with three cases: free text
            // (optionally ANDed with sqlAnd), sqlAnd alone, or match everything.
            string cadAux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wraps the text in % so each column matches on "contains", e.g. "ab" becomes
                    // "%ab%".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With sqlWhere "ab" and sqlAnd "Operario = 'X'", the result is
                        // "(it.Operario = 'X' AND ( ...LIKE @filtro || ... ))"; sqlAnd must begin
                        // with a property name because "it." is put in front of it.
                        cadAux = cadAux + "(it." + sqlAnd + " AND (";
                    }
                    // Guid and numeric columns are cast to strings so LIKE can test them; || is OR
                    // in Entity SQL.
                    cadAux = cadAux + "  CAST( it.Id AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Operario LIKE @filtro";
                    cadAux = cadAux + "  ||  CAST( it.Numero_elemento AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Id_botella LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Usuario_modificacion LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Obs_modificacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    cadAux = cadAux + "(it." + sqlAnd + ")";
                }
                else
                {
                    // With both inputs blank the predicate is always true, so every row is
                    // counted.
                    cadAux = "1=1";
                }

                int total = 0;

                IQueryable<CalreNix.OP_control_pesos_linea> array = db.OP_control_pesos_linea.Where(cadAux, parametros.ToArray());
                total = array.Count();

                // Ceiling division: with a page size of 20, 45 rows give 2 remainder 5, so 3
                // pages; 40 rows give 2; 0 rows give 0.
                return (total % VariablesGlobales.TAMAÑO_PAG == 0) ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Devuelve con los parametros filtrados, y con paginacion tambien
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // This predicate repeats GetWPages exactly; if the two drift apart, the page count
            // stops matching the pages served.
            string cadAux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadAux = cadAux + "(it." + sqlAnd + " AND (";
                    }
                    cadAux = cadAux + "  CAST( it.Id AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Operario LIKE @filtro";
                    cadAux = cadAux + "  ||  CAST( it.Numero_elemento AS System.String) LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Id_botella LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Usuario_modificacion LIKE @filtro";
                    cadAux = cadAux + "  ||  it.Obs_modificacion LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        cadAux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    cadAux = cadAux + "(it." + sqlAnd + ")";
                }
                else
                {
                    cadAux = "1=1";
                }

                // Ordering by Id gives Skip a stable sequence; nPag counts from zero, so nPag 2
                // with 20 per page skips 40 rows and returns rows 41 to 60.
                IQueryable<CalreNix.OP_control_pesos_linea> array = db.OP_control_pesos_linea.Where(cadAux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal ob = new ObjGlobal();

                // Only the list is serialized; Estado and Mensaje are not set on this path.
                ob.Serializa(array.ToList());
                return ob;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Only the Id of the deserialized payload is used for the lookup.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            CalreNix.OP_control_pesos_linea aux2 = aux.DeSerializa<CalreNix.OP_control_pesos_linea>();
            return Existe(aux2.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal std = new ObjGlobal();
            try
            {
                CalreNix.OP_control_pesos_linea auxOP_control_pesos_linea = obj.DeSerializa<CalreNix.OP_control_pesos_linea>();

                // FirstOrDefault never throws on duplicates; it returns the first match or null.
                CalreNix.OP_control_pesos_linea res = db.OP_control_pesos_linea.FirstOrDefault(e => e.Id == auxOP_control_pesos_linea.Id);

                if (res != null)
                {
                    std.Estado = true;
                    std.Serializa(res);
                    return std;
                }
                // When nothing matches, std is returned without Estado set and without a
                // serialized entity.
                return std;
            }
            catch (Exception ex)
            {
                std.Estado = false;
                std.Mensaje = ex.Message;
                std.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                std.AddException(ex);
                return std;
            }
        }
    }

}

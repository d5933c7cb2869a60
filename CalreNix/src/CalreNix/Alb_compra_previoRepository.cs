/*
 * Runs paged and counted text searches over Alb_compra_previo records, loads single records by Id,
 * and saves changed graphs, using Entity SQL filter strings built at run time. Each search method
 * builds the same kind of clause: an optional mandatory condition taken from sqlAnd, ANDed with an
 * OR group in which every listed field is compared against one LIKE parameter. When neither input
 * is given, the clause falls back to 1=1. Most data access goes through the lazily created db
 * context rather than the context given to the base class; GetById is the one that uses ObjectSet.
 * Results travel back to callers as ObjGlobal objects carrying a serialized payload, a success
 * flag and a message.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Holds the repository's connection settings and a second context, db, which is separate from
    /// the ObjectContext passed to the base Repository.
    /// </summary>
    public class Alb_compra_previoRepository : Repository<Alb_compra_previo>
    {
        /// <summary>
        /// Propiedades del repositorio
        /// </summary>
        #region Propiedades
        public DataManager _dataManager;

        /// <summary>
        /// Replaced by the constructor's argument, so db builds its connection string from the
        /// caller's settings as long as db is first read after construction.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Creamos un Entity con el de la interficie para poder hacer updates y busquedas. Al no pararle lo que lee del XML como parametro y tras hacer un cambio, si el contexto es el mismo que el usado en la consulta el cambio no se apreciaría.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Returns one page of records with their related data already loaded, whereas GetWPag
        /// returns only the bare entities inside an ObjGlobal.
        /// </summary>
        public List<Alb_compra_previo> GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string clausula = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Only the empty string skips this branch; unlike GetWPages, a null or all-space
                // sqlWhere still becomes a search for that text.
                if (sqlWhere != "")
                {
                    // sqlAnd is pasted in as written after "it.", so it has to begin with a
                    // property of the entity: for example "Estado = 1" becomes "it.Estado = 1 AND
                    // (".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + "it." + sqlAnd + " AND (";
                     
                    }

                    // The search text is wrapped in % on both sides so that LIKE matches it
                    // anywhere in the field, and it is passed as the parameter @busqueda rather
                    // than written into the clause.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // In Entity SQL, || is a logical OR and it is the alias for the queried
                    // entity; fields that are not strings are CAST to System.String so that LIKE
                    // can be applied to them.
                    clausula = clausula + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Fk_persona AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Fk_representante AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Observaciones LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    clausula = clausula + "it." + sqlAnd;
                }
                else
                {
                    // When both inputs are empty, the always-true 1=1 lets Where run unfiltered.
                    clausula = "1=1";
                }
                // The Include paths load both Persona links, the Empresa, the Ped_compra and the
                // lines together with each line's Articulo in a single query. Ordering by it.Id
                // gives the pages a fixed order. nPag starts at zero, so nPag = 2 skips the first
                // two pages of rows.
                var query = db.Alb_compra_previo.Include("Persona").Include("Persona1").Include("Empresa").Include("Ped_compra").Include("Alb_compra_previo_lineas").Include("Alb_compra_previo_lineas.Articulo").Where(clausula, parametros).
                    OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                return query.ToList();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

		public Entities db
		{
			get
			{
				// The context is created on first access from variablesConexion.CadenaConexio and
				// reused after that, so every method that reads db in this repository shares one
				// context.
				if (_db == null)
				{
					return _db = new Entities(variablesConexion.CadenaConexio);
				}
				else
				{
					return _db;
				}
			}
			set
			{
				_db = value;
			}
		}
		public DataManager dataManager
		{
			get
			{
				// Every read builds a new DataManager from variablesConexion and stores it in
				// _dataManager, so the getter does not return a value assigned earlier through the
				// setter.
				return _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}
		#endregion
		/// <summary>
		/// Constructores del repositorio
		/// </summary>
		#region Constructores
		public Alb_compra_previoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        #endregion

        /// <summary>
		/// Métodos del repositorio
		/// </summary>
		#region Metodos
		public Alb_compra_previo GetById(Guid Id)
        {
            // Queries through the base repository's ObjectSet and not through db; SingleOrDefault
            // returns null when no row has this Id and throws when more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Same lookup run against db; a missing Id gives false.
            return db.Alb_compra_previo.SingleOrDefault(e => e.Id == Id) != null;
        }

        #region Acciones genericas ObjPortabilidad
        /// <summary>
        /// Retorna el número de páginas de los Alb_compra_previo del Entity
        /// </summary>
        /// <param name="sqlWhere">condicion where en sql</param>
        /// <param name="sqlAnd">condicion and en sql de obligado cumplimiento</param>
        /// <returns>Número de páginas que tiene la búsqueda. </returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string clausula = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // Unlike GetWPagIncludes, a null or whitespace sqlWhere counts as absent here.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + "(it." + sqlAnd + " AND (";
                    }

                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    clausula = clausula + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    // Fields used without a CAST are compared directly as strings. This field list
                    // matches GetWPag, so the page count and the pages agree.
                    clausula = clausula + "  ||  it.Fk_proveedor LIKE @busqueda";
                    clausula = clausula + "  ||  it.Fk_persona LIKE @busqueda";
                    clausula = clausula + "  ||  it.Observaciones LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Pedido_proveedor LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Serie_pedido LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Numero_pedido AS System.String) LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    clausula = clausula + "(it." + sqlAnd + ")";
                }
                else
                {
                    clausula = "1=1";
                }
                // The filter is run as a Count only, with no Include or paging.
                int numReg = db.Alb_compra_previo.Where(clausula, parametros).Count();
                // Rounds up by hand. For a page size of 20, 40 rows give 2 pages and 41 rows give
                // 40/20 + 1 = 3 pages; 0 rows give 0 pages.
                return (numReg % VariablesGlobales.TAMAÑO_PAG == 0 ? numReg / VariablesGlobales.TAMAÑO_PAG : (numReg / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Retorna las Alb_compra_previo con interval de paginación del Entity.
        /// </summary>
        /// <param name="nPag">número de página a mostrar</param>
        /// <param name="sqlWhere">condicion where en sql</param>
        /// <param name="sqlAnd">condicion and en sql de obligado cumplimiento</param>
        /// <returns>ObjGlobal que contiene una lista de los datos pedidos</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string clausula = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + "(it." + sqlAnd + " AND (";
                    }

                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    clausula = clausula + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Fk_proveedor LIKE @busqueda";
                    clausula = clausula + "  ||  it.Fk_persona LIKE @busqueda";
                    clausula = clausula + "  ||  it.Observaciones LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Pedido_proveedor LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    clausula = clausula + "  ||  it.Serie_pedido LIKE @busqueda";
                    clausula = clausula + "  ||  CAST( it.Numero_pedido AS System.String) LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        clausula = clausula + "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    clausula = clausula + "(it." + sqlAnd + ")";
                }
                else
                {
                    clausula = "1=1";
                }
                // Same filter as GetWPages, ordered by Id and cut to the zero-based page nPag.
                var query = db.Alb_compra_previo.Where(clausula, parametros).
                    OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // The list is serialized into the ObjGlobal; Estado and Mensaje are left unset on
                // this path.
                aux.Serializa<List<Alb_compra_previo>>(query.ToList());
                return aux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Retorna si existe un Alb_compra_previo por ID
        /// </summary>
        /// <param name="aux">ObjGlobal que contiene el Alb_compra_previo a buscar</param>
        /// <returns>bool true si existe false si no existe</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used.
            Alb_compra_previo entidad = aux.DeSerializa<Alb_compra_previo>();
            return Existe(entidad.Id);
        }

        /// <summary>
        /// Retorna un Alb_compra_previo por ID
        /// </summary>
        /// <param name="obj">ObjGlobal que contiene el codigo del entity que se quiere recuperar</param>
        /// <returns>ObjGlobal que contiene un Alb_compra_previo</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                Alb_compra_previo obj_ = obj.DeSerializa<Alb_compra_previo>();
                // FirstOrDefault on db returns null instead of throwing when no row matches.
                Alb_compra_previo aux = db.Alb_compra_previo.FirstOrDefault(e => e.Id == obj_.Id);
                // When nothing is found, the new response is returned with no Estado set and no
                // payload.
                if (aux != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa<Alb_compra_previo>(aux);
                    return respuesta;
                }
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                respuesta.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                respuesta.AddException(e);
                return respuesta;
            }
            return respuesta;
        }

        /// <summary>
        /// Actualiza el Alb_compra_previo
        /// </summary>
        /// <param name="aux">ObjGlobal que contiene un Alb_compra_previo</param>
        /// <returns>ObjGlobal que contiene un Alb_compra_previo</returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Alb_compra_previo obj = aux.DeSerializa<Alb_compra_previo>();
            return Update(obj);
        }

        /// <summary>
        /// Actualiza el Alb_compra_previo y captura la excepción
        /// </summary>
        /// <param name="obj">Alb_compra_previo</param>
        /// <returns>ObjGlobal que contiene un Alb_compra_previo</returns>
        public ObjGlobal Update(Alb_compra_previo obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the self-tracking graph to db and turns each object's
                // tracked state into pending inserts, updates or deletes, which SaveChanges then
                // writes.
                db.Alb_compra_previo.ApplyChanges(obj);
                db.SaveChanges();
                respuesta.Estado = true;
                respuesta.Mensaje = "Actualizado correctamente";
                // The saved object is returned to the caller in the response.
                respuesta.Serializa<Alb_compra_previo>(obj);
                return respuesta;
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // Appends text to the message already set on the line above.
                respuesta.Mensaje += (e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message);
                respuesta.AddException(e);
                // The failed object is serialized back as well, so the caller gets its own data
                // along with the error.
                respuesta.Serializa<Alb_compra_previo>(obj);
                return respuesta;
            }
        }
        #endregion

        #endregion
    }
}

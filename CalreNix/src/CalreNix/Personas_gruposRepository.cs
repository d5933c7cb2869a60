/*
 * Stores and queries groups of people and the links between people and those groups. An Entities
 * context is created lazily from the connection string in variablesConexion and reused by most
 * methods, so their queries and saves share one change tracker. Several queries start from the
 * Personas table and follow each person's group collection to find which groups are in use, who
 * belongs to a given group, or every person–group pair. Paging counts matching rows with GetWPages
 * and returns one page with GetWPag, both built from the same Entity SQL filter. Lookups and
 * updates exchange data in ObjGlobal wrappers, with GetByIdGlobal and Update reporting failures
 * through Estado and Mensaje.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;



using Globales;

namespace CalreNix
{
    public class Personas_gruposRepository : Repository<Personas_grupos>
    {
        /// <summary>
        /// Backing field for dataManager; overwritten with a new instance on every read of that
        /// property.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Lazily created context behind db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Proposes the next free group code as the highest code plus one.
        /// </summary>
        public override object GetNumeroLibre()
        {
            // FirstOrDefault yields 0 when there are no groups, so an empty table maps to 1 on the
            // next line.
            int num = db.Personas_grupos.OrderByDescending((x => x.Codigo)).Select((z => z.Codigo)).FirstOrDefault();
            // Example: codes 1, 4 and 6 give 7; no groups give 1.
            return (num == 0) ? 1 : num + 1;
        }

        /// <summary>
        /// Answers with a single Any query, so it does not load the row.
        /// </summary>
        public bool ExistsCodigo(int codigo)
        {
            return db.Personas_grupos.Any(x => x.Codigo == codigo);
        }

        /// <summary>
		/// Obtenemos los grupos que tenemos ya en uso
		/// </summary>
		/// <returns></returns>
		public List<Personas_grupos> GetPersonasGruposEnUso()
		{
            // Flattens every person's groups into one list of codes and removes repeats; this
            // stays a query and is not run on its own.
            var codigosUsados = db.Personas.SelectMany(x => x.Personas_grupos)
                .Select(x => x.Codigo)
                .Distinct();
            // The code query above is composed into this one, so the database returns only groups
            // linked to at least one person in a single query run by ToList.
            return db.Personas_grupos.Where(x => codigosUsados.Contains(x.Codigo)).ToList();
		}

		/// <summary>
		/// Obtenemos las personas que ya poseen a un grupo
		/// </summary>
		/// <param name="codigo">Codigo del grupo del que queremos sacar las personas</param>
		/// <returns></returns>
		public List<PersonasNombre> GetPersonasPertenecientesAGrupo(int codigo)
		{
			// The filter runs in the database, then ToList loads the matching people so the
			// projection to code and full name happens in memory. A group with no members gives an
			// empty list.
			return db.Personas.Where(x=> x.Personas_grupos.Any(y=> y.Codigo == codigo)).ToList().Select(x=> new PersonasNombre { Codigo = x.Codigo, NombreCompleto = x.NombreCompletoRazonSocial }).ToList();
		}

        /// <summary>
        /// Obtenemos todo el contenido de la tabla personas_agrupaciones
        /// </summary>
        /// <returns></returns>
        public List<Personas_agrupacionesDTO> GetPersonasAgrupacionesDTO()
        {
            // Holds one entry per person–group link. Example: person 5 in groups 1 and 3 adds the
            // pairs (5, 1) and (5, 3).
            List<Personas_agrupacionesDTO> aux = new List<Personas_agrupacionesDTO>();

            // Include loads each person's groups in the same query, so the loop below does not
            // query again per person; people without any group are filtered out before loading.
            var auxIQ = db.Personas.Include("Personas_grupos").Where(x => x.Personas_grupos.Any());
            foreach(var persona in auxIQ)
            {
                // Each group of the current person becomes one pair, so a person in n groups adds
                // n entries.
                aux.AddRange(persona.Personas_grupos.Select(x=> new Personas_agrupacionesDTO { Codigo_persona = persona.Codigo, Codigo_grupo = x.Codigo}));
            }

            return aux;
        }

        #region BASE
        /// <summary>
        /// Esta es la variable que controla a que BD se conecta el repositorio, inicialmente no se le asigna nada, por lo que conecta a la BD maestra y con el 
        /// procedimiento BBDD establecido se cambia el valor que se va a ir pasando de repositorio a repositorio para que se conecte a la misma BD.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class for ObjectSet, while db is built separately from the
        /// connection string in aux.
        /// </summary>
        public Personas_gruposRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read and returns the same instance afterwards;
        /// assigning one replaces it for later queries.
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
        /// _dataManager.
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
        /// Reads through the base class's ObjectSet rather than db; returns null when no group has
        /// the code and throws if several do.
        /// </summary>
        public Personas_grupos GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault((e => e.Codigo == Codigo));
        }
        /// <summary>
        /// Checks through db; a duplicated code makes SingleOrDefault throw instead of returning
        /// true.
        /// </summary>
        public bool Existe(int Codigo)
        {
            var Personas_grupos = db.Personas_grupos.SingleOrDefault((e => e.Codigo == Codigo));
            return Personas_grupos != null;
        }
        #endregion
        #region GETS POR PAGINA general
        #region RESOLVER CON LINQ (menos pagina)

        /// <summary>
        /// Counts the pages needed for the groups that match the filter; its filter must match the
        /// one in GetWPag or the page count will not fit the pages listed.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // With search text, a group matches when the text appears in its code,
                // description, notes or Fk_clase; without it, only sqlAnd applies, or every row if
                // that is empty too.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % on both sides makes LIKE a contains match, and the text travels as the
                    // busqueda parameter instead of being spliced into the query.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it." + "Codigo" + " AS System.String) LIKE @busqueda";
                    where += "  ||  it." + "Descripcion" + " LIKE @busqueda";
                    where += "  ||  it." + "Notas" + " LIKE @busqueda";
                    where += "  ||  it." + "Fk_clase" + " LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // sqlAnd is spliced after the it alias, so it must be an Entity SQL fragment
                    // starting with a property name. Example: search "ab" with sqlAnd "Codigo >
                    // 10" gives "(it.Codigo > 10 AND (...the LIKE tests...))".
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }

                // In the string Where, it is the current row and || is OR; the parameters array is
                // empty when there is no search text.
                int consulta = db.Personas_grupos.Where(where, parametros).Count();
                int Tam = VariablesGlobales.TAMAÑO_PAG;
                // Rounds up for a partial last page. Example: 41 rows at 20 per page give 2 full
                // pages plus 1, so 3; 0 rows give 0.
                return (consulta % Tam == 0) ? (consulta / Tam) : ((consulta / Tam) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the filtered groups serialized into an ObjGlobal.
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
                    where += "  ||  it." + "Fk_clase" + " LIKE @busqueda";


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
                // Ordering by Codigo fixes the sequence so Skip and Take cut the same pages each
                // time. Example: 20 per page and nPag 1 skip 20 rows and take up to 20; a page
                // past the end gives an empty list.
                var listado = db.Personas_grupos.Where(where, parametros).OrderBy("it." + "Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // ToList runs the query so Serializa receives loaded entities.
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
        /// Deserializes the group and checks only its Codigo.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Personas_grupos Personas_grupos = aux.DeSerializa<Personas_grupos>();
            return Existe(Personas_grupos.Codigo);
        }
        /// <summary>
        /// Looks up the stored group matching the Codigo of the one serialized in obj.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Personas_grupos Personas_grupos = obj.DeSerializa<Personas_grupos>();
                // FirstOrDefault returns the first match even if the code were duplicated.
                Personas_grupos aux2 = db.Personas_grupos.FirstOrDefault((e => e.Codigo == Personas_grupos.Codigo));
                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa(aux2);
                    return aux;
                }
                // No match returns the wrapper with Estado untouched and nothing serialized.
                return aux;
            }
            catch (Exception ex)
            {
                // Errors are returned rather than thrown, with the inner exception's message
                // appended after a carriage return when present.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
        }

        /// <summary>
        /// Unwraps the serialized group and forwards to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Personas_grupos Personas_grupos = aux.DeSerializa<Personas_grupos>();
            return Update(Personas_grupos);
        }

        /// <summary>
        /// Saves obj and returns it serialized with Estado true, or with Estado false and the error
        /// text if saving fails.
        /// </summary>
        public ObjGlobal Update(Personas_grupos obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db with the change state it carries, so the object
                // must arrive with its changes recorded.
                db.Personas_grupos.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                // The failed object is still serialized back so the caller keeps the data it sent.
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

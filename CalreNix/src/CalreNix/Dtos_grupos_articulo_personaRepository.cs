/*
 * Serves the Dtos_grupos_articulo_persona set to callers that exchange data wrapped in
 * Globales.ObjGlobal. It covers lookups by Guid Id or by a pair of group codes, a next-free-number
 * helper, text-search page counting and paging, and saving changes. Most queries run on db, an
 * Entities context created lazily from the connection string in variablesConexion, so the
 * constructor must supply that VariablesServicio before any query; GetById alone reads through the
 * inherited ObjectSet. The ...Global overloads deserialize the incoming ObjGlobal, delegate to the
 * typed methods or query directly, and serialize either the result or the error details into a new
 * ObjGlobal.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Dtos_grupos_articulo_personaRepository : Repository<Dtos_grupos_articulo_persona>
    {
		/// <summary>
		/// Holds the DataManager last built by the dataManager getter, or one assigned through its
		/// setter.
		/// </summary>
		public DataManager _dataManager;

		/// <summary>
		/// Backing field for db; it stays null until db is first read or set.
		/// </summary>
		private Entities _db;

        /// <summary>
        /// Returns the next code as a boxed short: the largest Codigo read from the Divisas set on
        /// db plus one. When that set is empty, FirstOrDefault yields 0 and the result is 1; codes
        /// 1, 2 and 7 give 8.
        /// </summary>
        public override object GetNumeroLibre()
        {
            short max = db.Divisas.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return max == 0 ? (short)1 : (short)(max + 1);
        }


        /// <summary>
        /// Finds the row whose article discount group and person discount group both match the two
        /// codes. Returns null when no row has that pair; if several do, FirstOrDefault returns one
        /// of them.
        /// </summary>
        public Dtos_grupos_articulo_persona GetByCodigosGrupos(short GrupoPersona, short GrupoArticulo)
        {
            Dtos_grupos_articulo_persona obj = db.Dtos_grupos_articulo_persona.FirstOrDefault(x => x.Fk_grupo_dto_articulo == GrupoArticulo && x.Fk_grupo_dto_persona == GrupoPersona);
            return (obj == null? null : obj);
        }

		/// <summary>
		/// Connection settings used by db and dataManager; the constructor replaces the
		/// initializer's empty instance with the one it receives.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base Repository, while aux supplies the connection string that
        /// db uses for its own Entities context.
        /// </summary>
        public Dtos_grupos_articulo_personaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read and reuses it for the repository's lifetime,
        /// unless a caller swaps it through the setter.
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

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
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
        /// Reads through the inherited ObjectSet rather than db; SingleOrDefault returns null when
        /// no row has the Id and throws if more than one does.
        /// </summary>
        public Dtos_grupos_articulo_persona GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Loads the row from db only to compare it with null; SingleOrDefault throws if the Id is
        /// shared by several rows.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return db.Dtos_grupos_articulo_persona.SingleOrDefault(e => e.Id == Id) != null;
        }

        
        #region Query

        /// <summary>
        /// Counts the rows matching the same filter that GetWPag uses and turns the count into a
        /// number of pages, rounding up.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // A null, blank or whitespace-only search term skips the text search; otherwise
                // the term is wrapped in % so LIKE matches it anywhere in a value.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is raw Entity SQL placed after the it. alias, so it must start
                        // with a property name. With sqlAnd "Fk_grupo_dto_persona = 2" and term
                        // "5", the filter becomes (it.Fk_grupo_dto_persona = 2 AND ( ... LIKE
                        // @busqueda || ... )) with @busqueda set to %5%.
                        queryWhere = queryWhere + "(it." + sqlAnd + " AND (";
                    }

                    // The Guid and both group keys are cast to strings so that LIKE can apply to
                    // them; in Entity SQL || means OR.
                    queryWhere = queryWhere + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_grupo_dto_persona AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_grupo_dto_articulo AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Descripcion_dto1 LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Descripcion_dto2 LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere = queryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a search term nor a condition, 1=1 gives Where a valid
                        // predicate that matches every row.
                        queryWhere = "1=1";
                    }
                }
                int filas = db.Dtos_grupos_articulo_persona.Where(queryWhere, parametros).Count();
                // Ceiling division: if TAMAÑO_PAG were 10, 25 rows give 2 remainder 5, so 3 pages;
                // 20 rows give 2 pages and 0 rows give 0.
                return filas % VariablesGlobales.TAMAÑO_PAG == 0 ? filas / VariablesGlobales.TAMAÑO_PAG : filas / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch(Exception ex)
            {
               
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the filtered rows, serialized as a List in an
        /// ObjGlobal. The filter is built exactly as in GetWPages, so page numbers agree with its
        /// count.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            String queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere = queryWhere + "(it." + sqlAnd + " AND (";
                    }
                    queryWhere = queryWhere + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_grupo_dto_persona AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_grupo_dto_articulo AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Descripcion_dto1 LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Descripcion_dto2 LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere = queryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        queryWhere = "1=1";
                    }
                }
                // LINQ to Entities needs the OrderBy on it.Id before Skip, and it keeps pages
                // stable between calls; page nPag starts after TAMAÑO_PAG * nPag rows.
                IQueryable<Dtos_grupos_articulo_persona> lquery = db.Dtos_grupos_articulo_persona.Where(queryWhere, parametros).OrderBy("it.Id").Skip<Dtos_grupos_articulo_persona>(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
                ObjGlobal.Serializa<List<Dtos_grupos_articulo_persona>>(lquery.ToList());
                return ObjGlobal;
            }
            catch(Exception ex)
            {
               
                throw ex;
            }
        }

		#endregion Query

        #region métodos que usan serialización

        /// <summary>
        /// Only the Id of the deserialized object is used; exceptions from deserializing or
        /// querying are not caught here.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Dtos_grupos_articulo_persona obj = aux.DeSerializa<Dtos_grupos_articulo_persona>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// When no row has the Id, the new ObjGlobal is returned without setting Estado or
        /// serializing anything. Errors come back with Estado false, the message and any inner
        /// message.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            try
            {
                Dtos_grupos_articulo_persona Dtos_grupos_articulo_persona = obj.DeSerializa<Dtos_grupos_articulo_persona>();
                Dtos_grupos_articulo_persona Dtos_grupos_articulo_personae = db.Dtos_grupos_articulo_persona.FirstOrDefault(e => e.Id == Dtos_grupos_articulo_persona.Id);

                if (Dtos_grupos_articulo_personae != null)
                {
                    ObjGlobal.Estado = true;
                    ObjGlobal.Serializa<Dtos_grupos_articulo_persona>(Dtos_grupos_articulo_personae);
                    return ObjGlobal;
                }
            }
            catch (Exception ex)
            {
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ObjGlobal.AddException(ex);
                return ObjGlobal;
            }
            return ObjGlobal;
        }

        /// <summary>
        /// Deserializes the entity and hands it to the typed Update overload.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Dtos_grupos_articulo_persona obj = aux.DeSerializa<Dtos_grupos_articulo_persona>();
            return Update(obj);
        }


        /// <summary>
        /// ApplyChanges applies the change state the entity carries to the set, and SaveChanges
        /// then writes it. Success returns Estado true with the saved object; failure returns
        /// Estado false, the exception and the same object serialized back.
        /// </summary>
        public Globales.ObjGlobal Update(Dtos_grupos_articulo_persona obj)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            try
            {
                db.Dtos_grupos_articulo_persona.ApplyChanges(obj);
                db.SaveChanges();

                ObjGlobal.Estado = true;
                ObjGlobal.Mensaje = "Actualizado correctamente";
                ObjGlobal.Serializa<Dtos_grupos_articulo_persona>(obj);
                return ObjGlobal;
            }
            catch (Exception ex)
            {
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ObjGlobal.AddException(ex);
                ObjGlobal.Serializa<Dtos_grupos_articulo_persona>(obj);
                return ObjGlobal;
            }
        }
		#endregion métodos que usan serialización
	}
}

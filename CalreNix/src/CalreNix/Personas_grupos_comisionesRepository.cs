/*
 * Reads and updates commission-group records for persons, in the same pattern as the article
 * repository. It finds members of a group, the next free code and the groups in use, and it serves
 * paged searches. Queries go through db, an Entities context created on first use from the
 * connection string in variablesConexion, except GetById, which uses the base class's ObjectSet.
 * GetWPages and GetWPag build one Entity SQL predicate from a search term and an extra condition,
 * then return a page count or a single page, with results wrapped in ObjGlobal.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class Personas_grupos_comisionesRepository : Repository<Personas_grupos_comisiones>
    {
        /// <summary>
        /// The constructor overwrites this; db and dataManager need it set before their first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Null until db is first read, then holds the context for the repository's lifetime.
        /// </summary>
        private Entities _db;

        public List<PersonasNombre> GetPersonasPertenecientesAGrupoComision(short? codigo)
        {
            // Matches persons whose client or supplier commission group equals codigo. The
            // projection to PersonasNombre runs in memory after ToList.
            return db.Personas.Where(x => x.Fk_grupo_comision_cliente == codigo || x.Fk_grupo_comision_proveedor == codigo).ToList().Select(x => new PersonasNombre
            {
                Codigo = x.Codigo,
                NombreCompleto = x.NombreCompletoRazonSocial,
            }).ToList();
        }

        /// <summary>
        /// Highest Codigo plus one, so 12 gives 13. An empty table makes FirstOrDefault return 0,
        /// which yields 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            //Calcula el Número libre de la Tabla
            var codigo = db.Personas_grupos_comisiones.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            if (codigo == 0)
                return 1;
            else
                return codigo + 1;
        }

        /// <summary>
        /// True if any group's Codigo equals the int argument.
        /// </summary>
        public bool ExistsCodigo(int codigo)
        {
            return db.Personas_grupos_comisiones.Any(x => x.Codigo == codigo);
        }

        public List<Personas_grupos_comisiones> GetPersonasGrupos_comisionesEnUso()
        {
            // Merges the distinct client-group and supplier-group codes used by persons without
            // repeats. For example, client {2, null} and supplier {2, 4} give {2, null, 4}.
            List<short?> codigosUsados = db.Personas.Select(x => x.Fk_grupo_comision_cliente).Distinct().ToList();
            List<short?> codigosUsadosP = db.Personas.Select(x => x.Fk_grupo_comision_proveedor).Distinct().ToList();
            var codigosUsadosPFiltered = codigosUsadosP.Where(x => !codigosUsados.Contains(x));
            codigosUsados.AddRange(codigosUsadosPFiltered);
            // Returns only the groups whose Codigo is in the merged list.
            return db.Personas_grupos_comisiones.Where(x => codigosUsados.Contains(x.Codigo)).ToList();
        }
    }

    public partial class Personas_grupos_comisionesRepository
    {
        /// <summary>
        /// The base class receives context; aux supplies the connection string for db and
        /// dataManager.
        /// </summary>
        public Personas_grupos_comisionesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily creates one Entities context and reuses it; setting it swaps the cached context.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        /// <summary>
        /// Every read creates a new DataManager and stores it in _dataManager.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public Personas_grupos_comisiones GetById(short Codigo)
        {
            // Reads through the base class's ObjectSet; null when absent, and an exception if two
            // rows share the code.
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }

       

        public bool Existe(short Codigo)
        {
             // SingleOrDefault makes this throw, rather than return true, when a code is
             // duplicated.
             return db.Personas_grupos_comisiones.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }

        /// <summary>
        /// Page count for the filtered set, rounded up. With a page size of 10, 31 rows give 4
        /// pages and 30 give 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string auxWhere = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    //Condición conseguida mediante búsqueda
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both a term and sqlAnd, the result is (it.sqlAnd AND (term tests));
                        // it is the Entity SQL row alias.
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    auxWhere += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    // Matches the term against Codigo, cast to text, or against Descripcion; in
                    // Entity SQL, || means OR.
                    auxWhere += "  ||  it.Descripcion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    //Condiciones de filtro predefinidas
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // 1=1 keeps the predicate valid and counts every row.
                        auxWhere = "1=1";
                    }
                }

                // The % on both sides makes LIKE a contains-match, and the parameter exists only
                // when @busqueda is in the predicate.
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                Int32 n = db.Personas_grupos_comisiones.Where(auxWhere, parametros).Count();
                return (n % VariablesGlobales.TAMAÑO_PAG == 0) ? n / VariablesGlobales.TAMAÑO_PAG : (n / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Page numbers start at 0. With a size of 10, nPag 0 returns rows 1 to 10 and nPag 3
        /// returns rows 31 to 40, ordered by Codigo.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {

            string auxWhere = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    //Condición conseguida mediante búsqueda
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + " AND (";
                    }

                    auxWhere += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    auxWhere += "  ||  it.Descripcion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "))";
                    }
                }
                else
                {
                    //Condiciones de filtro predefinidas
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        auxWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        auxWhere = "1=1";
                    }
                }
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                // Skip needs sorted input in LINQ to Entities, so OrderBy must stay before it.
                IQueryable<Personas_grupos_comisiones> query = db.Personas_grupos_comisiones.Where(auxWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * (nPag)).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(query.ToList());
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the deserialized Codigo is used for the check.
            Personas_grupos_comisiones z = aux.DeSerializa<Personas_grupos_comisiones>();
            return Existe(z.Codigo);
        }

        /// <summary>
        /// Returns the stored row serialized with Estado true. When none matches, the result holds
        /// no object; exceptions are caught and reported with Estado false.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultadoGet = new ObjGlobal();
            try
            {
                Personas_grupos_comisiones quLote = obj.DeSerializa<Personas_grupos_comisiones>();
                var personas_grupos_comisiones = db.Personas_grupos_comisiones.Where(e => e.Codigo == quLote.Codigo).FirstOrDefault();
                if (personas_grupos_comisiones != null)
                {
                    resultadoGet.Estado = true;
                    resultadoGet.Serializa(personas_grupos_comisiones);
                    return resultadoGet;
                }
            }
            catch (Exception ex)
            {
                resultadoGet.Estado = false;
                resultadoGet.Mensaje = ex.Message;
                resultadoGet.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                resultadoGet.AddException(ex);
                return resultadoGet;
            }
            return resultadoGet;
        }
        /// <summary>
        /// Deserializes and delegates to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Personas_grupos_comisiones z = aux.DeSerializa<Personas_grupos_comisiones>();
            return Update(z);
        }
        /// <summary>
        /// Applies the entity's change state to the set and saves. The entity goes back in the
        /// result whether the save succeeds or fails.
        /// </summary>
        public ObjGlobal Update(Personas_grupos_comisiones obj)
        {
            var resultado = new ObjGlobal();
            try
            {
                db.Personas_grupos_comisiones.ApplyChanges(obj);
                db.SaveChanges();

                resultado.Estado = true;
                resultado.Mensaje = "Actualizado correctamente";
                resultado.Serializa(obj);
                return resultado;

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null ? ex.Message + '\r' + ex.InnerException.Message : ex.Message;
                resultado.AddException(ex);
                resultado.Serializa(obj);
                return resultado;
            }
        }

    }

}

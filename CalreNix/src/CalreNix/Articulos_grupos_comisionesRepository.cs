/*
 * Reads and updates commission-group records for articles through Entity Framework, in the shape
 * the base Repository class sets. Most queries go through db, an Entities context created on first
 * use from the connection string in variablesConexion, which the constructor fills. GetById
 * instead uses the base class's ObjectSet, built from the context passed to the constructor. GetW,
 * GetWPages and GetWPag each build the same Entity SQL predicate from a search term and an extra
 * condition, then return all matching rows, a page count or a single page. Results and errors
 * travel back wrapped in ObjGlobal through Serializa, Estado and Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class Articulos_grupos_comisionesRepository : Repository<Articulos_grupos_comisiones>
    {
        /// <summary>
        /// The constructor replaces this with its argument. db and dataManager read the connection
        /// string from it, so it must be set before either is first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Backing field of db; it stays null until the first read of db creates the context.
        /// </summary>
        private Entities _db;

        public List<ArticulosNombreDto> GetArticulosPertenecientesAGrupoComision(short? codigo)
        {
            // Matches articles whose sales or purchase commission group equals codigo. ToList runs
            // the query before the projection, so the DTO mapping happens in memory.
            return db.Articulos.Where(x => x.Fk_grupo_comisiones_ventas == codigo || x.Fk_grupo_comisiones_compras == codigo).ToList().Select(x => new ArticulosNombreDto
            {
                Codigo = x.Codigo,
                Descripcion = x.Descripcion
            }).ToList();
        }
        /// <summary>
        /// Returns one more than the highest stored Codigo, so a highest code of 7 gives 8. On an
        /// empty table FirstOrDefault yields 0, and the result is 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            //Calcula el Número libre de la Tabla
            var codigo = db.Articulos_grupos_comisiones.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            if (codigo == 0)
                return 1;
            else
                return codigo + 1;
        }

        /// <summary>
        /// Compares the int argument with each group's Codigo and is true when at least one row
        /// matches.
        /// </summary>
        public bool ExistsCodigo(int codigo)
        {

            return db.Articulos_grupos_comisiones.Any(x => x.Codigo == codigo);
        }

        public List<Articulos_grupos_comisiones> GetPersonasGrupos_comisionesEnUso()
        {
            // Gathers the distinct group codes used by articles as their sales group, then appends
            // the purchase codes not already present. For example, sales {1, 3, null} and
            // purchases {3, 5} give {1, 3, null, 5}.
            List<short?> codigosUsados = db.Articulos.Select(x => x.Fk_grupo_comisiones_ventas).Distinct().ToList();
            List<short?> codigosUsadosP = db.Articulos.Select(x => x.Fk_grupo_comisiones_compras).Distinct().ToList();
            var codigosUsadosPFiltered = codigosUsadosP.Where(x => !codigosUsados.Contains(x));
            codigosUsados.AddRange(codigosUsadosPFiltered);
            // Only groups whose Codigo appears in the merged list come back; a null entry matches
            // no group.
            return db.Articulos_grupos_comisiones.Where(x => codigosUsados.Contains(x.Codigo)).ToList();
        }
    }

    public partial class Articulos_grupos_comisionesRepository
    {
        /// <summary>
        /// Hands context to the base class and keeps aux for the connection string that db and
        /// dataManager use.
        /// </summary>
        public Articulos_grupos_comisionesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read and reuses it afterwards; assigning a value
        /// replaces the cached context.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        /// <summary>
        /// Each read builds a fresh DataManager from variablesConexion and stores it in
        /// _dataManager, replacing any value set earlier.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// Queries through the base class's ObjectSet rather than db. SingleOrDefault returns null
        /// when no row has that code and throws if more than one does.
        /// </summary>
        public Articulos_grupos_comisiones GetById(short Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault();
        }



        /// <summary>
        /// True when a row with that Codigo exists; like GetById, SingleOrDefault throws if the
        /// code appears twice.
        /// </summary>
        public bool Existe(short Codigo)
        {
             return db.Articulos_grupos_comisiones.Where(e => e.Codigo == Codigo).SingleOrDefault() != null;
        }

        /// <summary>
        /// Returns every matching group without paging. These tests compare with the empty string
        /// rather than using IsNullOrWhiteSpace, and sqlAnd is not wrapped in its own parentheses
        /// as it is in the paging methods.
        /// </summary>
        public override ObjGlobal GetW(String sqlWhere, String sqlAnd)
        {

            ObjGlobal auxReturn = new ObjGlobal();
            List<Articulos_grupos_comisiones> resultado = new List<Articulos_grupos_comisiones>();
            string auxWhere = "";
            try
            {
                if (sqlWhere != "")
                {
                    //Condición conseguida mediante busqueda
                    if (sqlAnd != "")
                    {
                        // it is the Entity SQL alias for the current row, so sqlAnd must be a
                        // condition on a property. For example, sqlAnd "Codigo > 5" with term "ab"
                        // gives it.Codigo > 5 AND (CAST(it.Codigo AS System.String) LIKE @busqueda
                        // || it.Descripcion LIKE @busqueda).
                        auxWhere += "it." + sqlAnd + " AND (";
                    }

                    auxWhere += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    // In Entity SQL, || is OR. The cast lets a number be found by its digits, so
                    // term 2 matches Codigo 12.
                    auxWhere += "  ||  it.Descripcion LIKE @busqueda";


                    if (sqlAnd != "")
                    {
                        auxWhere += ")";
                    }

                }
                else
                {
                    //Condiciones de filtro predefinidas
                    if (sqlAnd != "")
                    {
                        auxWhere += "it." + sqlAnd;
                    }
                    else
                    {
                        // 1=1 keeps the Where call valid and selects all rows when no condition is
                        // given.
                        auxWhere = "1=1";
                    }
                }

                // The term is passed as a parameter wrapped in % so LIKE finds it anywhere in the
                // text. With no term, no parameter is passed, since the predicate then has no
                // @busqueda.
                ObjectParameter[] parametros = sqlWhere != ""
                    ? new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];
                ObjectQuery<Articulos_grupos_comisiones> query = db.Articulos_grupos_comisiones.Where(auxWhere, parametros);
                resultado = query.ToList();

                auxReturn.Estado = true;
                auxReturn.Serializa(resultado);

                return auxReturn;
            }
            catch (Exception ex)
            {
                // Failures are returned, not thrown: Estado is false, Mensaje holds the message
                // plus any inner message after a carriage return, and the result also carries the
                // still-empty list and the exception.
                auxReturn.Estado = false;
                auxReturn.Mensaje = ex.Message;
                auxReturn.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                auxReturn.Serializa(resultado);
                auxReturn.AddException(ex);
                return auxReturn;
            }

        }

        /// <summary>
        /// Counts the matching rows with the same predicate as GetWPag and rounds up to whole
        /// pages. With a page size of 10, 25 rows give 3 pages, 20 give 2 and 0 give 0.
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
                        // Here the whole filter is parenthesized, so sqlAnd cannot bind with the
                        // OR between the two search tests.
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
                Int32 n = db.Articulos_grupos_comisiones.Where(auxWhere, parametros).Count();
                return (n % VariablesGlobales.TAMAÑO_PAG == 0) ? n / VariablesGlobales.TAMAÑO_PAG : (n / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from 0: it skips TAMAÑO_PAG times nPag rows and takes
        /// TAMAÑO_PAG, so with a size of 10, page 2 holds rows 21 to 30 in Codigo order.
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
                // Ordering by it.Codigo comes before Skip because LINQ to Entities supports Skip
                // only on sorted input, and it keeps page contents stable between calls.
                IQueryable<Articulos_grupos_comisiones> query = db.Articulos_grupos_comisiones.Where(auxWhere, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * (nPag)).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal resultado = new ObjGlobal();
                // Only the list is serialized; Estado keeps whatever a new ObjGlobal holds.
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
            Articulos_grupos_comisiones z = aux.DeSerializa<Articulos_grupos_comisiones>();
            return Existe(z.Codigo);
        }

        /// <summary>
        /// Looks the group up by the Codigo of the deserialized object. When none matches, the
        /// result has nothing serialized and Estado is not set here; errors come back with Estado
        /// false.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultadoGet = new ObjGlobal();
            try
            {
                Articulos_grupos_comisiones quLote = obj.DeSerializa<Articulos_grupos_comisiones>();
                var articulos_grupos_comisiones = db.Articulos_grupos_comisiones.Where(e => e.Codigo == quLote.Codigo).FirstOrDefault();
                if (articulos_grupos_comisiones != null)
                {
                    resultadoGet.Estado = true;
                    resultadoGet.Serializa(articulos_grupos_comisiones);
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
        /// Deserializes the group and hands it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Articulos_grupos_comisiones z = aux.DeSerializa<Articulos_grupos_comisiones>();
            return Update(z);
        }
        /// <summary>
        /// ApplyChanges merges the entity and its change state into the set, and SaveChanges writes
        /// it. The entity is serialized into the result on both success and failure.
        /// </summary>
        public ObjGlobal Update(Articulos_grupos_comisiones obj)
        {
            var resultado = new ObjGlobal();
            try
            {
                db.Articulos_grupos_comisiones.ApplyChanges(obj);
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

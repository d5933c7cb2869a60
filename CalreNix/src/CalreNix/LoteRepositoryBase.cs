using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
	public partial class LoteRepository: Repository<Lote>
	{
	    /// <summary>
	    /// Replaced by the constructor argument; both the context and each DataManager are built
	    /// from it.
	    /// </summary>
	    public Globales.VariablesServicio variablesConexion = new VariablesServicio();
                
		/// <summary>
		/// Queries in this class go through db below, which builds its own Entities from aux, not
		/// through the context passed to the base, unless db is assigned.
		/// </summary>
		public LoteRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}

        private Entities _db;
        public new Entities db
        {
            get
            {
                // Created on first read and reused afterwards, so all methods of one repository
                // share a context and its pending changes. Assigning db replaces it.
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

        public DataManager _dataManager;
        public new DataManager dataManager
        {
            get
            {
                // Every read builds a new DataManager from variablesConexion. A value assigned
                // through the setter is overwritten on the next read and never returned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #region Coger por el Id
        /// <summary>
        /// Obtener objeto por su id
        /// </summary>
        public Lote GetById(Guid Id)
        {
            return (ObjectSet)
                    .SingleOrDefault(e => e.Id == Id);
        }
        #endregion Coger por el Id

        #region Existe por el id
        /// <summary>
        /// <para>Comprueba si existe un registro</para>
        /// Valores de retorno:
        /// True: si existe el objeto
        /// False: en caso de no existir el objeto
        ///</summary>
        /// <param name="Id">Obtener objeto por su id</param>
        /// <returns>Regreso</returns>
        public bool Existe(Guid Id)
        {
            // SingleOrDefault throws if more than one row has the Id.
            return (db.Lotes).SingleOrDefault(e => (e.Id == Id)) == null ? false : true;
        }
        #endregion Existe por el id

        #region Coger por el Id incluyendo la información de los objetos dependiente
        /// <summary>
        /// Obtener el objeto por su id incluyendo los objetos dependientes
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>Devuelve el objeto encontrado</returns>
        public Lote GetByIdIncludes(Guid Id)
        {
            // Loads the lot with its related sets in one query and returns null when the Id has no
            // row. Analysis lines and variety lines are not included here.
            return (db.Lotes
                .Include("Lotes_analisis")
                .Include("Lotes_variedades")
                .Include("FT_articulos")
                .Include("Articulo")
                .Include("Lotes_añadas")
                .Include("Do_cualificacion")
                .Include("Lotes_manipulaciones")
                .Include("Persona")
                .Include("Persona1")
                .SingleOrDefault(e => e.Id == Id));
        }
        #endregion Coger por el Id incluyendo la información de los objetos dependientes

        /// <summary>
        /// Devuelve un objeto Globales con el objeto recogido en el inculyentes a nivel Join en IQueryable serializado como producto
        /// </summary>
        /// <param name="obj">Parámetro que llevara el id del objeto</param>
        /// <returns>Devuelve un objeto Globales con el objeto recogido en el inculyentes a nivel Join en IQueryable serializado como producto</returns>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal ret = new Globales.ObjGlobal();
            try
            {
                Lote auxObj = obj.DeSerializa<Lote>();

                // Only the Id of the deserialized lot is used. When no lot matches, Estado stays
                // as constructed and no payload is set.
                var retAux = GetByIdIncludes(auxObj.Id);
                if (retAux != null)
                {
                    ret.Estado = true;

                    ret.Serializa<Lote>(retAux);
                    return ret;
                }
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }

            return ret;

        }

        #region Paginación por where y AND
        /// <summary>
        /// Devuelve todas las páginas de un conjunto de registros filtrado por un Like y un String
        /// </summary>
        /// <param name="sqlWhere">Parámetro que rellenará un like</param>
        /// <param name="sqlAnd">Parámetro para un string</param>
        /// <returns>Devuelve todas las páginas de un conjunto de registros filtrado por un Like y un String</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL filter where || is OR. sqlWhere goes in only as a parameter
            // wrapped in % and is matched against the text columns and the cast Id and Añada.
            // sqlAnd is inserted as text after "it.", so it must start with a Lote property. With
            // both empty, "1=1" selects every row. This text must stay identical to GetWPag so the
            // page count matches the pages served.
            string sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql = sql + "  ||  it.Fk_articulo LIKE @filtro";
                    sql = sql + "  ||  it.Lote1 LIKE @filtro";
                    sql = sql + "  ||  it.Lote_etiqueta LIKE @filtro";
                    sql = sql + "  ||  CAST( it.Añada AS System.String) LIKE @filtro";
                    sql = sql + "  ||  it.Lote_granel LIKE @filtro";
                    sql = sql + "  ||  it.Fk_persona LIKE @filtro";
                    sql = sql + "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sql = sql + "  ||  it.Observaciones LIKE @filtro";
                    sql = sql + "  ||  it.Fk_proveedor LIKE @filtro";
                    sql = sql + "  ||  it.Usuario_bloqueo LIKE @filtro";
                    sql = sql + "  ||  it.Observaciones_internas LIKE @filtro";
                    sql = sql + "  ||  it.Fk_do_cualificacion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql = sql + "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                int nreg = (db.Lotes).Where(sql, parametros.ToArray()).Count();
                // Rounds up: with a page size of 20, 45 rows give 3 pages, 40 give 2 and 0 give 0.
                return ((nreg % VariablesGlobales.TAMAÑO_PAG) == 0 ? (nreg / VariablesGlobales.TAMAÑO_PAG) : (nreg / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Paginación por where y AND

        #region Devuelve la página seleccionada filtrando por un where y un And
        /// <summary>
        /// Obtiene todos los registros de la página solicitada filtrados por un sqlWhere en forma like y un where por String
        /// </summary>
        /// <param name="nPag">Página seleccionada a obtener</param>
        /// <param name="sqlWhere">Parámetro que rellenará un like</param>
        /// <param name="sqlAnd">Parámetro para un string</param>
        /// <returns>Devuelve un objeto Globales con el objeto recogido en IQueryable serializado como lista de productos</returns>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql = sql + "  ||  it.Fk_articulo LIKE @filtro";
                    sql = sql + "  ||  it.Lote1 LIKE @filtro";
                    sql = sql + "  ||  it.Lote_etiqueta LIKE @filtro";
                    sql = sql + "  ||  CAST( it.Añada AS System.String) LIKE @filtro";
                    sql = sql + "  ||  it.Lote_granel LIKE @filtro";
                    sql = sql + "  ||  it.Fk_persona LIKE @filtro";
                    sql = sql + "  ||  it.Fk_ficha_tecnica LIKE @filtro";
                    sql = sql + "  ||  it.Observaciones LIKE @filtro";
                    sql = sql + "  ||  it.Fk_proveedor LIKE @filtro";
                    sql = sql + "  ||  it.Usuario_bloqueo LIKE @filtro";
                    sql = sql + "  ||  it.Observaciones_internas LIKE @filtro";
                    sql = sql + "  ||  it.Fk_do_cualificacion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql = sql + "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                // Entity Framework needs an order before Skip, and ordering by Id keeps pages from
                // overlapping. nPag is zero-based, so page 0 is the first TAMAÑO_PAG rows.
                IQueryable<Lote> retAux = (((db.Lotes).Where(sql, parametros.ToArray()).OrderBy("it.Id"))
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(VariablesGlobales.TAMAÑO_PAG));

                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<Lote>>(retAux.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Devuelve la página seleccionada filtrando por un where y un And

        #region Existe by id object en Globales y recogido en fromJosn
        /// <summary>
        /// <para>Comprueba si existe un registro</para>
        ///
        /// Valores de retorno:
        /// True: si existe el objeto
        /// False: en caso de no existir el objeto
        /// </summary>
        /// <param name="aux">Objeto con el id del objeto en fromJson</param>
        /// <returns>Devuelve true si existe el objeto o devuelve false si no existe el objeto</returns>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Id of the deserialized lot is used.
            Lote objAux = aux.DeSerializa<Lote>();

            return Existe(objAux.Id);
        }
        #endregion Existe by id object en Globales y recogido en fromJosn

        #region Coger por el Id a nivel Global
        /// <summary>
        /// Obtener objeto por su id
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal ret = new Globales.ObjGlobal();
            try
            {
                Lote Lote = obj.DeSerializa<Lote>();

                // No related sets are loaded here.
                Lote retAux = (db.Lotes)
                        .FirstOrDefault(e => e.Id == Lote.Id);
                if (retAux != null)
                {
                    ret.Estado = true;

                    ret.Serializa<Lote>(retAux);
                    return ret;
                }
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }

            return ret;
        }

        #endregion Coger por el Id
    }
}

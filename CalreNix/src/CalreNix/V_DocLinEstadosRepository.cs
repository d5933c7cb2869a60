/*
 * Provides read access to the V_DocLinEstados view of document lines and their states: lookups by
 * Id or a list of Ids, a filtered raw SQL query driven by a BelteFen.FacturacionCondicion, and the
 * paged text search and ObjGlobal wrappers required by the Repository base. It also reads the
 * separate V_DocLinEstadosPedVenta view by Ids. All queries except GetById go through db, an
 * Entities context created once from variablesConexion.CadenaConexio and then reused. Paging
 * orders by the Guid Id, and GetWPages and GetWPag must keep the same filter for page counts to
 * match the pages returned. No method here writes to the view.
 */
namespace CalreNix {
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;

    /// <summary>
    /// The constructor stores the connection settings that db and dataManager later read.
    /// </summary>
    public class V_DocLinEstadosRepository : Repository<V_DocLinEstados>
    {

        public DataManager _dataManager;
        private Entities _db;


        /// <summary>
        /// Retornamos la lista de registros filtrada por la lista de id que se pasa por paramatro
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<V_DocLinEstados> V_DocLinEstados_GetByIds(List<Guid> ids)
        {
            // Matches rows whose Id is in the list; an empty list returns an empty result.
            return db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Builds a store SQL string against V_DocLinEstados from the condition. The Numero range
        /// is inclusive, and the Fecha_hora range runs from the value DTSqlServerHoraMin produces
        /// for FechaInicio to the value DTSqlServerHoraMax produces for FechaFin. Series and
        /// customers are filtered only when their lists are non-empty.
        /// </summary>
        public List<V_DocLinEstados> V_DocLinEstados_GetByCondicion(BelteFen.FacturacionCondicion cond)
        {

            // Placeholders {0} to {3} take the number and date bounds, while {4} and {5} receive
            // the optional IN clauses or empty strings. Each optional clause starts with a space,
            // so it does not run into the preceding date bound.
            string strQuery = "SELECT * FROM V_DocLinEstados WHERE Numero>={0} AND Numero<={1} " +
                "AND Fecha_hora>={2} AND Fecha_hora<={3}" +
                "{4}" +
                "{5}" +
                "";
            // FechaInicio and FechaFin are read through a cast to BelteFen.Condicion and converted
            // with ToDateTime before being formatted for the query.
            string str = string.Format(strQuery, cond.NumeroDesde, cond.NumeroHasta, Globales.Funciones.DTSqlServerHoraMin(Globales.Extensores.ToDateTime(((BelteFen.Condicion)cond).FechaInicio))
                                                                                                                , Globales.Funciones.DTSqlServerHoraMax(Globales.Extensores.ToDateTime(((BelteFen.Condicion)cond).FechaFin))
                                                                                                                , cond.ListSeries.Any() ? " AND Serie IN (" + Globales.Funciones.GetAggregateListSql(cond.ListSeries, false, false) + ")" : ""
                                                                                                                , cond.ListClientes.Any() ? " AND Fk_persona IN (" + Globales.Funciones.GetAggregateListSql(cond.ListClientes, false, false) + ")" : "");


            // ExecuteStoreQuery maps result columns to V_DocLinEstados properties by name; the
            // rows are returned as a list.
            return db.ExecuteStoreQuery<V_DocLinEstados>(str).ToList();
        }
        /// <summary>
        /// Retornamos el registro filtrada por la lista id que se pasa por parametro
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public V_DocLinEstados V_DocLinEstados_GetBy_UN_Id(Guid id)
        {
            // First throws InvalidOperationException when no row has this Id, so callers must pass
            // an existing Id or catch the exception.
            return db.V_DocLinEstados.Where(x => x.Id == id).First();
        }
        /// <summary>
        /// Retornamos la lista de registros filtrada por la lista de id que se pasa por paramatro
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<V_DocLinEstadosPedVenta> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            // Reads a different view, V_DocLinEstadosPedVenta, with the same Id-list filter.
            return db.V_DocLinEstadosPedVenta.Where(x => ids.Contains(x.Id)).ToList();
        }


        #region SET B.DATOS metodos genericos
        /// <summary>
        /// Placeholder settings until the constructor replaces them.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public V_DocLinEstadosRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context) { variablesConexion = aux; }

        #region Get ModelADONET and DataManagerWeb

        /// <summary>
        /// Created on first read and reused by every later query until reassigned through the
        /// setter.
        /// </summary>
        public Entities db
        { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }

        /// <summary>
        /// Every read replaces _dataManager with a new DataManager built from the current settings.
        /// </summary>
        public DataManager dataManager
        { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        #endregion
        public V_DocLinEstados GetById(System.Guid Id)
        {
            // Goes through the inherited ObjectSet, not db; it returns null when the Id is absent
            // and throws if the view returns the Id twice.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            // Uses db; true only when exactly one row has this Id, since SingleOrDefault throws on
            // duplicates.
            return db.V_DocLinEstados.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Page count for the text search over the view. The search term is matched with LIKE
        /// against text columns and against numeric and Guid columns cast to string, all joined
        /// with OR. A non-empty sqlAnd is prefixed with "it." and ANDed in front.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % on each side turns the LIKE into a contains match on the term.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens "(it.<sqlAnd> AND (" so the whole OR chain is constrained by the
                        // extra condition; the closing "))" is added after the last column.
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    queryWhere += @"  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Tipo_doc LIKE @busqueda";
                    // Id is a Guid and is cast to string, so part of an Id typed as text can
                    // match.
                    queryWhere += @"  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Serie LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Fk_articulo LIKE @busqueda";
                    queryWhere += @"  ||  it.Articulo_descripcion LIKE @busqueda";
                    // The flag columns are cast to string too, so their text form can also match
                    // the term.
                    queryWhere += @"  ||  CAST( it.Pendiente AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoParcial AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AnuladoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoAnuladoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.PendienteAnuladoParte AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Fk_persona LIKE @busqueda";



                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        // With no search and no extra condition, 1=1 selects every row.
                        queryWhere = @"1=1";
                    }
                }
                int numeroRegistros = db.V_DocLinEstados.Where(queryWhere, parametros).Count();

                // Rounds up to whole pages: if the page size were 50, 120 rows give 120 / 50 + 1 =
                // 3 pages, and 0 rows give 0.
                return numeroRegistros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG : (numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fetches one zero-based page using the same filter as GetWPages.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    queryWhere += @"  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Tipo_doc LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Serie LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Fk_articulo LIKE @busqueda";
                    queryWhere += @"  ||  it.Articulo_descripcion LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.Pendiente AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoParcial AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AnuladoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.AsociadoAnuladoTotal AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  CAST( it.PendienteAnuladoParte AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Fk_persona LIKE @busqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        queryWhere = @"1=1";
                    }
                }
                // Ordering by Id gives a fixed order for Skip/Take, but that order follows Guid
                // sorting, not document number or line.
                IQueryable<V_DocLinEstados> qV_DocLinEstados = db.V_DocLinEstados.Where(queryWhere, parametros).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                // Materializes the page and serializes the list into the returned wrapper; Estado
                // is not set.
                obj.Serializa(qV_DocLinEstados.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GENERICO GLOBAL

        //NUEVOS METODOS POST REFACTORY - SERIA LOS CON PARAMETROS GLOBALES

        /// <summary>
        /// metodo que recibe el objeto de si mismo serializado
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_DocLinEstados auxV_DocLinEstados = aux.DeSerializa<V_DocLinEstados>();
            // Only the Id of the deserialized row is used for the check.
            return Existe(auxV_DocLinEstados.Id);
        }

        /// <summary>
        /// Maestros GetByIdGlobal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objRetorno = new Globales.ObjGlobal();
            try
            {
                V_DocLinEstados aux = obj.DeSerializa<V_DocLinEstados>();
                //Inicio mantener lógica de negocio 
                V_DocLinEstados objBBDD = db.V_DocLinEstados.FirstOrDefault(e => e.Id == aux.Id);
                //Fin lógica de negocio   

                if (objBBDD != null)
                {
                    //Añadimos el estado correcto
                    objRetorno.Estado = true;
                    // Estado is set to true only on this path; a missing row leaves the wrapper
                    // empty.
                    objRetorno.Serializa(objBBDD);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                // Appends the inner exception message, when there is one, after a carriage return.
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }

            return objRetorno;
        }

        #endregion
    }
}

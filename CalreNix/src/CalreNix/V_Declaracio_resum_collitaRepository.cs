/*
 * Reads rows from the V_Declaracio_resum_collita view and related views or tables. It builds SQL
 * or Entity SQL text from filter values and returns the rows either as DataSets or as lists
 * serialized into ObjGlobal. It also deletes one declaration together with the rows that reference
 * it. Queries run through two helpers: a cached Entities context made from
 * variablesConexion.CadenaConexio, and a DataManager. The constructor must set variablesConexion
 * before either helper is first read. GetWPages and GetWPag must receive the same sqlWhere and
 * sqlAnd so that the page count matches the pages served.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Text;



namespace CalreNix
{ 
    /// <summary>
    /// Repository over the view's entity, with typed queries through db and raw DataSet queries
    /// through dataManager.
    /// </summary>
    public class V_Declaracio_resum_collitaRepository : Repository<V_Declaracio_resum_collita>
    {
        /// <summary>
        /// The constructor always overwrites this default instance. A null aux leaves it null, so
        /// the first read of db or dataManager throws NullReferenceException when it reaches
        /// CadenaConexio.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The ObjectContext goes only to the base class. Most methods here query through db, which
        /// builds its own Entities from the connection string instead of using that context.
        /// </summary>
        public V_Declaracio_resum_collitaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        private Entities _db;
        /// <summary>
        /// The context is created lazily on first read and reused after that, so later changes to
        /// variablesConexion do not reach it. Assigning null makes the next read build a fresh
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from the current variablesConexion and stores it in
        /// _dataManager, so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Returns every row of the view, or only the rows whose Id is in condicion.ListaIds. A
        /// null condicion or an empty list means no Id filter, but a null ListaIds throws at Any().
        /// </summary>
        public DataSet GetDataSetResum(BelteFen.Condicion condicion)
        {
            DataSet ds = new DataSet();
            // WHERE 1=1 lets every optional condition be appended with a leading AND.
            string sqlCommand = "SELECT * FROM V_Declaracio_resum_collita WHERE 1=1";
            if (condicion != null && condicion.ListaIds.Any())
            {
                sqlCommand += " AND Id IN " + Globales.Funciones.GetAggregateListSql(condicion.ListaIds, true);
            }
            ds = dataManager.TornaDataSetConsulta(sqlCommand);
            // The first returned table is renamed so that consumers can find it by the view's
            // name. This assumes the query returned at least one table.
            ds.Tables[0].TableName = "V_Declaracio_resum_collita";
            return ds;
        }

        public DataSet GetDataSetES()
        {
            DataSet ds = new DataSet();
            // Orden shifts months so that month 11 sorts first: Mes 11 gives 1, 12 gives 2, 1
            // gives 3, and 10 gives 12.
            ds = dataManager.TornaDataSetConsulta("SELECT *, Mes + IIF( V_DeclaracioResumCollitaES.Mes>=11, -10, 2 ) as Orden FROM V_DeclaracioResumCollitaES");
            ds.Tables[0].TableName = "V_DeclaracioResumCollitaES";
            return ds;
        }


        public DataSet GetDataSetHistoricoFincas()
        {
            DataSet ds = new DataSet();
            ds = dataManager.TornaDataSetConsulta("select * from Hist_fpte_lin");
            // The table is exposed under a different name from the one it is read from, so
            // consumers must look it up as Historico_fincas.
            ds.Tables[0].TableName = "Historico_fincas";
            return ds;
        }


        /// <summary>
        /// Counts distinct Ids using the same filter clauses as
        /// GetV_Declaracio_resum_collitaByFiltro, without the three-month window that
        /// GetPagFiltrado adds. FirstOrDefault yields 0 if the query returns no row.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();
                sbQuery.Append("SELECT  COUNT(DISTINCT V_Declaracio_resum_collita.Id) as cuenta FROM V_Declaracio_resum_collita ");
                sbQuery.Append(" WHERE 1=1");

                if (filtro.FechaInicio.IsDate())
                {
                    // Style 103 makes SQL Server read the text as dd/mm/yyyy, so the date text
                    // produced here has to follow that order or the conversion fails or shifts day
                    // and month.
                    sbQuery.Append(" AND V_Declaracio_resum_collita.Data >=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }
                if (filtro.FechaFin.IsDate())
                {
                    sbQuery.Append(" AND V_Declaracio_resum_collita.Data<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)");
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // Persona is sent as the @persona parameter, while the date and Campaña values
                    // are written into the SQL text.
                    sbQuery.Append(" AND V_Declaracio_resum_collita.Entitat=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (filtro.Campaña != null)
                {
                    sbQuery.Append(" AND V_Declaracio_resum_collita.Campaña='" + filtro.Campaña.ToString() + "'");
                }

                return db.ExecuteStoreQuery<int>(sbQuery.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Esborrem la fila pasada per parametre
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            try
            {
                // All four deletes run as one command batch. The rows in the three tables that
                // point to the Id through their Declaracio_resum_collita column are removed before
                // the row with that Id.
                V_Declaracio_resum_collita v_Declaracio_resum_collita = obj.DeSerializa<V_Declaracio_resum_collita>();
                db.ExecuteStoreCommand(@"
                    DELETE FROM Declaracio_resum_collita_ES WHERE Declaracio_resum_collita = '" + v_Declaracio_resum_collita.Id.ToString() + @"'
                    DELETE FROM Declaracio_resum_collita_enviaments_recepcions WHERE Declaracio_resum_collita = '" + v_Declaracio_resum_collita.Id.ToString() + @"'
                    DELETE FROM Declaracio_resum_collita_entitats WHERE Declaracio_resum_collita = '" + v_Declaracio_resum_collita.Id.ToString() + @"'
                    DELETE FROM Declaracio_resum_collita WHERE Id = '" + v_Declaracio_resum_collita.Id.ToString() + @"'
                ");
            }
            catch (Exception ex)
            {
                ObjGlobal errObjEx = new ObjGlobal();
                errObjEx.Estado = false;
                // When there is no inner exception, the null-conditional yields null, which
                // concatenates as empty, so the message ends with " - ".
                errObjEx.Mensaje = ex.Message + " - " + ex.InnerException?.Message;
                return errObjEx;
            }
            // Success returns a new ObjGlobal with Estado true and no serialized payload.
            ObjGlobal objDel = new ObjGlobal();
            objDel.Estado = true;
            return objDel;
        }

        /// <summary>
        /// Devuelve la lista de V_Declaracio_resum_collita con los filtros pasados por parametros, limitada a un rango de 3 meses hasta la fecha máxima.
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue is the lowest date the SQL Server datetime type accepts. It
                // serves as the lower bound when no three-month bound can be computed.
                DateTime fechaMinDownProcedure = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaMax = fechaMinDownProcedure;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    //Si tenim la variable "FechaUltimaPagina" anem fer servir aquesta data com a punt d'inici de la nova consulta.
                    DateTime fecha = filtro.FechaUltimaPagina.ToDateTime();
                    // On later calls, the window ends the day before FechaUltimaPagina, so each
                    // call moves back to rows older than the previous page.
                    fechaMax = fecha.AddDays(-1);

                }
                else
                {
                    //Si no "FechaUltimaPagina" serà la primera crida des del JS, consultarem la data màxima de la BD.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Max runs at once, so the lambda sees fechaAux while it still holds the end
                    // of FechaFin, before the reassignment. When the maximum comes back null, for
                    // example on an empty view, DateTime.Now is used.
                    fechaAux = filtro.FechaFin.IsDate()
                        ? db.V_Declaracio_resum_collita.Select(x => x.Data).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_Declaracio_resum_collita.Select(x => x.Data).Max(x => x);
                    fechaMax = fechaAux.GetValueOrDefault(DateTime.Now);
                }


                //Si tenim la variable "FechaFin" informada faream servir aquesta data com a data màxima.
                if (filtro.FechaFin.IsDate() && fechaMax > filtro.FechaFin)
                {
                    // An explicit FechaFin earlier than the computed end replaces it as the window
                    // end.
                    fechaMax = filtro.FechaFin.ToDateTime();
                }

                //Control de màxim 3 mesos rang de consulta
                DateTime fechaAuxMax = fechaMax;
                // The lower bound is three months before fechaMax, unless that would fall below
                // the datetime minimum. AddMonths clamps the day, so a day 31 lands on the last
                // day of a shorter month.
                if (fechaAuxMax > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaMinDownProcedure = fechaMax.AddMonths(-3);
                }

                
                StringBuilder sbQueryF = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();
                // The user filters and the date window are both applied, so the narrower bound on
                // each side wins. Rows come newest first, which is why the next call can continue
                // from the oldest date returned.
                sbQueryF.Append("SELECT DISTINCT V_Declaracio_resum_collita.*  FROM  V_Declaracio_resum_collita ");
                sbQueryF.Append(" WHERE 1=1");


                if (filtro.FechaInicio.IsDate())
                {
                    sbQueryF.Append(" AND V_Declaracio_resum_collita.Data>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }
                if (filtro.FechaFin.IsDate())
                {
                    sbQueryF.Append(" AND V_Declaracio_resum_collita.Data<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sbQueryF.Append(" AND V_Declaracio_resum_collita.Entitat=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (filtro.Campaña != null)
                {
                    sbQueryF.Append(" AND V_Declaracio_resum_collita.Campaña='" + filtro.Campaña.ToString() + "'");
                }

                //Finalment l'afegim el filtre per DATA.
                sbQueryF.Append(" AND V_Declaracio_resum_collita.Data <= convert(datetime, '" + fechaMax.FechaConHoraMaxima().ToString() + "', 103)"
                                + " AND V_Declaracio_resum_collita.Data >=convert(datetime, '" + fechaMinDownProcedure.FechaConHoraMinima().ToString() + "', 103)");

                sbQueryF.Append(" ORDER BY V_Declaracio_resum_collita.Data DESC");


                // ExecuteStoreQuery maps the view's columns to the entity's properties by name.
                var query = db.ExecuteStoreQuery<V_Declaracio_resum_collita>(sbQueryF.ToString(), parametros.ToArray());

                // Unlike GetV_Declaracio_resum_collitaByFiltro, this method does not set Estado on
                // the response.
                ObjGlobal response = new ObjGlobal();
                List<V_Declaracio_resum_collita> listV_Declaracio_resum_collita = query.ToList();
                response.Serializa(listV_Declaracio_resum_collita);

                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Devuelve la lista de V_Declaracio_resum_collita con los filtros pasados por parametros. 
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public ObjGlobal GetV_Declaracio_resum_collitaByFiltro(BelteFen.FiltroBusquedaServicio filtro)
        {
            // Applies the same filters as GetPagFiltrado, without the date window and without any
            // limit, and sets Estado true. Exceptions here are not caught and reach the caller.
            StringBuilder sbQuery = new StringBuilder();
            List<SqlParameter> parametros = new List<SqlParameter>();
            sbQuery.Append("SELECT DISTINCT V_Declaracio_resum_collita.*  FROM  V_Declaracio_resum_collita ");
            sbQuery.Append(" WHERE 1=1");

            if (filtro.FechaInicio.IsDate())
            {
                sbQuery.Append(" AND V_Declaracio_resum_collita.Data>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
            }
            if (filtro.FechaFin.IsDate())
            {
                sbQuery.Append(" AND V_Declaracio_resum_collita.Data<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sbQuery.Append(" AND V_Declaracio_resum_collita.Entitat=@persona");
                parametros.Add(new SqlParameter("@persona", filtro.Persona));
            }
            if (filtro.Campaña != null)
            {
                sbQuery.Append(" AND V_Declaracio_resum_collita.Campaña='" + filtro.Campaña.ToString() + "'");
            }
            sbQuery.Append(" ORDER BY V_Declaracio_resum_collita.Data DESC");

            var query = db.ExecuteStoreQuery<V_Declaracio_resum_collita>(sbQuery.ToString(), parametros.ToArray());

            ObjGlobal response = new ObjGlobal();
            List<V_Declaracio_resum_collita> listV_Declaracio_resum_collita = query.ToList();
            response.Serializa(listV_Declaracio_resum_collita);
            response.Estado = true;

            return response;
        }


        /// <summary>
        /// Consultem una fila de la taula " V_Declaracio_resum_collita" per Id
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>V_Declaracio_resum_collita</returns>
        public V_Declaracio_resum_collita GetById(Guid Id)
        {
            // Reads through the inherited ObjectSet rather than db. SingleOrDefault returns null
            // when no row matches and throws when more than one row has this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        /// <summary>
        /// Mira si existeix un objecte amb tal codi.
        /// </summary>
        /// <param name="Id">Codi a mirar</param>
        /// <returns>Si existeix o no</returns>
        public Boolean Existe(Guid Id)
        {
            // Same SingleOrDefault rule as GetById, but through db: no row gives false, and
            // duplicate Ids throw instead of returning true.
            return db.V_Declaracio_resum_collita
                .SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }



        /// <summary>
        /// Consulta con búsqueda de texto sobre la vista de base de datos.
        /// </summary>   
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate in which "it" is the alias for each row. sqlWhere
            // becomes a %text% pattern bound as @textoBusqueda. sqlAnd is inserted as raw text
            // after "it.", so it must begin with a property name of the view, e.g. "Entitat =
            // 'X'".
            ObjGlobal respuesta = new ObjGlobal();
            List<V_Declaracio_resum_collita> L = new List<V_Declaracio_resum_collita>();
            string condJoinDist = "";
            try
            {
                // The test is against "" only, so a null sqlWhere takes the search branch with the
                // pattern "%%". GetWPages and GetWPag treat null or blank input as no search, so
                // for such input their filter can differ from this one.
                ObjectParameter[] parametros = sqlWhere != ""
                    ? new ObjectParameter[] { new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];

                if (sqlWhere != "")
                {
                    if (sqlAnd != "") condJoinDist += "it." + sqlAnd + " AND (";

                    condJoinDist += "  it.NomEntitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Desc_campanya LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomAltra_entitat LIKE @textoBusqueda";
                    // Guid and numeric columns are cast to System.String so that LIKE can match
                    // the typed text against their textual form.
                    condJoinDist += "  ||  CAST( it.Id AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Campaña AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Motu_diferencia_primera LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_utilitzats AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_pendents AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Altra_entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Direccion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Descripcion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Codigo_postal LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Municipio LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Numero LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Venut_envasat_altres_format LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.comentaris LIKE @textoBusqueda";

                    if (sqlAnd != "") condJoinDist += ")";
                }
                else if (sqlAnd != "") condJoinDist += "it." + sqlAnd;
                else condJoinDist = "1=1";

                L = db
                    .V_Declaracio_resum_collita
                    .Where(condJoinDist, parametros)
                    .ToList();

                respuesta.Estado = true;

                respuesta.Serializa(L);
                return respuesta;
            }
            catch (Exception ex)
            {
                // On failure, the inner message is appended after a carriage return and the empty
                // list is still serialized, so callers always find a list in the payload.
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.Serializa(L);

                respuesta.AddException(ex);
                return respuesta;
            }
        }

        /// <summary>
        /// Si l'utilitzam amb el GetW s'ha de pasar el mateix parametre, com sa el Such i el And.
        /// </summary>   
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string condJoinDist = "";
            try
            {
                // The predicate here must be built the same way as in GetWPag, otherwise the page
                // count will not match the pages that are served.
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[] { new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Outer parentheses wrap the whole predicate, giving "(it.X AND (a || b
                    // ...))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) condJoinDist += "(it." + sqlAnd + " AND (";

                    condJoinDist += "  it.NomEntitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Desc_campanya LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomAltra_entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Id AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Campaña AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Motu_diferencia_primera LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_utilitzats AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_pendents AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Altra_entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Direccion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Descripcion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Codigo_postal LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Municipio LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Numero LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Venut_envasat_altres_format LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.comentaris LIKE @textoBusqueda";


                    if (!string.IsNullOrWhiteSpace(sqlAnd)) condJoinDist += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd)) condJoinDist += "(it." + sqlAnd + ")";
                else condJoinDist = "1=1";

                int cuenta = db
                    .V_Declaracio_resum_collita
                    .Where(condJoinDist, parametros)
                    .Count();

                // Ceiling division: with a page size of 20, 45 rows give 2 full pages plus a
                // remainder, so 3 pages, and 40 rows give exactly 2. Zero rows give 0 pages, and a
                // page size of 0 would throw DivideByZeroException.
                return cuenta % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / Globales.VariablesGlobales.TAMAÑO_PAG : (cuenta / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Si l'utilitzam amb el GetW s'ha de pasar el mateix parametre, com sa el Such i el And.
        /// </summary>   

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string condJoinDist = "";
            try
            {
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere)
                    ? new ObjectParameter[] { new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%") }
                    : new ObjectParameter[0];

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) condJoinDist += "(it." + sqlAnd + " AND (";

                    condJoinDist += "  it.NomEntitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Desc_campanya LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomEntitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.NomAltra_entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Id AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Campaña AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Motu_diferencia_primera LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_utilitzats AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  CAST( it.Segells_pendents AS System.String) LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_reb LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Entitat_no_elabora_ven LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Altra_entitat LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Direccion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Descripcion LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Codigo_postal LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Municipio LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Numero LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.Venut_envasat_altres_format LIKE @textoBusqueda";
                    condJoinDist += "  ||  it.comentaris LIKE @textoBusqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        condJoinDist += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    condJoinDist += "(it." + sqlAnd + ")";
                else
                    condJoinDist = "1=1";

                // Skip on an Entity Framework query needs an ordering, and ordering by Id keeps
                // the pages from overlapping between calls. nPag is zero-based: page 0 skips no
                // rows, and page 2 skips two page sizes.
                var L = db
                    .V_Declaracio_resum_collita
                    .Where(condJoinDist, parametros)
                    .OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);

                // Estado is not set on this response, unlike in GetW.
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(L.ToList());

              
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    



        #region Genericos
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used, and the lookup follows Existe's
            // SingleOrDefault rules.
            V_Declaracio_resum_collita entidad = aux.DeSerializa<V_Declaracio_resum_collita>();
            return Existe(entidad.Id);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal response = new ObjGlobal();
            try
            {
                V_Declaracio_resum_collita entidad = obj.DeSerializa<V_Declaracio_resum_collita>();
                // FirstOrDefault returns the first match even if several rows share the Id, unlike
                // GetById and Existe, which throw in that case.
                V_Declaracio_resum_collita entidad_aux = db.V_Declaracio_resum_collita.FirstOrDefault(e => e.Id == entidad.Id);
                if (entidad_aux != null)
                {
                    response.Estado = true;
                    response.Serializa(entidad_aux);
                    return response;

                }
            }
            catch (Exception ex)
            {
                response.Estado = false;
                response.Mensaje = ex.Message;
                response.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;

                response.AddException(ex);
                return response;

            }


            // Reached when no row matches. The response carries no payload, and Estado is not set.
            return response;
        }

        #endregion

    }

}

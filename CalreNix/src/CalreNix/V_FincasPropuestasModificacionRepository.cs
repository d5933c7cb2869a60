/*
 * Gives read access to a database view of proposed modifications to land parcels, each row
 * carrying old and new values side by side, and returns results mostly wrapped in ObjGlobal
 * containers. The connection settings passed to the constructor feed the lazily built Entities
 * context behind db and every DataManager that dataManager creates. Free-text search builds one
 * Entity SQL predicate that ORs a LIKE test over many columns, reused to list all matches, count
 * pages or fetch one page ordered by Id. Date-filtered counts and pages go to the store directly
 * as SQL with CONVERT style 103 literals. Three validation queries return those of the given
 * proposals whose municipality, variety or polygon fails a rule held in another table.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CalreNix
{
    public class V_FincasPropuestasModificacionRepository : Repository<V_FincasPropuestasModificacion>
    {
        /// <summary>
        /// Connection settings read by db and dataManager; the constructor replaces this default
        /// instance with the one it receives.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db, filled on first read so later reads share one context.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The context passed here goes to the base repository, which backs ObjectSet in GetById,
        /// while every other query runs through db.
        /// </summary>
        public V_FincasPropuestasModificacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
        public Entities db
        {
            get
            {
                // Lazy creation: the first read builds Entities from
                // variablesConexion.CadenaConexio and stores it, so a context assigned through the
                // setter is used instead and never replaced.
                if (_db != null) return _db;
                else return (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Each read builds a fresh DataManager from variablesConexion and overwrites
                // _dataManager, so a value given to the setter is not what a later read returns.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// busca una fila de V_FincasPropuestasModificacion por su primary key
        /// </summary>
        /// <param Name="Id">primary key del tipo System.Guid</param>
        /// <returns>devuelve un V_FincasPropuestasModificacion con ese primary key</returns>
        public V_FincasPropuestasModificacion GetById(System.Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one row
            // matches.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        /// <summary>
        /// Comprueba si existe una fila de V_FincasPropuestasModificacion con ese primary key
        /// </summary>
        /// <param Name="Id">primary key del tipo System.Guid</param>
        /// <returns>booleano con el resultado</returns>
        /// 
        public bool Existe(System.Guid Id)
        {
            // Queries through db, not through the base ObjectSet used by GetById; SingleOrDefault
            // throws when the Id occurs more than once, so the method returns true only for
            // exactly one row.
            return db.V_FincasPropuestasModificacion.Where(e => e.Id == Id).SingleOrDefault() != null;
        }

        /// <summary>
        /// Busca una fila de V_FincasPropuestasModificacion por sql
        /// </summary>
        /// <param Name="sqlWhere">Consulta sql con filtros</param>
        /// <param Name="sqlAnd">Consulta sql con filtros</param>
        /// <returns>Lista de entidades en formato de objeto Global</returns>
        public override ObjGlobal GetW(String sqlWhere, string sqlAnd)
        {
            // Error path returns this same object with Estado false, so callers check Estado
            // instead of catching.
            ObjGlobal obj = new ObjGlobal();
            List<V_FincasPropuestasModificacion> lista = new List<V_FincasPropuestasModificacion>();
            string sql = "";
            try
            {
                // Only the empty string skips the text search here, so a search term of spaces
                // still builds the LIKE chain and matches only values that contain those spaces.
                if (sqlWhere != "")
                {
                    // Doubling single quotes keeps the term inside its Entity SQL string literal:
                    // O'Neill becomes O''Neill.
                    sqlWhere = sqlWhere?.Replace("'", "''");
                    // sqlAnd is written after the it. alias with no escaping, so it must be a
                    // valid Entity SQL condition on a column, for example Campaña = 2020, which
                    // gives it.Campaña = 2020 AND ( ... ).
                    if (sqlAnd != "") sql += "it." + sqlAnd + " AND (";
                    // Id, Fk_finca, Codigo_municipio and Campaña are cast to strings so LIKE can
                    // search them as text; with the term 12, any value containing 12 matches.
                    sql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    // In Entity SQL || is a logical OR, so a row matches when any one listed
                    // column contains the term.
                    sql += "  ||  CAST( it.Fk_finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio_old AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Tipo_modif LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nueva_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Documentacion_otros LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña_DUN LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompletoPersona LIKE '%" + sqlWhere + "%'";
                    // Closes the parenthesis opened after AND, so the extra condition applies to
                    // the whole OR chain and not just its first test.
                    if (sqlAnd != "") sql += ")";
                }
                else
                if (sqlAnd != "") sql += "it." + sqlAnd;
                else sql = "1=1";

                // ObjectQuery.Where with a string treats it as the default alias of the current
                // row, which is why every column in the predicate is written as it.Column.
                lista = db.V_FincasPropuestasModificacion.Where(sql).ToList();

                obj.Estado = true;
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception exc)
            {
                obj.Estado = false;
                obj.Mensaje = exc.Message;
                // Appends the inner exception message on a new line when present, since data
                // errors often carry the useful text there.
                obj.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                // An empty list is still serialized so the result has the same shape as on
                // success.
                obj.Serializa(lista);
                obj.AddException(exc);
                return obj;
            }
        }

        /// <summary>
        /// Busca las páginas de V_FincasPropuestasModificacion por filtro sql
        /// </summary>
        /// <param Name="sqlWhere">Consulta sql con filtros</param>
        /// <returns>Lista de entidades</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                // Unlike GetW, null or whitespace-only terms count as no search and fall through
                // to the sqlAnd or 1=1 branches.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "(it." + sqlAnd + " AND (";
                    sql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Fk_finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio_old AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Tipo_modif LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nueva_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Documentacion_otros LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña_DUN LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompletoPersona LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "))";
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "(it." + sqlAnd + ")";
                else sql = "1=1";

                int registros = this.db.V_FincasPropuestasModificacion.Where(sql).Count();
                // Ceiling division by the page size: with a page size of 20, 45 rows give 45 / 20
                // = 2 with remainder 5, so 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : (registros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception exc)
            {
                // Unlike GetW, errors reach the caller as exceptions, not as an ObjGlobal with
                // Estado false.
                throw exc;
            }
        }

        /// <summary>
        /// Busca las páginas de V_FincasPropuestasModificacion por filtro sql y devuelve la página de datos que se le manda
        /// </summary>
        /// <param Name="sqlWhere">Consulta sql con filtros</param>
        /// <returns>Lista de entidades</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Builds the same predicate as GetWPages, so the page count from that method and the
            // pages returned here refer to the same set of rows.
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "(it." + sqlAnd + " AND (";
                    sql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Fk_finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio_old AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NIF LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Tipo_modif LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_persona_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_municipio_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  CAST( it.Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Id_recinto LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nueva_variedad LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Representant LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_persona LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido1_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Apellido2_representante LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Documentacion_otros LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Desc_campaña_DUN LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Nombre_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Fk_entidad_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana_old LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sql += "  ||  it.NombreCompletoPersona LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "))";
                }
                else
                if (!string.IsNullOrWhiteSpace(sqlAnd)) sql += "(it." + sqlAnd + ")";
                else sql = "1=1";

                // Ordering by Id gives Skip and Take a stable sequence across calls; nPag counts
                // from zero, so with a page size of 20, nPag 2 skips 40 rows and returns rows 41
                // to 60.
                var vL = db.V_FincasPropuestasModificacion.Where(sql).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objG = new ObjGlobal();
                // Only the page rows are serialized; Estado is left at whatever default ObjGlobal
                // has.
                objG.Serializa(vL.ToList());
                return objG;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Busca si existe la entidad que recibe como parámetro serializada (el id no ha de ser 0)
        /// </summary>
        /// <param Name="aux">Entidad a buscar serializada en ObjGlobal.Lista[0]</param>
        /// <returns>booleano con el resultado</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The entity is read from the container and only its Id is used, so the check gives
            // the same result as Existe, including its exception on duplicate Ids.
            V_FincasPropuestasModificacion obj = aux.DeSerializa<V_FincasPropuestasModificacion>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// busca una fila de V_FincasPropuestasModificacion por su primary key serializada
        /// </summary>
        /// <param Name="obj">primary key del tipo ObjGlobal contiene la entiada V_FincasPropuestasModificacion serializada</param>
        /// <returns>devuelve un ObjGlobal con la entiada IdentidadSQL en la propiedad lista</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal listaEntidad = new ObjGlobal();
            try
            {
                V_FincasPropuestasModificacion V_FincasPropuestasModificacionDTO = obj.DeSerializa<V_FincasPropuestasModificacion>();

                // Rellenar el DTO con los datos de la consulta
                V_FincasPropuestasModificacion _V_FincasPropuestasModificacion = db.V_FincasPropuestasModificacion.Where(e => e.Id == V_FincasPropuestasModificacionDTO.Id).FirstOrDefault();
                // When no row matches, the method skips this block and returns the empty container
                // without setting Estado, so callers must not read a missing row as an error.
                if (_V_FincasPropuestasModificacion != null)
                {
                    listaEntidad.Estado = true;
                    listaEntidad.Serializa(_V_FincasPropuestasModificacion);
                    return listaEntidad;
                }
            }
            catch (Exception exc)
            {
                listaEntidad.Estado = false;
                listaEntidad.Mensaje = exc.Message;
                listaEntidad.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                listaEntidad.AddException(exc);
                return listaEntidad;
            }
            // Reached only when the lookup found nothing.
            return listaEntidad;
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan fin = new TimeSpan(23, 59, 59);
                StringBuilder sbSql = new StringBuilder();
                List<object> parametros = new List<object>();
                // Plain SQL sent to the store, not Entity SQL, so table and column names here are
                // the database names of the view; DISTINCT counts each Id once.
                sbSql.Append(@"SELECT  COUNT(DISTINCT V_FincasPropuestasModificacion.Id) as cuenta FROM V_FincasPropuestasModificacion ");
                // Rows with no Fecha are always counted; the date filters that follow only limit
                // rows that have a date, because they sit inside the second branch of this OR.
                sbSql.Append(@" WHERE (V_FincasPropuestasModificacion.Fecha is null or ( 1=1");
                if (filtro.FechaInicio.IsDate())
                {
                    // Style 103 in CONVERT reads the text as day/month/year, so the string built
                    // from FechaConHoraMinima must put the day first or the date is misread or
                    // rejected.
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }
                if (filtro.FechaFin.IsDate())
                {
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
                }
                // Closes both the inner ( 1=1 group and the OR group opened after WHERE, in that
                // order.
                sbSql.Append(@"))");
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // The {0} placeholder is passed to ExecuteStoreQuery as a parameter value, not
                    // spliced into the text; it is added after the OR group closes, so it also
                    // filters undated rows.
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fk_entidad={0}");
                    parametros.Add(filtro.Persona);
                }
                // The single COUNT row is read as an int; FirstOrDefault yields 0 if no row comes
                // back.
                return db.ExecuteStoreQuery<int>(sbSql.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception exc)
            {
                throw exc;    
            }
        }
        public DataSet GetDataSetPropuestas()
        {
            DataSet ds = new DataSet();
            // DataManager runs the raw SELECT and returns a DataSet whose first table holds the
            // view's rows.
            ds = dataManager.TornaDataSetConsulta("SELECT * FROM V_FincasPropuestasModificacion");
            // Naming the table lets consumers of the DataSet find it by the view name instead of
            // the default name.
            ds.Tables[0].TableName = "V_FincasPropuestasModificacion";
            return ds;
        }
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                //FechaFin
                DateTime FechaInicio = SqlDateTime.MinValue.Value;
                // Start of the computed date window; it stays at the SQL datetime minimum unless
                // the end date is far enough from it to move back three months.
                DateTime FechafinPag = SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // When the caller sends the date of the last page shown, the next window ends
                    // one day before it, so pages move backwards through time without overlap; for
                    // 15/05, the window ends on 14/05.
                    FechafinPag = filtro.FechaUltimaPagina.ToDateTime();
                    FechafinPag = FechafinPag.AddDays(-1);
                }
                else
                {
                    DateTime? FechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Without that date, the window ends at the latest Fecha in the view, capped
                    // at the end of FechaFin when FechaFin is given.
                    FechaAux = filtro.FechaFin.IsDate() ? db.V_FincasPropuestasModificacion.Select(x => x.Fecha).Where(fecha => fecha <= FechaAux).Max(x => x) : db.V_FincasPropuestasModificacion.Select(x => x.Fecha).Max(x => x);
                    // An empty view, or one where every Fecha is null, leaves Max null, so the
                    // window ends at the current time instead.
                    FechafinPag = FechaAux ?? DateTime.Now;
                }
                if (filtro.FechaFin.IsDate())
                {
                    // Keeps the window end from passing the caller's end date, even when it came
                    // from FechaUltimaPagina.
                    if (FechafinPag > filtro.FechaFin)
                    {
                        FechafinPag = filtro.FechaFin.ToDateTime();
                    }
                }
                // Moving back three months from a date closer than that to 1753-01-01, the SQL
                // datetime minimum, would leave the range SQL Server accepts, so in that case the
                // start stays at the minimum.
                if (FechafinPag > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // Window of three months: an end of 14/05 gives a start of 14/02, and both
                    // ends are inclusive in the SQL below.
                    FechaInicio = FechafinPag.AddMonths(-3);
                }
                //Añadimos el recorrido de la p?gina o el total
                StringBuilder sbSql = new StringBuilder();
                List<object> parametros = new List<object>();
                sbSql.Append(@"SELECT DISTINCT V_FincasPropuestasModificacion.*  FROM  V_FincasPropuestasModificacion ");
                // On the first page, rows with no Fecha are included through the OR; later pages
                // use WHERE 1=1, and the date comparisons then exclude undated rows, so they
                // appear only once, on page 0.
                if (filtro.NPag == 0) sbSql.AppendLine(@" WHERE (V_FincasPropuestasModificacion.Fecha is null or ( 1=1");
                else sbSql.Append(@" WHERE 1=1");
                if (filtro.FechaInicio.IsDate())
                {
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }
                if (filtro.FechaFin.IsDate())
                {
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
                }
                // The computed window always applies in addition to any FechaInicio and FechaFin
                // from the filter, so a page returns only dated rows inside both ranges.
                sbSql.Append(@" AND V_FincasPropuestasModificacion.Fecha <= convert(datetime, '" + FechafinPag.FechaConHoraMaxima().ToString() + "', 103) AND V_FincasPropuestasModificacion.Fecha >=convert(datetime, '" + FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                if (filtro.NPag == 0) sbSql.AppendLine("))");
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // Appended after the date groups, so the Fk_entidad parameter filters every
                    // row, undated ones included.
                    sbSql.Append(@" AND V_FincasPropuestasModificacion.Fk_entidad={0}");
                    parametros.Add(filtro.Persona);
                }
                // Newest first, matching the window, which moves backwards from the latest date.
                sbSql.Append(@" ORDER BY V_FincasPropuestasModificacion.Fecha DESC");

                // ExecuteStoreQuery maps the result columns by name onto the entity, so SELECT .*
                // must return the view's columns as they are named.
                var tags = this.db.ExecuteStoreQuery<V_FincasPropuestasModificacion>(sbSql.ToString(), parametros.ToArray());
                ObjGlobal lista = new ObjGlobal();
                List<V_FincasPropuestasModificacion> lstsalida = tags.ToList();
                lista.Serializa(lstsalida);
                return lista;
            }
            catch (Exception exc)
            {
                throw exc;                
            }
        }
        public List<V_FincasPropuestasModificacion> ObtenerErroresPoblacion(List<V_FincasPropuestasModificacion> propuestas)
        {
            // Municipalities count as not authorized when the flag is false or has no value; the
            // explicit null test makes unflagged municipalities count too.
            var noAut = db.Municipios.Where(y => y.Autorizado_braririx != true || y.Autorizado_braririx == null);
            // The proposals are matched only by Id, so the result holds rows read back from the
            // database, and any Id not in the view is left out; an empty list gives an empty
            // result.
            var ids = propuestas.Select(x => x.Id).ToArray();
            // A proposal is returned when its Codigo_municipio is the Id of a municipality that is
            // not authorized.
            return db.V_FincasPropuestasModificacion.Where(x => noAut.Any(y => y.Id == x.Codigo_municipio) && ids.Contains(x.Id)).ToList();
        }
        public List<V_FincasPropuestasModificacion> ObtenerErroresVariedades(List<V_FincasPropuestasModificacion> propuestas)
        {
            // Articles whose harvest flag is not true count as not allowed for a variety.
            var noAut = db.Articulos.Where(y => y.Articulo_cosecha != true);
            var ids = propuestas.Select(x => x.Id).ToArray();
            // A proposal is returned when its variety code matches a non-harvest article, or when
            // it has no variety and Tipo_modif is "1" or "3"; a code that matches no article at
            // all is not returned.
            return db.V_FincasPropuestasModificacion.Where(x =>
                (noAut.Any(y => y.Codigo == x.Fk_variedad) || (x.Fk_variedad == null &&
                (x.Tipo_modif == "1" ||
                x.Tipo_modif == "3"))) && ids.Contains(x.Id)).ToList();
        }
        public List<V_FincasPropuestasModificacion> ObtenerErroresPoligono(List<V_FincasPropuestasModificacion> propuestas)
        {
            // Ids are sent to the database as a list for the IN test, as in the two methods above.
            var ids = propuestas.Select(x => x.Id).ToArray();
            // A proposal is returned when its municipality and polygon pair is listed in
            // Poligonos_excluidos; both values must match on the same row.
            return db.V_FincasPropuestasModificacion.Where(x => db.Poligonos_excluidos.Any(y => y.Id_municipio == x.Codigo_municipio && y.Poligono == x.Poligono) && ids.Contains(x.Id)).ToList();
        }
    }
}

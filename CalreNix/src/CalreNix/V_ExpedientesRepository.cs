/*
 * Queries the V_Expedientes view, keyed by the Guid Id_auto, for single lookups, free-text search
 * with paging, records related to a person, and date-windowed filtered listings. Free-text search
 * builds an Entity SQL predicate over the view's columns and runs it through the lazily created
 * Entities context. GetWPages and GetWPag build the same predicate, so one gives the page count
 * and the other one page of TAMAÑO_PAG rows. The filtered listing instead composes store SQL in
 * CrearQuery, which GetNumRegistrosFiltrado and GetPagFiltrado fill in with a select list.
 * GetPagFiltrado also limits the rows to a three-month window from GetFechasFiltro and advances
 * filtro.NPag on each successful call.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_ExpedientesRepository : Repository<V_Expedientes>
    {
       
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_ExpedientesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and kept for later calls; the
        /// setter can replace it.
        /// </summary>
        public  Entities db
        {
            get
            {
                if (_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);

                return _db;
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
                   
                    _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
               
            }
        }

        /// <summary>
        /// Reads through the base ObjectSet rather than db; SingleOrDefault gives null for no match
        /// and throws when two rows share the Id_auto.
        /// </summary>
        public V_Expedientes GetById( Guid Id_auto)
        {
			return ObjectSet.SingleOrDefault(e => e.Id_auto == Id_auto);
        }
        public bool Existe(Guid Id_auto)
        {
                return db.V_Expedientes.SingleOrDefault(e => e.Id_auto == Id_auto) != null;
        }
		/// <summary>
		/// Counts the matching rows and turns the count into pages by rounding up: with a page size
		/// of 20, 40 rows give 2 pages, 41 give 3 and 0 give 0.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var sql = "";
                try
                {
                    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        // Single quotes are doubled so the term stays inside the quoted LIKE
                        // literals built below.
                        sqlWhere = sqlWhere.Replace("'", "''");
                        // With an extra condition the predicate becomes (it.<sqlAnd> AND
                        // (<search>)); because it. is prefixed, sqlAnd has to begin with a
                        // property of the view.
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            sql = sql + "(it." + sqlAnd + " AND (";
                            // Each column, cast to a string when it is not text, is tested with
                            // LIKE '%term%', and the tests are joined by ||, Entity SQL's OR, so a
                            // row matches when any listed column contains the term.
                            sql=sql+"  CAST( it.Id_auto AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_tipo_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_estado AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Id_alternativo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Numero_certificado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_representante_empresa LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_presupuesto LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_presupuesto AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.DescDo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Movil LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_exp_relacionado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_exp_relacionado AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_tecnico LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Iniciales_tecnico LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_director_CT LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_direccion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_codigo_postal LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_municipio LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_provincia LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_factura LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_factura AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Texto_revision LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Motivo_resolucion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_direccion AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Pliego_condiciones LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Actividades LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Estado_cobrado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Notas_Internas LIKE '%" + sqlWhere + "%'";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            sql = sql + "))";
                    }
                    else if(!string.IsNullOrWhiteSpace(sqlAnd))
                    sql = sql + "(it." + sqlAnd+")";
                    else sql = "1=1";

                    // The string overload of Where treats the text as an Entity SQL predicate in
                    // which it names the current row.
                    int total =  db.V_Expedientes.Where(sql).Count();
                    return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
                }
                catch (Exception e)
                {
                    throw e;
                }

        }
        /// <summary>
        /// Builds the same predicate as GetWPages so that the page count and the pages agree; nPag
        /// is zero-based.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere,string sqlAnd)
        {
			var sql = "";
                try
                {
                    if (!string.IsNullOrWhiteSpace(sqlWhere))
                    {
                        sqlWhere = sqlWhere.Replace("'", "''");
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            sql = sql + "(it." + sqlAnd + " AND (";
                            sql=sql+"  CAST( it.Id_auto AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_tipo_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_estado AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Id_alternativo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Numero_certificado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_representante_empresa LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_presupuesto LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_presupuesto AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.DescDo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Movil LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_exp_relacionado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_exp_relacionado AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_tecnico LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Iniciales_tecnico LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Nombre_director_CT LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_direccion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_codigo_postal LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_municipio LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Dir_provincia LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Serie_factura LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Numero_factura AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Texto_revision LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Motivo_resolucion LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  CAST( it.Fk_direccion AS System.String) LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Pliego_condiciones LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Actividades LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Estado_cobrado LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                            sql=sql+"  ||  it.Notas_Internas LIKE '%" + sqlWhere + "%'";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            sql = sql + "))";
                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sql = sql + "(it." + sqlAnd+")";
                    else sql = "1=1";



                    // Ordering by Id_auto fixes the row order for Skip and Take; with a page size
                    // of 20, nPag 2 skips 40 rows and returns rows 41 to 60.
                    var vistaPaginada = db.V_Expedientes.Where(sql).OrderBy("it.Id_auto")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);




                    ObjGlobal listaResultado = new ObjGlobal();
                    listaResultado.Serializa(vistaPaginada.ToList());
                    return listaResultado;
                }
                catch (Exception e)
                {
                    throw e;
                }

        }
        /// <summary>
        /// Only Id_auto is taken from the deserialized payload.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var  V_Expedientes = aux.DeSerializa<V_Expedientes>();
            return Existe(V_Expedientes.Id_auto);
         }
         
        /// <summary>
        /// Same result shape as the other repositories: Estado true with the entity when found, the
        /// untouched ObjGlobal when not, and Estado false with the messages and exception on
        /// failure.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var listaResultado = new ObjGlobal();
            try
            {
                var GetV_Expedientes = obj.DeSerializa<V_Expedientes>();
                var entidad = db.V_Expedientes.FirstOrDefault(e => e.Id_auto == GetV_Expedientes.Id_auto);
                if (entidad != null)
                {
                    listaResultado.Estado = true;
                    listaResultado.Serializa(entidad);
                    return listaResultado;
                }

            }
            catch (Exception e1)
            {
                listaResultado.Estado = false;
                listaResultado.Mensaje = e1.Message;
                listaResultado.Mensaje += e1.InnerException != null && e1.InnerException.Message != null ? "\r" + e1.InnerException.Message : string.Empty;
                listaResultado.AddException(e1);
                return listaResultado;
            }
            return listaResultado;
        }


		
		
		
		/// <summary>
		/// Returns the rows of the view whose Fk_persona equals fkPersona, read as
		/// V_ExpedientesDto; ExecuteStoreQuery sends {0} as a parameter instead of splicing the
		/// value into the text.
		/// </summary>
		public IEnumerable<V_ExpedientesDto> getRelacionados(string fkPersona)
        {			
            return db.ExecuteStoreQuery<V_ExpedientesDto>("SELECT * FROM V_Expedientes WHERE Fk_persona={0}", fkPersona).ToObservableCollection();
        }

        /// <summary>
        /// Fills the select list of CrearQuery with COUNT(*) and reads the single integer. It
        /// counts under the filter alone, without the three-month window that GetPagFiltrado adds.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {           

            string sql = string.Format(CrearQuery(filtro), "COUNT(*) as cuenta");

            return db.ExecuteStoreQuery<int>(sql).FirstOrDefault() ;
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {           

            // The {0} left by CrearQuery is filled with * only at the end, after the date window
            // and the ordering have been appended.
            string sql = CrearQuery(filtro); 

            var listaResultado = new ObjGlobal();

            try
            {
                DateTime filtroDesde, filtroHasta;
                GetFechasFiltro(out filtroDesde, out filtroHasta, filtro);                

				// Adds the window from GetFechasFiltro, widened to whole days by the end-of-day
				// and start-of-day helpers; style 103 makes SQL Server read the text as
				// day/month/year.
				sql += " AND Fecha_apertura <= convert(datetime, '" + Funciones.FechaConHoraMaxima(filtroHasta).ToString() + "', 103)" +
                      " AND Fecha_apertura >=convert(datetime, '" + Funciones.FechaConHoraMinima(filtroDesde).ToString() + "', 103)";

                // Newest first, so a later call whose window is derived from FechaUltimaPagina
                // continues with older records.
                sql += " ORDER BY Fecha_apertura DESC" ;														

                var entidad = db.ExecuteStoreQuery<V_Expedientes>(string.Format(sql, "*"));
                listaResultado.Serializa(entidad.ToList());

                // Advanced only after the query succeeds; the counter lives in the caller's filter
                // object.
                filtro.NPag = filtro.NPag + 1;
                return listaResultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works out the date window for one filtered page. The end comes from FechaUltimaPagina
        /// when that is a date, set one day earlier so the window continues before the page already
        /// shown. Otherwise it comes from the newest Fecha_apertura in the view, taken no later
        /// than FechaFin when FechaFin is a date. The end is then held to FechaFin, and the start
        /// is set three months earlier: an end of 15 June gives 15 March. Both dates begin at
        /// SqlDateTime.MinValue, the earliest value SQL Server datetime accepts.
        /// </summary>
        private void GetFechasFiltro(out DateTime filtroDesde, out DateTime filtroHasta, FiltroBusquedaServicio filtro)
        {            
            filtroDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;            
            filtroHasta = System.Data.SqlTypes.SqlDateTime.MinValue.Value;            

            if (filtro.FechaUltimaPagina.IsDate())
            {
                var fechaUltima = filtro.FechaUltimaPagina.ToDateTime();
                filtroHasta = fechaUltima.AddDays(-1);
            }
            else
            {
                var fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();                

                // With an empty view the maximum is not queried and fechaAux keeps the value
                // derived from FechaFin; GetValueOrDefault falls back to the current time when
                // that is null too.
                if (db.V_Expedientes.Any())
                    fechaAux = (filtro.FechaFin.IsDate() && fechaAux != null)
                        ? db.V_Expedientes.Select(x => x.Fecha_apertura).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_Expedientes.Select(x => x.Fecha_apertura).Max(x => x);

                filtroHasta = fechaAux.GetValueOrDefault(DateTime.Now);
            }

            if (filtro.FechaFin.IsDate())
            {
                if(filtroHasta > filtro.FechaFin)
                filtroHasta = filtro.FechaFin.ToDateTime();
            }

            // The start stays at SqlDateTime.MinValue when moving three months back would fall
            // before that minimum.
            if (filtroHasta > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
            {
                filtroDesde = filtroHasta.AddMonths(-3);
            }
        }

        /// <summary>
        /// Returns store SQL with {0} as the select list; WHERE 1=1 lets each optional condition
        /// begin with AND. Start and end dates are widened to the start and end of their days, and
        /// single quotes in the person value are doubled.
        /// </summary>
        private string CrearQuery(FiltroBusquedaServicio filtro)
        {
            string sql = "SELECT {0} ";
            sql += " FROM V_Expedientes ";
            sql += " WHERE 1=1";           
           
            if (filtro.FechaInicio.IsDate())
            {
                sql += " AND Fecha_apertura>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
            }

            if (filtro.FechaFin.IsDate())
           {
                sql += " AND Fecha_apertura<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql += string.Format(" AND Fk_persona = '{0}'", filtro.Persona.Replace("'", "''"));
            }

            return sql;
        }
    }
}

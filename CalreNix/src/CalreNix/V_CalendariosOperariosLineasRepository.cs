/*
 * Reads rows of the V_CalendariosOperariosLineas view through hand-built SQL and returns them as
 * ObjGlobal envelopes or counts. Each query starts from "WHERE 1=1" and appends an AND clause for
 * every filter present: the date-range query renders dates as SQL literals and turns list filters
 * into numbered placeholders through AgregarParametrosLista, while the count and paged queries
 * share the FechaInicio, FechaFin and Fk_operario filters. The paged query further limits rows to
 * a three-month window that ends the day before FechaUltimaPagina or at the latest matching date.
 * Context creation and lookups by Id follow the same lazy pattern as the other repositories.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Globales;
using Mapster;
using BelteFen;
using System.Linq.Expressions;
using System.Data.Common;
using System.Text.Json;
using System.Data.Objects;
using System.Transactions;
using System.Text.Json.Serialization;
using System.Data.SqlTypes;
namespace CalreNix
{
	public class V_CalendariosOperariosLineasRepository : Repository<V_CalendariosOperariosLineas>
	{
		public DataManager _dataManager = null;
		private Entities _db = null;

        public ObjGlobal V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS(CrmCondicion cond)
        {
            ObjGlobal ret = new ObjGlobal();
            // opEspecial tags the envelope with the operation that produced it, and the tag is set
            // for both success and failure.
            ret.opEspecial = OperacionEspecial.V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS;
            try
            {
                // "WHERE 1=1" lets every optional condition below begin with AND, whichever of
                // them are present.
                string sql = " SELECT * FROM V_CalendariosOperariosLineas WHERE 1=1 ";
                var parametros = new List<Object>();
                if (cond.Fecha_desde.EsFechaValida())
                {
                    // The lower bound uses the start of the day and the upper bound the end of the
                    // day, so both boundary days are included in full.
                    sql += " AND Fecha>=" + cond.Fecha_desde.ToDateTime().DTSqlServerHoraMin() + " ";
                }
                if (cond.Fecha_hasta.EsFechaValida())
                {
                    sql += " AND Fecha<=" + cond.Fecha_hasta.ToDateTime().DTSqlServerHoraMax() + " ";
                }
                if (cond.año.HasValue)
                {
                    // Year and month are independent filters; when both are given, only that month
                    // of that year matches.
                    sql += $" AND YEAR(Fecha)={cond.año}";
                }
                if (cond.mes.HasValue)
                {
                    sql += $" AND MONTH(Fecha)={cond.mes}";
                }
                // Values from ListClientes are matched against Fk_operario, and ListProyectos
                // below against Fk_perfil_jornada.
                if (cond.ListClientes.Any())
                {
                    sql += " AND Fk_operario IN " + AgregarParametrosLista(cond.ListClientes, parametros) + " ";
                }
                if (cond.ListProyectos.Any())
                {
                    sql += " AND Fk_perfil_jornada IN " + AgregarParametrosLista(cond.ListProyectos, parametros) + " ";
                }
                // ExecuteStoreQuery maps the view's columns to properties by name, and the
                // collected list values fill the placeholders in order.
                var l = db.ExecuteStoreQuery<V_CalendariosOperariosLineas>(sql, parametros.ToArray()).ToList();
                ret.Estado = true;
                ret.Serializa(l);
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message.ToString();
                // Here the inner message follows the outer one with no separator, and the
                // exception is not attached to the envelope.
                ret.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                return ret;
            }
        }

        /// <summary>
        /// Numbering starts at the current parameter count so that placeholders from successive
        /// lists never collide. Example: with parametros empty, values [a, b] give "({0},{1})" and
        /// leave two parameters; a following list [c] then gives "({2})". An empty sequence yields
        /// "()", which the callers avoid by checking Any first.
        /// </summary>
        private static string AgregarParametrosLista<T>(IEnumerable<T> valores, List<Object> parametros)
        {
            var marcas = new List<string>();
            foreach (var valor in valores)
            {
                marcas.Add("{" + parametros.Count + "}");
                parametros.Add(valor);
            }
            return "(" + string.Join(",", marcas) + ")";
        }


		//03 GET NUMREGISTROS
		public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro) {
			try {
                var qry = "SELECT COUNT(*) as cuenta FROM V_CalendariosOperariosLineas WHERE 1=1";
                var parametros = new List<Object>();
                if ( filtro.FechaInicio.IsDate() )
                {
                    // SQL Server style 103 reads the literal as dd/mm/yyyy, so the text from
                    // Convert.ToString has to come out in that order under the current culture.
                    qry += " AND Fecha>=convert(datetime, '" + Convert.ToString(filtro.FechaInicio.FechaConHoraMinima()) + "', 103)";
                }
                if ( filtro.FechaFin.IsDate() )
                {
                    qry += " AND Fecha<=convert(datetime, '" + Convert.ToString(filtro.FechaFin.FechaConHoraMaxima()) + "', 103)";
                }
                if (!filtro.Fk_operario.IsNullOrEmptyOrWhiteSpace())
                {
                    // Fk_operario is the only parameterized value, so it is always placeholder
                    // {0}.
                    qry += " AND Fk_operario={0}";
                    parametros.Add(filtro.Fk_operario);
                }
			    Object[] aux = parametros.ToArray();
			    return this.db.ExecuteStoreQuery<int>(qry, aux).FirstOrDefault();
			}
			catch (Exception ex) {
			    // Failures propagate to the caller as exceptions instead of being returned in an
			    // envelope.
			    throw ex;
			}
		}

		//04 GET GET PAGINADO
		public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro) {
            try {
                // Both bounds start at SqlDateTime.MinValue, the earliest value a SQL Server
                // datetime column accepts.
                DateTime fechaHasta = SqlDateTime.MinValue.Value;
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                if ( filtro.FechaUltimaPagina.IsDate() ){
                    // Starting one day before the last page's date makes the next page continue
                    // with older rows. Example: FechaUltimaPagina 15/03 gives fechaDesde 14/03,
                    // later widened to the end of that day.
                    fechaDesde = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                } 
                else
                {
                   var fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                   // Without a last-page date, the window ends at the newest Fecha that is not
                   // after the end of FechaFin, or at the newest Fecha overall; GetValueOrDefault
                   // substitutes the current time when no maximum is obtained.
                   fechaAux = filtro.FechaFin.IsDate() ? db.V_CalendariosOperariosLineas.Select(x=>x.Fecha).Where(fecha=>fecha<=fechaAux).Max(x=>x)  : db.V_CalendariosOperariosLineas.Select(x=>x.Fecha).Max(x=>x);
                   fechaDesde = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // The window's upper end is never allowed past FechaFin.
                if ( filtro.FechaFin.IsDate() && fechaDesde > filtro.FechaFin ){
                        fechaDesde = filtro.FechaFin.ToDateTime();
                }
                // fechaDesde is the upper bound and fechaHasta the lower one. The three-month step
                // is taken only when it stays inside the datetime range; otherwise the lower bound
                // remains at MinValue. Example: fechaDesde 14/03 gives fechaHasta 14/12 of the
                // previous year.
                if (fechaDesde > SqlDateTime.MinValue.Value.AddMonths(3)){
                    fechaHasta = fechaDesde.AddMonths(-3);
                } 
				
				var qry="SELECT * " +
						" FROM V_CalendariosOperariosLineas WHERE 1=1";
                var parametros = new List<Object>();
                if(filtro.FechaInicio.IsDate()){
                    qry += " AND Fecha>=convert(datetime, '" + Convert.ToString(filtro.FechaInicio.FechaConHoraMinima()) + "', 103)";
                }
                if(filtro.FechaFin.IsDate()){
                    qry +=" AND Fecha<=convert(datetime, '" + Convert.ToString(filtro.FechaFin.FechaConHoraMaxima()) + "', 103)";
                }
                if (!filtro.Fk_operario.IsNullOrEmptyOrWhiteSpace()){
                    qry += " AND Fk_operario={0}";
                    parametros.Add(filtro.Fk_operario);
                }
			    // This window is combined with the FechaInicio and FechaFin filters, so a row must
			    // fall inside both ranges to be returned.
			    qry += " AND Fecha <= convert(datetime, '" + Convert.ToString(fechaDesde.FechaConHoraMaxima()) +"', 103) AND Fecha>=convert(datetime, '" + Convert.ToString(fechaHasta.FechaConHoraMinima()) +"', 103)";
                qry += " ORDER BY Fecha DESC";
				var p = this.db.ExecuteStoreQuery<V_CalendariosOperariosLineas>(qry, parametros.ToArray()); 
                // Only the list is serialized; Estado and Mensaje keep the values they have on
                // construction.
                var aux = new ObjGlobal(); ;
				aux.Serializa(p.ToList());
				return aux;
			} catch (Exception e) {
			    throw e;
            }
		}



		public VariablesServicio variablesConexion = new VariablesServicio();
		public V_CalendariosOperariosLineasRepository(ObjectContext context, VariablesServicio aux)	: base(context)
		{
		    this.variablesConexion = aux;
		}
       
        /// <summary>
        /// The context is created on first read from the connection string and reused afterwards,
        /// unless a caller assigns one through the setter.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Every read replaces _dataManager with a new instance built from variablesConexion.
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
		/// This lookup goes through the base ObjectSet; the methods below use db.
		/// </summary>
		public V_CalendariosOperariosLineas GetById(Guid Id) {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
		}

		//98 EXISTE BY ID
		public Boolean Existe(Guid Id) {
            // SingleOrDefault throws if the view returns more than one row with this Id.
            return db.V_CalendariosOperariosLineas.SingleOrDefault(e => e.Id == Id) != null;
		}

        //98 EXISTE BY ID
		public override Boolean ExisteByIdGlobal(ObjGlobal aux) {
			var obj = aux.DeSerializa<V_CalendariosOperariosLineas>();
            return this.Existe(obj.Id);
		}
                //99 GET BY ID
		public override ObjGlobal GetByIdGlobal ( ObjGlobal obj ) {
            var ret = new ObjGlobal();
			try {
				var strObj = obj.DeSerializa<V_CalendariosOperariosLineas>();
				var auxObj = db.V_CalendariosOperariosLineas.FirstOrDefault(e => e.Id == strObj.Id );
				if ( auxObj != null ) {
                    ret.Estado = true;
					ret.Serializa(auxObj);
					return ret;
                }
                

			}
			catch (Exception e) {
                ret.Estado = false;
                ret.Mensaje =e.Message;
                ret.Mensaje += e.InnerException !=null && e.InnerException.Message!=null ? ( "\r" + e.InnerException.Message ) :  string.Empty;
                ret.AddException ( e );
                return ret;
            }
            return ret;
		}


	}

}

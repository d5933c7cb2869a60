/*
 * Repository over the V_ActivosRepartos view, with four kinds of query: a filtered row count, a
 * three-month window of rows (both built as raw store SQL), free-text search counting and paging
 * (both built as Entity SQL predicate strings on `it`), and lookups by id. Most queries go through
 * the db property, which lazily creates an Entities context from the connection string in
 * variablesConexion; the constructor must set that before db is first read. GetById instead uses
 * the base class ObjectSet, built from the context passed to the constructor. GetWPages and
 * GetWPag build the same predicate, so the page count matches the pages that can be fetched.
 * Returned rows are wrapped in an ObjGlobal through Serializa.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;
using Globales;
using System.Text;
using System.Collections.Generic;

namespace CalreNix
{
	public class V_ActivosRepartosRepository:Repository<V_ActivosRepartos>
   {
        /// <summary>
        /// Backing field for db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts distinct Id values in the view that match the optional start date, end date and
        /// asset-code filters; an empty filter counts every row.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int total = 0;

            try
            {
                StringBuilder sql = new StringBuilder("SELECT COUNT (DISTINCT V_ActivosRepartos.Id) as cuenta FROM V_ActivosRepartos");

                // The always-true clause lets each optional filter below be appended with a
                // leading AND, whichever of them are present.
                sql.Append(" WHERE 1=1");

                var parametros = new List<object>();

                // Style 103 in convert parses the text as day/month/year, so the strings from
                // FechaConHoraMinima and FechaConHoraMaxima must use that order; they widen the
                // bounds to the start and end of the given days.
                if (Funciones.IsDate(filtro.FechaInicio))
                    sql.Append(" AND V_ActivosRepartos.fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");

                if (Funciones.IsDate(filtro.FechaFin))
                    sql.Append(" AND V_ActivosRepartos.fecha_alta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");

                // The asset code is passed as a SqlParameter; only the date bounds are written
                // into the SQL text.
                if (Extensores.HasValue(filtro.Activo))
                {
                    sql.Append(" AND V_ActivosRepartos.Codigo=@activo");
                    parametros.Add(new SqlParameter("@activo", filtro.Activo.ToString()));
                }

                var consulta = db.ExecuteStoreQuery<int>(sql.ToString(), parametros.ToArray());

                // COUNT always yields one row, so FirstOrDefault returns that count; the 0 default
                // would only appear if no row came back.
                return consulta.FirstOrDefault<int>();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the rows matching the filter whose Fecha_alta falls in a three-month window,
        /// serialized into an ObjGlobal; the window's end date is chosen first, then the start is
        /// set three months before it.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // The smallest value a SQL Server datetime accepts; it is the default for both
                // window bounds and the lower limit for the start date.
                var fechaDefecto = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                DateTime fecha_ini = fechaDefecto, fecha_fin = fechaDefecto;

                // When the caller passes the date of the last page shown, the new window ends the
                // day before it, so the caller can page backward in time.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    var aux = filtro.FechaUltimaPagina.ToDateTime();

                    fecha_fin = aux.AddDays(-1);

                }
                else
                {
                    // With no previous page, the window ends at the latest Fecha_alta in the view,
                    // capped at the end of FechaFin when one is given; if no row qualifies, Max
                    // returns null and the current time is used instead.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    fecha_fin = (Funciones.IsDate(filtro.FechaFin)
                        ? db.V_ActivosRepartos.Select(x => x.Fecha_alta).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_ActivosRepartos.Select(x => x.Fecha_alta).Max(x => x)) ?? DateTime.Now;
                }

                // The chosen end never passes FechaFin, even when the day before the previous page
                // lies after it.
                if (Funciones.IsDate(filtro.FechaFin) && fecha_fin > filtro.FechaFin.ToDateTime())
                {
                    fecha_fin = filtro.FechaFin.ToDateTime();
                }

                var fecha_fin_pag = fecha_fin;

                // The start moves back three months only when that stays above the datetime
                // minimum; otherwise it keeps the minimum and the window reaches back to the
                // earliest rows. For example, an end on the 20th of a month gives a start on the
                // 20th three months earlier.
                if (fecha_fin_pag > fechaDefecto.AddMonths(3))
                {
                    fecha_ini = fecha_fin.AddMonths(-3);
                }
                                              
                StringBuilder sql = new StringBuilder("SELECT DISTINCT V_ActivosRepartos.*  FROM V_ActivosRepartos ");

                sql.Append(" WHERE 1=1");

                var parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                    sql.Append(" AND V_ActivosRepartos.Fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio )+ "', 103)");

                if (Funciones.IsDate(filtro.FechaFin))
                    sql.Append(" AND V_ActivosRepartos.Fecha_alta<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin )+ "', 103)");

                if (Extensores.HasValue(filtro.Activo))
                {
                    sql.Append(" AND V_ActivosRepartos.Codigo=@activo");
                    parametros.Add(new SqlParameter("@activo", filtro.Activo.ToString()));
                }
                
                // The window bounds are added alongside the user's own date filters, so a row must
                // satisfy both; the window end is widened to the last moment of fecha_fin and the
                // start to the first moment of fecha_ini.
                sql.Append(" AND V_ActivosRepartos.Fecha_alta <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fecha_fin )+ "', 103) AND V_ActivosRepartos.Fecha_alta>=convert(datetime, '" + Funciones.FechaConHoraMinima(fecha_ini) + "', 103)");

                // The SELECT * columns are mapped by name onto V_ActivosRepartos.
                var consulta = db.ExecuteStoreQuery<V_ActivosRepartos>(sql.ToString(), parametros.ToArray());

                var res = new Globales.ObjGlobal();

                res.Serializa(consulta.ToList());
                
                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Holds the connection settings; the default instance is replaced by the one given to the
        /// constructor.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_ActivosRepartosRepository(ObjectContext context,Globales.VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Creates the context once per repository on first use, from CadenaConexio in
        /// variablesConexion; a context assigned through the setter is used as is.
        /// </summary>
        public Entities db {
            get 
            {
                return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio)); 
            }
            set 
            {
                this._db = value; 
            }

        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }



		/// <summary>
		/// Reads through the base class ObjectSet rather than db; SingleOrDefault returns null when
		/// no row has the id and throws if more than one does.
		/// </summary>
		public V_ActivosRepartos GetById(System.Guid id)
		{
		    return ObjectSet.SingleOrDefault(e => e.id == id);
		}

		/// <summary>
		/// Queries through db; like GetById, it throws if the id is repeated in the view.
		/// </summary>
		public bool Existe(System.Guid id)
		{
		    return db.V_ActivosRepartos.SingleOrDefault(e => e.id == id) != null;
		}

		/// <summary>
		/// Returns how many pages of TAMAÑO_PAG rows match the free-text search term sqlWhere,
		/// optionally combined with the extra condition sqlAnd.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
		    string sqlCompleto = "";
		
		    try
		    {
		        // The term is wrapped in % so LIKE matches it anywhere in a value; a blank term
		        // sends no parameter, since @busqueda is then not used.
		        var parametros = string.IsNullOrWhiteSpace(sqlWhere)
		            ? new ObjectParameter[0]
		            : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

		        if (!string.IsNullOrWhiteSpace(sqlWhere))
		        {
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                // sqlAnd is placed right after "it.", so it must be an Entity SQL
		                // condition that starts with a property name of the view; it is joined to
		                // the search by AND.
		                sqlCompleto += "(it." + sqlAnd + " AND (";
		            }
		            
		            // In Entity SQL, || is a logical OR, so a row matches if any listed column
		            // contains the term; non-string columns are cast to System.String so LIKE can
		            // apply to them.
		            sqlCompleto += "  CAST( it.id AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.fk_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_reparto LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_reparto LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_seccion LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_campaña LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo_alralia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Descripcion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_familia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_familia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Serie_doc LIKE @busqueda";
		            sqlCompleto += "  ||  it.Num_doc LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_amort_acumulada LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_dotacion_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_beneficio_amort LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Vida_util AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Observaciones LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo_isin LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_persona LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_serie_libro LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.NombreCompleto LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_amort_acumulada LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_dotacion_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_beneficio_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_divisa LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_empresa LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_centro LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo_mobiliario LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo_inmobiliario LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_calculo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_activo_relacionado LIKE @busqueda";
		            sqlCompleto += "  ||  it.Id_activo_destino_subvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.DescActivoDestinoSubvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Entidad_ordenante_subvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.DescEntidadOrdenanteSubvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Usuario_creacion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Usuario_modificacion LIKE @busqueda";
		            
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                sqlCompleto += "))";
		            }
		        }
		        else
		        {
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                sqlCompleto += "(it." + sqlAnd + ")";
		            }
		            else
		            {
		                // With neither a term nor an extra condition, the predicate accepts every
		                // row.
		                sqlCompleto = "1=1";
		            }
		        }
		
		        var cont = db.V_ActivosRepartos.Where(sqlCompleto, parametros).Count();
		
		        // Rounds the count up to whole pages: if TAMAÑO_PAG were 20, 45 rows give 2 full
		        // pages plus 1 partial, so 3; 40 rows give exactly 2; 0 rows give 0.
		        return (cont % VariablesGlobales.TAMAÑO_PAG == 0) ? cont / VariablesGlobales.TAMAÑO_PAG : (cont / VariablesGlobales.TAMAÑO_PAG) + 1;
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		/// <summary>
		/// Returns one page of rows, selected by the same predicate as GetWPages; nPag counts from
		/// zero.
		/// </summary>
		public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
		    string sqlCompleto = "";
		
		    try
		    {
		        // Builds the same %term% parameter as GetWPages, so both methods match the same
		        // rows.
		        var parametros = string.IsNullOrWhiteSpace(sqlWhere)
		            ? new ObjectParameter[0]
		            : new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

		        if (!string.IsNullOrWhiteSpace(sqlWhere))
		        {
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                sqlCompleto += "(it." + sqlAnd + " AND (";
		            }
		            
		            sqlCompleto += "  CAST( it.id AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.fk_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_reparto LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_reparto LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_seccion LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_campaña LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo_alralia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Descripcion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_familia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_familia LIKE @busqueda";
		            sqlCompleto += "  ||  it.Serie_doc LIKE @busqueda";
		            sqlCompleto += "  ||  it.Num_doc LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_amort_acumulada LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_dotacion_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Cuenta_beneficio_amort LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Vida_util AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Observaciones LIKE @busqueda";
		            sqlCompleto += "  ||  it.Codigo_isin LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_persona LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_serie_libro LIKE @busqueda";
		            sqlCompleto += "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE @busqueda";
		            sqlCompleto += "  ||  it.NombreCompleto LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_amort_acumulada LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_dotacion_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_cc_beneficio_amort LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_divisa LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_empresa LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_centro LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo_mobiliario LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_activo_inmobiliario LIKE @busqueda";
		            sqlCompleto += "  ||  it.Desc_tipo_calculo LIKE @busqueda";
		            sqlCompleto += "  ||  it.Fk_activo_relacionado LIKE @busqueda";
		            sqlCompleto += "  ||  it.Id_activo_destino_subvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.DescActivoDestinoSubvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Entidad_ordenante_subvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.DescEntidadOrdenanteSubvencion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Usuario_creacion LIKE @busqueda";
		            sqlCompleto += "  ||  it.Usuario_modificacion LIKE @busqueda";
		            
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                sqlCompleto += "))";
		            }
		        }
		        else
		        {
		            if (!string.IsNullOrWhiteSpace(sqlAnd))
		            {
		                sqlCompleto += "(it." + sqlAnd + ")";
		            }
		            else
		            {
		                sqlCompleto = "1=1";
		            }
		        }
		
		        // LINQ to Entities requires an ordering before Skip, and ordering by id keeps
		        // pages stable between calls; page 0 skips nothing, and page n skips n full pages.
		        var activosrepartosQuery = db.V_ActivosRepartos.Where(sqlCompleto, parametros).OrderBy("it.id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
		        var activosrepartoss = activosrepartosQuery.ToList();
		
		        var res =  new Globales.ObjGlobal();
		
		        res.Serializa(activosrepartoss);
		
		        return res;
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

		/// <summary>
		/// Only the id of the deserialized object is used to check existence; its other fields are
		/// ignored.
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
		    V_ActivosRepartos activosreparto = aux.DeSerializa<V_ActivosRepartos>();
		    
		    return Existe(activosreparto.id);
		}
		
		/// <summary>
		/// Looks up the row whose id matches the deserialized object and returns it serialized,
		/// with Estado set to true.
		/// </summary>
		public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
		    var res = new Globales.ObjGlobal();
		
		    try
		    {
		
		        V_ActivosRepartos v_ActivosRepartos = obj.DeSerializa<V_ActivosRepartos>();
		
		        // FirstOrDefault, unlike Existe, does not throw when the id is repeated; it takes
		        // the first match.
		        V_ActivosRepartos a = db.V_ActivosRepartos.FirstOrDefault(e => e.id == v_ActivosRepartos.id);
		
		        if (a != null)
		        {
		            res.Estado = true;
		            res.Serializa(a);
		            return res;
		        }
		
		    }
		    catch (Exception e)
		    {
		
		        // Any failure, including in deserialization or the query, is reported in the
		        // result instead of thrown: Estado false, the message with any inner message
		        // appended after a carriage return, and the exception attached.
		        res.Estado = false;
		
		        res.Mensaje = e.Message;
		
		        if (e.InnerException != null && e.InnerException.Message != null)
		            res.Mensaje += "\r" + e.InnerException.Message;
		
		        res.AddException(e);
		
		        return res;
		    }
		    // Reached when no row matches: the ObjGlobal goes back empty, with Estado never set
		    // here.
		    return res;
		}
   }
}

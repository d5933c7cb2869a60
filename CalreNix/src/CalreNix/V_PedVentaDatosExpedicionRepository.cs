/*
 * Reads shipping data for sales orders from the V_PedVentaDatosExpedicion view, keyed by Serie and
 * Numero, and returns it either as entities or wrapped in ObjGlobal through Serializa. Most
 * queries go through a lazily built Entities context created from the connection string held in
 * variablesConexion, while GetById alone uses the base repository's ObjectSet. Filtered counting
 * and date-windowed listing build raw SQL for ExecuteStoreQuery. Free-text paging builds an Entity
 * SQL predicate for ObjectQuery.Where. GetWPages and GetWPag build the same predicate, so the page
 * count agrees with the pages served.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_PedVentaDatosExpedicionRepository : Repository<V_PedVentaDatosExpedicion>
    {
        /// <summary>
        /// Each read of the dataManager property overwrites this field with a new instance.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db, and null until the first read of that property.
        /// </summary>
        private Entities _db;
		/// <summary>
		/// Holds the connection settings that db and dataManager read. The constructor replaces
		/// this initial instance with the caller's object.
		/// </summary>
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Stores the caller's settings before anything can read db or dataManager. Both of those
        /// build their objects from variablesConexion.
        /// </summary>
        public V_PedVentaDatosExpedicionRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
			this.variablesConexion = aux;
        }

        /// <summary>
        /// Builds the context from CadenaConexio on first access and reuses it afterwards. It is a
        /// separate instance from the ObjectContext given to the base constructor, unless the
        /// setter assigns one.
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
       /// Each read builds a DataManager from the current variablesConexion rather than reusing an
       /// earlier one.
       /// </summary>
       public DataManager dataManager
        {
            get{ return _dataManager = new DataManager(this.variablesConexion); }
            set{ _dataManager = value;}
        }

        /// <summary>
        /// Looks the row up in the base ObjectSet by its two key parts. It returns null when no row
        /// matches and throws when more than one does.
        /// </summary>
        public V_PedVentaDatosExpedicion GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Performs the same key lookup through db instead of the base set. The SingleOrDefault
        /// call also throws if the key matches several rows.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return db.V_PedVentaDatosExpedicion.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }


        /// <summary>
        /// Counts the view rows that pass the filter and runs the same optional conditions as
        /// GetPagFiltrado, without the three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var vBusqueda = new StringBuilder();
                var parametros = new List<object>();
                vBusqueda.Append("SELECT  COUNT(V_PedVentaDatosExpedicion.Serie) as cuenta FROM V_PedVentaDatosExpedicion ");
                // The always-true clause lets every optional filter below be appended as " AND
                // ..." without tracking whether it is the first condition.
                vBusqueda.Append(" WHERE 1=1");

                // The dates go into the SQL as text converted with SQL Server style 103, which
                // reads day/month/year. The strings produced by ToString must follow that order
                // for the conversion to succeed.
                if (Funciones.IsDate(filtro.FechaInicio))
                    vBusqueda.Append(" AND V_PedVentaDatosExpedicion.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin))
                    vBusqueda.Append(" AND V_PedVentaDatosExpedicion.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                // The centre is appended as number text, while the series and client code below
                // are passed as SqlParameter values.
                if (filtro.Centro.HasValue)
                    vBusqueda.Append(" AND V_PedVentaDatosExpedicion.Fk_centro=" + filtro.Centro.ToString());
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
                {
                    vBusqueda.Append(" AND V_PedVentaDatosExpedicion.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedVenta));
                }
                if (! String.IsNullOrEmpty(filtro.Persona))
                {
                    vBusqueda.Append(" AND V_PedVentaDatosExpedicion.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (! String.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // Appends the fragment returned by DataManager verbatim, so it has to fit
                    // after the existing WHERE conditions.
                    vBusqueda.Append(dataManager.GetFiltreRepresentant("V_PedVentaDatosExpedicion", filtro.Fk_representante1));
                }
               

                var result = db.ExecuteStoreQuery<int>(vBusqueda.ToString(), parametros.ToArray()).ToList();
                // COUNT returns one row. FirstOrDefault gives 0 only if no row comes back.
                return result.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the filtered rows in a window of up to three months that ends at datemax. It can
        /// be called again with FechaUltimaPagina to step the window back.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            DateTime datemin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            DateTime baseRequest = datemin;
            DateTime datemax = datemin;
            string sql;
            List<V_PedVentaDatosExpedicion> list;
            ObjGlobal res;
            try
            {
                datemin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                baseRequest = datemin;
                datemax = datemin;
                // When the caller passes the date of the last page shown, the window ends the day
                // before it, so the next call continues further back.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fech = filtro.FechaUltimaPagina.ToDateTime();
                    datemax = fech.AddDays(-1);
                }
                else
                {
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Without a FechaUltimaPagina, the window ends at the latest Fecha_hora in the
                    // view on or before the end of FechaFin. If FechaFin is not a date, the latest
                    // order date in Ped_venta is used instead. If no rows exist, Max yields null
                    // and DateTime.Now is used.
                    var fechaMax = Funciones.IsDate(filtro.FechaFin) ? db.V_PedVentaDatosExpedicion.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Ped_venta.Select(x => x.Fecha_hora).Max(x => x);
                    datemax = fechaMax ?? DateTime.Now;
                }

                // The end of the window is never later than the requested FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && datemax > filtro.FechaFin)
                {
                    datemax = filtro.FechaFin.ToDateTime();
                }

                // The start stays at SqlDateTime.MinValue unless datemax is more than three months
                // past it. Subtracting three months always yields a date SQL Server can store.
                if (datemax > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    baseRequest = datemax.AddMonths(-3);

                var parametros = new List<object>();
                // DISTINCT removes duplicate rows, and the query has no ORDER BY, so row order is
                // whatever the database returns.
                sql = "SELECT DISTINCT V_PedVentaDatosExpedicion.*  FROM V_PedVentaDatosExpedicion ";
                sql += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                    sql += " AND V_PedVentaDatosExpedicion.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin))
                    sql += " AND V_PedVentaDatosExpedicion.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                if (filtro.Centro.HasValue)
                    sql += " AND V_PedVentaDatosExpedicion.Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
                {
                    sql += " AND V_PedVentaDatosExpedicion.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedVenta));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND V_PedVentaDatosExpedicion.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!String.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sql += dataManager.GetFiltreRepresentant("V_PedVentaDatosExpedicion", filtro.Fk_representante1);
                }

                // These window bounds are added after the caller's filters, so the results fall
                // inside both the requested range and the three-month window.
                sql += " AND V_PedVentaDatosExpedicion.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(datemax).ToString() + "', 103)"
                    + " AND V_PedVentaDatosExpedicion.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(baseRequest).ToString() + "', 103)";


                // The parameter list holds only the series and client values. The dates and centre
                // are already written into the SQL text.
                list = db.ExecuteStoreQuery<V_PedVentaDatosExpedicion>(sql, parametros.ToArray()).ToList();
                var obj = new ObjGlobal();
                obj.Serializa(list);
                res = obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;


        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match a free-text search, optionally combined
        /// with an extra condition.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {

            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // The search text is wrapped in % so that any column containing it matches.
                // Numeric columns are cast to System.String before the LIKE.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // The extra condition gets the "it." prefix, which ObjectQuery uses as the
                    // default row alias. sqlAnd is therefore written from its first property name
                    // onward. The whole OR list is bracketed so that the AND covers every
                    // alternative.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }

                    where = where + "  it.Serie LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Estado_carga AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Codigo_cliente LIKE @busqueda";
                    where = where + "  ||  it.Nombre_cliente LIKE @busqueda";
                    where = where + "  ||  it.Codigo_transportista LIKE @busqueda";
                    where = where + "  ||  it.Nombre_transportista LIKE @busqueda";
                    where = where + "  ||  it.Matricula LIKE @busqueda";
                    where = where + "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_forma_envio LIKE @busqueda";
                    where = where + "  ||  it.Persona_contacto LIKE @busqueda";
                    where = where + "  ||  it.Conductor_dni LIKE @busqueda";
                    where = where + "  ||  it.Conductor_nombre LIKE @busqueda";
                    where = where + "  ||  it.Numero_EMCS LIKE @busqueda";
                    where = where + "  ||  CAST( it.Total_bultos AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Total_pales AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_centro LIKE @busqueda";
                    where = where + "  ||  it.Cae LIKE @busqueda";
                    where = where + "  ||  it.Fk_incoterm LIKE @busqueda";
                    where = where + "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    where = where + "  ||  it.Desc_incoterm LIKE @busqueda";
                    where = where + "  ||  it.Fk_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Nombre_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Cae_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Horario_entrega LIKE @busqueda";
                    where = where + "  ||  CAST( it.Dias_entrega AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_empresa LIKE @busqueda";
                    where = where + "  ||  it.Porte LIKE @busqueda";
                    where = where + "  ||  it.Desc_portes LIKE @busqueda";
                    where = where + "  ||  it.Representante1 LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "))";
                    }
                }
                else
                {
                    // With no search text, only the extra condition is applied. If both are empty,
                    // "1=1" matches every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                // The parameter named "busqueda" binds the @busqueda references in the predicate.
                // When there is no search text, the array is empty.
                var nReg = db.V_PedVentaDatosExpedicion.Where(where, parametros.ToArray()).Count();
                // The division rounds up. With a page size of 20, for example, 45 rows give 2 with
                // a remainder, so 3 pages, and 40 rows give exactly 2. Zero rows give 0 pages.
                return nReg % VariablesGlobales.TAMAÑO_PAG == 0 ? nReg / VariablesGlobales.TAMAÑO_PAG : nReg / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }






        /// <summary>
        /// Returns one page of the same search as GetWPages, serialized into ObjGlobal. The
        /// predicate here must stay identical to the one in GetWPages, or the page count and the
        /// pages will disagree.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // This block builds the same LIKE list and bracketing as GetWPages, including the
                // "it." prefix on sqlAnd.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }

                    where = where + "  it.Serie LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Estado_carga AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Codigo_cliente LIKE @busqueda";
                    where = where + "  ||  it.Nombre_cliente LIKE @busqueda";
                    where = where + "  ||  it.Codigo_transportista LIKE @busqueda";
                    where = where + "  ||  it.Nombre_transportista LIKE @busqueda";
                    where = where + "  ||  it.Matricula LIKE @busqueda";
                    where = where + "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_forma_envio LIKE @busqueda";
                    where = where + "  ||  it.Persona_contacto LIKE @busqueda";
                    where = where + "  ||  it.Conductor_dni LIKE @busqueda";
                    where = where + "  ||  it.Conductor_nombre LIKE @busqueda";
                    where = where + "  ||  it.Numero_EMCS LIKE @busqueda";
                    where = where + "  ||  CAST( it.Total_bultos AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Total_pales AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_centro LIKE @busqueda";
                    where = where + "  ||  it.Cae LIKE @busqueda";
                    where = where + "  ||  it.Fk_incoterm LIKE @busqueda";
                    where = where + "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    where = where + "  ||  it.Desc_incoterm LIKE @busqueda";
                    where = where + "  ||  it.Fk_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Nombre_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Cae_destinatario LIKE @busqueda";
                    where = where + "  ||  it.Horario_entrega LIKE @busqueda";
                    where = where + "  ||  CAST( it.Dias_entrega AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_empresa LIKE @busqueda";
                    where = where + "  ||  it.Porte LIKE @busqueda";
                    where = where + "  ||  it.Desc_portes LIKE @busqueda";
                    where = where + "  ||  it.Representante1 LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                // Ordering by Serie and Numero gives Skip and Take a stable order. nPag starts at
                // 0, so with a page size of 20, page 2 skips 40 rows.
                IQueryable<V_PedVentaDatosExpedicion> list = db.V_PedVentaDatosExpedicion.Where(where, parametros.ToArray()).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new ObjGlobal();
                aux.Serializa(list.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Only the Serie and Numero of the deserialized object are used. Existe throws if that key
        /// matches more than one row.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
			V_PedVentaDatosExpedicion obj = aux.DeSerializa<V_PedVentaDatosExpedicion>();
            return Existe(obj.Serie, obj.Numero );

        }

        /// <summary>
        /// Looks up the row whose key matches the deserialized object and reports the outcome
        /// through ObjGlobal rather than by throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal global = new ObjGlobal();
            try
            {
                V_PedVentaDatosExpedicion aux = obj.DeSerializa<V_PedVentaDatosExpedicion>();
                // FirstOrDefault returns the first match if the key is duplicated, where Existe
                // would throw.
                var objEntity = db.V_PedVentaDatosExpedicion.FirstOrDefault(e => e.Serie == aux.Serie && e.Numero == aux.Numero);
                if (objEntity != null)
                {
                    // On a match, Estado is true and the entity is serialized into the result.
                    global.Estado = true;
                    global.Serializa(objEntity);
                    return global;
                }
            }
            catch (Exception ex)
            {
                // Errors come back inside the result. The message holds the exception text and,
                // when present, the inner exception's text after a carriage return.
                global.Estado = false;
                global.Mensaje = ex.Message;
                global.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                global.AddException(ex);
                return global;
            }
            // When no row matches, the fresh ObjGlobal is returned without Estado being set or
            // anything serialized into it.
            return global;
        }



    }

}

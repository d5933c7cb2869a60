/*
 * Read-only access to the V_LiquidacionesLineasRepartos view: lookup by Id_auto, a paged free-text
 * search written in Entity SQL, a filtered count, a date-windowed fetch written as raw store SQL,
 * and existence checks. Most results are wrapped in an ObjGlobal through Serializa. Every query
 * except GetById goes through db, which is created lazily from the connection string in
 * variablesConexion, so the constructor must assign variablesConexion before db is first read.
 * GetById instead uses the base ObjectSet, which is backed by the context passed to the
 * constructor.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    // Clase para devolver el contenido de la tabla V_LiquidacionesLineasRepartos
    public class V_LiquidacionesLineasRepartosRepository : Repository<V_LiquidacionesLineasRepartos>
    {
        /// <summary>
        /// This default is replaced in the constructor; db and dataManager both build from whatever
        /// instance is held here.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context feeds the base Repository and its ObjectSet, while aux supplies the
        /// connection string used for db.
        /// </summary>
        public V_LiquidacionesLineasRepartosRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        /// <summary>
        /// Cached context, created on first read of db and reused by every later query on this
        /// repository.
        /// </summary>
        private Entities _db = null;
        public Entities db
        {
            get {
                // The connection string is read only once, so changing variablesConexion after the
                // first access does not affect db unless db is reassigned.
                if (_db!=null)
                {
                    return _db;
                }
                else
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                    return _db;
                }
            }
            set { _db = value; }
        }

        public DataManager _dataManager = null;
        public DataManager dataManager {
            get
            {
                // Every read builds a new DataManager from variablesConexion, so a value given
                // through the setter is replaced on the next read.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }
       
        // Obtiene V_LiquidacionesLineasRepartos por ID
        public V_LiquidacionesLineasRepartos GetById(Guid Id_auto)
        {
            // Returns null when no row matches; SingleOrDefault throws if more than one row shares
            // the Id_auto.
            return ObjectSet.SingleOrDefault(e => e.Id_auto == Id_auto);
        }

        // busqueda por palabra solo.
        // devuelve la página nPag de los registros que contienen la palabra en alguno de sus campos
        public override Globales.ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            // Entity SQL predicate over the alias "it", later passed to Where together with the
            // parameters list.
            string strQ = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The word is wrapped in % so that LIKE matches it anywhere, and the single
                    // @palabra parameter is shared by every OR'd column test.
                    parametros.Add(new ObjectParameter("palabra", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs present the result is "(it.<sqlAnd> AND ( ...LIKE
                        // tests... ))", so the extra condition restricts the whole OR group. The
                        // "it." prefix is prepended here, so sqlAnd must start with a column name.
                        strQ += "(it." + sqlAnd + " AND (";
                    }
                    strQ += "  it.Serie LIKE @palabra";
                    // Numeric and Guid columns are cast to System.String so that LIKE can be
                    // applied to them.
                    strQ += "  ||  CAST( it.Numero AS System.String) LIKE @palabra";
                    strQ += "  ||  CAST( it.Linea AS System.String) LIKE @palabra";
                    strQ += "  ||  CAST( it.id AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Fk_persona LIKE @palabra";
                    strQ += "  ||  it.NombreCompleto LIKE @palabra";
                    strQ += "  ||  it.Fk_articulo LIKE @palabra";
                    strQ += "  ||  it.Desc_articulo LIKE @palabra";
                    strQ += "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE @palabra";
                    strQ += "  ||  CAST( it.Fk_liquidacion AS System.String) LIKE @palabra";
                    strQ += "  ||  CAST( it.fk_linea AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Desc_codigo_reparto LIKE @palabra";
                    strQ += "  ||  it.Codigo_alralia LIKE @palabra";
                    strQ += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Desc_seccion LIKE @palabra";
                    strQ += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Desc_campaña LIKE @palabra";
                    strQ += "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Desc_tipo_reparto LIKE @palabra";
                    strQ += "  ||  CAST( it.Id_auto AS System.String) LIKE @palabra";
                    strQ += "  ||  it.Fk_cuenta_contable LIKE @palabra";
                    strQ += "  ||  it.Desc_cuenta_contable LIKE @palabra";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strQ += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With no word, only the caller's condition filters the rows.
                    strQ += "(it." + sqlAnd + ")";
                }
                else
                {
                    // Always-true predicate, so Where still receives a valid expression when there
                    // is no filter.
                    strQ = "1=1";
                }

                // Ordering by Id_auto keeps pages stable. nPag is zero-based; for example, if
                // TAMAÑO_PAG were 50, nPag 2 would skip 100 rows and return rows 101 to 150.
                IQueryable<V_LiquidacionesLineasRepartos> datos = db.V_LiquidacionesLineasRepartos
                        .Where(strQ, parametros.ToArray())
                        .OrderBy("it.Id_auto")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal retObj = new ObjGlobal();
                // The query runs here, when ToList materialises the page.
                retObj.Serializa(datos.ToList());

                return retObj;
            }
            catch (Exception ex)
            {
                // Failures reach the caller as exceptions rather than as an error state in the
                // ObjGlobal.
                throw ex;
            }

        }

        /// <summary>
        /// Obtiene el número de registros de una serie de eltos del tipo de la interface
        /// en un Objeto Global
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns>el número de registros que cumplen el filtro.</returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // COUNT(Serie) counts only rows whose Serie is not null.
                string strSelect = "SELECT COUNT(Serie) as cuenta FROM V_LiquidacionesLineasRepartos WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                {
                    // The bound is inserted as text and converted with SQL Server style 103, which
                    // reads day/month/year, so the ToString text must be in that order.
                    strSelect += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    strSelect += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    // Serie is sent as a real SqlParameter, unlike the date bounds.
                    strSelect += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }

                // The raw SQL yields one integer row; FirstOrDefault returns it, or 0 if no row
                // comes back.
                return (
                       (from items in db.ExecuteStoreQuery<int>(strSelect, parametros.ToArray())
                        select items)
                        ).FirstOrDefault();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene una página de eltos del tipo de la interface seleccionados y filtrado 
        /// en un Objeto Global. Accede por rango de fechas y lleva la página seleccionarda, fechaFin y fechaUltAct
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns>un objeto global con  V_LiquidacionesLineasRepartos guardados en la propiedad Modelo.</returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // antes de nada mirar si es anterior a la fecha de liquidaciones también  Y entre 2 y tres meses modificar las fechas
                DateTime fechaMenn = SqlDateTime.MinValue.Value;
                // Both bounds start at the SQL Server datetime minimum, so an unset bound never
                // falls outside the datetime range.
                DateTime fechaMayor = SqlDateTime.MinValue.Value;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // When the previous page's date is known, the upper bound moves one day
                    // earlier, so each call continues further back in time.
                    fechaMayor = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // busco la fecha mayor por la que filtrar
                    if (db.Liquidaciones.Any())
                    {
                        // The date is taken from the Liquidaciones table, not from this view. It
                        // is the latest date on or before FechaFin, or the latest overall when
                        // FechaFin is not a date.
                        fechaAux = filtro.FechaFin.IsDate() ? db.Liquidaciones.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x).ToDateTimeNullable() : db.Liquidaciones.Select(x => x.Fecha).Max(x => x).ToDateTimeNullable();
                    }
                    // If no date was found, the upper bound falls back to the current time.
                    fechaMayor = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // controlar si la fecha del servicio es antes de la fecha Mayor
                if (filtro.FechaFin.IsDate())
                {
                    // The upper bound is never later than the requested FechaFin.
                    if (fechaMayor > filtro.FechaFin)
                    {
                        fechaMayor = filtro.FechaFin.ToDateTime();
                    }
                }
                    

                // controlar los casos de 2 o 3meses para atras
                if (fechaMayor > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaMenn = fechaMayor.AddMonths(-3);
                }

                // ExecuteStoreQuery maps each column of SELECT * to the entity property of the
                // same name.
                string strSelect = "SELECT *  FROM V_LiquidacionesLineasRepartos WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                {
                    strSelect += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    strSelect += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    strSelect += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }
                // The window is added on top of the FechaInicio and FechaFin filters, so a row
                // must satisfy both.
                strSelect += " AND Fecha <= convert(datetime, '" + fechaMayor.FechaConHoraMaxima().ToString() +
                    "', 103) AND Fecha>=convert(datetime, '" + fechaMenn.FechaConHoraMinima().ToString() + "', 103)";

                // Newest first, matching the backward paging driven by FechaUltimaPagina.
                strSelect += " ORDER BY Fecha DESC";

                // No row limit is applied; a page here is the whole three-month window.
                ObjectResult<V_LiquidacionesLineasRepartos> fichsSrv = db.ExecuteStoreQuery<V_LiquidacionesLineasRepartos>(strSelect, parametros.ToArray());
               
                ObjGlobal retObj = new ObjGlobal();
                retObj.Serializa(fichsSrv.ToList());
                return retObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// comprueba si La clase V_LiquidacionesLineasRepartos existe en el servidor de bbdd con la id en ObjGlobal de V_LiquidacionesLineasRepartos
        /// </summary>
        /// <param name="aux"></param>
        /// <returns>verdadero/falso. </returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Id_auto of the deserialised object is used.
            V_LiquidacionesLineasRepartos o = aux.DeSerializa<V_LiquidacionesLineasRepartos>();
            return Existe(o.Id_auto);
        }

        /// <summary>
        /// Obtiene V_LiquidacionesLineasRepartos por id global y lo mete serializado en el ojbeto global de
        /// retorno en la propiedad Serie
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>véase retorno</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                V_LiquidacionesLineasRepartos o = obj.DeSerializa<V_LiquidacionesLineasRepartos>();
                // FirstOrDefault here tolerates duplicate Id_auto values, whereas Existe would
                // throw on them.
                V_LiquidacionesLineasRepartos temp = db.V_LiquidacionesLineasRepartos.FirstOrDefault(e => e.Id_auto == o.Id_auto);
                if (temp != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa(temp);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return.
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }
            // When nothing matches, a new ObjGlobal is returned with no data serialised and Estado
            // left unset.
            return objRetorno;
        }

        /// <summary>
        /// Comprueba si existe al V_LiquidacionesLineasRepartos por id
        /// </summary>
        /// <param name="Id_auto"></param>
        /// <returns>verdadero/falso. </returns>
        public bool Existe(Guid Id_auto)
        {
            // SingleOrDefault throws if two rows share the Id_auto, instead of returning true.
            V_LiquidacionesLineasRepartos temp = db.V_LiquidacionesLineasRepartos
                .SingleOrDefault(e => e.Id_auto == Id_auto);
            if (temp != null)
            {
                return true;
            }

            return false;
        }
    }
}

/*
 * Reads inventory lines from the V_InventarioLineas view in three ways, all serialized into
 * ObjGlobal. GetNumRegistrosFiltrado and GetPagFiltrado run hand-built SQL text. GetWPag builds an
 * Entity SQL predicate. The lookups go by Id_linea. Every query except GetById runs on db, which
 * is created lazily from the connection string in variablesConexion, so the constructor's
 * VariablesServicio must be set before the first query.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Globales;
    using Mapster;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using BelteFen;

    public class V_InventarioLineasRepository : CalreNix.Repository<V_InventarioLineas>
    {
        /// <summary>
        /// The constructor replaces this initial instance. Both db and dataManager read it
        /// afterwards.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public V_InventarioLineasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) 
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Counts the distinct Id_linea values under the same filters as the first part of
        /// GetPagFiltrado. It does not apply the three-month window that GetPagFiltrado adds. Dates
        /// and centre are written into the SQL text, while serie and article go in as
        /// SqlParameters.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                string strSql = "SELECT COUNT (DISTINCT V_InventarioLineas.Id_linea) as cuenta FROM V_InventarioLineas";
                // The "1=1" lets every optional condition below be appended the same way, with a
                // leading AND.
                strSql += " WHERE 1=1";


                if (Funciones.IsDate(filtro.FechaInicio))
                    strSql += " AND V_InventarioLineas.Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                if (Funciones.IsDate(filtro.FechaFin))
                    strSql += " AND V_InventarioLineas.Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());

                if (filtro.Centro.HasValue)
                    strSql += " AND V_InventarioLineas.Fk_centro=" + filtro.Centro.ToString();

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    strSql += " AND V_InventarioLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    strSql += " AND V_InventarioLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // COUNT returns one row even when nothing matches, so the result is 0 rather than
                // an empty sequence.
                return db.ExecuteStoreQuery<int>(strSql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest SQL Server datetime. fi keeps that value when
                // ff is too close to it to go back three months.
                DateTime fi = SqlDateTime.MinValue.Value;
                DateTime ff = SqlDateTime.MinValue.Value;

                // With FechaUltimaPagina present, the window ends the day before it.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                { ff = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1); }
                else
                {
                    // Without it, ff is the latest Inventario_cabecera date no later than FechaFin
                    // taken at its maximum time, or the overall latest date when there is no
                    // FechaFin. If Max yields null, ff falls back to DateTime.Now.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = (Funciones.IsDate(filtro.FechaFin)) ? (db.Inventario_cabecera.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max()) : (db.Inventario_cabecera.Select(x => x.Fecha).Max());
                    ff = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // This caps ff so it is never later than FechaFin.
                if (Funciones.IsDate(filtro.FechaFin))
                    if (ff > filtro.FechaFin)
                        ff = filtro.FechaFin.ToDateTime();

                // The window starts three months before ff. AddMonths clamps to the last valid
                // day, so an ff on day 31 gives an fi on the last day of a shorter month.
                if (ff > SqlDateTime.MinValue.Value.AddMonths(3))
                { fi = ff.AddMonths(-3); }

                List<object> parametros = new List<object>();
                string strSql = "SELECT DISTINCT V_InventarioLineas.*  FROM V_InventarioLineas ";
                strSql += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                    strSql += " AND V_InventarioLineas.Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                if (Funciones.IsDate(filtro.FechaFin))
                    strSql += " AND V_InventarioLineas.Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());

                if (filtro.Centro.HasValue)
                    strSql += " AND V_InventarioLineas.Fk_centro=" + filtro.Centro.ToString();

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    strSql += " AND V_InventarioLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    strSql += " AND V_InventarioLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // The window is added on top of the user filters, so each call returns at most
                // about three months of lines ending at ff. Those lines are ordered newest first
                // by date, then serie, then number.
                strSql += " AND V_InventarioLineas.Fecha <= " + Funciones.DTSqlServerHoraMax(ff) + " AND V_InventarioLineas.Fecha>=" + Funciones.DTSqlServerHoraMin(fi);

                strSql += " ORDER BY V_InventarioLineas.Fecha DESC,V_InventarioLineas.Serie DESC,V_InventarioLineas.Numero DESC";

                // ExecuteStoreQuery maps columns by name onto V_InventarioLineas properties. Its
                // result can be enumerated only once, and the ToList below does that.
                ObjectResult<V_InventarioLineas> resultado = db.ExecuteStoreQuery<V_InventarioLineas>(strSql, parametros.ToArray());

                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa(resultado.ToList());
                return objGlobal;
            }
            catch (Exception ex) { throw ex; }
        }
        private Entities _db;

        public Entities db
        {
            // The context is created on first access and reused after that. The setter lets a
            // caller supply its own.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager _dataManager;
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, replacing any value the setter stored.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// This query goes through the base ObjectSet built from the constructor's context, while
        /// Existe queries db. SingleOrDefault throws if more than one row shares the Id_linea.
        /// </summary>
        public V_InventarioLineas GetById(Guid Id_linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Id_linea == Id_linea);
        }

        public bool Existe(Guid Id_linea)
        {
            return db.V_InventarioLineas.SingleOrDefault(e => e.Id_linea == Id_linea) != null;
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                #region Filtro
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        strWhere += "(it." + sqlAnd + " AND (";

                    // Non-string columns are cast to System.String so LIKE can test them against
                    // the term.
                    strWhere += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Id_linea AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Serie LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    strWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    strWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    strWhere += "  ||  it.Desc_almacen LIKE @busqueda";
                    strWhere += "  ||  it.Fk_almacen LIKE @busqueda";
                    strWhere += "  ||  it.Fk_lote LIKE @busqueda";
                    strWhere += "  ||  it.Observaciones LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Lote_etiqueta LIKE @busqueda";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        strWhere += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    strWhere = "(it." + sqlAnd + ")";
                }
                else
                    strWhere = "1=1";
                #endregion

                // Ordering by Id_linea gives Skip and Take a fixed sequence. nPag is zero-based,
                // so page 2 skips 2 × TAMAÑO_PAG rows.
                IQueryable<V_InventarioLineas> vInventLineas = db.V_InventarioLineas.Where(strWhere, parametros.ToArray()).OrderBy("it.Id_linea")
                                                               .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                                               .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa(vInventLineas.ToList());

                return objGlobal;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Only the Id_linea of the deserialized object is used.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_InventarioLineas objModel = aux.DeSerializa<V_InventarioLineas>();
            return Existe(objModel.Id_linea);
        }

        /// <summary>
        /// On a match, Estado is true and the entity is serialized. With no match, the returned
        /// ObjGlobal keeps its default Estado and carries no entity. On an exception, Estado is
        /// false and Mensaje holds the message, followed by the inner message after "\r" when there
        /// is one.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_InventarioLineas objEntity = obj.DeSerializa<V_InventarioLineas>();
                V_InventarioLineas obtenido = db.V_InventarioLineas.FirstOrDefault(e => e.Id_linea == objEntity.Id_linea);
                if (obtenido != null)
                {
                    result.Estado = true;
                    result.Serializa(obtenido);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje = result.Mensaje + ((ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : ("\r" + ex.InnerException.Message));
                result.AddException(ex);
                return result;
            }

            return result;
        }
    }
}

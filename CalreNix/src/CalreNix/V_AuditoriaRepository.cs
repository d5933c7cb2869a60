/*
 * Serves audit records from the V_Auditoria view to a service layer that exchanges ObjGlobal
 * envelopes. Two query styles coexist. GetNumRegistrosFiltrado and GetPagFiltrado build raw SQL
 * with optional filters and, for paging, a window of up to three months ending at a computed date.
 * GetWPages and GetWPag build an Entity SQL predicate from a free-text search plus an extra
 * condition, then page by Id in pages of TAMAÑO_PAG rows. Every query except GetById goes through
 * the lazily created Entities in db, and no method here writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Data.Entity;
using Globales;
using System.Net.Mail;
using System.Transactions;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Read-only repository over V_Auditoria. The base receives the constructor's context, which
    /// this class uses only in GetById.
    /// </summary>
    public class V_AuditoriaRepository : Repository<V_Auditoria>
    {
        /// <summary>
        /// Backing store for dataManager, overwritten on every read of it.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context that db creates on first use.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts distinct Ids under the same filters GetPagFiltrado applies, without its
        /// three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                StringBuilder sqlSelect = new StringBuilder("SELECT COUNT (DISTINCT Id) as cuenta FROM V_Auditoria");

                // WHERE 1=1 lets each optional filter be appended with a leading AND.
                sqlSelect.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The date text is parsed by SQL Server with convert style 103, which reads it
                    // as day/month/year.
                    sqlSelect.Append(" AND V_Auditoria.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect.Append(" AND V_Auditoria.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Tipo.HasValue)
                {
                    // Tipo, Numero and Aux_byte go into the text; only the series strings are
                    // SqlParameters.
                    sqlSelect.Append(string.Format(" AND tipo_proceso={0}", filtro.Tipo));
                }
                if (filtro.SerieTipoDoc.HasValue())
                {
                    sqlSelect.Append(" AND SerieTipoDoc=@SerieTipoDoc");
                    parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc));
                }
                if (filtro.SerieGeneral.HasValue())
                {
                    sqlSelect.Append(" AND Serie=@Serie");
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieGeneral));
                }
                if (filtro.Numero.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Numero={0}", filtro.Numero));
                }
                if (filtro.Aux_byte.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Tipo_accion={0}", filtro.Aux_byte));
                }
                // COUNT yields one row; no matches gives 0.
                return db.ExecuteStoreQuery<int>(sqlSelect.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the matching distinct view rows between dtMinFecha and dtMaxFecha as a
        /// serialized list, without setting Estado or Mensaje.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the earliest SQL Server datetime; dtMinFecha stays there
                // unless moved below.
                DateTime dtMinFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime dtMaxFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With FechaUltimaPagina, the window ends one day before it.
                    dtMaxFecha = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    dtMaxFecha = dtMaxFecha.AddDays(-1);
                }
                else
                {
                    // This initial value is replaced in both branches below.
                    DateTime? dtFechamax = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    if (Funciones.IsDate(filtro.FechaFin))
                        dtFechamax = db.ExecuteStoreQuery<DateTime?>("select MAX(Fecha_hora) FROM V_Auditoria WHERE Fecha_hora<=" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(filtro.FechaFin))).FirstOrDefault();
                    else
                         dtFechamax = db.ExecuteStoreQuery<DateTime?>("select MAX(Fecha_hora) FROM V_Auditoria").FirstOrDefault();

                    // MAX is NULL when no row qualifies, and the current time is then used.
                    dtMaxFecha = dtFechamax ?? System.DateTime.Now;
                }
                // This also applies after the FechaUltimaPagina branch, so the window never ends
                // after FechaFin.
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Si la maxima fecha es mayor que la fecha fin, limita a la fecha fin.
                      if (dtMaxFecha > filtro.FechaFin)
                           dtMaxFecha = Extensores.ToDateTime(filtro.FechaFin);
                }





                // busca en los ultimos 3 meses.

                if (dtMaxFecha > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // Three months back, e.g. day 15 of month 6 gives day 15 of month 3. The guard
                    // skips this near the earliest SQL datetime, leaving the lower bound there.
                    dtMinFecha = dtMaxFecha.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                StringBuilder sqlSelect = new StringBuilder("SELECT DISTINCT V_Auditoria.*  FROM V_Auditoria ");
                sqlSelect.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlSelect.Append(" AND V_Auditoria.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");

                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect.Append(" AND V_Auditoria.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Tipo.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND tipo_proceso={0}", filtro.Tipo));
                }
                if (filtro.SerieTipoDoc.HasValue())
                {
                    sqlSelect.Append(" AND SerieTipoDoc=@SerieTipoDoc");
                    parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc));
                }
                if (filtro.SerieGeneral.HasValue())
                {
                    sqlSelect.Append(" AND Serie=@Serie");
                    parametros.Add(new SqlParameter("@Serie", filtro.SerieGeneral));
                }
                if (filtro.Numero.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Numero={0}", filtro.Numero));
                }
                if (filtro.Aux_byte.HasValue)
                {
                    sqlSelect.Append(string.Format(" AND Tipo_accion={0}", filtro.Aux_byte));
                }
                
                // ANDed with any FechaInicio/FechaFin filters, so rows come from the overlap of
                // both ranges.
                sqlSelect.Append(" AND V_Auditoria.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dtMaxFecha) + "', 103) AND V_Auditoria.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(dtMinFecha) + "', 103)");



                // The ObjectResult is consumed once, by ToList below.
                ObjectResult<V_Auditoria> qry = db.ExecuteStoreQuery<V_Auditoria>(sqlSelect.ToString(), parametros.ToArray());
                ObjGlobal ret = new ObjGlobal();
                ret.Serializa<List<V_Auditoria>>((qry.ToList()));
                return ret;

               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// Connection settings, replaced by the constructor argument; db takes CadenaConexio from
        /// it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        
        /// <summary>
        /// context goes to the base, used by GetById; aux supplies db's connection string.
        /// </summary>
        public V_AuditoriaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        
        
        /// <summary>
        /// Built on first access and then reused, so all later queries share one context; assigning
        /// a value replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion, replacing the value the
        /// setter assigned.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Reads through the base ObjectSet, not db. It returns null when the Id is absent and
        /// throws on duplicates.
        /// </summary>
        public V_Auditoria GetById(Int64 Id)
        {
            return this.ObjectSet.SingleOrDefault(e => (e.Id == Id));
        }

        public bool Existe(Int64 Id)
        {
            // True when db has a row with this Id; duplicates make SingleOrDefault throw.
            return db.V_Auditoria.SingleOrDefault(e => (e.Id == Id)) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows the predicate selects. The predicate is built
        /// exactly as GetWPag builds it, so the page count and the pages agree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            //Condicion Where
            string sqlWh = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                //WHERE
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search term is wrapped in % wildcards and bound once as @busqueda, which
                    // every LIKE below shares. A term of ana therefore matches a row where any
                    // listed column contains ana.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with it., so it has to begin with a property name.
                        // With both inputs the predicate reads (it.Usuario = 'x' AND ( ... LIKE
                        // @busqueda || ... )), and the )) below closes it.
                        sqlWh += "(it." + sqlAnd + " AND (";
                    }
                    // Id and Numero are cast to strings so LIKE can match digits inside them; ||
                    // is Entity SQL's OR.
                    sqlWh += "  CAST( it.Id AS System.String) LIKE @busqueda";

                    sqlWh += "  ||  it.Tipo_objeto LIKE @busqueda";
                    sqlWh += "  ||  it.Usuario LIKE @busqueda";
                    sqlWh += "  ||  it.Descripcion LIKE @busqueda";
                    sqlWh += "  ||  it.Articulo LIKE @busqueda";
                    sqlWh += "  ||  it.Persona LIKE @busqueda";
                    sqlWh += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    sqlWh += "  ||  it.Serie LIKE @busqueda";
                    sqlWh += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlWh += "  ||  it.Programa LIKE @busqueda";
                    sqlWh += "  ||  it.Observaciones LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWh += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With only the extra condition, the predicate is that condition alone, e.g.
                    // (it.Serie = 'A').
                    sqlWh += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, 1=1 selects every row.
                    sqlWh += "1=1";
                }
                // The count runs in the database with @busqueda bound; with no search term the
                // list is empty.
                int icont = db.V_Auditoria.Where(sqlWh, parametros.ToArray()).Count();
                // Ceiling division: with a page size of 20, 40 rows give 2 pages, 41 give 3 and 0
                // give 0.
                return ((icont % Globales.VariablesGlobales.TAMAÑO_PAG) == 0) ? icont / Globales.VariablesGlobales.TAMAÑO_PAG : icont / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the same selection GetWPages counts, serialized as
        /// a list.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            //Condicion Where
            string sqlWh = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                //WHERE
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same % wrapping and single @busqueda binding as in GetWPages.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWh += "(it." + sqlAnd + " AND (";
                    }
                    sqlWh += "  CAST( it.Id AS System.String) LIKE @busqueda";

                    sqlWh += "  ||  it.Tipo_objeto LIKE @busqueda";
                    sqlWh += "  ||  it.Usuario LIKE @busqueda";
                    sqlWh += "  ||  it.Descripcion LIKE @busqueda";
                    sqlWh += "  ||  it.Articulo LIKE @busqueda";
                    sqlWh += "  ||  it.Persona LIKE @busqueda";
                    sqlWh += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    sqlWh += "  ||  it.Serie LIKE @busqueda";
                    sqlWh += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqlWh += "  ||  it.Programa LIKE @busqueda";
                    sqlWh += "  ||  it.Observaciones LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWh += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWh += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWh += "1=1";
                }
                // Sorting by Id keeps pages stable between calls and comes before Skip, which LINQ
                // to Entities accepts only on sorted input. For example, nPag 2 with a page size
                // of 20 skips 40 rows and takes up to 20.
                var qry = db.V_Auditoria.Where(sqlWh, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal ret = new ObjGlobal();
                ret.Serializa<List<V_Auditoria>>((qry.ToList()));
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Auditoria obj = aux.DeSerializa<V_Auditoria>();
            // Only the deserialized Id is used.
            return this.Existe(obj.Id);
        }

        /// <summary>
        /// If found, Estado is true and the row is serialized. If absent, a fresh ObjGlobal comes
        /// back with Estado not set. On error, Estado is false, Mensaje includes any inner message,
        /// and the exception is attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ret = new ObjGlobal();
            try
            {
                V_Auditoria V_Auditoria = obj.DeSerializa<V_Auditoria>();
                V_Auditoria ObjResult = db.V_Auditoria.FirstOrDefault(e=>e.Id== V_Auditoria.Id);
                if (ObjResult != null)
                {
                    ret.Estado = true;
                    ret.Serializa<V_Auditoria>(ObjResult);
                    return ret;
                }
                
            }
            catch (Exception e)
            {
                ret.Estado = false;
                ret.Mensaje = e.Message;
                ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;

                ret.AddException(e);
                return ret;
            }
            return ret;
        }
    }
}

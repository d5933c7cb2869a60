/*
 * Reads rows of the V_AlbLiqLinParametrosFijosSociosColumnas view for a service layer: it counts
 * and pages them by filter, loads them into a DataSet by conditions, and looks up single rows by a
 * five-field key. Filter SQL starts with "WHERE 1=1" so each optional condition can be appended
 * with AND. Series values travel as SqlParameters, while dates, centre and section are written
 * into the text. The db property builds its Entities context lazily from variablesConexion's
 * connection string, so the constructor argument must be set before any query runs.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
public class V_AlbLiqLinParametrosFijosSociosColumnasRepository : Repository<V_AlbLiqLinParametrosFijosSociosColumnas>
{
    public DataManager _dataManager;
    /// <summary>
    /// Backing cache for db, hiding the base member of the same name.
    /// </summary>
    private new Entities _db;
    /// <summary>
    /// Counts rows for the same filters GetPagFiltrado applies, but without its three-month date
    /// window, so the count can exceed one page.
    /// </summary>
    public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
    {
        try
        {
            List<object> parametros = new List<object>();
            // COUNT(Serie) counts only rows whose Serie is not null.
            string str = "SELECT COUNT(Serie) as cuenta FROM V_AlbLiqLinParametrosFijosSociosColumnas WHERE 1=1";
            if (Funciones.IsDate(filtro.FechaInicio))
                str = str + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
            if (Funciones.IsDate(filtro.FechaFin))
                str = str + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
            if (filtro.Centro.HasValue)
                str = str + " AND Fk_centro=" + filtro.Centro.ToString();
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
            {
                str = str + " AND Serie=@serie";
                parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
            }
            // ListaSeries must not be null, because Any throws on null.
            if (filtro.ListaSeries.Any<string>())
                str = str + " AND Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serieLista", parametros);
            if (filtro.Seccion.HasValue)
                str = str + " AND Fk_seccion=" + filtro.Seccion.ToString();
            // The array holds @serie plus @serieLista0..n, in the order they were added.
            return db.ExecuteStoreQuery<int>(str, parametros.ToArray()).FirstOrDefault<int>();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// A page is a date window of at most three months ending at date1; callers step back by
    /// passing the previous end as FechaUltimaPagina.
    /// </summary>
    public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
    {
        try
        {
            // The window start defaults to the SQL Server minimum date, so until it is narrowed it
            // excludes nothing.
            DateTime? nullable = SqlDateTime.MinValue.Value;
            DateTime dateTime = nullable.Value;
            nullable = SqlDateTime.MinValue.Value;
            DateTime date1 = nullable.Value;
            if (Funciones.IsDate(filtro.FechaUltimaPagina))
            {
                // The new window ends the day before the last page's date, so consecutive calls do
                // not return the same day twice.
                date1 = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1.0);
            }
            else
            {
                // Without a last-page date, the end is the latest Alb_liq.Fecha, limited to
                // FechaFin's end of day when FechaFin is a date; the Any check keeps Max off an
                // empty table.
                DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                if (db.Alb_liq.Any<Alb_liq>())
                    fechaAux = new DateTime?(Funciones.IsDate(filtro.FechaFin) && fechaAux.HasValue ? db.Alb_liq.Select<Alb_liq, DateTime>((System.Linq.Expressions.Expression<Func<Alb_liq, DateTime>>)(x => x.Fecha)).Where<DateTime>((System.Linq.Expressions.Expression<Func<DateTime, bool>>)(fecha => fecha <= fechaAux.Value)).Max<DateTime, DateTime>((System.Linq.Expressions.Expression<Func<DateTime, DateTime>>)(x => x)) : db.Alb_liq.Select<Alb_liq, DateTime>((System.Linq.Expressions.Expression<Func<Alb_liq, DateTime>>)(x => x.Fecha)).Max<DateTime, DateTime>((System.Linq.Expressions.Expression<Func<DateTime, DateTime>>)(x => x)));
                // Falls back to now only when Alb_liq is empty and FechaFin gave no value.
                date1 = fechaAux.GetValueOrDefault(DateTime.Now);
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                DateTime dateTime1 = date1;
                DateTime? fechaFin = filtro.FechaFin;
                // Clamps the window end to FechaFin as given, not its end of day, when date1 is
                // later.
                if ((fechaFin.HasValue ? (dateTime1 > fechaFin.GetValueOrDefault() ? 1 : 0) : 0) != 0)
                    date1 = filtro.FechaFin.ToDateTime();
            }
            DateTime date2 = date1;
            nullable = SqlDateTime.MinValue.Value;
            DateTime dateTime2 = nullable.Value;
            // Narrows only when going three months back stays above the SQL minimum; for example,
            // an end in late June gives a start in late March.
            if (date2 > dateTime2.AddMonths(3))
                dateTime = date1.AddMonths(-3);
            List<object> parametros = new List<object>();
            string str = "SELECT *" + ""+" FROM V_AlbLiqLinParametrosFijosSociosColumnas WHERE 1=1";
            if (Funciones.IsDate(filtro.FechaInicio))
                str = str + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
            if (Funciones.IsDate(filtro.FechaFin))
                str = str + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
            if (filtro.Centro.HasValue)
                str = str + " AND Fk_centro=" + filtro.Centro.ToString();

            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
            {
                str = str + " AND Serie=@serie";
                parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
            }

            if (filtro.ListaSeries.Any<string>())
                str = str + " AND Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serieLista", parametros);
            if (filtro.Seccion.HasValue)
                str = str + " AND Fk_seccion=" + filtro.Seccion.ToString();
            // The window bounds are appended after the user filters, so together with FechaInicio
            // and FechaFin the tighter bound on each side decides.
            string str1 = str + " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(date1).ToString() + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(dateTime).ToString() + "', 103)";
            
            // ExecuteStoreQuery maps result columns onto entity properties by name.
            var collection = this.db.ExecuteStoreQuery<V_AlbLiqLinParametrosFijosSociosColumnas>(str1, parametros.ToArray());
            ObjGlobal resultado = new ObjGlobal();
            resultado.Serializa<List<V_AlbLiqLinParametrosFijosSociosColumnas>>(((IEnumerable<V_AlbLiqLinParametrosFijosSociosColumnas>)collection).ToList<V_AlbLiqLinParametrosFijosSociosColumnas>());
            return resultado;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    private static string ListaParametrosSql(IEnumerable<string> valores, string prefijo, List<object> parametros)
    {
        List<string> nombres = new List<string>();
        foreach (string valor in valores)
        {
            string nombre = "@" + prefijo + nombres.Count;
            nombres.Add(nombre);
            parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
        }
        return "(" + string.Join(", ", nombres) + ")";
    }

    /// <summary>
    /// Takes a separate path through DataManager: dates are formatted by the DTSqlServer helpers
    /// and Ids are inlined by GetAggregateListSql rather than parameterized.
    /// </summary>
    public DataSet GetDatasetByCondiciones(Condicion condicion)
    {
        string str = "SELECT * FROM V_AlbLiqLinParametrosFijosSociosColumnas WHERE 1=1";
        if (condicion.FechaInicio.HasValue)
            str = str + " AND Fecha>=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
        if (condicion.FechaFin.HasValue)
            str = str + " AND Fecha<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
        if (condicion.ListaIds != null && condicion.ListaIds.Any<Guid>())
            str = str + " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true);
        DataSet conexionDt = this.dataManager.TornaDataSetConsulta(str);
        // Renames the first table so consumers can look it up as "AlbaranesCosecha"; this requires
        // the query to have returned a table.
        conexionDt.Tables[0].TableName = "AlbaranesCosecha";
        return conexionDt;
    }

    public VariablesServicio variablesConexion = new VariablesServicio();

    /// <summary>
    /// The context goes to the base class, while db builds its own Entities from aux's connection
    /// string.
    /// </summary>
    public V_AlbLiqLinParametrosFijosSociosColumnasRepository(ObjectContext context, VariablesServicio aux)
      : base(context)
    {
      this.variablesConexion = aux;
    }

    /// <summary>
    /// Created on first read and reused afterwards; the setter allows supplying a context directly.
    /// </summary>
    public new Entities db
    {
      get
      {
        if (this._db != null)
          return this._db;
        this._db = new Entities(this.variablesConexion.CadenaConexio);
        return this._db;
      }
      set
      {
        this._db = value;
      }
    }

    public DataManager dataManager
    {
      // Each read builds a new DataManager from variablesConexion and stores it, so a value
      // assigned through the setter is replaced on the next read.
      get => this._dataManager = new DataManager(this.variablesConexion);
      set => this._dataManager = value;
    }

    /// <summary>
    /// Reads through the base ObjectSet. SingleOrDefault returns null when no row matches all five
    /// fields and throws when more than one does.
    /// </summary>
    public V_AlbLiqLinParametrosFijosSociosColumnas GetById(
      string Serie,
      long Numero,
      short Linea,
      int Estado_facturacion,
      string Desc_estado_facturacion)
    {
      return this.ObjectSet.SingleOrDefault<V_AlbLiqLinParametrosFijosSociosColumnas>((System.Linq.Expressions.Expression<Func<V_AlbLiqLinParametrosFijosSociosColumnas, bool>>) (e => e.Serie == Serie && (long) e.Numero == Numero && (int) e.Linea == (int) Linea && e.Estado_facturacion == Estado_facturacion && e.Desc_estado_facturacion == Desc_estado_facturacion));
    }

    public bool Existe(
      string Serie,
      long Numero,
      short Linea,
      int Estado_facturacion,
      string Desc_estado_facturacion)
    {
      // Uses the same five-field match as GetById but queries through db; it likewise throws when
      // the key matches more than one row.
      return this.db.V_AlbLiqLinParametrosFijosSociosColumnas.SingleOrDefault<V_AlbLiqLinParametrosFijosSociosColumnas>((System.Linq.Expressions.Expression<Func<V_AlbLiqLinParametrosFijosSociosColumnas, bool>>) (e => e.Serie == Serie && (long) e.Numero == Numero && (int) e.Linea == (int) Linea && e.Estado_facturacion == Estado_facturacion && e.Desc_estado_facturacion == Desc_estado_facturacion)) != null;
    }

    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
      // Takes the key fields from the deserialized entity, casting Numero to long and Linea to
      // short to fit Existe's signature.
      V_AlbLiqLinParametrosFijosSociosColumnas liqLinParametrosFijosSociosColumnas = aux.DeSerializa<V_AlbLiqLinParametrosFijosSociosColumnas>();
      return this.Existe(liqLinParametrosFijosSociosColumnas.Serie, (long) liqLinParametrosFijosSociosColumnas.Numero, (short) liqLinParametrosFijosSociosColumnas.Linea, liqLinParametrosFijosSociosColumnas.Estado_facturacion, liqLinParametrosFijosSociosColumnas.Desc_estado_facturacion);
    }

    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
      ObjGlobal byIdGlobal = new ObjGlobal();
      try
      {
        V_AlbLiqLinParametrosFijosSociosColumnas liqLinParametrosFijosSociosColumnas1 = obj.DeSerializa<V_AlbLiqLinParametrosFijosSociosColumnas>();
        // FirstOrDefault takes the first match, so duplicate keys do not throw here.
        V_AlbLiqLinParametrosFijosSociosColumnas anyIn = this.db.V_AlbLiqLinParametrosFijosSociosColumnas.FirstOrDefault<V_AlbLiqLinParametrosFijosSociosColumnas>((System.Linq.Expressions.Expression<Func<V_AlbLiqLinParametrosFijosSociosColumnas, bool>>) (e => e.Serie == liqLinParametrosFijosSociosColumnas1.Serie && e.Numero == liqLinParametrosFijosSociosColumnas1.Numero && e.Linea == liqLinParametrosFijosSociosColumnas1.Linea && e.Estado_facturacion == liqLinParametrosFijosSociosColumnas1.Estado_facturacion && e.Desc_estado_facturacion == liqLinParametrosFijosSociosColumnas1.Desc_estado_facturacion));
        if (anyIn != null)
        {
          byIdGlobal.Estado = true;
          byIdGlobal.Serializa<V_AlbLiqLinParametrosFijosSociosColumnas>(anyIn);
          return byIdGlobal;
        }
      }
      catch (Exception ex)
      {
        // On failure, Estado is false and Mensaje holds the exception message, followed by the
        // inner message after "\r" when there is one.
        byIdGlobal.Estado = false;
        byIdGlobal.Mensaje = ex.Message;
        byIdGlobal.Mensaje += (ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty) : string.Empty);
        byIdGlobal.AddException(ex);
        return byIdGlobal;
      }
      // When no row matches, the ObjGlobal comes back with no payload and Estado left at its
      // initial value.
      return byIdGlobal;
    }
  }
}

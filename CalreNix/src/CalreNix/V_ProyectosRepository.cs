/*
 * Serves rows of the V_Proyectos set, keyed by Codigo, to a controller layer through ObjGlobal
 * envelopes, using a lazily built Entities context whose connection string comes from the
 * VariablesServicio given to the constructor. Two paging schemes coexist: GetWPages and GetWPag
 * page a free-text Entity SQL search by a fixed page size ordered by Codigo, while
 * GetNumRegistrosFiltrado and GetPagFiltrado run store SQL filtered on Fecha_inicio.
 * GetPagFiltrado returns a three-month window of start dates whose end comes from the previous
 * page's date or, failing that, from the latest Traspasos date. Existence checks and single
 * lookups match on Codigo.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
  public class V_ProyectosRepository : Repository<V_Proyectos>
  {
    public DataManager _dataManager;
    private Entities _db;
    #region Propiedades

    #region Parametro controlador
    /// <summary>
    /// The constructor replaces this default with its argument; db reads CadenaConexio from it on
    /// first use.
    /// </summary>
    public VariablesServicio variablesConexion = new VariablesServicio();
    #endregion Parametro controlador

    public V_ProyectosRepository(ObjectContext context, VariablesServicio aux) : base(context)
    {
      variablesConexion = aux;
    }

    #region Obtener Entities
    public Entities db
    {
      get
      {
        // Created once on first read and then shared by all queries of this instance; the context
        // passed to the constructor is not this one.
        return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
      }
      set { _db = value; }
    }

    public DataManager dataManager
    {
      get
      {
        // Every read builds a fresh DataManager and overwrites _dataManager, so an assigned value
        // lasts only until the next read.
        return _dataManager = new DataManager(variablesConexion);
      }
      set { _dataManager = value; }
    }
    #endregion Obtener Entities
    #endregion Propiedades

    #region Métodos de consulta

        #region Métodos propios
        public V_Proyectos GetById(string Codigo)
    {
      // Looks up by Codigo through the base ObjectSet; returns null if absent and throws if more
      // than one row shares the code.
      return ObjectSet.SingleOrDefault(e => e.Codigo==Codigo);
    }
    public bool Existe(string Codigo)
    {
      // Uses the same SingleOrDefault match through db, reduced to a null test.
      return db.V_Proyectos.SingleOrDefault(e => e.Codigo==Codigo) != null;
    }


    #endregion Métodos propios

    #region Métodos para el controlador
    #region Código para el patrón


    public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
    {
      try
      {
        // The 1=1 seed lets each optional date condition be appended starting with AND, whether or
        // not an earlier one was added.
        string sql = @"SELECT COUNT(Codigo) as cuenta FROM V_Proyectos WHERE 1=1";
        // Each bound is added only when the filter value is a date; the start is taken at the
        // day's minimum hour and the end at its maximum, so a one-day range covers the whole day.
        if (Funciones.IsDate(filtro.FechaInicio))
          sql += " AND Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
        // Style 103 in convert reads the text as day/month/year, so the string produced by the
        // Funciones helpers has to follow that order.
        if (Funciones.IsDate(filtro.FechaFin))
          sql += " AND Fecha_inicio<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
        ObjectResult<int> resultado =
          db.ExecuteStoreQuery<int>(sql);
        // COUNT yields a single row; FirstOrDefault gives 0 only if the query returns no row at
        // all.
        return resultado.FirstOrDefault();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
    {
      DateTime fechaAux1, FechaAux2;
      string sql;
      ObjectResult<V_Proyectos> resultado;
      ObjGlobal objRetorno;
      try
      {
        // Both window bounds start at the SQL datetime minimum, the lowest value the store column
        // can hold.
        fechaAux1 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        FechaAux2 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        // A date from the previous page ends this window one day before it; e.g. a last-page date
        // on day 15 sets the end to the maximum hour of day 14, so rows starting on day 15 fall
        // outside this window.
        if (Funciones.IsDate(filtro.FechaUltimaPagina))
        {
          FechaAux2 = filtro.FechaUltimaPagina.ToDateTime();
          FechaAux2 = FechaAux2.AddDays(-1);
        }
        else
        {
          // Without a last-page date, the end is the latest Traspasos date, capped at the end of
          // FechaFin when that is a date; Max over no rows gives null, and the current time is
          // used instead.
          var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
          fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Traspasos.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Traspasos.Select(x => x.Fecha).Max(x => x);
          FechaAux2 = fechaAux.GetValueOrDefault(DateTime.Now);
        }
        // When a valid FechaFin is given, the window end is never later than it.
        if (Funciones.IsDate(filtro.FechaFin) && FechaAux2 > filtro.FechaFin)
        {
          FechaAux2 = filtro.FechaFin.ToDateTime();
        }
        // The start is three months before the end unless that would drop below the SQL datetime
        // minimum, in which case it stays at the minimum; e.g. an end on day 14 of a month gives a
        // start on day 14 three months earlier.
        if (FechaAux2 > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
          fechaAux1 = FechaAux2.AddMonths(-3);

        sql = @"SELECT *  FROM V_Proyectos WHERE 1=1";
        if (Funciones.IsDate(filtro.FechaInicio))
          sql += " AND Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
        if (Funciones.IsDate(filtro.FechaFin))
          sql += " AND Fecha_inicio<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

        // The window from fechaAux1 to FechaAux2 is ANDed with the optional filter bounds, so a
        // row must fall inside both ranges; GetNumRegistrosFiltrado counts without this window.
        sql += " AND Fecha_inicio <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaAux2) +
          "', 103) AND Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaAux1) + "', 103)";

        // Ordering by Codigo keeps the row order fixed across calls.
        sql += " ORDER BY Codigo";
        resultado =
          db.ExecuteStoreQuery<V_Proyectos>(sql);
        objRetorno = new ObjGlobal();
        // The whole window is materialized and serialized into one envelope; Estado is not set
        // here, and errors surface as exceptions.
        objRetorno.Serializa<List<V_Proyectos>>(resultado.ToList<V_Proyectos>());
        return objRetorno;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    /// <summary>
    /// Counts matches of the search predicate and rounds up to pages; GetWPag must build the
    /// identical predicate for page numbers to agree.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
      string strBusquedaGeneral = "";
      List<ObjectParameter> parametros = new List<ObjectParameter>();
      try
      {
        if (!string.IsNullOrWhiteSpace(sqlWhere))
        {
          // The % wrap gives a contains match, and the text reaches the query only through the
          // @texto parameter.
          parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
          // si existe un segundo criterio meterlo antes que el que tiene el buscador general
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            // sqlAnd follows 'it.' directly and must begin with a member name; the closing '))'
            // after the last OR completes the form (it.<sqlAnd> AND ( ...ORs... )).
            strBusquedaGeneral += "(it." + sqlAnd + " AND (";
          }
          strBusquedaGeneral += "  it.Codigo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Descripcion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_estado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_estado LIKE @texto";
          // Numeric columns are CAST to String so LIKE can compare them; || is the Entity SQL OR.
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_pais AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_pais LIKE @texto";
          strBusquedaGeneral += "  ||  it.Id_iso2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_provincia LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_provincia LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_municipio LIKE @texto";
          strBusquedaGeneral += "  ||  it.Direccion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_responsable LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreResponsable LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_grupo_persona LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_resultado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_resultado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Codigo_postal LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Valoracion_horas AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_cliente LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreCliente LIKE @texto";
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          { strBusquedaGeneral += "))"; }
        }
        else
        {// realizar el segundo criterio si existe
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + ")";
          }
          else
          {
            // With neither criterion given, 1=1 matches every row and no parameter is passed.
            strBusquedaGeneral = "1=1";
          }
        }
        int cuenta = db.V_Proyectos.Where(strBusquedaGeneral, parametros.ToArray()).Count();
        // Rounds up: with a page size of 20, 41 rows give 2 + 1 = 3 pages, 40 give 2, and 0 give
        // 0.
        return cuenta % VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / VariablesGlobales.TAMAÑO_PAG : cuenta / VariablesGlobales.TAMAÑO_PAG + 1;
      }
      catch (Exception e)
      {
        throw e;
      }

    }
    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
    {
      string strBusquedaGeneral = "";
      List<ObjectParameter> parametros = new List<ObjectParameter>();
      try
      {
        if (!string.IsNullOrWhiteSpace(sqlWhere))
        {
          parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
          // si existe un segundo criterio meterlo antes que el que tiene el buscador general
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + " AND (";
          }
          strBusquedaGeneral += "  it.Codigo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Descripcion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_estado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_estado LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_cargo LIKE @texto";
          strBusquedaGeneral += "  ||  it.Notas LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_pais AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_pais LIKE @texto";
          strBusquedaGeneral += "  ||  it.Id_iso2 LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_provincia LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_provincia LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_municipio AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_municipio LIKE @texto";
          strBusquedaGeneral += "  ||  it.Direccion LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_responsable LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreResponsable LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_grupo_persona LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_resultado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Desc_resultado LIKE @texto";
          strBusquedaGeneral += "  ||  it.Codigo_postal LIKE @texto";
          strBusquedaGeneral += "  ||  CAST( it.Valoracion_horas AS System.String) LIKE @texto";
          strBusquedaGeneral += "  ||  it.Fk_cliente LIKE @texto";
          strBusquedaGeneral += "  ||  it.NombreCliente LIKE @texto";
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          { strBusquedaGeneral += "))"; }
        }
        else
        {// realizar el segundo criterio si existe
          if (!string.IsNullOrWhiteSpace(sqlAnd))
          {
            strBusquedaGeneral += "(it." + sqlAnd + ")";
          }
          else
          {
            strBusquedaGeneral = "1=1";
          }
        }
        // A stable order by Codigo comes before Skip and Take; nPag counts from zero, so nPag 1
        // with a page size of 20 returns rows 21 to 40.
        IQueryable<V_Proyectos> resultado =
              db.V_Proyectos.Where(strBusquedaGeneral, parametros.ToArray()).OrderBy("it.Codigo")
            .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
            .Take(VariablesGlobales.TAMAÑO_PAG);
        ObjGlobal objRetorno = new ObjGlobal();
        objRetorno.Serializa<List<V_Proyectos>>(resultado.ToList<V_Proyectos>());
        return objRetorno;
      }
      catch (Exception e)
      {
        throw e;
      }

    }
    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
      // Only the Codigo of the deserialized object matters here.
      V_Proyectos pclase = aux.DeSerializa<V_Proyectos>();
      return Existe(pclase.Codigo);
    }
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
      ObjGlobal objRetorno = new ObjGlobal();
      try
      {
        V_Proyectos primaryKeyValues = obj.DeSerializa<V_Proyectos>();
        // FirstOrDefault returns the first row with this Codigo, or null when there is none.
        V_Proyectos resultado = db.V_Proyectos
                        .FirstOrDefault(e => (e.Codigo==primaryKeyValues.Codigo) );
        // With no match the method falls through and returns an envelope with no payload and
        // Estado at its default.
        if (resultado != null)
        {
          objRetorno.Estado = true;
          objRetorno.Serializa<V_Proyectos>(resultado);
          return objRetorno;
        }
      }
      catch (Exception e)
      {
        objRetorno.Estado = false;
        objRetorno.Mensaje = e.Message;
        // The inner message follows a carriage return and is added only when present; AddException
        // attaches the exception itself.
        objRetorno.Mensaje += e.InnerException == null || e.InnerException.Message == null ? String.Empty : "\r" + e.InnerException.Message;
        objRetorno.AddException(e);
        return objRetorno;
      }
      return objRetorno;
    }
    #endregion Código para el patrón
    #endregion Métodos para el controlador
    #endregion Métodos de consulta
  }
}

/*
 * Builds read-only queries over the V_VencimientosDescripciones view and returns the rows, mostly
 * packed into an ObjGlobal through Serializa. The queries come in two families. The
 * FiltroBusquedaServicio methods build raw SQL text from a "WHERE 1=1" seed and run it through
 * ExecuteStoreQuery. The GetW family builds an Entity SQL predicate on the alias "it" that
 * searches one text across many columns. GetNumRegistrosFiltrado counts the same filtered set that
 * GetPagFiltrado returns in slices, each slice being a window of months that ends at a moving
 * upper date. All queries use the lazily created db context, so variablesConexion must be set by
 * the constructor before db is first read.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using static Globales.Extensores;
using Mapster;

#endregion

namespace CalreNix;

#pragma warning disable 1591

/// <summary>
/// Repository over the view rows; the overrides answer the counting, paging and lookup calls
/// declared by the Repository base.
/// </summary>
public class V_VencimientosDescripcionesRepository : Repository<V_VencimientosDescripciones>
{
    /// <summary>
    /// Connection settings. The default instance is replaced by the one passed to the constructor,
    /// and both db and dataManager read its values when they build their objects.
    /// </summary>
    public Globales.VariablesServicio variablesConexion = new();

    /// <summary>
    /// The context goes to the base class, while aux supplies the connection string for this
    /// class's own Entities instance. db therefore builds its own context rather than reusing the
    /// one passed here.
    /// </summary>
    public V_VencimientosDescripcionesRepository(ObjectContext context, Globales.VariablesServicio aux) :
        base(context)
    {
        // Must happen before db is first read, because db builds its connection from
        // variablesConexion.CadenaConexio.
        variablesConexion = aux;
    }

    /// <summary>
    /// Backing field of dataManager; the property overwrites it on every read.
    /// </summary>
    public DataManager _dataManager;

    /// <summary>
    /// Null until db is first read or assigned; the getter fills it once and reuses it afterwards.
    /// </summary>
    private Entities _db;

    /// <summary>
    /// Context used by every query in this class except GetById.
    /// </summary>
    public Entities db
    {
        // Created on first access from the connection string and cached, so later calls share the
        // same instance.
        get => _db ??= new Entities(variablesConexion.CadenaConexio);
        // Lets a caller supply its own context. Assigning null makes the next read create a fresh
        // one.
        set => _db = value;
    }

    /// <summary>
    /// Unlike db, this property does not cache its value.
    /// </summary>
    public DataManager dataManager
    {
        // Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        // so a value assigned through the setter is replaced on the next get.
        get { return _dataManager = new DataManager(variablesConexion); }
        set { _dataManager = value; }
    }

    /// <summary>
    /// Counts the distinct ids of view rows that match the filter. It uses the same conditions as
    /// GetPagFiltrado but not its month window, so the total covers every page. Date bounds and the
    /// document number are written into the SQL text, while the text filters travel as SqlParameter
    /// values.
    /// </summary>
    public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
    {
        var num = 0;

        try
        {
            var estado = TipoVencimientoEnum.Todos;
            if (filtro.EstadoVencimientos != null)
            {
                // The nullable value is cast straight to the enum. A number outside its members
                // reaches the checks below and adds no condition.
                estado = (TipoVencimientoEnum)filtro.EstadoVencimientos;
            }

            // Collects one SqlParameter for each named placeholder appended to the text;
            // ExecuteStoreQuery receives them as an array.
            var parametros = new List<object>();

            // DISTINCT on Id means a row repeated in the view is counted once.
            var numSql = new StringBuilder("SELECT COUNT (DISTINCT V_VencimientosDescripciones.Id) as cuenta FROM V_VencimientosDescripciones");

            // Always-true seed, so every later condition can start with " AND " whichever filters
            // are present.
            numSql.Append(" WHERE 1=1");

            // Tipo equal to 0 ranges the document date. Null or any other value ranges the due
            // date instead.
            int? existeFecha = filtro.Tipo;
            if (existeFecha != null && (existeFecha == 0))
            {
                // The bound is written as text and converted with style 103, which makes SQL
                // Server read it as dd/mm/yyyy.
                if (Funciones.IsDate(filtro.FechaInicio))
                    numSql.Append(" AND V_VencimientosDescripciones.fecha_documento>=convert(datetime, '" +
                                  Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                // Each bound is added only when its value passes IsDate, so either side of the
                // range can be left open.
                if (Funciones.IsDate(filtro.FechaFin))
                    numSql.Append(" AND V_VencimientosDescripciones.fecha_documento<=convert(datetime, '" +
                                  Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
            }
            else
            {
                // Same bounds as above, applied to fecha_vencimiento.
                if (Funciones.IsDate(filtro.FechaInicio))
                    numSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento>=convert(datetime, '" +
                                  Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin))
                    numSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento<=convert(datetime, '" +
                                  Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
            }

            // With Aux_bool false, cobro_pago must equal TipoVencimientos exactly. With Aux_bool
            // true, 1 also takes rows with cobro_pago 0 and a negative importe_vencimiento, and 0
            // also takes rows with cobro_pago 1 and a negative amount; any other value adds
            // nothing. For example, TipoVencimientos 1 with Aux_bool true returns every type-1 row
            // plus the type-0 rows whose amount is below zero.
            if (filtro.TipoVencimientos != null)
            {
                // The value is cast to byte before it is written into the text here.
                // GetPagFiltrado appends the nullable value as it is.
                if (!filtro.Aux_bool.ToBool())
                    numSql.Append(" AND V_VencimientosDescripciones.cobro_pago=" +
                                  (byte)filtro.TipoVencimientos);
                else if (filtro.TipoVencimientos.Value.ToByte() == 1)
                    numSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=1 OR (V_VencimientosDescripciones.Cobro_pago=0 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
                else if (filtro.TipoVencimientos.Value.ToByte() == 0)
                    numSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=0 OR (V_VencimientosDescripciones.Cobro_pago=1 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                // Persona is sent as a parameter and compared for equality, not with LIKE.
                numSql.Append(" AND V_VencimientosDescripciones.Fk_persona=@persona");
                parametros.Add(new SqlParameter("@persona", filtro.Persona));
            }

            // PendientesIntegrar keeps rows with no Fecha_integracion_contable.
            // PendientesCobroPago also requires Cerrado = 0 and a null Fk_sepa_cabecera. These
            // columns have no view prefix, which resolves because the view is the only source in
            // FROM.
            if (estado == TipoVencimientoEnum.PendientesIntegrar)
                numSql.Append(" AND Fecha_integracion_contable IS NULL");
            else if (estado == TipoVencimientoEnum.PendientesCobroPago)
                numSql.Append(
                    " AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");

            // SerieTipoDoc is compared by equality through a parameter.
            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                numSql.Append(" AND SerieTipoDoc = @serieTipoDoc");
                parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
            }

            // SerieFacVenta and SerieFacCompra both compare serie_documento. When both are given,
            // both conditions apply, so a row matches only if the two values are equal.
            if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
            {
                numSql.Append(" AND serie_documento = @serieFacVenta");
                parametros.Add(new SqlParameter("@serieFacVenta", filtro.SerieFacVenta));
            }

            if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
            {
                numSql.Append(" AND serie_documento = @serieFacCompra");
                parametros.Add(new SqlParameter("@serieFacCompra", filtro.SerieFacCompra));
            }

            // Only positive numbers filter; null, zero and negative values leave numero_documento
            // open. The number is written into the text directly.
            if (filtro.Numero != null && filtro.Numero > 0)
                numSql.Append($@" AND numero_documento = {filtro.Numero}");


            // Needs both the series and a positive number. The pattern %serie/numero% matches the
            // pair anywhere in the Expedientes text, so series A with number 12 also matches a
            // text containing A/123.
            if (filtro.Expediente_serie.HasValue())
                if (filtro.Expediente_numero != null && filtro.Expediente_numero > 0)
                {
                    // The pattern goes in a parameter, so the only % wildcards are the ones added
                    // by the string built here.
                    numSql.Append(" AND Expedientes LIKE @expediente");
                    parametros.Add(new SqlParameter("@expediente",
                        string.Format(@"%{0}/{1}%", filtro.Expediente_serie, filtro.Expediente_numero)));
                }


            // COUNT returns a single row, so FirstOrDefault yields the count; 0 is only the
            // fallback if no row comes back.
            num = db.ExecuteStoreQuery<int>(numSql.ToString(), parametros.ToArray()).FirstOrDefault();
        }
        catch (Exception ex)
        {
            // Rethrows to the caller; num is returned only when the query succeeded.
            throw ex;
        }

        return num;
    }

    /// <summary>
    /// Returns one page of filtered rows, newest first. A page is a window of mesesPaginados months
    /// of due dates ending at fechaMaxAux. When FechaUltimaPagina holds a date, the window ends one
    /// day before it, which lets a caller step back through older pages.
    /// </summary>
    public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
    {
        try
        {
            // Window length in months; 3 when the filter leaves it null.
            var mesesPaginados = filtro.Meses_paginados ?? 3;

            var estado = TipoVencimientoEnum.Todos;
            if (filtro.EstadoVencimientos != null)
            {
                estado = (TipoVencimientoEnum)filtro.EstadoVencimientos;
            }

            // Both bounds start at SqlDateTime.MinValue, the earliest datetime SQL Server accepts,
            // so a lower bound left unchanged sets no real lower limit.
            var fechaUltimaConsultada = SqlDateTime.MinValue.Value;
            var fechaMaxAux = SqlDateTime.MinValue.Value;

            // A date here continues from a previous page, and the upper bound becomes the day
            // before it. For example, with 3 months, a last-page date on the 15th gives an upper
            // bound on the 14th and a lower bound on the 14th three months earlier.
            if (Funciones.IsDate(filtro.FechaUltimaPagina))
            {
                var fechaUltimaPag = filtro.FechaUltimaPagina.ToDateTime();
                fechaMaxAux = fechaUltimaPag.AddDays(-1);
            }
            else
            {
                // First page: the upper bound is the latest due date in the view, capped at the
                // end of FechaFin when FechaFin is a date. If no due date qualifies, the current
                // time is used.
                var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                // This Max runs as its own query before the main one, across the whole view
                // without the other filters.
                fechaMaxAux = Funciones.IsDate(filtro.FechaFin)
                    ? db.V_VencimientosDescripciones.Select(x => x.fecha_vencimiento).Where(fecha => fecha <= fechaAux).Select(x => x).Max() ?? DateTime.Now
                    : db.V_VencimientosDescripciones.Select(x => x.fecha_vencimiento).Select(x => x).Max() ??
                      DateTime.Now;
            }

            // Keeps the upper bound from passing FechaFin, including when the bound came from
            // FechaUltimaPagina.
            if (Funciones.IsDate(filtro.FechaFin))
                if (fechaMaxAux > filtro.FechaFin)
                    fechaMaxAux = filtro.FechaFin.ToDateTime();

            // Moves the lower bound back only when subtracting the months stays above
            // SqlDateTime.MinValue. This keeps the bound within the range SQL Server datetime
            // accepts; otherwise it stays at that minimum.
            if (fechaMaxAux > SqlDateTime.MinValue.Value.AddMonths(mesesPaginados)) fechaUltimaConsultada = fechaMaxAux.AddMonths(-mesesPaginados);

            var parametros = new List<object>();

            // The same filter conditions as GetNumRegistrosFiltrado follow. A change to one filter
            // block needs the same change there, and in GetV_VencimientosDescripcionesByFiltro, to
            // keep counts and pages consistent.
            var paginadoSql = new StringBuilder($@"SELECT DISTINCT V_VencimientosDescripciones.*  FROM V_VencimientosDescripciones ");

            paginadoSql.Append(" WHERE 1=1");

            // As in the count, Tipo 0 ranges fecha_documento. The month window added later always
            // ranges fecha_vencimiento.
            int? existeFecha = filtro.Tipo;
            if (existeFecha != null && (existeFecha == 0))
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                    paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_documento>=convert(datetime, '" +
                                       Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin))
                    paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_documento<=convert(datetime, '" +
                                       Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
            }
            else
            {
                if (Funciones.IsDate(filtro.FechaInicio))
                    paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento>=convert(datetime, '" +
                                       Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin))
                    paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento<=convert(datetime, '" +
                                       Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
            }

            if (filtro.TipoVencimientos != null)
            {
                // The nullable value is appended directly, so its own text form is used rather
                // than a byte cast.
                if (!filtro.Aux_bool.ToBool())
                    paginadoSql.Append(" AND V_VencimientosDescripciones.cobro_pago=" + filtro.TipoVencimientos);
                else if (filtro.TipoVencimientos.Value.ToByte() == 1)
                    paginadoSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=1 OR (V_VencimientosDescripciones.Cobro_pago=0 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
                else if (filtro.TipoVencimientos.Value.ToByte() == 0)
                    paginadoSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=0 OR (V_VencimientosDescripciones.Cobro_pago=1 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
            }

            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                paginadoSql.Append(" AND V_VencimientosDescripciones.fk_persona=@persona");
                parametros.Add(new SqlParameter("@persona", filtro.Persona));
            }

            if (estado == TipoVencimientoEnum.PendientesIntegrar)
                paginadoSql.Append(" AND Fecha_integracion_contable IS NULL");
            else if (estado == TipoVencimientoEnum.PendientesCobroPago)
                paginadoSql.Append(
                    " AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");

            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                paginadoSql.Append(" AND SerieTipoDoc = @serieTipoDoc");
                parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
            }

            if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
            {
                paginadoSql.Append(" AND serie_documento = @serieFacVenta");
                parametros.Add(new SqlParameter("@serieFacVenta", filtro.SerieFacVenta));
            }

            if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
            {
                paginadoSql.Append(" AND serie_documento = @serieFacCompra");
                parametros.Add(new SqlParameter("@serieFacCompra", filtro.SerieFacCompra));
            }

            if (filtro.Numero != null && filtro.Numero > 0)
                paginadoSql.Append($@" AND numero_documento = {filtro.Numero}");

            if (filtro.Expediente_serie.HasValue())
                if (filtro.Expediente_numero != null && filtro.Expediente_numero > 0)
                {
                    paginadoSql.Append(" AND Expedientes LIKE @expediente");
                    parametros.Add(new SqlParameter("@expediente",
                        string.Format(@"%{0}/{1}%", filtro.Expediente_serie, filtro.Expediente_numero)));
                }

            // The window is always applied, on top of any FechaInicio and FechaFin conditions, and
            // both of its ends are inclusive.
            paginadoSql.Append(
                " AND V_VencimientosDescripciones.fecha_vencimiento <= convert(datetime, '" +
                Funciones.FechaConHoraMaxima(fechaMaxAux) +
                "', 103) AND V_VencimientosDescripciones.fecha_vencimiento>=convert(datetime, '" +
                Funciones.FechaConHoraMinima(fechaUltimaConsultada) + "', 103)");

            // Descending due dates put the newest rows of the window first.
            paginadoSql.Append(" ORDER BY V_VencimientosDescripciones.fecha_vencimiento DESC");
            // Sends the text and parameters to SQL Server and maps each result row to
            // V_VencimientosDescripciones by column name.
            var ax = db.ExecuteStoreQuery<V_VencimientosDescripciones>(paginadoSql.ToString(), parametros.ToArray());
            var obj = new ObjGlobal();
            var zz = ax.ToList();
            // The whole window is listed and serialized; an empty window serializes an empty list.
            obj.Serializa(zz);
            return obj;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Matches SerieTipoDoc, document series and number, amount and due date exactly, and returns
    /// every view row that fits as a list, which may be empty.
    /// </summary>
    public List<V_VencimientosDescripciones> GetVencimientosLineasDocumento(VencimientoDTO venc)
    {
        var vencimientos = db.V_VencimientosDescripciones.Where(x =>x.SerieTipoDoc == venc.SerieTipoDoc && x.serie_documento == venc.SerieDocumento && x.numero_documento == venc.NumeroDocumento &&
            x.importe_vencimiento == venc.Importe && x.fecha_vencimiento == venc.Fecha).ToList();

        return vencimientos ?? null;
    }

    /// <summary>
    /// Returns every filtered row at once, with no month window or paging. Errors are reported
    /// inside the ObjGlobal instead of being thrown.
    /// </summary>
    public ObjGlobal GetV_VencimientosDescripcionesByFiltro(FiltroBusquedaServicio filtro)
    {
        var globales = new ObjGlobal();
        try
        {
            var estado = TipoVencimientoEnum.Todos;
            if (filtro.EstadoVencimientos != null)
            {
                estado = (TipoVencimientoEnum)filtro.EstadoVencimientos;
            }
            // Parameters for the named placeholders appended below.
            var parametros = new List<object>();
            var paginadoSql =
                new StringBuilder(
                    @"SELECT DISTINCT V_VencimientosDescripciones.*  FROM V_VencimientosDescripciones ");

            paginadoSql.Append(" WHERE 1=1");


            // Unlike the paged and count queries, the date range ignores Tipo and always uses the
            // due date.
            if (Funciones.IsDate(filtro.FechaInicio))
                paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento>=convert(datetime, '" +
                                   Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
            if (Funciones.IsDate(filtro.FechaFin))
                paginadoSql.Append(" AND V_VencimientosDescripciones.fecha_vencimiento<=convert(datetime, '" +
                                   Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");

            // TipoVencimientos 4 takes both cobro_pago values, 1 and 0. Other values fall through
            // to the same Aux_bool rules as in the other filters. The else chain belongs to the
            // inner if, so a null TipoVencimientos adds nothing.
            if (filtro.TipoVencimientos != null)
                if (filtro.TipoVencimientos == 4)
                    paginadoSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=1 OR (V_VencimientosDescripciones.Cobro_pago=0))");

                else if (!filtro.Aux_bool.ToBool())
                    paginadoSql.Append(" AND V_VencimientosDescripciones.cobro_pago=" + filtro.TipoVencimientos);
                else if (filtro.TipoVencimientos.Value.ToByte() == 1)
                    paginadoSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=1 OR (V_VencimientosDescripciones.Cobro_pago=0 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
                else if (filtro.TipoVencimientos.Value.ToByte() == 0)
                    paginadoSql.Append(
                        " AND (V_VencimientosDescripciones.cobro_pago=0 OR (V_VencimientosDescripciones.Cobro_pago=1 AND V_VencimientosDescripciones.Importe_vencimiento<0))");
            // From here on, the Persona, state, series, number and expediente conditions match the
            // other two filter methods.
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                paginadoSql.Append(" AND V_VencimientosDescripciones.fk_persona=@persona");
                parametros.Add(new SqlParameter("@persona", filtro.Persona));
            }

            if (estado == TipoVencimientoEnum.PendientesIntegrar)
                paginadoSql.Append(" AND Fecha_integracion_contable IS NULL");
            else if (estado == TipoVencimientoEnum.PendientesCobroPago)
                paginadoSql.Append(
                    " AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");
            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                paginadoSql.Append(" AND SerieTipoDoc = @serieTipoDoc");
                parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
            }

            if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
            {
                paginadoSql.Append(" AND serie_documento = @serieFacVenta");
                parametros.Add(new SqlParameter("@serieFacVenta", filtro.SerieFacVenta));
            }

            if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
            {
                paginadoSql.Append(" AND serie_documento = @serieFacCompra");
                parametros.Add(new SqlParameter("@serieFacCompra", filtro.SerieFacCompra));
            }

            if (filtro.Numero != null && filtro.Numero > 0)
                paginadoSql.Append($@" AND numero_documento = {filtro.Numero}");

            if (filtro.Expediente_serie.HasValue())
                if (filtro.Expediente_numero != null && filtro.Expediente_numero > 0)
                {
                    paginadoSql.Append(" AND Expedientes LIKE @expediente");
                    parametros.Add(new SqlParameter("@expediente",
                        string.Format(@"%{0}/{1}%", filtro.Expediente_serie, filtro.Expediente_numero)));
                }

            // Newest due dates first.
            paginadoSql.Append(" ORDER BY V_VencimientosDescripciones.fecha_vencimiento DESC");
            var ax = db.ExecuteStoreQuery<V_VencimientosDescripciones>(paginadoSql.ToString(), parametros.ToArray()).ToList();
            globales.Serializa(ax);
            // Estado true marks success.
            globales.Estado = true;
            return globales;
        }
        catch (Exception ex)
        {
            // On failure the result carries Estado false and the exception message, followed by a
            // carriage return and the inner exception message when there is one. No rows are
            // serialized.
            globales.Estado = false;
            globales.Mensaje = ex.Message;
            globales.Mensaje = globales.Mensaje +
                               (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
            return globales;
        }
    }

    #region Metodos Genericos

    /// <summary>
    /// Reads through the inherited ObjectSet rather than db. SingleOrDefault returns null when no
    /// row has the id and throws if more than one does.
    /// </summary>
    public V_VencimientosDescripciones GetById(Guid id)
    {
        return ObjectSet.SingleOrDefault(e => e.id == id);
    }

    /// <summary>
    /// Existence check through db; like GetById, it throws if the id appears on more than one row.
    /// </summary>
    public bool Existe(Guid id)
    {
        return db.V_VencimientosDescripciones.SingleOrDefault(e => e.id == id) != null;
    }

    /// <summary>
    /// Free-text search: sqlWhere is wrapped in % and compared with LIKE against the columns listed
    /// below. sqlAnd is a raw Entity SQL condition, prefixed with "it." and placed in front with
    /// AND. Without sqlWhere, sqlAnd alone filters; with neither, every row is returned. Failures
    /// come back in the ObjGlobal.
    /// </summary>
    public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
    {
        var obj = new ObjGlobal();
        var l = new List<V_VencimientosDescripciones>();
        var Where = "";
        var parametros = new ObjectParameter[0];
        try
        {
            // Only the empty string skips the search here; GetWPages and GetWPag test with
            // IsNullOrWhiteSpace instead.
            if (sqlWhere != "")
            {
                // One ObjectParameter named busqueda serves every LIKE in the predicate. For
                // example, sqlWhere "ABC" becomes %ABC%, which matches ABC anywhere in any listed
                // column.
                parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                // sqlAnd is written right after "it.", so it must start with a column of the view;
                // for example "fk_divisa = 1" becomes "it.fk_divisa = 1 AND (".
                if (sqlAnd != "") Where = Where + "it." + sqlAnd + " AND (";
                // Non-text columns are cast to System.String so LIKE can compare them. || is
                // Entity SQL OR, so a match in any single column is enough.
                Where = Where + "  CAST( it.id AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.SerieTipoDoc LIKE @busqueda";
                Where = Where + "  ||  it.serie_documento LIKE @busqueda";
                Where = Where + "  ||  it.Concepto LIKE @busqueda";
                Where = Where + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.fk_persona LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.observaciones LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_documentacion_tipo LIKE @busqueda";
                Where = Where + "  ||  it.desc_cobro_pago LIKE @busqueda";
                Where = Where + "  ||  it.desc_cerrado LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.desc_persona LIKE @busqueda";
                Where = Where + "  ||  it.desc_divisa LIKE @busqueda";
                Where = Where + "  ||  it.desc_forma_pago LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  it.nif_persona LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_empresa_Iban LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Entidad_persona LIKE @busqueda";
                Where = Where + "  ||  it.Oficina_persona LIKE @busqueda";
                Where = Where + "  ||  it.Dc_persona LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_persona LIKE @busqueda";
                Where = Where + "  ||  it.Iban_persona LIKE @busqueda";
                Where = Where + "  ||  it.Swift_persona LIKE @busqueda";
                Where = Where + "  ||  it.Sepa_serie LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Sepa_numero AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Su_ref LIKE @busqueda";
                Where = Where + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Representante1 LIKE @busqueda";
                Where = Where + "  ||  it.Nombre_representante LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Seccion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Campaña AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Expedientes LIKE @busqueda";
                Where = Where + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_iva LIKE @busqueda";
                Where = Where + "  ||  it.Pago_cuenta_texto LIKE @busqueda";
                Where = Where + "  ||  it.Ruta_transporte LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_via_publica LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_direccion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_municipio LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_provincia LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_pais LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_telefono LIKE @busqueda";
                // Closes the group opened after sqlAnd, so the AND applies to the whole OR list.
                if (sqlAnd != "") Where += ")";
            }
            else if (sqlAnd != "")
            {
                // With no search text, sqlAnd is the whole predicate.
                Where = Where + "it." + sqlAnd;
            }
            else
            {
                // Always-true predicate, so Where still receives valid Entity SQL and returns
                // every row.
                Where = "1=1";
            }

            // The string overload of Where parses the text as Entity SQL on the alias it and binds
            // parametros by name. An empty array is passed when there is no search text.
            l = db.V_VencimientosDescripciones.Where(Where, parametros).ToList();

            obj.Estado = true;
            obj.Serializa(l);
            return obj;
        }
        catch (Exception ex)
        {
            // When the query itself fails, l is still the empty list created at the start, so an
            // empty list is serialized along with the messages and the attached exception.
            obj.Estado = false;
            obj.Mensaje = ex.Message;
            obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                ? "\r" + ex.InnerException.Message
                : string.Empty;
            obj.Serializa(l);
            obj.AddException(ex);
            return obj;
        }
    }

    /// <summary>
    /// Returns how many pages the GetW-style filter spans, rounded up at
    /// Globales.VariablesGlobales.TAMAÑO_PAG rows per page, so it matches the page numbering of
    /// GetWPag.
    /// </summary>
    public override int GetWPages(string sqlWhere, string sqlAnd)
    {
        var Where = "";
        var parametros = new ObjectParameter[0];
        try
        {
            // Blank or whitespace search text counts as no search here, unlike in GetW.
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                // The sqlAnd condition and the OR group are wrapped in one outer pair of
                // parentheses, which the "))" below closes.
                if (!string.IsNullOrWhiteSpace(sqlAnd)) Where = Where + "(it." + sqlAnd + " AND (";
                Where = Where + "  CAST( it.id AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.SerieTipoDoc LIKE @busqueda";
                Where = Where + "  ||  it.serie_documento LIKE @busqueda";
                Where = Where + "  ||  it.Concepto LIKE @busqueda";
                Where = Where + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.fk_persona LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.observaciones LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_documentacion_tipo LIKE @busqueda";
                Where = Where + "  ||  it.desc_cobro_pago LIKE @busqueda";
                Where = Where + "  ||  it.desc_cerrado LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.desc_persona LIKE @busqueda";
                Where = Where + "  ||  it.desc_divisa LIKE @busqueda";
                Where = Where + "  ||  it.desc_forma_pago LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  it.nif_persona LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_empresa_Iban LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Entidad_persona LIKE @busqueda";
                Where = Where + "  ||  it.Oficina_persona LIKE @busqueda";
                Where = Where + "  ||  it.Dc_persona LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_persona LIKE @busqueda";
                Where = Where + "  ||  it.Iban_persona LIKE @busqueda";
                Where = Where + "  ||  it.Swift_persona LIKE @busqueda";
                Where = Where + "  ||  it.Sepa_serie LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Sepa_numero AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Su_ref LIKE @busqueda";
                Where = Where + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Representante1 LIKE @busqueda";
                Where = Where + "  ||  it.Nombre_representante LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Seccion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Campaña AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Expedientes LIKE @busqueda";
                Where = Where + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_iva LIKE @busqueda";
                Where = Where + "  ||  it.Pago_cuenta_texto LIKE @busqueda";
                Where = Where + "  ||  it.Ruta_transporte LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_via_publica LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_direccion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_municipio LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_provincia LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_pais LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_telefono LIKE @busqueda";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) Where += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                // The outer parentheses keep sqlAnd a single predicate.
                Where = Where + "(it." + sqlAnd + ")";
            }
            else
            {
                Where = "1=1";
            }

            // Count runs on the server and returns the number of matching rows.
            var total = db.V_VencimientosDescripciones.Where(Where, parametros).Count();
            // Ceiling division. With a page size of 20, 40 rows give 2 pages, 45 rows give 2 full
            // pages plus 1 partial page for 3 in total, and 0 rows give 0 pages.
            return total % Globales.VariablesGlobales.TAMAÑO_PAG == 0
                ? total / Globales.VariablesGlobales.TAMAÑO_PAG
                : total / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns page nPag of the GetW-style filter, counting from zero. Rows are ordered by id, so
    /// consecutive pages neither overlap nor skip rows while the data stays unchanged.
    /// </summary>
    public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
    {
        var Where = "";
        var parametros = new ObjectParameter[0];
        try
        {
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                if (!string.IsNullOrWhiteSpace(sqlAnd)) Where = Where + "(it." + sqlAnd + " AND (";
                Where = Where + "  CAST( it.id AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.SerieTipoDoc LIKE @busqueda";
                Where = Where + "  ||  it.serie_documento LIKE @busqueda";
                Where = Where + "  ||  it.Concepto LIKE @busqueda";
                Where = Where + "  ||  CAST( it.numero_documento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.fk_persona LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_divisa AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_forma_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.fk_pago AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.observaciones LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_documentacion_tipo LIKE @busqueda";
                Where = Where + "  ||  it.desc_cobro_pago LIKE @busqueda";
                Where = Where + "  ||  it.desc_cerrado LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.desc_persona LIKE @busqueda";
                Where = Where + "  ||  it.desc_divisa LIKE @busqueda";
                Where = Where + "  ||  it.desc_forma_pago LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  it.nif_persona LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cc_contrapartida LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_empresa_Iban LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_asiento AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Fk_cuenta_contable_gastos LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Entidad_persona LIKE @busqueda";
                Where = Where + "  ||  it.Oficina_persona LIKE @busqueda";
                Where = Where + "  ||  it.Dc_persona LIKE @busqueda";
                Where = Where + "  ||  it.Cuenta_persona LIKE @busqueda";
                Where = Where + "  ||  it.Iban_persona LIKE @busqueda";
                Where = Where + "  ||  it.Swift_persona LIKE @busqueda";
                Where = Where + "  ||  it.Sepa_serie LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Sepa_numero AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_empresa LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Num_registro_caja AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Su_ref LIKE @busqueda";
                Where = Where + "  ||  it.Serie_fac_proveedor LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Representante1 LIKE @busqueda";
                Where = Where + "  ||  it.Nombre_representante LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Seccion AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_Campaña AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_banco_cliente LIKE @busqueda";
                Where = Where + "  ||  it.Expedientes LIKE @busqueda";
                Where = Where + "  ||  it.Fk_serie_pago_cuenta LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_numero_pago_cuenta AS System.String) LIKE @busqueda";
                Where = Where + "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                Where = Where + "  ||  it.Desc_iva LIKE @busqueda";
                Where = Where + "  ||  it.Pago_cuenta_texto LIKE @busqueda";
                Where = Where + "  ||  it.Ruta_transporte LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_via_publica LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_direccion LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_municipio LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_provincia LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_pais LIKE @busqueda";
                Where = Where + "  ||  it.Fiscal_telefono LIKE @busqueda";
                if (!string.IsNullOrWhiteSpace(sqlAnd)) Where += "))";
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                Where = Where + "(it." + sqlAnd + ")";
            }
            else
            {
                Where = "1=1";
            }

            // OrderBy("it.id") gives Skip a stable order. Page n skips n times the page size: with
            // a page size of 20, nPag 2 skips 40 rows and takes rows 41 to 60. A page past the end
            // yields an empty list.
            var data = db.V_VencimientosDescripciones.Where(Where, parametros).OrderBy("it.id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
            // Only the rows go into the result; Estado is not set here, unlike in GetW.
            var obj = new ObjGlobal();
            obj.Serializa(data.ToList());
            return obj;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Unpacks the entity from aux and checks only its id; the other fields in the payload play no
    /// part.
    /// </summary>
    public override bool ExisteByIdGlobal(ObjGlobal aux)
    {
        var v_VencimientosDescripciones = aux.DeSerializa<V_VencimientosDescripciones>();
        return Existe(v_VencimientosDescripciones.id);
    }

    /// <summary>
    /// Looks up the row whose id matches the one inside obj. A found row comes back serialized with
    /// Estado true. When no row matches, the fresh ObjGlobal is returned as created, with nothing
    /// serialized.
    /// </summary>
    public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
    {
        var result = new ObjGlobal();
        try
        {
            var v_VencimientosDescripciones = obj.DeSerializa<V_VencimientosDescripciones>();
            // FirstOrDefault, unlike Existe and GetById, accepts several rows with the same id and
            // takes the first.
            var o = db.V_VencimientosDescripciones.FirstOrDefault(e => e.id == v_VencimientosDescripciones.id);
            if (o != null)
            {
                result.Estado = true;

                result.Serializa(o);
                return result;
            }
        }
        catch (Exception ex)
        {
            // Errors, including a failed DeSerializa, come back in the result with Estado false,
            // the messages and the attached exception instead of being thrown.
            result.Estado = false;
            result.Mensaje = ex.Message;
            result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
                ? "\r" + ex.InnerException.Message
                : string.Empty;
            result.AddException(ex);
            return result;
        }

        // Reached only when no row matched.
        return result;
    }

    #endregion
}
#pragma warning restore 1591

/*
 * Reads rows of the V_VencimientosDescripcionesLineas view, where one record is identified by id
 * together with Linea, and returns them either as entity lists or wrapped in ObjGlobal containers.
 * GetNumRegistrosFiltrado and GetPagFiltrado build raw SQL from a FiltroBusquedaServicio and run
 * it through ExecuteStoreQuery. GetW, GetWPages and GetWPag instead build an Entity SQL predicate
 * over the alias it, from free text plus an optional extra condition. Almost every query goes
 * through the lazily created db context, which needs variablesConexion to have been set by the
 * constructor; GetById alone uses the ObjectSet of the context handed to the base class. GetWPages
 * gives the page count that GetWPag's zero-based page index runs against, and both use the same
 * page size and the same predicate.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Derives from the generic Repository over the view's entity type; the overrides below supply
    /// its filtered, search and paging queries, and the ObjectContext given to the constructor goes
    /// only to the base class.
    /// </summary>
    public class V_VencimientosDescripcionesLineasRepository : Repository<V_VencimientosDescripcionesLineas>
    {
        /// <summary>
        /// Backing field of dataManager; the property getter overwrites it on every read, so it
        /// only holds the latest instance built.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Counts distinct Id values matching the filter, using the same conditions as
        /// GetPagFiltrado except its three-month fecha_vencimiento window, so the count covers the
        /// whole filtered range rather than one page. Id alone is counted, not Id plus Linea, so
        /// several lines of one record add one to the result.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TipoVencimientoEnum tipoEstadoSeleccionado = TipoVencimientoEnum.Todos;
                if (filtro.EstadoVencimientos != null)
                    tipoEstadoSeleccionado = (TipoVencimientoEnum)filtro.EstadoVencimientos;

                // Only persona and the series values travel as SqlParameter objects; the dates,
                // cobro_pago and numero_documento are written into the query text itself.
                List<SqlParameter> parametros = new List<SqlParameter>();
                StringBuilder consulta = new StringBuilder("SELECT COUNT (DISTINCT V_VencimientosDescripcionesLineas.Id) as cuenta FROM V_VencimientosDescripcionesLineas");
                // WHERE 1=1 lets every optional condition below be appended with a leading AND,
                // whichever of them end up present.
                consulta.Append(" WHERE 1=1");

                // Tipo equal to Doc filters on fecha_documento; any other value, including one
                // outside the enum, falls through to fecha_vencimiento.
                if (filtro.Tipo == (int)VencimientoFechasEnum.Doc)
                {
                    // Conversion style 103 reads the text as day/month/year, so the string
                    // produced here has to follow that order for the bound to be read as intended;
                    // a FechaInicio that IsDate rejects leaves the range open at the start.
                    if (Funciones.IsDate(filtro.FechaInicio))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_documento>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                    // A FechaFin that IsDate rejects leaves the range open at the end.
                    if (Funciones.IsDate(filtro.FechaFin))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_documento<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                else
                {
                    if (Funciones.IsDate(filtro.FechaInicio))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_vencimiento>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                    if (Funciones.IsDate(filtro.FechaFin))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_vencimiento<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }

                // TipoVencimientos is written as its ToString text next to cobro_pago; null skips
                // the condition.
                if (filtro.TipoVencimientos != null)
                    consulta.Append(" AND V_VencimientosDescripcionesLineas.cobro_pago=" + filtro.TipoVencimientos.ToString());
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // Persona is sent as @persona and compared for equality with the column.
                    consulta.Append(" AND V_VencimientosDescripcionesLineas.Fk_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (tipoEstadoSeleccionado == TipoVencimientoEnum.PendientesIntegrar)
                    consulta.Append(" AND Fecha_integracion_contable IS NULL");
                else if (tipoEstadoSeleccionado == TipoVencimientoEnum.PendientesCobroPago)
                    consulta.Append(" AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");

                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    consulta.Append(" AND SerieTipoDoc = @serieTipoDoc");
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                // SerieFacVenta and SerieFacCompra both compare serie_documento, so when both are
                // given a row must equal each, which only happens if the two values are the same.
                if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
                {
                    consulta.Append(" AND serie_documento = @serieFacVenta");
                    parametros.Add(new SqlParameter("@serieFacVenta", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
                {
                    consulta.Append(" AND serie_documento = @serieFacCompra");
                    parametros.Add(new SqlParameter("@serieFacCompra", filtro.SerieFacCompra));
                }

                // Zero or a negative Numero means no document-number condition.
                if (filtro.Numero > 0)
                    consulta.Append($" AND numero_documento = {filtro.Numero}");

                // COUNT yields a single row, so FirstOrDefault returns that count; the 0 default
                // only applies if no row comes back.
                return db.ExecuteStoreQuery<int>(consulta.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of filtered rows, newest fecha_vencimiento first, where a page is a
        /// three-month window of fecha_vencimiento rather than a fixed number of rows. The window
        /// ends at fechaHasta and starts three months earlier, and it is applied on top of the same
        /// conditions GetNumRegistrosFiltrado uses.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TipoVencimientoEnum tipoEstadoSeleccionado = TipoVencimientoEnum.Todos;
                if (filtro.EstadoVencimientos != null)
                    tipoEstadoSeleccionado = (TipoVencimientoEnum)filtro.EstadoVencimientos;

                // Both bounds start at the smallest SQL Server datetime, so a bound that is never
                // moved still gives a value SQL Server accepts.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;

                // With FechaUltimaPagina set, the window ends the day before it, so that day is
                // not part of this page.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaHasta = (DateTime)filtro.FechaUltimaPagina.ToDateTime();
                    fechaHasta = fechaHasta.AddDays(-1);
                }
                else
                {
                    // fechaAux is only read in the branch below where FechaFin is a date;
                    // otherwise its value goes unused.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Finds the latest fecha_vencimiento in the whole view, capped at FechaFin
                    // when that is a date, so the first page starts at the newest due date that
                    // exists instead of at FechaFin itself. This lookup ignores persona, series,
                    // state and the other filters.
                    DateTime? mayor = Funciones.IsDate(filtro.FechaFin) ? db.V_VencimientosDescripcionesLineas.Select(x => x.fecha_vencimiento).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_VencimientosDescripcionesLineas.Select(x => x.fecha_vencimiento).Max(x => x);

                    // An empty view, or one whose due dates are all null, gives a null maximum,
                    // and the window then ends at the current moment.
                    fechaHasta = mayor.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the window end from going past FechaFin; this matters on the
                // FechaUltimaPagina path, where the end comes from the caller and was not capped
                // by the lookup above.
                if (Funciones.IsDate(filtro.FechaFin))
                    if (fechaHasta > (DateTime)filtro.FechaFin)
                        fechaHasta = filtro.FechaFin.ToDateTime();
                // Moves the start three months back unless that would go below the SQL Server
                // minimum, in which case fechaDesde stays at that minimum. AddMonths clamps to the
                // month's last day, so an end on 31 May starts on 28 or 29 February.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }

                List<SqlParameter> parametros = new List<SqlParameter>();
                // DISTINCT over every column removes only rows that are duplicated in full; rows
                // differing in any column stay.
                StringBuilder consulta = new StringBuilder("SELECT DISTINCT V_VencimientosDescripcionesLineas.*  FROM V_VencimientosDescripcionesLineas ");
                consulta.Append(" WHERE 1=1");

                // Same date-column choice as in the count, so count and page apply the user bounds
                // to the same date.
                if (filtro.Tipo == (int)VencimientoFechasEnum.Doc)
                {
                    if (Funciones.IsDate(filtro.FechaInicio))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_documento>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                    if (Funciones.IsDate(filtro.FechaFin))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_documento<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                else
                {
                    if (Funciones.IsDate(filtro.FechaInicio))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_vencimiento>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                    if (Funciones.IsDate(filtro.FechaFin))
                        consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_vencimiento<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }

                if (filtro.TipoVencimientos != null)
                    consulta.Append(" AND V_VencimientosDescripcionesLineas.cobro_pago=" + filtro.TipoVencimientos.ToString());
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    consulta.Append(" AND V_VencimientosDescripcionesLineas.fk_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (tipoEstadoSeleccionado == TipoVencimientoEnum.PendientesIntegrar)
                    consulta.Append(" AND Fecha_integracion_contable IS NULL");
                else if (tipoEstadoSeleccionado == TipoVencimientoEnum.PendientesCobroPago)
                    consulta.Append(" AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");

                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    consulta.Append(" AND SerieTipoDoc = @serieTipoDoc");
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
                {
                    consulta.Append(" AND serie_documento = @serieFacVenta");
                    parametros.Add(new SqlParameter("@serieFacVenta", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
                {
                    consulta.Append(" AND serie_documento = @serieFacCompra");
                    parametros.Add(new SqlParameter("@serieFacCompra", filtro.SerieFacCompra));
                }

                if (filtro.Numero > 0)
                    consulta.Append($" AND numero_documento = {filtro.Numero}");

                // The page window always uses fecha_vencimiento, even when Tipo chose
                // fecha_documento for the user bounds above, so in that mode both date ranges
                // apply at once; fechaHasta and fechaDesde go through the same FechaConHoraMaxima
                // and FechaConHoraMinima helpers as those bounds.
                consulta.Append(" AND V_VencimientosDescripcionesLineas.fecha_vencimiento <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta).ToString() + "', 103) AND V_VencimientosDescripcionesLineas.fecha_vencimiento>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde).ToString() + "', 103)");

                // Descending order puts the newest due date first, matching a window that is built
                // from fechaHasta backwards.
                consulta.Append(" ORDER BY V_VencimientosDescripcionesLineas.fecha_vencimiento DESC");

                var consultaSQL = consulta.ToString();

                // ExecuteStoreQuery maps result columns to entity properties by name, so the
                // view's column names must match the entity's properties.
                ObjectResult<V_VencimientosDescripcionesLineas> list = db.ExecuteStoreQuery<V_VencimientosDescripcionesLineas>(consultaSQL, parametros.ToArray());

                ObjGlobal DatoDevueltoSer = new ObjGlobal();
                // ToList materialises the rows before serialising; Estado is not set on this path,
                // unlike GetW.
                DatoDevueltoSer.Serializa(list.ToList());
                return DatoDevueltoSer;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every line whose Fk_expediente equals iD, loaded into memory at once; no match
        /// gives an empty list.
        /// </summary>
        public List<V_VencimientosDescripcionesLineas> GetVencimientosLineasExpediente(Guid iD)
        {
            return db.V_VencimientosDescripcionesLineas.Where(XmlObjectSerializer => XmlObjectSerializer.Fk_expediente == iD).ToList();
        }

        /// <summary>
        /// Holds the connection settings; the initial instance is replaced by the constructor
        /// argument, and db reads CadenaConexio from it the first time db is accessed.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// context goes only to the base class; queries through db use their own Entities built
        /// from aux, so the two contexts track their objects separately.
        /// </summary>
        public V_VencimientosDescripcionesLineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Stays null until the first read of db.
        /// </summary>
        private Entities _db;
        public Entities db
        {
            // solo le doy valor la primera vez que se consulta db, a partir de aquí siempre será el mismo objeto
            get { return _db == null ? _db = new Entities(variablesConexion.CadenaConexio) : _db; }
            // Assigning db replaces the lazily built context; assigning null makes the next read
            // build a fresh one from variablesConexion.
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so a value given to the setter is replaced on the next read.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Looks up through the base class ObjectSet, not db. SingleOrDefault returns null when no
        /// line has this id and Linea and throws if more than one does.
        /// </summary>
        public V_VencimientosDescripcionesLineas GetById(Guid id, Int16 Linea)
        {
            return this.ObjectSet.SingleOrDefault(e => e.id == id && e.Linea == Linea);
        }

        /// <summary>
        /// Same id and Linea match as GetById but through db; more than one match throws instead of
        /// returning true.
        /// </summary>
        public bool Existe(Guid id, Int16 Linea)
        {
            return db.V_VencimientosDescripcionesLineas.SingleOrDefault(e => e.id == id && e.Linea == Linea) != null;
        }

        #region Metodos Genericos
        /// <summary>
        /// Metodo que devuelve los v_VencimientosDescripcionesLineass que contiene en cualquier campo strings un filtro
        /// </summary>
        /// <param name="sqlWhere">texto a buscar</param>
        /// <param name="sqlAnd">condicion adicional</param>
        /// <returns>ObjetoGlobal que contiene si ha habido errores y una lista de v_VencimientosDescripcionesLineass</returns>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal DatoDevueltoSer = new ObjGlobal();
            List<V_VencimientosDescripcionesLineas> list = new List<V_VencimientosDescripcionesLineas>();
            // where collects an Entity SQL predicate over it, the alias ObjectQuery gives the
            // current row; || is OR, and non-string columns are cast to System.String so the
            // search text is matched as a substring of each listed column.
            string where = "";

            try
            {
                // Select de la SQL.
                if (sqlWhere != "")
                {
                    // Doubling single quotes keeps the search text inside the quoted LIKE
                    // literals. A null sqlWhere is not equal to "" so it reaches here, stays null
                    // and concatenates as nothing, giving LIKE '%%', which matches any non-null
                    // value.
                    sqlWhere = sqlWhere?.Replace("'", "''");
                    // Only the empty string skips the extra condition here, while GetWPages and
                    // GetWPag also skip null and whitespace. sqlAnd gets it. in front, so it has
                    // to start with a property name: Cerrado = 0 becomes it.Cerrado = 0.
                    if (sqlAnd != "")
                        where += "it." + sqlAnd + " AND (";

                    where += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_documentacion_tipo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cobro_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cerrado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_divisa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.nif_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_empresa_Iban LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Entidad_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Oficina_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Dc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Iban_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Swift_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Sepa_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Sepa_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Su_ref LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_cliente LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Expediente_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Expediente_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    // Closes the parenthesis opened after the sqlAnd prefix, so the whole OR chain
                    // stays grouped under the AND.
                    if (sqlAnd != "")
                        where += ")";
                }
                else if (sqlAnd != "")
                    where += $"it.{sqlAnd}";
                else
                    where = "1=1";

                // Llamada a la consulta.
                list = db.V_VencimientosDescripcionesLineas.Where(where).ToList();

                // Estado true marks success; the list is serialised into the same container the
                // caller reads.
                DatoDevueltoSer.Estado = true;
                DatoDevueltoSer.Serializa(list);

                return DatoDevueltoSer;

            }
            catch (Exception ex)
            {
                // On failure the caller gets Estado false, the exception message with any inner
                // message after a carriage return, the list as it stood when the failure happened,
                // and the exception itself.
                DatoDevueltoSer.Estado = false;
                DatoDevueltoSer.Mensaje = ex.Message;
                DatoDevueltoSer.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                DatoDevueltoSer.Serializa(list);
                DatoDevueltoSer.AddException(ex);
                return DatoDevueltoSer;
            }
        }

        /// <summary>
        /// Counts pages for the same search GetWPag pages through; the predicate is built the same
        /// way as in GetW, except that null or whitespace inputs count as empty and the sqlAnd part
        /// sits inside an outer pair of parentheses.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";

            try
            {
                // Select de la SQL.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Escapes single quotes for the Entity SQL literals; the whitespace check
                    // above already rules out null here.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += $"(it.{sqlAnd} AND (";

                    where += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_documentacion_tipo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cobro_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cerrado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_divisa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.nif_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_empresa_Iban LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Entidad_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Oficina_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Dc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Iban_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Swift_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Sepa_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Sepa_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Su_ref LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_cliente LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Expediente_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Expediente_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    // Two closing parentheses: one for the OR group, one for the outer group
                    // opened with sqlAnd.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += $"(it.{sqlAnd})";
                else
                    where = "1=1";

                // Llamada a la consulta, con paginacion.
                int n = db.V_VencimientosDescripcionesLineas.Where(where).Count();

                // Rounds the page count up: with a page size of 20, 40 rows give 2 pages, 45 give
                // 3 and 0 rows give 0.
                return (n % VariablesGlobales.TAMAÑO_PAG == 0) ? n / VariablesGlobales.TAMAÑO_PAG : (n / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag of the search, counting from zero because Skip jumps nPag full pages;
        /// page 0 starts at the first row.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";

            try
            {
                // Select de la SQL.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same escaping and predicate as GetWPages; the two must stay identical, or
                    // the page count and the pages returned will disagree.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += $"(it.{sqlAnd} AND (";

                    where += "  CAST( it.id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Grupo_vencimientos AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.serie_documento LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Concepto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.numero_documento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.fk_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.observaciones LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_tipo_documentacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_documentacion_tipo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cobro_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_cerrado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_sepa_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_divisa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.nif_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_cliente LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cc_contrapartida LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_empresa_Iban LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_asiento AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fk_cuenta_contable_gastos LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_cuenta_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Entidad_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Oficina_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Dc_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Cuenta_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Iban_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Swift_persona LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Sepa_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Sepa_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Num_registro_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Su_ref LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Serie_fac_proveedor LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero_fac_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Nombre_representante LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_Campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Desc_banco_cliente LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Expediente_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Expediente_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    where += $"  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    // Closes the OR group and the outer group opened with sqlAnd.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    where += $"(it.{sqlAnd})";
                else
                    where = "1=1";

                // Llamada a la consulta, con paginacion.
                var list = db.V_VencimientosDescripcionesLineas.Where(where).OrderBy("it.id, it.Linea").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                // The query above only runs at ToList; ordering by id then Linea gives each row a
                // fixed place, which Skip on an ObjectQuery needs so that consecutive pages
                // neither repeat nor drop rows.
                ObjGlobal DatoDevueltoSer = new ObjGlobal();
                DatoDevueltoSer.Serializa(list.ToList());
                return DatoDevueltoSer;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo que hace con la entidad que viene filtrando para saber si existe en la tabla v_VencimientosDescripcionesLineass
        /// </summary>
        /// <param name="aux">ObjGlobal</param>
        /// <returns>bool si existe o no </returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserialises the container into an entity and uses only its id and Linea.
            V_VencimientosDescripcionesLineas auxFiltro = aux.DeSerializa<V_VencimientosDescripcionesLineas>();

            return Existe(auxFiltro.id, auxFiltro.Linea);
        }
        /// <summary>
        /// Metodo que nos devuelve una entidad de la tabla v_VencimientosDescripcionesLineass
        /// </summary>
        /// <param name="obj">ObjGlobal</param>
        /// <returns>una entidad v_VencimientosDescripcionesLineas</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal DatoDevueltoSer = new ObjGlobal();
            try
            {
                V_VencimientosDescripcionesLineas v_VencimientosDescripcionesLineasaux = obj.DeSerializa<V_VencimientosDescripcionesLineas>();
                // FirstOrDefault takes the first match without checking for duplicates, unlike
                // GetById and Existe, which throw on more than one.
                V_VencimientosDescripcionesLineas v_VencimientosDescripcionesLineas = db.V_VencimientosDescripcionesLineas.FirstOrDefault(e => e.id == v_VencimientosDescripcionesLineasaux.id && e.Linea == v_VencimientosDescripcionesLineasaux.Linea);
                if (v_VencimientosDescripcionesLineas != null)
                {
                    DatoDevueltoSer.Estado = true;
                    // Estado is set to true only on this found path.
                    DatoDevueltoSer.Serializa(v_VencimientosDescripcionesLineas);
                    return DatoDevueltoSer;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported inside the container instead of being thrown, as in GetW.
                DatoDevueltoSer.Estado = false;
                DatoDevueltoSer.Mensaje = ex.Message;
                DatoDevueltoSer.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                DatoDevueltoSer.AddException(ex);
                return DatoDevueltoSer;
            }
            // No matching line falls through to here with a fresh container: Estado keeps whatever
            // ObjGlobal starts with and nothing is serialised.
            return DatoDevueltoSer;
        }
        #endregion
    }
}

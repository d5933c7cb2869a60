/*
 * Serves FacturasCompraLineasReparto rows to callers in four ways: a filtered count and a
 * date-limited filtered list, both built as raw SQL and run with ExecuteStoreQuery, a paged
 * free-text search built as an Entity SQL predicate, and lookups by Id_auto. All queries except
 * GetById go through the db property. That property creates one Entities context from the
 * connection string in variablesConexion on first use and keeps it, so the constructor must
 * receive the right VariablesServicio before any query runs. Results go back wrapped in ObjGlobal,
 * either as a serialized list or as a single entity with Estado and Mensaje set.
 */
using Globales;

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class FacturasCompraLineasRepartoRepository : Repository<FacturasCompraLineasReparto>
    {
        #region Carpeta Compra 
        public DataManager _dataManager;

        /// <summary>
        /// Counts distinct Id values that match the filter, using the same conditions as
        /// GetPagFiltrado but not its three-month window, so the total covers every matching row
        /// rather than one window. TipoFecha 1 filters on Fecha and any other value on
        /// Fecha_recepcion.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                string nombreCampo = "Fecha_recepcion";
                if (filtro.TipoFecha == 1)
                {
                    nombreCampo = "Fecha";
                }

                var parametros = new List<object>();
                string sqlWhere = "SELECT COUNT (DISTINCT FacturasCompraLineasRepartos.Id) as cuenta FROM FacturasCompraLineasRepartos";
                sqlWhere += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The date is inlined as text and parsed with convert style 103, which reads
                    // the literal as dd/mm/yyyy, so FechaConHoraMinima and FechaConHoraMaxima must
                    // produce that layout. Using the day's minimum time here and its maximum time
                    // for FechaFin includes both end days whole.
                    sqlWhere += " AND FacturasCompraLineasRepartos." + nombreCampo + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos." + nombreCampo + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Fk_centro=" + filtro.Centro;
                }
                // Serie is skipped for whitespace-only input, but Articulo, Persona and
                // Cuenta_contable are still applied when they hold only spaces, because those
                // checks use IsNullOrEmpty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
                }

                // ExecuteStoreQuery<Int32> maps the single cuenta column. COUNT always returns one
                // row, so FirstOrDefault reads that value, which is 0 when nothing matches.
                return db.ExecuteStoreQuery<Int32>(sqlWhere, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the filtered rows whose chosen date falls in a window of up to three months that
        /// ends at fechaActual. Passing a date in FechaUltimaPagina moves the window so it ends the
        /// day before that date, which gives the next older block.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {

                string nombreCampo = "Fecha_recepcion";
                if (filtro.TipoFecha == 1)
                {
                    nombreCampo = "Fecha";
                }

                // Both ends start at SqlDateTime.MinValue so that the range stays inside SQL
                // Server's datetime range when no later value replaces them.
                var fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                var fechaActual = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    var fechaUltimaPaginaDate = filtro.FechaUltimaPagina.ToDateTime();
                    // If FechaUltimaPagina is day D, fechaActual becomes D minus one day, and the
                    // step below sets fechaInicio three months before that. The query then spans
                    // from the minimum time of that earlier day to the maximum time of D minus
                    // one.
                    fechaActual = fechaUltimaPaginaDate.AddDays(-1);

                }
                else
                {
                    // si la fecha de la ultima pagina nula, la primera
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // With no FechaUltimaPagina, the window ends at the newest value in the chosen
                    // date column, limited to values up to the end of FechaFin when FechaFin is a
                    // date. When Max yields null, the current time is used instead.
                    if (filtro.TipoFecha == 1)
                    {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? (db.FacturasCompraLineasRepartos.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max()) : db.FacturasCompraLineasRepartos.Select(x => x.Fecha).Max();
                        fechaActual = fechaAux.GetValueOrDefault(DateTime.Now);
                    }
                    else
                    {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? (db.FacturasCompraLineasRepartos.Select(x => x.Fecha_recepcion).Where(fecha => fecha <= fechaAux).Max()) : db.FacturasCompraLineasRepartos.Select(x => x.Fecha_recepcion).Max();
                        fechaActual = fechaAux.GetValueOrDefault(DateTime.Now);
                    }
                    fechaActual = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // A window end that falls after FechaFin is moved back to FechaFin, so the
                    // window never reaches past the filter's end date.
                    if (fechaActual > filtro.FechaFin)
                    {
                        fechaActual = filtro.FechaFin.ToDateTime();
                    }
                }
                // The subtraction runs only when fechaActual is more than three months past
                // SqlDateTime.MinValue. Below that, fechaInicio stays at the minimum, so
                // AddMonths(-3) never yields a date that SQL Server's datetime cannot hold.
                if (fechaActual > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = fechaActual.AddMonths(-3);
                }

                var parametros = new List<object>();
                string sqlWhere = "SELECT DISTINCT FacturasCompraLineasRepartos.*  FROM FacturasCompraLineasRepartos ";

                sqlWhere += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos." + nombreCampo + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos." + nombreCampo + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    sqlWhere += " AND FacturasCompraLineasRepartos.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));

                }
                // The window is added on top of the FechaInicio and FechaFin conditions above, so
                // the rows returned lie in the intersection of the filter range and the
                // three-month window.
                sqlWhere += " AND FacturasCompraLineasRepartos." + nombreCampo + " <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaActual) + "', 103) AND FacturasCompraLineasRepartos." + nombreCampo + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)";

                // Rows are always ordered by Fecha_recepcion, Serie and Numero descending, even
                // when TipoFecha 1 makes Fecha the filtered column.
                sqlWhere += " ORDER BY FacturasCompraLineasRepartos.Fecha_recepcion DESC,FacturasCompraLineasRepartos.Serie DESC,FacturasCompraLineasRepartos.Numero DESC";

                // ExecuteStoreQuery fills FacturasCompraLineasReparto by matching result columns
                // to property names, which is why the query selects the table's own columns with
                // *. ToList runs the query, and the whole window is serialized with no row limit
                // other than the date range.
                var queriable =  db.ExecuteStoreQuery<FacturasCompraLineasReparto>(sqlWhere, parametros.ToArray());
                ObjGlobal auxG = new ObjGlobal();
                auxG.Serializa(queriable.ToList());

                return auxG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Replaced by the constructor's argument. The db and dataManager properties read the
        /// connection data from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public FacturasCompraLineasRepartoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates one Entities context from CadenaConexio on first read and reuses it afterwards.
        /// Assigning a value replaces the context used by every later query in this repository.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter lasts only until the next read.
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

        private Entities _db;

        public FacturasCompraLineasReparto GetById(Guid Id_auto)
        {
            // Reads through the base repository's ObjectSet, which uses the context passed to the
            // constructor, not db. SingleOrDefault returns null when no row has that Id_auto and
            // throws when more than one does.
            return this.ObjectSet.SingleOrDefault((FacturasCompraLineasReparto e) => e.Id_auto == Id_auto);
        }

        //
        // Summary:
        //     Find if FacturasCompraLineasReparto Exists
        //
        // Parameters:
        //   FacturasCompraLineasReparto:
        //
        // Returns:
        //     bool
        //
        public bool Existe(Guid Id_auto)
        {
            // Queries through db rather than ObjectSet, and has the same SingleOrDefault
            // behaviour: false when nothing matches, an exception when Id_auto is duplicated.
            return db.FacturasCompraLineasRepartos.SingleOrDefault((FacturasCompraLineasReparto e) => e.Id_auto == Id_auto) != null;
        }

        #region Servicios

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "(it." + sqlAnd + " AND (";

                    }
                    // In Entity SQL, || means OR. Every clause shares the single @buscar parameter
                    // added below.
                    aux += "  it.Codigo_persona LIKE @buscar";
                    aux += "  ||  it.NombreCompleto LIKE @buscar";
                    aux += "  ||  CAST( it.Id AS System.String) LIKE @buscar";
                    aux += "  ||  it.Serie LIKE @buscar";
                    aux += "  ||  CAST( it.Numero AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Linea AS System.String) LIKE @buscar";
                    aux += "  ||  it.Fk_articulo LIKE @buscar";
                    aux += "  ||  it.Articulo_descripcion LIKE @buscar";
                    aux += "  ||  it.Fk_articulo_kit LIKE @buscar";
                    aux += "  ||  CAST( it.Linea_kit AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @buscar";
                    aux += "  ||  it.Tipo_doc_asociado LIKE @buscar";
                    aux += "  ||  it.Serie_doc_asociado LIKE @buscar";
                    aux += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @buscar";
                    aux += "  ||  it.Observaciones LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_do AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @buscar";
                    aux += "  ||  it.Fk_cuenta_contable LIKE @buscar";
                    aux += "  ||  it.Aux_codigo LIKE @buscar";
                    aux += "  ||  it.Fk_articulo_agrupacion LIKE @buscar";
                    aux += "  ||  it.Desc_articulo_agrupacion LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @buscar";
                    aux += "  ||  it.Desc_reparto LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_tipo_reparto AS System.String) LIKE @buscar";
                    aux += "  ||  it.Desc_tipo_reparto LIKE @buscar";
                    aux += "  ||  it.Codigo_alralia LIKE @buscar";
                    aux += "  ||  it.Desc_articulo_original LIKE @buscar";
                    aux += "  ||  it.Desc_clasificacion_Eco LIKE @buscar";
                    aux += "  ||  it.Observaciones_internas LIKE @buscar";
                    aux += "  ||  it.Fk_articulo2 LIKE @buscar";
                    aux += "  ||  it.Desc_articulo2 LIKE @buscar";
                    aux += "  ||  it.Desc_cuenta_contable LIKE @buscar";
                    aux += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @buscar";
                    aux += "  ||  it.Representante1 LIKE @buscar";
                    aux += "  ||  it.Representante2 LIKE @buscar";
                    aux += "  ||  it.Su_referencia LIKE @buscar";
                    aux += "  ||  it.Persona_telefono1 LIKE @buscar";
                    aux += "  ||  it.Persona_email1 LIKE @buscar";
                    aux += "  ||  it.Fk_persona_tercero LIKE @buscar";
                    aux += "  ||  it.Nombre_tercero LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @buscar";
                    aux += "  ||  it.Desc_seccion LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @buscar";
                    aux += "  ||  it.Desc_campaña LIKE @buscar";
                    aux += "  ||  CAST( it.Id_reparto AS System.String) LIKE @buscar";
                    aux += "  ||  CAST( it.Id_auto AS System.String) LIKE @buscar";
                    aux += "  ||  it.Representante3 LIKE @buscar";
                    aux += "  ||  it.Representante4 LIKE @buscar";
                    aux += "  ||  it.Representante5 LIKE @buscar";
                    aux += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @buscar";
                    // The search text is wrapped in % on both sides, so a search for 12 matches
                    // any listed column that contains 12 anywhere in its text.
                    parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));


                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += "(it." + sqlAnd + ")";
                }
                else
                {
                    aux = "1=1";
                }


                // Skip and Take need a stable order, which Id_auto provides. Page nPag skips
                // TAMAÑO_PAG * nPag rows, so with a page size of 20, nPag 2 returns rows 41 to 60
                // and nPag 0 is the first page.
                var pags = db.FacturasCompraLineasRepartos.Where(aux, parametros.ToArray()).OrderBy("it.Id_auto").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal auxG = new ObjGlobal();
                auxG.Serializa(pags.ToList());

                return auxG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Id_auto of the deserialized object is used; its other fields do not affect the
            // result.
            FacturasCompraLineasReparto obj = aux.DeSerializa<FacturasCompraLineasReparto>();

            return Existe(obj.Id_auto);
        }

        /// <summary>
        /// When no row matches, the returned ObjGlobal has neither Estado set nor a payload. On an
        /// exception, Estado is false and Mensaje holds the exception message, followed by a
        /// carriage return and the inner exception's message when there is one.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {

            ObjGlobal retorno = new ObjGlobal();

            try
            {
                var auxObj = obj.DeSerializa<FacturasCompraLineasReparto>();

                var pnta = db.FacturasCompraLineasRepartos.FirstOrDefault(e => e.Id_auto == auxObj.Id_auto);

                if (pnta != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(pnta);
                    return retorno;
                }

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? '\r' + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }

            return retorno;
        }

        #endregion





    }

}

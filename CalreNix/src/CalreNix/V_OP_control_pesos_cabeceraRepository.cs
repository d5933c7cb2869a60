/*
 * Reads and pages the rows of the V_OP_control_pesos_cabecera view through a lazily created
 * Entities context that is built from the connection string in variablesConexion. GetById is the
 * exception: it queries the base ObjectSet instead. The date-filtered count and page methods build
 * raw SQL text and run it with ExecuteStoreQuery. The text-search methods build an Entity SQL
 * predicate over many columns with one @patron parameter and page the results by TAMAÑO_PAG.
 * Results go back serialized inside an ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_OP_control_pesos_cabeceraRepository : Repository<V_OP_control_pesos_cabecera>
    {
        /// <summary>
        /// Starts as a fresh VariablesServicio, but the constructor replaces it with the caller's
        /// instance, so db connects with the caller's connection string.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The context is handed to the base Repository, which backs ObjectSet; db builds its own
        /// separate Entities context.
        /// </summary>
        public V_OP_control_pesos_cabeceraRepository(ObjectContext context, VariablesServicio aux)
        : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The first read creates the context; later reads reuse that same instance until
                // the setter assigns another.
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }

            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager and stores it in _dataManager, so a value
            // assigned through the setter is replaced on the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public V_OP_control_pesos_cabecera GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Unlike GetById, this goes through db rather than the base ObjectSet.
            return db.V_OP_control_pesos_cabecera.SingleOrDefault(e => e.Id == Id) != null;
        }


        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan tsMedianoche = new TimeSpan(23, 59, 59);

                // WHERE 1=1 lets every optional filter below be appended uniformly with a leading
                // AND.
                string sQuery = "SELECT COUNT(Numero) as cuenta FROM V_OP_control_pesos_cabecera WHERE 1=1";


                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the formatted date as dd/mm/yyyy, so the
                    // text produced by FechaConHoraMinima must follow that layout.
                    sQuery += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sQuery += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Tipo.HasValue)
                {
                    // Rows with a null Tipo_control are kept alongside the rows that match the
                    // requested type.
                    sQuery += $" AND (Tipo_control={filtro.Tipo} OR Tipo_control IS NULL)";
                }
                // COUNT returns one row even when nothing matches, so the result is 0 in that
                // case.
                return db.ExecuteStoreQuery<int>(sQuery).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of up to three months of rows, ending at fechaMax, and applies the
        /// caller's date and type filters on top of that window.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the earliest value SQL Server datetime accepts, so an unset
                // bound still converts without error.
                DateTime fechaIni = SqlDateTime.MinValue.Value;
                DateTime fechaMax = SqlDateTime.MinValue.Value;

                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When a previous page's date is given, the new window ends the day before it,
                    // which steps back to the next older page.
                    fechaMax = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // With no previous page, the window ends at the newest Fecha in the view,
                    // capped at the end of FechaFin when that is a date; if Max yields null,
                    // DateTime.Now is used.
                    fechaAux = Globales.Funciones.IsDate(filtro.FechaFin) ? db.V_OP_control_pesos_cabecera.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_OP_control_pesos_cabecera.Select(x => x.Fecha).Max(x => x);
                    fechaMax = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the window from extending past the caller's end date.
                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaMax > filtro.FechaFin)
                {
                    fechaMax = Globales.Extensores.ToDateTime(filtro.FechaFin);
                }

                //Solo cojo 3 meses
                if (fechaMax > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // For example, fechaMax of 15 June gives fechaIni of 15 March. The guard keeps
                    // fechaIni at the minimum when subtracting three months would fall below it.
                    fechaIni = fechaMax.AddMonths(-3);
                }


                string sQuery = "SELECT *  FROM V_OP_control_pesos_cabecera WHERE 1=1";


                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sQuery += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sQuery += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Tipo.HasValue)
                {
                    sQuery += $" AND (Tipo_control={filtro.Tipo} OR Tipo_control IS NULL)";
                }
                // The three-month window is ANDed with the user's own date filters, so the
                // effective range is their intersection.
                sQuery = sQuery + " AND Fecha <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaMax) + "', 103) AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaIni) + "', 103)";
                // Newest rows come first, matching the backwards paging driven by
                // FechaUltimaPagina.
                sQuery = sQuery + " ORDER BY Fecha DESC";

                ObjectResult<V_OP_control_pesos_cabecera> ObjTemp = db.ExecuteStoreQuery<V_OP_control_pesos_cabecera>(sQuery);


                ObjGlobal objSalida = new ObjGlobal();
                // The whole result is materialized and serialized as one list; this method does no
                // further paging.
                objSalida.Serializa<List<V_OP_control_pesos_cabecera>>(ObjTemp.ToList());

                return objSalida;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// sqlWhere is free search text; sqlAnd is an extra Entity SQL condition written against
        /// the entity without its "it." prefix, which is added here.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereFull = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in % so LIKE matches it anywhere within each
                    // column.
                    parametros = new[] { new ObjectParameter("patron", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // This opens two parentheses, closed by the "))" below, so the whole OR
                        // chain is ANDed with the sqlAnd condition.
                        sqlWhereFull += "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, || is logical OR; non-string columns are cast to
                    // System.String so that LIKE can test them.
                    sqlWhereFull += "  CAST( it.Id AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.OP LIKE @patron";
                    sqlWhereFull += "  ||  it.Fk_articulo LIKE @patron";
                    sqlWhereFull += "  ||  it.DescripcionArticulo LIKE @patron";
                    sqlWhereFull += "  ||  it.Fk_serie LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Numero AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.Codigo LIKE @patron";
                    sqlWhereFull += "  ||  it.Num_certificado_verif_periodica LIKE @patron";
                    sqlWhereFull += "  ||  it.Num_certificado_ENAC LIKE @patron";
                    sqlWhereFull += "  ||  it.Comentarios LIKE @patron";
                    sqlWhereFull += "  ||  it.Descripcion LIKE @patron";
                    sqlWhereFull += "  ||  it.Usuario_creacion LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Pesadas AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.Codigo_maquina_envasadora LIKE @patron";
                    sqlWhereFull += "  ||  it.Desc_maquina_envasadora LIKE @patron";
                    sqlWhereFull += "  ||  it.OpsAsociadas LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Terminal_creacion AS System.String) LIKE @patron";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFull += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereFull += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither search text nor condition, the predicate matches every row.
                    sqlWhereFull = "1=1";
                }

                int numRegistros = db.V_OP_control_pesos_cabecera.Where(sqlWhereFull, parametros).Count();
                // Rounds the page count up: with a page size of 20, 40 rows give 2 pages, 45 rows
                // give 3, and 0 rows give 0.
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG) == 0 ? (numRegistros / VariablesGlobales.TAMAÑO_PAG) : (numRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds the same predicate as GetWPages, so page counts and page contents agree; nPag is
        /// zero-based.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereFull = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("patron", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFull += "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereFull += "  CAST( it.Id AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.OP LIKE @patron";
                    sqlWhereFull += "  ||  it.Fk_articulo LIKE @patron";
                    sqlWhereFull += "  ||  it.DescripcionArticulo LIKE @patron";
                    sqlWhereFull += "  ||  it.Fk_serie LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Numero AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.Codigo LIKE @patron";
                    sqlWhereFull += "  ||  it.Num_certificado_verif_periodica LIKE @patron";
                    sqlWhereFull += "  ||  it.Num_certificado_ENAC LIKE @patron";
                    sqlWhereFull += "  ||  it.Comentarios LIKE @patron";
                    sqlWhereFull += "  ||  it.Descripcion LIKE @patron";
                    sqlWhereFull += "  ||  it.Usuario_creacion LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Pesadas AS System.String) LIKE @patron";
                    sqlWhereFull += "  ||  it.Codigo_maquina_envasadora LIKE @patron";
                    sqlWhereFull += "  ||  it.Desc_maquina_envasadora LIKE @patron";
                    sqlWhereFull += "  ||  it.OpsAsociadas LIKE @patron";
                    sqlWhereFull += "  ||  CAST( it.Terminal_creacion AS System.String) LIKE @patron";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereFull += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereFull += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWhereFull = "1=1";
                }

                // The ordering by Id gives Skip a stable order; with a page size of 20, nPag 2
                // skips 40 rows and takes the next 20.
                IQueryable<V_OP_control_pesos_cabecera> Lista = db.V_OP_control_pesos_cabecera.Where(sqlWhereFull, parametros).OrderBy(it => it.Id).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objSalida = new ObjGlobal();
                objSalida.Serializa<List<V_OP_control_pesos_cabecera>>(Lista.ToList());

                return objSalida;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized record is used for the existence check.
            V_OP_control_pesos_cabecera pReg = aux.DeSerializa<V_OP_control_pesos_cabecera>();
            return this.Existe((pReg.Id));
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_OP_control_pesos_cabecera pReg = obj.DeSerializa<V_OP_control_pesos_cabecera>();


                // FirstOrDefault tolerates duplicate Ids, unlike the SingleOrDefault in Existe.
                V_OP_control_pesos_cabecera pEntidad = db.V_OP_control_pesos_cabecera.FirstOrDefault(e => e.Id == pReg.Id);
                if (pEntidad != null)
                {
                    // Estado is set to true only when the row is found; when it is not, the
                    // ObjGlobal is returned as first constructed, with Estado not set here.
                    resultado.Estado = true;
                    resultado.Serializa(pEntidad);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one,
                // so callers see both messages in Mensaje.
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);

                return resultado;
            }

            return resultado;
        }

    }
}

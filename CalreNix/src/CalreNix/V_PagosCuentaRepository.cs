/*
 * Reads the V_PagosCuenta view; this class only queries it. Filtered listing runs raw SQL on the
 * store. GetNumRegistrosFiltrado counts the distinct Ids that match the filter. GetPagFiltrado
 * returns the rows inside a three-month window of Fecha_pago, newest first. Passing
 * FechaUltimaPagina makes that window end the day before it. The second partial declaration adds
 * the shared context, lookups by Id, and the Entity SQL text search with page counting, whose
 * GetWPages and GetWPag build the same filter.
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
    public partial class V_PagosCuentaRepository : Repository<V_PagosCuenta>
    {
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {

            try
            {

                var parametros = new List<SqlParameter>();
                // DISTINCT counts each Id once, even if the view returns it on several rows.
                string Query = @"SELECT COUNT (DISTINCT V_PagosCuenta.Id) as cuenta FROM V_PagosCuenta";
                // 1=1 lets every optional condition below start with AND.
                Query += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // FechaConHoraMinima moves the start date to the beginning of its day, and
                    // style 103 parses the text as day/month/year, so the ToString output must
                    // come out day first.
                    Query += @" AND V_PagosCuenta.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima((DateTime?)filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The end date is moved to the end of its day, so payments made later on that
                    // day still match.
                    Query += @" AND V_PagosCuenta.Fecha_pago<=convert(datetime, '" + Funciones.FechaConHoraMaxima((DateTime?)filtro.FechaFin).ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    Query += @" AND V_PagosCuenta.fk_serie=@serie";
                    // Serie and persona are passed as SQL parameters rather than joined into the
                    // text.
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    Query += @" AND V_PagosCuenta.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // Runs the text directly on the database; COUNT yields one row, and FirstOrDefault
                // gives 0 if none comes back.
                return db.ExecuteStoreQuery<int>(Query, parametros.ToArray()).FirstOrDefault();
            }

            catch (Exception e1)
            {
                throw;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime's minimum. One of the branches below always
                // replaces FechaMax, but FechaMin is replaced only when FechaMax lies far enough
                // above that minimum.
                DateTime FechaMin = SqlDateTime.MinValue.Value;
                DateTime FechaMax = SqlDateTime.MinValue.Value;

                //Si la ultima página no es nula me viene una fecha rellena del filtro
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime FechaUltima = filtro.FechaUltimaPagina.ToDateTime();
                    // The window ends the day before FechaUltimaPagina. With FechaUltimaPagina on
                    // the 15th, FechaMax is the 14th, and after the end-of-day adjustment below,
                    // payments from the 15th on are left out.
                    FechaMax = FechaUltima.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Without a last-page date, the window ends at the newest payment up to the
                    // end of FechaFin, or at the newest payment overall when FechaFin is not a
                    // date. With no payments at all, it ends at the current time.
                    if (Funciones.IsDate(filtro.FechaFin))
                        FechaMax = db.V_PagosCuenta.Select(x => x.Fecha_pago).Where(fecha => fecha <= fechaAux).Max(x => x).GetValueOrDefault(DateTime.Now);
                    else
                        FechaMax = db.V_PagosCuenta.Select(x => x.Fecha_pago).Max(x => x).GetValueOrDefault(DateTime.Now);

                }
                //Comprobación fecha máxima troncal
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The computed end never passes FechaFin, so a FechaUltimaPagina later than
                    // FechaFin still stops at the filter's end.
                    if (FechaMax > filtro.FechaFin)
                    {
                        FechaMax = filtro.FechaFin.ToDateTime();
                    }
                }

                // Going three months back from a date this close to SqlDateTime's minimum would
                // fall below the lowest value SQL datetime holds, so FechaMin stays at that
                // minimum.
                if (FechaMax > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // Example: with FechaMax on the 14th, FechaMin is the 14th three months
                    // earlier. After the adjustments below, the window runs from the start of that
                    // day to the end of FechaMax's day.
                    FechaMin = FechaMax.AddMonths(-3);
                }


                var parametros = new List<SqlParameter>();
                // DISTINCT over every column drops rows that repeat exactly.
                string Query = "SELECT DISTINCT V_PagosCuenta.*  FROM V_PagosCuenta ";
                Query += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    Query += @" AND V_PagosCuenta.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima((DateTime?)filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    Query += @" AND V_PagosCuenta.Fecha_pago<=convert(datetime, '" + Funciones.FechaConHoraMaxima((DateTime?)filtro.FechaFin).ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    Query += @" AND V_PagosCuenta.Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    Query += @" AND V_PagosCuenta.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The window bounds are added on top of the user's FechaInicio and FechaFin, so a
                // page holds only rows inside both ranges.
                Query += @" AND V_PagosCuenta.Fecha_pago <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaMax).ToString() + "', 103)" +
                    @" AND V_PagosCuenta.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaMin).ToString() + "', 103)";

                // Newest first, then serie and Numero descending, so rows sharing a date come in a
                // fixed order.
                Query += " ORDER BY V_PagosCuenta.Fecha_pago DESC,V_PagosCuenta.Fk_serie DESC,V_PagosCuenta.Numero DESC";

                // Maps result columns to V_PagosCuenta by name; the query runs when ToList is
                // called below.
                var v = db.ExecuteStoreQuery<V_PagosCuenta>(Query, parametros.ToArray());


                ObjGlobal Resul = new ObjGlobal();

                // Estado is not set here; errors reach the caller as exceptions instead.
                Resul.Serializa(v.ToList());
                return Resul;
            }
            catch (Exception e1)
            {
                throw e1;
            }

        }
    }



    public partial class V_PagosCuentaRepository : Repository<V_PagosCuenta>
    {
        /// <summary>
        /// Passes the context to the base repository, whose ObjectSet GetById uses; aux supplies
        /// the connection string for db.
        /// </summary>
        public V_PagosCuentaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        private Entities _db;

        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                // Created on the first read from variablesConexion's connection string and reused
                // after that, unless the setter assigns another context.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {

                // Every read builds a new DataManager, replacing whatever _dataManager held.
                return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_PagosCuenta GetById(Int64 Id)
        {
            // Returns null when no view row has this Id and throws if several rows do.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);

        }
        public bool Existe(Int64 Id)
        {
            // Uses db, a context separate from the base ObjectSet.
            return db.V_PagosCuenta.SingleOrDefault(e => ((e.Id == Id))) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                //Por el entity framework query havtrue se debe cambiar por 1=1
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the literals below.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is inserted as written after it., so it must be a condition on a
                        // property of the alias it. The search terms are wrapped so that the AND
                        // applies to all of them.
                        query += "(it." + sqlAnd + @" AND (" ;
                    }
                    // || is Entity SQL's OR. Numeric columns are cast to text so that LIKE can
                    // match part of a number; text columns are compared directly.
                    query += @"  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_serie LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_persona LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Texto LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.NombreCompleto LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Usuario_creacion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Identificacion_persona LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Desc_seccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Desc_campaña LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_via_publica LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_direccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_municipio LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_comarca LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_provincia LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_pais LIKE '%" + sqlWhere + @"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += @"))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    query += "(it." + sqlAnd + @")";
                }
                else
                {
                    // 1=1 keeps Where valid when there is nothing to filter on.
                    query = "1=1";
                }

                var qonulls = db.V_PagosCuenta.Where(query);
                int total = qonulls.Count();
                // Ceiling division: 41 rows with a page size of 20 gives 3 pages, and zero rows
                // gives 0.
                return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                //Por el entity framework query havtrue se debe cambiar por 1=1
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + @" AND (" ;
                    }
                    query += @"  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Contador AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_serie LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_persona LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Texto LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fk_c_contable_integrada LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.NombreCompleto LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Num_pagos_dividir AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Usuario_creacion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Identificacion_persona LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Desc_seccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  CAST( it.Fk_campanya AS System.String) LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Desc_campaña LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_via_publica LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_direccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_municipio LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_comarca LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Envio_provincia LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + @"%'";
                    query += @"  ||  it.Fiscal_pais LIKE '%" + sqlWhere + @"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += @"))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    query += "(it." + sqlAnd + @")";
                }
                else
                {
                    query = "1=1";
                }

                // Ordering by Id keeps the Skip and Take pages stable across calls. The terms
                // above must match those in GetWPages for the page count to agree.
                var qonulls = db.V_PagosCuenta.Where(query).OrderBy("it.Id");
                // nPag is zero-based: with a page size of 20, page 0 holds rows 1 to 20 and page 1
                // holds rows 21 to 40.
                var data = qonulls.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal Resul = new ObjGlobal();
                Resul.Serializa(data.ToList());
                return Resul;
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Resul = new ObjGlobal();
            try
            {
                V_PagosCuenta o = obj.DeSerializa<V_PagosCuenta>();
                // Only the Id of the unpacked object is used for the lookup.
                var res = db.V_PagosCuenta.FirstOrDefault(e => ((e.Id == o.Id)));
                if (res != null)
                {
                    Resul.Estado = true;
                    Resul.Serializa(res);
                    return Resul;
                }
            }
            catch (Exception e1)
            {
                Resul.Estado = false;
                Resul.Mensaje = e1.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                Resul.Mensaje += e1.InnerException != null && e1.InnerException.Message != null ? "\r" + e1.InnerException.Message : string.Empty;
                Resul.AddException(e1);
                return Resul;
            }
            // When no row matches, the new ObjGlobal is returned with nothing serialized and
            // Estado left as it started.
            return Resul;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_PagosCuenta o = aux.DeSerializa<V_PagosCuenta>();
            // Delegates to Existe, so the check runs against db rather than the base ObjectSet.
            return Existe(o.Id);
        }



    }
}

/*
 * Reads rows of the V_PrevisionesLineas view in two independent ways. GetNumRegistrosFiltrado and
 * GetPagFiltrado build raw T-SQL from a FiltroBusquedaServicio and run it as store queries, while
 * GetWPages and GetWPag build Entity SQL text searches paged by the fixed TAMAÑO_PAG size. Rows
 * are looked up by the composite key Serie, Numero and Linea, and results travel back wrapped in
 * an ObjGlobal through Serializa. Most queries go through the lazily created db context, which is
 * built from the connection string in variablesConexion; GetById instead uses the inherited
 * ObjectSet of the context passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Common;
using Globales;
using System.Data.SqlTypes;
using System.Transactions;
using System.Linq.Expressions;
using System.Data.SqlClient;
using BelteFen;

namespace CalreNix
{
    public class V_PrevisionesLineasRepository : Repository<V_PrevisionesLineas>
    {

        /// <summary>
        /// Overwritten with a fresh instance every time the dataManager getter runs.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Backing field for db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;


        /// <summary>
        /// Counts distinct Id values that pass the filter conditions. It lacks the three-month
        /// window that GetPagFiltrado adds, so it can exceed the number of rows one GetPagFiltrado
        /// call returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();

                // COUNT DISTINCT makes view rows that share an Id count once.
                string sqlString = "SELECT COUNT (DISTINCT V_PrevisionesLineas.Id) as cuenta FROM V_PrevisionesLineas";

                // The always-true clause lets every optional condition below be appended uniformly
                // with " AND".
                sqlString += " WHERE 1=1";
               
                
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server parse the literal as dd/mm/yyyy, so the text from
                    // FechaConHoraMinima(...).ToString() must put the day first. The minimum hour
                    // makes the start day count in full.
                    sqlString += " AND V_PrevisionesLineas.Fecha>=convert(datetime, '" +
                   Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // FechaConHoraMaxima pushes the bound to the end of the day, so rows later on
                    // the last day still match.
                    sqlString += " AND V_PrevisionesLineas.Fecha<=convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    // The centre number is concatenated into the text rather than passed as a
                    // parameter.
                    sqlString += " AND V_PrevisionesLineas.Fk_centro=" + filtro.Centro.ToString();
                }

                // Serie is skipped when blank or whitespace, but Articulo and Persona below are
                // skipped only when null or empty. A whitespace-only article or persona therefore
                // still becomes a filter.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sqlString += " AND V_PrevisionesLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlString += " AND V_PrevisionesLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlString += " AND V_PrevisionesLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The fragment is appended verbatim, so it must be valid T-SQL that can follow AND
                // against this view.
                if (filtro.SqlAnd.HasValue())
                {
                    sqlString += " AND " + filtro.SqlAnd;
                }

                // The single cuenta column maps to int. FirstOrDefault would give 0 if no row came
                // back.
                return db.ExecuteStoreQuery<int>(sqlString, parametros.ToArray())
                .FirstOrDefault();


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns one window of at most three months of filtered rows, newest first. A caller can
        /// step backwards by passing the previous window's date in FechaUltimaPagina.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue is the earliest value SQL datetime accepts, so it serves as
                // the unset floor for both bounds.
                DateTime FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime FechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                List<object> parametros = new List<object>();

                // With a last-page date D, the new window ends on the day before D, so day D is
                // not read again.
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    FechaFin = (DateTime)filtro.FechaUltimaPagina;
                    FechaFin = FechaFin.AddDays(-1);
                }
                else
                {
                    // fechaAux is the end of the filter's last day, used as the cap for the
                    // latest-date search below.
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Without a last-page date, the window ends at the newest Fecha in the view,
                    // limited to fechaAux when the filter has an end date. If no Fecha is found,
                    // Max yields null and the end falls back to DateTime.Now.
                    FechaFin = (Globales.Funciones.IsDate(filtro.FechaFin) ? db.V_PrevisionesLineas.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_PrevisionesLineas.Select(x => x.Fecha).Max(x => x)).GetValueOrDefault(DateTime.Now);

                }


                // The filter's end date is a hard ceiling, including when FechaUltimaPagina would
                // give a later day.
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    if (FechaFin > filtro.FechaFin)
                    {
                        // Clamping to filtro.FechaFin can drop the time of day, but the end bound
                        // added later applies FechaConHoraMaxima, so that whole day is still
                        // included.
                        FechaFin = (DateTime)filtro.FechaFin;
                    }
                }


                // The start moves back three months only if it stays at or above the SQL datetime
                // minimum; otherwise the window has no lower limit. Example: an end on day 15 of
                // month M gives a start on day 15 of month M−3, and that full day is included.
                if (FechaFin > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    FechaInicio = FechaFin.AddMonths(-3);
                }


                // DISTINCT over all columns drops rows that are identical in every field.
                string sqlString = "SELECT DISTINCT V_PrevisionesLineas.*" +
                 "  FROM V_PrevisionesLineas ";


                sqlString += " WHERE 1=1";

                // The filter conditions below repeat those of GetNumRegistrosFiltrado.
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlString += " AND V_PrevisionesLineas.Fecha>=convert(datetime, '" +
                   Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sqlString += " AND V_PrevisionesLineas.Fecha<=convert(datetime, '" +
                    Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    sqlString += " AND V_PrevisionesLineas.Fk_centro=" + filtro.Centro.ToString();
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sqlString += " AND V_PrevisionesLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlString += " AND V_PrevisionesLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlString += " AND V_PrevisionesLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (filtro.SqlAnd.HasValue())
                {
                    sqlString += " AND " + filtro.SqlAnd;
                }

                // The window bounds are ANDed with the filter's own date bounds, so only the
                // overlap of the two ranges is returned.
                sqlString += " AND V_PrevisionesLineas.Fecha <= convert(datetime, '" +
                Globales.Funciones.FechaConHoraMaxima( FechaFin).ToString() + "', 103)";

                sqlString += " AND V_PrevisionesLineas.Fecha>=convert(datetime, '" +
                    Funciones.FechaConHoraMinima(FechaInicio).ToString() + "', 103)";

                // Newest first; ties on Fecha are broken by Serie and then Numero, both
                // descending.
                sqlString += " ORDER BY V_PrevisionesLineas.Fecha DESC,V_PrevisionesLineas.Serie DESC,V_PrevisionesLineas.Numero DESC";

                // The query runs when ToList enumerates it inside Serializa.
                var res = db.ExecuteStoreQuery<V_PrevisionesLineas>(sqlString, parametros.ToArray());

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(res.ToList<V_PrevisionesLineas>());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        

        /// <summary>
        /// Starts as a default instance and is replaced by the constructor's argument before db can
        /// use it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        
        /// <summary>
        /// The context goes to the base class, while db builds its own Entities from
        /// aux.CadenaConexio unless its setter is used.
        /// </summary>
        public V_PrevisionesLineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read and reused afterwards; assigning a context replaces the cached
        /// one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);

                return _db;
            }

            set { _db = value; }
        }
        
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it, so a value
        /// given to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }

            set { _dataManager = value; }
        }

        /// <summary>
        /// Uses the inherited ObjectSet. SingleOrDefault returns null when no row matches and
        /// throws when more than one row shares the key triple.
        /// </summary>
        public V_PrevisionesLineas GetById(string Serie, long Numero, Int16 Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        public bool Existe(string Serie, long Numero, Int16 Linea)
        {
            // Goes through db rather than ObjectSet, and also throws on duplicate key triples
            // because of SingleOrDefault.
            return db.V_PrevisionesLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match an Entity SQL search. sqlWhere is a
        /// free-text term matched anywhere in many columns, and sqlAnd is an extra condition
        /// prefixed with "it.", so it must begin with a view property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereText = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the term in % turns LIKE into a contains test. The parameter is
                    // named without the @, which the Entity SQL text then uses.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The opening "(it.sqlAnd AND (" is closed by the "))" added after the OR
                        // list, which keeps the ORs from escaping the AND.
                        whereText += "(it." + sqlAnd + " AND (";
                    }

                    whereText += "it.Desc_compra_venta LIKE @busqueda";
                    whereText += "  ||  it.Serie LIKE @busqueda";
                    // Numeric columns are cast to System.String so LIKE can match digits inside
                    // them.
                    whereText += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Hora LIKE @busqueda";
                    whereText += "  ||  it.Codigo_cliente LIKE @busqueda";
                    whereText += "  ||  it.Nombre_cliente LIKE @busqueda";
                    whereText += "  ||  it.Representante1 LIKE @busqueda";
                    whereText += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    whereText += "  ||  it.Representante2 LIKE @busqueda";
                    whereText += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    whereText += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    whereText += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    whereText += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    whereText += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Desc_centro LIKE @busqueda";
                    whereText += "  ||  it.Desc_serie LIKE @busqueda";
                    whereText += "  ||  it.Iban_cliente LIKE @busqueda";
                    whereText += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    whereText += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Fk_articulo LIKE @busqueda";
                    whereText += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    whereText += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Observaciones LIKE @busqueda";
                    whereText += "  ||  it.Fk_cuenta_contable LIKE @busqueda";
                    whereText += "  ||  it.Desc_cuenta_contable LIKE @busqueda";
                    whereText += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    whereText += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    whereText += "  ||  it.Desc_do LIKE @busqueda";
                    whereText += "  ||  CAST( it.fk_do AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Campo_filtro LIKE @busqueda";
                    whereText += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Fk_persona LIKE @busqueda";
                    whereText += "  ||  it.NombreCompleto LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereText += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    whereText += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither a term nor a condition, every row is counted.
                    whereText = "1=1";
                }

                var topersonas = db.V_PrevisionesLineas.Where(whereText, parametros);

                int res = topersonas.Count<V_PrevisionesLineas>();

                // Ceiling division. With a page size of 20, 45 rows give 45 % 20 = 5, so 45 / 20 +
                // 1 = 3 pages; 40 rows give 2 pages; 0 rows give 0 pages.
                return (res % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? res / Globales.VariablesGlobales.TAMAÑO_PAG : (res / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag (zero-based) of the same search that GetWPages counts.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string whereText = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereText += "(it." + sqlAnd + " AND (";
                    }

                    whereText += "it.Desc_compra_venta LIKE @busqueda";
                    whereText += "  ||  it.Serie LIKE @busqueda";
                    whereText += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Hora LIKE @busqueda";
                    whereText += "  ||  it.Codigo_cliente LIKE @busqueda";
                    whereText += "  ||  it.Nombre_cliente LIKE @busqueda";
                    whereText += "  ||  it.Representante1 LIKE @busqueda";
                    whereText += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    whereText += "  ||  it.Representante2 LIKE @busqueda";
                    whereText += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    whereText += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    whereText += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    whereText += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    whereText += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Desc_centro LIKE @busqueda";
                    whereText += "  ||  it.Desc_serie LIKE @busqueda";
                    whereText += "  ||  it.Iban_cliente LIKE @busqueda";
                    whereText += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    whereText += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Fk_articulo LIKE @busqueda";
                    whereText += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    whereText += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Observaciones LIKE @busqueda";
                    whereText += "  ||  it.Fk_cuenta_contable LIKE @busqueda";
                    whereText += "  ||  it.Desc_cuenta_contable LIKE @busqueda";
                    whereText += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    whereText += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    whereText += "  ||  it.Desc_do LIKE @busqueda";
                    whereText += "  ||  CAST( it.fk_do AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Campo_filtro LIKE @busqueda";
                    whereText += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    whereText += "  ||  it.Fk_persona LIKE @busqueda";
                    whereText += "  ||  it.NombreCompleto LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereText += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    whereText += "(it." + sqlAnd + ")";
                }
                else
                {
                    whereText = "1=1";
                }

                // A fixed order on the key triple keeps page contents consistent between calls, so
                // Skip and Take slice the same sequence each time.
                var topersonas = db.V_PrevisionesLineas.Where(whereText, parametros).OrderBy("it.Serie, it.Numero, it.Linea");

                // With a page size of 20 and nPag 2, 40 rows are skipped and the next 20 are
                // taken. Because TAMAÑO_PAG * nPag is computed in int, nPag values above 65535
                // cannot arise from the ushort.
                var personas = topersonas.Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(personas.ToList<V_PrevisionesLineas>());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Only Serie, Numero and Linea of the deserialized object are used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_PrevisionesLineas obj = aux.DeSerializa<V_PrevisionesLineas>();
            return this.Existe(obj.Serie, obj.Numero, obj.Linea);
        }

        /// <summary>
        /// Errors do not propagate from here. They come back in the result with Estado false, the
        /// message text, and the exception added. When no row matches, the fresh ObjGlobal is
        /// returned with Estado left unset by this method.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
          
            try
            {
                V_PrevisionesLineas element = obj.DeSerializa<V_PrevisionesLineas>();
                
                // Uses FirstOrDefault, unlike Existe, so a duplicated key triple yields the first
                // row instead of an exception.
                V_PrevisionesLineas pres = db.V_PrevisionesLineas.FirstOrDefault(e => e.Serie == element.Serie &&
                                                    e.Numero == element.Numero && e.Linea == element.Linea);

                

                if (pres != null)
                {
                    result.Estado = true;
                    result.Serializa(pres);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null? "\r" + ex.InnerException.Message : string.Empty;
                result.AddException(ex);
                return result;
            }

            return result;
        }
    }
}

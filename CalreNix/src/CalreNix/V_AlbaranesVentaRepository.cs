/*
 * Reads sales delivery notes from the V_AlbaranesVenta view for filtered listing, counting,
 * date-window paging, free-text paging and lookup by series and number, returning most results
 * serialized inside an ObjGlobal. The filter methods build raw SQL from a FiltroBusquedaServicio,
 * appending one AND clause per filled field and collecting SqlParameter objects for the text
 * values, then run it with ExecuteStoreQuery. GetWPages and GetWPag instead build the same Entity
 * SQL predicate over "it" with a single LIKE parameter, so the page count and the pages agree.
 * Connections use the connection string in variablesConexion, through the lazily created db
 * context or a per-call context in GetPagFiltrado.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using BelteFen;
    using Globales;
    using System.Data.SqlTypes;

    /// <summary>
    /// Repository over the V_AlbaranesVenta view; the base class gets the constructor's
    /// ObjectContext, but only GetById uses it, while the other queries go through db or a context
    /// of their own.
    /// </summary>
    public class V_AlbaranesVentaRepository : Repository<V_AlbaranesVenta>
    {

        /// <summary>
        /// Holds CadenaConexio, which db and dataManager read; the default instance is replaced by
        /// the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Backing field for dataManager; the getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Created on first access to db and then reused for the repository's lifetime unless db is
        /// assigned.
        /// </summary>
        private Entities _db;


        #region Constructors

        /// <summary>
        /// aux must carry the connection string before db is first read, because db caches the
        /// context it builds from it.
        /// </summary>
        public V_AlbaranesVentaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            get
            {
                // Builds the Entities context from CadenaConexio only when none exists; later
                // changes to variablesConexion do not affect a context already created.
                return (_db == null) ? (_db = new Entities(this.variablesConexion.CadenaConexio)) : _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read constructs a new DataManager from the current variablesConexion, so an object
        /// passed to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager { get { return (_dataManager = new DataManager(variablesConexion)); } set { _dataManager = value; } }

        /// <summary>
        /// Returns every matching view row, newest Fecha first, with no page limit, serialized into
        /// one ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal GetPruebaTodo(FiltroBusquedaServicio filtro)
        {
            try
            {
                var SqlFormat = new System.Text.StringBuilder();
                var parametros = new List<object>();

                // DISTINCT keeps one row per note when the article join below yields several
                // matching lines for the same note.
                SqlFormat.Append(@"SELECT DISTINCT V_AlbaranesVenta.*  FROM  V_AlbaranesVenta ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The join is added only under the same test as the Fk_articulo condition
                    // further down, which would otherwise name a table absent from the query.
                    SqlFormat.Append(@" INNER JOIN Alb_venta_lineas ON V_AlbaranesVenta.Serie=Alb_venta_lineas.serie AND V_AlbaranesVenta.numero=Alb_venta_lineas.numero ");
                }
                // WHERE 1=1 lets every optional condition that follows begin with AND, whichever
                // ones are present.
                SqlFormat.Append(@" WHERE 1=1");

                // Style 103 in SQL Server convert reads the text as dd/mm/yyyy, so the ToString
                // output of FechaConHoraMinima has to be in day-month-year order for this bound to
                // parse.
                if (filtro.FechaInicio.IsDate())
                    SqlFormat.Append(@" AND V_AlbaranesVenta.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + @"', 103)");

                if (filtro.FechaFin.IsDate())
                    SqlFormat.Append(@" AND V_AlbaranesVenta.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + @"', 103)");

                // Centro is written into the SQL as text rather than as a parameter; nothing is
                // added when it has no value.
                if (filtro.Centro.HasValue)
                    SqlFormat.Append(" AND V_AlbaranesVenta.Fk_centro=" + filtro.Centro.ToString());

                // Series uses IsNullOrWhiteSpace while article and client use IsNullOrEmpty, so a
                // whitespace-only article still adds the join and its condition.
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    SqlFormat.Append(" AND V_AlbaranesVenta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SqlFormat.Append(" AND Alb_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SqlFormat.Append(" AND V_AlbaranesVenta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The cash-register flag only narrows the results when it is true; false and unset
                // values add no condition.
                if (filtro.Tpv == true)
                {
                    SqlFormat.Append(" AND V_AlbaranesVenta.Tpv=1");
                }

                if (filtro.FechaInicio.IsDate())
                    SqlFormat.Append(" AND V_AlbaranesVenta.Fecha >= convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + @"', 103)");
                SqlFormat.Append(" ORDER BY V_AlbaranesVenta.Fecha DESC");
                // Result columns are mapped by name onto V_AlbaranesVenta; the parameter array is
                // empty when no text filter was set.
                var query = db.ExecuteStoreQuery<V_AlbaranesVenta>(SqlFormat.ToString(), parametros.ToArray());
                var objGlobal = new Globales.ObjGlobal();
                // ToList runs the query and materializes the rows before Serializa receives them.
                var lista = query.ToList();
                objGlobal.Serializa(lista);
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts distinct notes in the Alb_venta table, filtering on Fecha_hora rather than the
        /// view's Fecha, and also applies the representative filter.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            Int32 iCount = 0;
            try
            {
                var SqlFormat = new System.Text.StringBuilder();
                var parametros = new List<object>();
                // COUNT(DISTINCT Id) stops the article join from counting a note once per matching
                // line.
                SqlFormat.Append(@"SELECT  COUNT(DISTINCT Alb_venta.Id) as cuenta FROM Alb_venta ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SqlFormat.Append(@" INNER JOIN Alb_venta_lineas ON Alb_venta.Serie=Alb_venta_lineas.serie AND Alb_venta.numero=Alb_venta_lineas.numero ");
                }
                SqlFormat.Append(@" WHERE 1=1");

                if (filtro.FechaInicio.IsDate())
                    SqlFormat.Append(@" AND Alb_venta.Fecha_hora>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + @"', 103)");

                if (filtro.FechaFin.IsDate())
                    SqlFormat.Append(@" AND Alb_venta.Fecha_hora<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + @"', 103)");

                if (filtro.Centro.HasValue)
                    SqlFormat.Append(" AND Alb_venta.Fk_centro=" + filtro.Centro.ToString());

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    SqlFormat.Append(" AND Alb_venta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SqlFormat.Append(" AND Alb_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SqlFormat.Append(" AND Alb_venta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // GetFiltreRepresentant returns a SQL fragment appended after WHERE 1=1; the
                    // table name is passed so the fragment refers to Alb_venta.
                    SqlFormat.Append(dataManager.GetFiltreRepresentant("Alb_venta", filtro.Fk_representante1));
                }

                if (filtro.Tpv == true)
                {
                    SqlFormat.Append(" AND Alb_venta.Tpv=1");
                }

                var query = db.ExecuteStoreQuery<Int32>(SqlFormat.ToString(), parametros.ToArray());
                // The query yields a single row; FirstOrDefault gives 0 if no row comes back.
                iCount = query.FirstOrDefault();
                return iCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns rows in a window of at most three months ending at Hasta, not a fixed-size page;
        /// passing the previous page's date in FechaUltimaPagina moves the window further back.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            // This context is separate from db and is disposed when the method ends.
            using (var _db = new Entities(dataManager.Variables.CadenaConexio))
            {
                try
                {
                    // Desde starts at the smallest SQL Server datetime and stays there unless the
                    // three-month window fits above it.
                    DateTime Desde = SqlDateTime.MinValue.Value;
                    DateTime Hasta = SqlDateTime.MinValue.Value;

                    // When the caller gives the last page date D, the new window ends on D minus
                    // one day, so rows dated D are not returned again.
                    if (filtro.FechaUltimaPagina.IsDate())
                    {
                        Hasta = filtro.FechaUltimaPagina.ToDateTime();
                        Hasta = Hasta.AddDays(-1);
                    }
                    else
                    {
                        DateTime? DateTimeHasta;

                        // On the first page the window ends at the newest Fecha_hora in Alb_venta,
                        // limited to the end of FechaFin when that is set.
                        if (filtro.FechaFin.IsDate())
                            DateTimeHasta = _db.ExecuteStoreQuery<System.DateTime?>("select MAX(Fecha_hora) FROM Alb_venta WHERE Fecha_hora<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())).ToList().FirstOrDefault();
                        else
                            DateTimeHasta = _db.ExecuteStoreQuery<System.DateTime?>("select MAX(Fecha_hora) FROM Alb_venta").ToList().FirstOrDefault();

                        // MAX returns null on an empty table or when no row is at or before
                        // FechaFin; the current time is used then.
                        Hasta = DateTimeHasta ?? DateTime.Now;
                    }

                    // Clamps the window end so it never goes past the requested FechaFin.
                    if (filtro.FechaFin.IsDate() && (Hasta > filtro.FechaFin))
                    {
                        Hasta = filtro.FechaFin.ToDateTime();
                    }

                    // Three months are subtracted only when the result stays inside the SQL
                    // datetime range; for example, Hasta of day D gives Desde of D three months
                    // earlier, both widened to whole days below.
                    if (Hasta > SqlDateTime.MinValue.Value.AddMonths(3))
                        Desde = Hasta.AddMonths(-3);

                    var SqlFormat = new System.Text.StringBuilder();
                    var parametros = new List<object>();
                    // Hora is the time of Fecha_hora as hh:mi:ss (style 108), and
                    // Fecha_cierre_caja comes from the left join, so notes without a cash closing
                    // still appear with that column null.
                    SqlFormat.AppendLine(@"SELECT DISTINCT V_AlbaranesVenta.*, CONVERT(varchar, V_AlbaranesVenta.Fecha_hora, 108) AS Hora, CC.Fecha_cierre_caja");
                    // NOLOCK reads without taking shared locks, so rows from uncommitted
                    // transactions can appear.
                    SqlFormat.AppendLine(@"FROM V_AlbaranesVenta WITH(NOLOCK) ");

                    if (!string.IsNullOrEmpty(filtro.Articulo))
                    {
                        SqlFormat.AppendLine(@"INNER JOIN Alb_venta_lineas WITH(NOLOCK) ON V_AlbaranesVenta.Serie=Alb_venta_lineas.serie AND V_AlbaranesVenta.numero=Alb_venta_lineas.numero ");
                    }

                    // The left join is appended after the optional article join because both must
                    // precede the WHERE clause.
                    SqlFormat.AppendLine(@"LEFT OUTER JOIN Cierres_caja CC WITH(NOLOCK) ON V_AlbaranesVenta.Fk_cierre_caja = CC.Id");
                    SqlFormat.AppendLine(@"WHERE 1=1");

                    if (filtro.FechaInicio.IsDate())
                        SqlFormat.AppendLine(@"AND V_AlbaranesVenta.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + @"', 103)");

                    if (filtro.FechaFin.IsDate())
                        SqlFormat.AppendLine(@"AND V_AlbaranesVenta.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + @"', 103)");

                    if (filtro.Centro.HasValue)
                        SqlFormat.AppendLine("AND V_AlbaranesVenta.Fk_centro=" + filtro.Centro.ToString());

                    if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                    {
                        SqlFormat.AppendLine("AND V_AlbaranesVenta.Serie=@serie");
                        parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta));
                    }

                    if (!string.IsNullOrEmpty(filtro.Articulo))
                    {
                        SqlFormat.AppendLine("AND Alb_venta_lineas.Fk_articulo=@articulo");
                        parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                    }

                    if (!string.IsNullOrEmpty(filtro.Persona))
                    {
                        SqlFormat.AppendLine("AND V_AlbaranesVenta.codigo_cliente=@persona");
                        parametros.Add(new SqlParameter("@persona", filtro.Persona));
                    }

                    if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                    {
                        SqlFormat.AppendLine(dataManager.GetFiltreRepresentant("V_AlbaranesVenta", filtro.Fk_representante1));
                    }

                    if (filtro.Tpv == true)
                    {
                        SqlFormat.AppendLine("AND V_AlbaranesVenta.Tpv=1");
                    }

                    // Adds the window bounds: Hasta widened to its latest time and Desde to its
                    // earliest, combined with any FechaInicio and FechaFin already applied.
                    SqlFormat.AppendLine("AND V_AlbaranesVenta.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(Hasta).ToString() + "', 103) AND V_AlbaranesVenta.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(Desde).ToString() + "', 103)");


                    // DTO_V_AlbaranesVenta receives the extra Hora and Fecha_cierre_caja columns
                    // along with the view's columns.
                    var query = _db.ExecuteStoreQuery<DTO_V_AlbaranesVenta>(SqlFormat.ToString(), parametros.ToArray());
                    var objGlobal = new ObjGlobal();
                    var lista = query.ToList();
                    objGlobal.Serializa(lista);
                    return objGlobal;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Queries the base ObjectSet rather than db; SingleOrDefault returns null when no note
        /// matches and throws when more than one does.
        /// </summary>
        public V_AlbaranesVenta GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Checks through db; like GetById, SingleOrDefault throws if series and number match more
        /// than one row.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            return db.V_AlbaranesVenta.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match; sqlWhere is free text to search for and
        /// sqlAnd an Entity SQL condition that gets "it." prefixed, so it must start with a
        /// property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string strConsulta = "";
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % on each side makes every LIKE below match the text anywhere within a
                    // field.
                    parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens two parentheses that are closed after the last LIKE, so the ORed
                        // searches apply only together with sqlAnd.
                        strConsulta += "(it." + sqlAnd + " AND (";
                    }
                    // Numeric columns are cast to System.String so LIKE can match them as text; ||
                    // is OR in Entity SQL.
                    strConsulta += "  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Serie LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Numero AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_cliente LIKE @buscar";
                    strConsulta += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Su_referencia LIKE @buscar";
                    strConsulta += "  ||  it.Notas_factura LIKE @buscar";
                    strConsulta += "  ||  it.Notas_internas LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_transportista LIKE @buscar";
                    strConsulta += "  ||  it.Representante1 LIKE @buscar";
                    strConsulta += "  ||  it.Numero_EMCS LIKE @buscar";
                    strConsulta += "  ||  it.NombreCompleto LIKE @buscar";
                    strConsulta += "  ||  it.Hoja_carga_serie LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Hoja_carga_numero AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Id_filtro LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Forma_pago AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Terminal AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Representante2 LIKE @buscar";
                    strConsulta += "  ||  it.Usuario LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_doc_transporte AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_ropo LIKE @buscar";
                    strConsulta += "  ||  it.num_carnet_aplicador LIKE @buscar";
                    strConsulta += "  ||  it.Dni_propietario_carnet_aplicador LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Nombre_cliente LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Identificacion_cliente LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Municipio LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Codigo_postal LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Provincia LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Pais LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE @buscar";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        strConsulta += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        strConsulta += "(it." + sqlAnd + ")";
                    else
                    {
                        // With neither search text nor extra condition, the predicate matches
                        // every row.
                        strConsulta = "1=1";
                    }
                }
                int CountObjetos = db.V_AlbaranesVenta.Where(strConsulta, parametros.ToArray()).Count();
                // Rounds the page count up: with TAMAÑO_PAG 20, a count of 45 leaves remainder 5,
                // so 45/20 = 2 plus one gives 3; 40 gives exactly 2, and 0 gives 0.
                return ((CountObjetos % VariablesGlobales.TAMAÑO_PAG == 0) ? (CountObjetos / VariablesGlobales.TAMAÑO_PAG) : (CountObjetos / VariablesGlobales.TAMAÑO_PAG + 1));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matched by the same predicate
        /// GetWPages builds; both builders must change together for counts and pages to agree.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strConsulta = "";
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same wildcard parameter and predicate construction as GetWPages.
                    parametros.Add(new ObjectParameter("buscar", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strConsulta += "(it." + sqlAnd + " AND (";
                    }
                    strConsulta += "  CAST( it.Fk_centro AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Serie LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Numero AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_cliente LIKE @buscar";
                    strConsulta += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Su_referencia LIKE @buscar";
                    strConsulta += "  ||  it.Notas_factura LIKE @buscar";
                    strConsulta += "  ||  it.Notas_internas LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_transportista LIKE @buscar";
                    strConsulta += "  ||  it.Representante1 LIKE @buscar";
                    strConsulta += "  ||  it.Numero_EMCS LIKE @buscar";
                    strConsulta += "  ||  it.NombreCompleto LIKE @buscar";
                    strConsulta += "  ||  it.Hoja_carga_serie LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Hoja_carga_numero AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Id_filtro LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Forma_pago AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Terminal AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Representante2 LIKE @buscar";
                    strConsulta += "  ||  it.Usuario LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Fk_doc_transporte AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @buscar";
                    strConsulta += "  ||  it.Codigo_ropo LIKE @buscar";
                    strConsulta += "  ||  it.num_carnet_aplicador LIKE @buscar";
                    strConsulta += "  ||  it.Dni_propietario_carnet_aplicador LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Nombre_cliente LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Identificacion_cliente LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Municipio LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Codigo_postal LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Provincia LIKE @buscar";
                    strConsulta += "  ||  it.Alb_Pais LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE @buscar";
                    strConsulta += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE @buscar";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        strConsulta += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        strConsulta += "(it." + sqlAnd + ")";
                    else
                    {
                        strConsulta = "1=1";
                    }
                }
                // Ordering by Serie and Numero gives Skip and Take a fixed sequence; with
                // TAMAÑO_PAG 20 and nPag 2, rows 41 to 60 are returned.
                IQueryable<V_AlbaranesVenta> q = db.V_AlbaranesVenta.Where(strConsulta, parametros.ToArray()).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var Pag = new ObjGlobal();
                Pag.Serializa(q.ToList());
                return Pag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only Serie and Numero of the deserialized object are used for the check; its other
        /// fields are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var p = aux.DeSerializa<V_AlbaranesVenta>();
            return Existe(p.Serie, p.Numero);
        }
        /// <summary>
        /// On a match sets Estado true and serializes the found row; on failure sets Estado false
        /// and a message joining the exception and inner exception texts with "\r".
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal retorno = new Globales.ObjGlobal();

            try
            {
                var V_AlbaranesVenta = obj.DeSerializa<V_AlbaranesVenta>();
                V_AlbaranesVenta V_AlbaranesVentaEncontrado = null;
                // FirstOrDefault, unlike Existe, returns the first row rather than throwing when
                // series and number match several rows.
                V_AlbaranesVentaEncontrado = db.V_AlbaranesVenta.FirstOrDefault(e => e.Serie == V_AlbaranesVenta.Serie && e.Numero == V_AlbaranesVenta.Numero);
                if (V_AlbaranesVentaEncontrado != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa<CalreNix.V_AlbaranesVenta>(V_AlbaranesVentaEncontrado);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                retorno.AddException(ex);
                return retorno;
            }
            // Reached when no row matches: the ObjGlobal returned carries no serialized object,
            // and its Estado is whatever ObjGlobal's constructor left.
            return retorno;
        }
    }

}

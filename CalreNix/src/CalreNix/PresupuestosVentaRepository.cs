/*
 * Looks up and searches sales budgets (PresupuestosVenta), keyed by Serie plus Numero, and returns
 * most results serialized inside an ObjGlobal. There are two search styles. A structured
 * FiltroBusquedaServicio is turned into store SQL for a count and for a date window of rows. A
 * free-text term is matched in Entity SQL against many columns to give a page count and a numbered
 * page. Most queries go through db, one Entities context created lazily from the connection string
 * in variablesConexion, which the constructor sets. GetWPages and GetWPag build the same filter,
 * so their count and their pages describe the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Overrides the base Repository's filtered count, filtered window, free-text paging and
    /// ObjGlobal lookups. GetById reads through the base class's ObjectSet on the constructor's
    /// context; the other queries use the separate db context.
    /// </summary>
    public class PresupuestosVentaRepository : Repository<PresupuestosVenta>
    {
        /// <summary>
        /// Backing field for dataManager, overwritten each time that property is read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Context cached by the db property; it stays null until db is first read or assigned.
        /// </summary>
        Entities _db;
        /// <summary>
        /// Counts budgets in Pres_venta that match filtro. It builds a store SQL statement in which
        /// each optional filter adds an AND clause. String filters travel as SqlParameters, while
        /// dates and the centre are written into the text. The count is over distinct
        /// Pres_venta.Id, so the article join, which can give one row per matching line, counts a
        /// budget once.
        /// </summary>
        public override int GetNumRegistrosFiltrado( FiltroBusquedaServicio filtro )
        {
            try
            {
                StringBuilder sbAuxAl = new StringBuilder();
                List<object> parametros = new List<object>();
                sbAuxAl.Append( "SELECT  COUNT(DISTINCT Pres_venta.Id) as cuenta FROM Pres_venta " );
                // The line table is joined only when an article is requested. The Fk_articulo
                // condition added later in the WHERE drops budgets with no such line, so only
                // budgets holding that article are counted.
                if ( !string.IsNullOrEmpty( filtro.Articulo ) )
                    sbAuxAl.Append( " LEFT OUTER JOIN Pres_venta_lineas ON Pres_venta.Serie=Pres_venta_lineas.serie AND Pres_venta.numero=Pres_venta_lineas.numero " );
                // A constant true predicate lets every later filter be appended as " AND ..."
                // whether or not an earlier one was added.
                sbAuxAl.Append( " WHERE 1=1" );
                if ( Globales.Funciones.IsDate( filtro.FechaInicio ) )
                {
                    // FechaInicio is widened to the start of its day and FechaFin, below, to the
                    // end of its day, so a range from day A to day B includes every time on both
                    // days. SQL Server style 103 reads day/month/year, so the produced text has to
                    // be in that order.
                    sbAuxAl.Append( " AND Pres_venta.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima( filtro.FechaInicio ).ToString() + "', 103)" );
                }
                if ( Globales.Funciones.IsDate( filtro.FechaFin ) )
                {
                    sbAuxAl.Append( " AND Pres_venta.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima( filtro.FechaFin ).ToString() + "', 103)" );
                }
                if ( filtro.Centro.HasValue )
                {
                    // Centro is tested with HasValue and appended as a literal number, so no
                    // parameter is added for it.
                    sbAuxAl.Append( " AND Pres_venta.Fk_centro=" + filtro.Centro.ToString() );
                }
                // IsNullOrWhiteSpace, unlike the IsNullOrEmpty checks on article and person,
                // ignores a series made only of spaces instead of matching it.
                if ( !String.IsNullOrWhiteSpace( filtro.SeriePresVenta ) )
                {
                    sbAuxAl.Append( " AND Pres_venta.Serie=@serie" );
                    parametros.Add( new SqlParameter( "@serie", filtro.SeriePresVenta ) );
                }
                if ( !string.IsNullOrEmpty( filtro.Articulo ) )
                {
                    sbAuxAl.Append( " AND Pres_venta_lineas.Fk_articulo=@articulo" );
                    parametros.Add( new SqlParameter( "@articulo", filtro.Articulo ) );
                }
                if ( !String.IsNullOrEmpty( filtro.Persona ) )
                {
                    sbAuxAl.Append( " AND Pres_venta.codigo_cliente=@persona" );
                    parametros.Add( new SqlParameter( "@persona", filtro.Persona ) );
                }
                // The single count column is mapped to int. FirstOrDefault gives 0 if no row comes
                // back.
                return db.ExecuteStoreQuery<int>( sbAuxAl.ToString(), parametros.ToArray() ).FirstOrDefault();
            }
            catch ( Exception ex )
            {
                throw ex;
            }
        }




        /// <summary>
        /// Returns the budgets matching filtro that fall inside a window of about three months,
        /// newest first, serialized as a list in an ObjGlobal. The window's upper end comes from
        /// FechaUltimaPagina, FechaFin or the newest stored date, and its lower end is three months
        /// earlier. The other filters repeat those of GetNumRegistrosFiltrado but read
        /// PresupuestosVenta instead of Pres_venta, so that count is not the size of this result.
        /// </summary>
        public override ObjGlobal GetPagFiltrado( FiltroBusquedaServicio filtro )
        {
            try
            {
                // Both bounds start at the smallest value SQL Server datetime accepts.
                // fechaLimiteInf keeps it when the upper end lies within three months of that
                // minimum, which leaves the window open downward.
                DateTime fechaLimiteInf = SqlDateTime.MinValue.Value;
                DateTime fechaLimiteSup = SqlDateTime.MinValue.Value;
                if ( Funciones.IsDate( filtro.FechaUltimaPagina ) )
                {
                    DateTime dtlFapsAux = filtro.FechaUltimaPagina.ToDateTime();
                    // When FechaUltimaPagina is a date, the window closes one day before it.
                    // FechaConHoraMaxima later stretches that to the end of the earlier day, so
                    // rows on the day named in FechaUltimaPagina fall outside this window.
                    fechaLimiteSup = dtlFapsAux.AddDays( -1 );
                }
                else
                {
                    DateTime? Fecha = Funciones.FechaConHoraMaxima( filtro.FechaFin ).ToDateTimeNullable();
                    // Otherwise the upper end is the newest Fecha_hora not after the end of
                    // FechaFin, or the newest overall when FechaFin is not a date. Max over no
                    // rows gives null, and DateTime.Now is used instead.
                    fechaLimiteSup = Funciones.IsDate( filtro.FechaFin ) ? db.Pres_venta.Select( x => x.Fecha_hora ).Where( fecha => fecha <= Fecha ).Max( x => x ) ?? DateTime.Now : db.Pres_venta.Select( x => x.Fecha_hora ).Max( x => x ) ?? DateTime.Now;
                }


                if ( Funciones.IsDate( filtro.FechaFin ) )
                {
                    // Clamps the upper end to FechaFin, so a FechaUltimaPagina later than the
                    // requested end cannot widen the window.
                    if ( fechaLimiteSup > filtro.FechaFin )
                    {
                        fechaLimiteSup = filtro.FechaFin.ToDateTime();
                    }
                }



                // Subtracting three months from a date near the datetime minimum would go below
                // what SQL Server can store, so the subtraction happens only above that margin.
                if ( fechaLimiteSup > SqlDateTime.MinValue.Value.AddMonths( 3 ) )
                {
                    // For example, an upper end on the 20th of a month gives a lower end on the
                    // 20th three months earlier, and FechaConHoraMinima later moves it to the
                    // start of that day. AddMonths clamps to month length, so the 31st can become
                    // the 30th or an earlier last day.
                    fechaLimiteInf = fechaLimiteSup.AddMonths( -3 );
                }


                StringBuilder sbAuxAl = new StringBuilder();
                List<object> parametros = new List<object>();
                // DISTINCT removes the duplicates the article join adds when one budget has
                // several lines with that article.
                sbAuxAl.Append( "SELECT DISTINCT PresupuestosVenta.*  FROM  PresupuestosVenta ");
                if ( !String.IsNullOrEmpty( filtro.Articulo ) )
                    sbAuxAl.Append( " LEFT OUTER JOIN Pres_venta_lineas ON PresupuestosVenta.Serie=Pres_venta_lineas.serie AND PresupuestosVenta.numero=Pres_venta_lineas.numero " );
                sbAuxAl.Append( " WHERE 1=1" );
                if ( Globales.Funciones.IsDate( filtro.FechaInicio ) )
                {
                    sbAuxAl.Append( " AND PresupuestosVenta.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima( filtro.FechaInicio ).ToString() + "', 103)" );
                }
                if ( Globales.Funciones.IsDate( filtro.FechaFin ) )
                {
                    sbAuxAl.Append( " AND PresupuestosVenta.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima( filtro.FechaFin ).ToString() + "', 103)" );
                }
                if ( filtro.Centro.HasValue )
                {
                    sbAuxAl.Append( " AND PresupuestosVenta.Fk_centro=" + filtro.Centro.ToString() );
                }
                if ( !String.IsNullOrWhiteSpace( filtro.SeriePresVenta ) )
                {
                    sbAuxAl.Append( " AND PresupuestosVenta.Serie=@serie" );
                    parametros.Add( new SqlParameter( "@serie", filtro.SeriePresVenta ) );
                }
                if ( !String.IsNullOrEmpty( filtro.Articulo ) )
                {
                    sbAuxAl.Append( " AND Pres_venta_lineas.Fk_articulo=@articulo" );
                    parametros.Add( new SqlParameter( "@articulo", filtro.Articulo ) );
                }
                if ( !String.IsNullOrEmpty( filtro.Persona ) )
                {
                    sbAuxAl.Append( " AND PresupuestosVenta.codigo_cliente=@persona" );
                    parametros.Add( new SqlParameter( "@persona", filtro.Persona ) );
                }
                // The window is added on top of any FechaInicio/FechaFin clauses, so the rows
                // returned lie in the intersection of both ranges.
                sbAuxAl.Append( " AND PresupuestosVenta.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima( fechaLimiteSup ).ToString()
    + "', 103) AND PresupuestosVenta.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima( fechaLimiteInf ).ToString() + "', 103)" );
                // Newest first, with Serie and Numero descending as tie-breakers, so rows sharing
                // a timestamp always come back in the same order.
                sbAuxAl.Append( " ORDER BY PresupuestosVenta.Fecha_hora DESC,PresupuestosVenta.Serie DESC,PresupuestosVenta.Numero DESC" );
                // SELECT PresupuestosVenta.* lets the store query map columns onto entity
                // properties by name. The query runs when ToList enumerates it below.
                ObjectResult<PresupuestosVenta> resultados = db.ExecuteStoreQuery<PresupuestosVenta>( sbAuxAl.ToString(), parametros.ToArray() );


                ObjGlobal objRes = new ObjGlobal();

                // The whole window is loaded and serialized. The three-month span is the only
                // limit on the number of rows.
                objRes.Serializa<List<PresupuestosVenta>>( resultados.ToList<PresupuestosVenta>() );
                return objRes;
            }
            catch ( Exception er )
            {
                throw er;
            }
        }


        /// <summary>
        /// Connection settings. db reads CadenaConexio from here, and the constructor replaces this
        /// default instance with the caller's.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base Repository and backs ObjectSet in GetById. aux supplies the
        /// connection string for the separate db context.
        /// </summary>
        public PresupuestosVentaRepository( ObjectContext context, VariablesServicio aux ) : base( context )
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates one Entities context from variablesConexion.CadenaConexio on first read and
        /// reuses it afterwards. Assigning a context replaces it; assigning null makes the next
        /// read build a new one.
        /// </summary>
        public Entities db
        {
            get
            {
                if(_db != null)
                { return _db; }
                return _db=new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager before returning it.
            get { return _dataManager = new DataManager( variablesConexion ); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Finds a budget by Serie and Numero through the base ObjectSet. It returns null when none
        /// matches, and SingleOrDefault throws if more than one row shares the pair.
        /// </summary>
        public PresupuestosVenta GetById( string Serie, long Numero )
        {
            return this.ObjectSet.SingleOrDefault( e => e.Serie == Serie && e.Numero == Numero );
        }

        public bool Existe( string Serie, long Numero )
        {
            // Uses the same key test as GetById but through db. It is true when one row matches,
            // and more than one row makes SingleOrDefault throw.
            return this.db.PresupuestosVentas.SingleOrDefault( e => e.Serie == Serie && e.Numero == Numero ) != null;
        }
        /// <summary>
        /// Counts pages for a free-text search. sqlWhere is the term matched with LIKE against many
        /// columns. sqlAnd is an optional extra Entity SQL condition whose text gets "it."
        /// prefixed, so it must begin with a PresupuestosVenta property name. The filter text and
        /// parameter built here must stay identical to GetWPag's, or the page count will not agree
        /// with the pages returned.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlFilt = "";
            try
            {


                // There are four filter shapes. With both inputs the filter is (it.<sqlAnd> AND (
                // ...LIKE chain... )); with the term only it is the bare chain; with sqlAnd only
                // it is (it.<sqlAnd>); with neither it is 1=1, so Where always gets a valid
                // predicate.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {

                        // Opens two parentheses, closed after the last column, so the whole OR
                        // chain binds inside the AND.
                        sqlFilt += "(it." + sqlAnd + " AND" + " (";
                    }
                    // In Entity SQL, "||" is OR and "it" names the current PresupuestosVenta.
                    // Every column is compared with the same @busqueda parameter.
                    sqlFilt += "  it.Serie LIKE @busqueda";
                    // Non-text columns are cast to System.String so LIKE can match their digits.
                    // Searching 12 finds Numero 1234 because the parameter becomes %12%.
                    sqlFilt += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";


                    sqlFilt += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";


                    sqlFilt += "  ||  it.Hora LIKE @busqueda";
                    sqlFilt += "  ||  it.Codigo_cliente LIKE @busqueda";


                    sqlFilt += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Codigo_transportista LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Su_referencia LIKE @busqueda";
                    sqlFilt += "  ||  it.Notas_internas LIKE @busqueda";
                    sqlFilt += "  ||  it.Notas_factura LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_forma_pago LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_divisa LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_forma_envio LIKE @busqueda";
                    sqlFilt += "  ||  it.Matricula LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_transportista LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Tags_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_centro LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban_empresa LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_banco_empresa LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_direccion_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_municipio LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_pais LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_telefono1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_telefono2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_movil LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_email1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_email2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Fk_incoterm LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_incoterm LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_portes LIKE @busqueda";
                    sqlFilt += "  ||  it.Persona_contacto LIKE @busqueda";
                    sqlFilt += "  ||  it.Usuario_creacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante3 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante4 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante5 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante3 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante4 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante5 LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_comarca LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_comarca LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_razon_social LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_identificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_vat LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_bloque LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_escalera LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_fk_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_pais LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_telefono LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_email LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_cae LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_rc LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_warehouse LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion_completa LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_dir_descripcion LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_bloque LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_escalera LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_municipio LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_fk_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_pais LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_telefono LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_email LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_cae LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_rc LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_warehouse LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_vat LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_horario_entrega LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_gln_receptor LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_codigo_chep LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion_completa LIKE @busqueda";
                    // Closes the two parentheses only when they were opened, which is when sqlAnd
                    // was given.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFilt += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFilt += "(it." + sqlAnd + ")";
                    }
                    else { sqlFilt = "1=1"; }
                }

                // The term is wrapped in % so it matches anywhere in a column, and any % or _
                // typed by the user also acts as a LIKE wildcard. With no term no parameter is
                // passed, which matches a filter text that does not mention @busqueda.
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                // The string overload of Where runs the Entity SQL predicate on the server. Count
                // is the number of matching budgets, not of pages.
                int npages = db.PresupuestosVentas.Where(sqlFilt, parametros).Count();
                // This is ceiling division by the page size. With a size of 20, 45 rows give 2
                // remainder 5, so 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return (npages % VariablesGlobales.TAMAÑO_PAG) == 0 ? npages / VariablesGlobales.TAMAÑO_PAG : (npages / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same free-text search GetWPages counts,
        /// serialized as a list in an ObjGlobal. The filter below repeats GetWPages line for line,
        /// so a column added or removed in one method has to be changed in the other too.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag,string sqlWhere, string sqlAnd)
        {
            string sqlFilt = "";
            try
            {


                // Uses the same four filter shapes as GetWPages, chosen by which of sqlWhere and
                // sqlAnd are blank.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {

                        sqlFilt += "(it." + sqlAnd + " AND" + " (";
                    }
                    sqlFilt += "  it.Serie LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";


                    sqlFilt += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";


                    sqlFilt += "  ||  it.Hora LIKE @busqueda";
                    sqlFilt += "  ||  it.Codigo_cliente LIKE @busqueda";


                    sqlFilt += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Codigo_transportista LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Su_referencia LIKE @busqueda";
                    sqlFilt += "  ||  it.Notas_internas LIKE @busqueda";
                    sqlFilt += "  ||  it.Notas_factura LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_forma_pago LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_divisa LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_forma_envio LIKE @busqueda";
                    sqlFilt += "  ||  it.Matricula LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_transportista LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Tags_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_centro LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_serie LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban_empresa LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Estado_asociado AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_banco_empresa LIKE @busqueda";
                    sqlFilt += "  ||  it.Iban_cliente LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_direccion_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Centros_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_municipio LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_pais LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_telefono1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_telefono2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_movil LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_email1 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_email2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Centro_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Fk_incoterm LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_incoterm LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    sqlFilt += "  ||  it.Desc_portes LIKE @busqueda";
                    sqlFilt += "  ||  it.Persona_contacto LIKE @busqueda";
                    sqlFilt += "  ||  it.Usuario_creacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante3 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante4 LIKE @busqueda";
                    sqlFilt += "  ||  it.Representante5 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante3 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante4 LIKE @busqueda";
                    sqlFilt += "  ||  it.Nombre_representante5 LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_comarca LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_comarca LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_razon_social LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_identificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_vat LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_bloque LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_escalera LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_fk_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_pais LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_telefono LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_email LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_cae LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_rc LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_warehouse LIKE @busqueda";
                    sqlFilt += "  ||  it.Fiscal_direccion_completa LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_dir_descripcion LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_via_publica LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_numero LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_piso LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_puerta LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_bloque LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_escalera LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion2 LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_codigo_postal LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_municipio LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_fk_provincia LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_pais LIKE @busqueda";
                    sqlFilt += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_telefono LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_email LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_cae LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_rc LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_warehouse LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_vat LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_horario_entrega LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_gln_receptor LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_codigo_chep LIKE @busqueda";
                    sqlFilt += "  ||  it.Envio_direccion_completa LIKE @busqueda";
                    // Closes the parentheses opened around the chain when sqlAnd was given.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFilt += "))";

                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlFilt += "(it." + sqlAnd + ")";
                    }
                    else { sqlFilt = "1=1"; }
                }

                // The parameter is built exactly as in GetWPages, with no parameter when the term
                // is blank.
                ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                // Ordering by Serie then Numero gives the ordered query Entity Framework requires
                // before Skip, and keeps rows from moving between pages. With a page size of 20,
                // nPag 0 gives rows 1-20 and nPag 2 skips 40 and gives rows 41-60. A page past the
                // end gives an empty list.
                IQueryable<PresupuestosVenta> coleccion = db.PresupuestosVentas.Where(sqlFilt, parametros).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objRes = new ObjGlobal();

                // ToList runs the query. The list, possibly empty, is serialized into the result.
                objRes.Serializa<List<PresupuestosVenta>>(coleccion.ToList<PresupuestosVenta>());
                return objRes;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Tests existence for the key carried in a serialized budget. Only Serie and Numero of the
        /// deserialized object are used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            PresupuestosVenta ajrr = aux.DeSerializa<PresupuestosVenta>();
            return Existe(ajrr.Serie, ajrr.Numero);
        }

        /// <summary>
        /// Unlike the other methods, this one reports errors inside the returned ObjGlobal instead
        /// of throwing. A found budget gives Estado true with the stored row serialized; a failure
        /// gives Estado false with the message and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal jGlobalDevolver = new ObjGlobal();
            try
            {
                PresupuestosVenta PresupuestosVenta = obj.DeSerializa<PresupuestosVenta>();
                // FirstOrDefault takes the first row with that Serie and Numero, so duplicates do
                // not throw here as they do in GetById or Existe.
                PresupuestosVenta presupuestosVentaBBDD = db.PresupuestosVentas.FirstOrDefault(e => e.Serie == PresupuestosVenta.Serie && e.Numero == PresupuestosVenta.Numero);
                if ( presupuestosVentaBBDD != null )
                {
                    jGlobalDevolver.Estado = true;
                    jGlobalDevolver.Serializa<PresupuestosVenta>( presupuestosVentaBBDD );
                    return jGlobalDevolver;
                }
            }
            catch ( Exception er )
            {
                jGlobalDevolver.Estado = false;
                jGlobalDevolver.Mensaje = er.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                jGlobalDevolver.Mensaje += ( er.InnerException != null && er.InnerException.Message != null ? "\r" + er.InnerException.Message : string.Empty );
                jGlobalDevolver.AddException( er );
                return jGlobalDevolver;
            }
            // Reached when no budget matched. The object then carries no serialized budget and
            // keeps whatever Estado a new ObjGlobal starts with.
            return jGlobalDevolver;
        }
    }
}

/*
 * Serves the V_AlbaranesVentaLineasPrecio view to paged screens in two ways. One is a filter path
 * (GetNumRegistrosFiltrado and GetPagFiltrado) that builds store SQL from a
 * FiltroBusquedaServicio. The other is a free-text path (GetWPages and GetWPag) that builds an
 * Entity SQL predicate and pages by TAMAÑO_PAG rows. The filter path pages by time: it returns a
 * window of at most three calendar months ending at a computed date, then fills each row's
 * SerieFactura from the first non-empty of several fallbacks. Results go back serialized in
 * ObjGlobal, and all queries except GetById share one lazily built Entities context.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CalreNix
{
    public class V_AlbaranesVentaLineasPrecioRepository : Repository<V_AlbaranesVentaLineasPrecio>
    {
        /// <summary>
        /// Replaced by a new instance on every read of dataManager.
        /// </summary>
        public DataManager _dataManager;
        Entities _db;

        /// <summary>
        /// Counts distinct view Ids matching the filter, without the three-month window that
        /// GetPagFiltrado adds, so the count can exceed what one call of GetPagFiltrado returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var fin = new TimeSpan(23, 59, 59);
                List<object> parametros = new List<object>();

                StringBuilder strCommand = new StringBuilder();
                strCommand.Append("SELECT  COUNT(DISTINCT V_AlbaranesVentaLineasPrecio.Id) as cuenta " +
                    " FROM V_AlbaranesVentaLineasPrecio ");
                // The join is added only for an article filter, because only that condition refers
                // to Alb_venta_lineas.Fk_articulo. Joining on Serie and Numero can repeat a view
                // row once per matching line, which COUNT(DISTINCT Id) absorbs.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    strCommand.Append(" INNER JOIN Alb_venta_lineas ON V_AlbaranesVentaLineasPrecio.Serie=Alb_venta_lineas.serie AND V_AlbaranesVentaLineasPrecio.numero=Alb_venta_lineas.numero ");
                }

                // WHERE 1=1 lets every later condition start with AND, whatever mix of filters is
                // present.
                strCommand.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are embedded as text and read by CONVERT style 103, which SQL Server
                    // parses as day/month/year, so the text produced here must follow that order.
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }

                if (filtro.Centro.HasValue)
                {
                    // Centro is appended as its text form rather than as a parameter; a null
                    // Centro adds no condition.
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.Fk_centro=" + filtro.Centro.ToString());
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    // Each placeholder number is read from parametros.Count before the value is
                    // added, so the placeholders stay aligned with array positions whatever
                    // filters are present. For example, with only Serie and Persona set, Serie
                    // gets {0} and Persona gets {1}.
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.Serie={" + parametros.Count + "}");
                    parametros.Add(filtro.SerieAlbVenta);
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    strCommand.Append(" AND Alb_venta_lineas.Fk_articulo={" + parametros.Count + "}");
                    parametros.Add(filtro.Articulo);
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.codigo_cliente={" + parametros.Count + "}");
                    parametros.Add(filtro.Persona);
                }

                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // Appends the condition text that DataManager builds for the representative
                    // code, passing the full view name here and the alias V in GetPagFiltrado to
                    // match how each query names the view.
                    strCommand.Append(dataManager.GetFiltreRepresentant("V_AlbaranesVentaLineasPrecio", filtro.Fk_representante1));
                }

                // Only a true Tpv narrows the rows; null and false both leave TPV and non-TPV
                // lines in.
                if (filtro.Tpv.GetValueOrDefault() == true)
                {
                    strCommand.Append(" AND V_AlbaranesVentaLineasPrecio.Tpv=1");
                }

                return db.ExecuteStoreQuery<Int32>(strCommand.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one date window of rows as V_AlbaranesVentaLineasPrecioDto2. When
        /// FechaUltimaPagina holds a date, the window ends the day before it, so passing the oldest
        /// date already shown yields the next older window.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SQL Server's smallest datetime. fechaMaxima is always
                // reassigned below, while fechaMinima keeps this value when the window would reach
                // below it.
                DateTime fechaMinima = SqlDateTime.MinValue.Value;
                DateTime fechaMaxima = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaUltimaPg = filtro.FechaUltimaPagina.ToDateTime();
                    // Ending one day earlier keeps the day already shown out of this window.
                    fechaMaxima = fechaUltimaPg.AddDays(-1);
                }
                else
                {
                    // With no previous page, the window ends at the latest Fecha in the view,
                    // limited to the last moment of FechaFin when FechaFin is a date. If no row
                    // qualifies, Max yields null and DateTime.Now is used instead.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_AlbaranesVentaLineasPrecio.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) :
                    db.V_AlbaranesVentaLineasPrecio.Select(x => x.Fecha).Max(x => x);
                    fechaMaxima = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    DateTime fechaMaxPosible = fechaMaxima;
                    // A window end later than FechaFin is pulled back to FechaFin, for example
                    // when the day before FechaUltimaPagina still lies after it.
                    if (fechaMaxPosible > filtro.FechaFin)
                    {
                        fechaMaxima = filtro.FechaFin.ToDateTime();
                    }
                }

                DateTime dif = fechaMaxima;
                // Three months are subtracted only when the result stays above
                // SqlDateTime.MinValue; otherwise the window reaches down to that minimum.
                if (dif > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaMinima = fechaMaxima.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                StringBuilder strCommand = new StringBuilder();
                // ExecuteStoreQuery fills the DTO by matching column names to property names, so
                // each alias must match a property. The _original columns copy the view's values,
                // so SerieFactura_original keeps the stored series even after the loop below
                // replaces an empty SerieFactura.
                strCommand.AppendLine("SELECT DISTINCT V.*");
                strCommand.AppendLine(", V.Precio_bruto AS Precio_bruto_original");
                strCommand.AppendLine(", V.PVP AS PVP_original");
                strCommand.AppendLine(", V.SerieFactura AS SerieFactura_original");
                strCommand.AppendLine(", V.Forma_pago AS Forma_pago_original");
                strCommand.AppendLine(", V.Forma_envio AS Forma_envio_original");
                strCommand.AppendLine(", V.Codigo_iva AS Codigo_iva_original");
                strCommand.AppendLine(", V.Valor_dto1 AS Valor_dto1_original");
                strCommand.AppendLine(", V.Valor_dto2 AS Valor_dto2_original");
                // Discount calculation codes 0, 1 and 2 become text labels, and any other code or
                // NULL gives an empty string.
                strCommand.AppendLine(", CASE V.Tipo_calculo_dto1 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto1");
                strCommand.AppendLine(", CASE V.Tipo_calculo_dto2 WHEN 0 THEN 'Importe' WHEN 1 THEN 'Porcentaje' WHEN 2 THEN 'Imp. X Un.' ELSE '' END AS DescTipo_calculo_dto2");
                Parametro parametro = db.Parametros.FirstOrDefault();
                // ClienteTieneFacturasCA is selected only when the first Parametros row names an
                // advance-payment invoice series.
                if (parametro != null && !string.IsNullOrEmpty(parametro.Serie_facturas_cobros_anticipados))
                {
                    // Casting the count to BIT turns any count above zero into 1. The flag is
                    // therefore set when the row's customer has at least one advance-payment
                    // invoice in that series whose Serie_factura_final is empty or NULL.
                    strCommand.AppendLine(", CAST((SELECT COUNT(*) FROM facturas_venta WHERE Factura_cobro_anticipado = 1 AND Serie = {" + parametros.Count + "} AND ISNULL(Serie_factura_final, '') = '' AND Codigo_cliente = V.Codigo_cliente) AS BIT) AS ClienteTieneFacturasCA");
                    parametros.Add(parametro.Serie_facturas_cobros_anticipados);
                }
                strCommand.AppendLine("FROM  V_AlbaranesVentaLineasPrecio AS V");
                strCommand.AppendLine("WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    strCommand.AppendLine("AND V.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    strCommand.AppendLine("AND V.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }

                if (filtro.Centro.HasValue)
                {
                    strCommand.AppendLine("AND V.Fk_centro=" + filtro.Centro.ToString());
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    strCommand.AppendLine("AND V.Serie={" + parametros.Count + "}");
                    parametros.Add(filtro.SerieAlbVenta);
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    strCommand.AppendLine("AND V.Fk_articulo={" + parametros.Count + "}");
                    parametros.Add(filtro.Articulo);
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    strCommand.AppendLine("AND V.codigo_cliente={" + parametros.Count + "}");
                    parametros.Add(filtro.Persona);
                }

                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    strCommand.AppendLine(dataManager.GetFiltreRepresentant("V", filtro.Fk_representante1));
                }

                // The window bounds are combined with AND with the user's date filters, so the
                // rows returned lie where both ranges overlap.
                strCommand.AppendLine("AND V.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaMaxima) + "', 103)");
                strCommand.AppendLine("AND V.Fecha >= convert(datetime, '" + Funciones.FechaConHoraMinima(fechaMinima) + "', 103)");
                // Newest first, in step with windows that move back in time.
                strCommand.AppendLine("ORDER BY V.Fecha DESC, V.Serie, V.Numero DESC");


                List<V_AlbaranesVentaLineasPrecioDto2> resultado = db.ExecuteStoreQuery<V_AlbaranesVentaLineasPrecioDto2>(strCommand.ToString(), parametros.ToArray()).ToList();
                // SerieFactura is filled from the first non-empty source: the row itself, then the
                // row's centre, then the invoice series linked to the row's Serie in
                // Series_albaranes_venta, then the Parametros default. Each fallback issues its
                // own query per row.
                foreach (V_AlbaranesVentaLineasPrecioDto2 item in resultado)
                {
                    if (string.IsNullOrEmpty(item.SerieFactura))
                    {
                        //Si no hi ha SerieFactura, mirem la serie del Centre
                        Centro centro = db.Centros.FirstOrDefault(x => x.Codigo == item.Fk_centro);
                        if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_fac_venta))
                        {
                            item.SerieFactura = centro.Fk_serie_fac_venta;
                        }
                    }

                    if (string.IsNullOrEmpty(item.SerieFactura))
                    {
                        //Si encara no la tenim, mirem d'obtenir la de que controla la serie del albarà
                        string serieFac = db.ExecuteStoreQuery<string>("SELECT Fk_serie_fac_venta FROM Series_albaranes_venta WHERE Serie = {0}", item.Serie).FirstOrDefault();
                        if (serieFac.HasValue())
                        {
                            item.SerieFactura = serieFac;
                        }
                    }

                    if (string.IsNullOrEmpty(item.SerieFactura))
                    {
                        item.SerieFactura = db.Parametros.FirstOrDefault().Serie_facturas_venta;
                    }
                }

                ObjGlobal obGlobalAux = new ObjGlobal();
                obGlobalAux.Serializa(resultado);
                return obGlobalAux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Passes the context to the base repository, which GetById uses through ObjectSet, and
        /// replaces the default VariablesServicio with aux, whose connection string db later uses.
        /// </summary>
        public V_AlbaranesVentaLineasPrecioRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Created on the first read and then reused; it is a new Entities instance, distinct
            // from the context given to the base constructor.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public DataManager dataManager
        {
            // Every read builds a fresh DataManager from variablesConexion, so a value given to
            // the setter is not what later reads return.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        public V_AlbaranesVentaLineasPrecio GetById(Guid Id)
        {
            // Queries the base ObjectSet, not db; SingleOrDefault throws when more than one row
            // shares the Id.
            return ObjectSet.SingleOrDefault(e => (e.Id == Id));
        }

        public bool Existe(Guid Id)
        {
            // Uses db, and throws on a duplicated Id rather than answering true.
            return this.db.V_AlbaranesVentaLineasPrecio.SingleOrDefault(e => (e.Id == Id)) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match the predicate. GetWPag builds the same
        /// predicate, and the two must stay identical for the page count to agree with the pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text becomes a single Entity SQL parameter wrapped in %, giving a
                    // contains match against each listed column. Numeric columns are cast to
                    // System.String so LIKE can test them, and || is a logical OR in Entity SQL.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // sqlAnd is prefixed with "it." and combined with AND with the OR group; the
                    // two closing parentheses added after the list balance the two opened here.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.SerieFactura LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_empresa LIKE @busqueda";
                    filtro += "  ||  it.Su_referencia LIKE @busqueda";
                    filtro += "  ||  it.Serie LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Codigo_cliente LIKE @busqueda";
                    filtro += "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro += "  ||  it.Telefono_particular LIKE @busqueda";
                    filtro += "  ||  it.Email1 LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo LIKE @busqueda";
                    filtro += "  ||  it.Desc_articulo LIKE @busqueda";
                    filtro += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Id_filtro LIKE @busqueda";
                    filtro += "  ||  it.Observaciones LIKE @busqueda";
                    filtro += "  ||  it.Observaciones_internas LIKE @busqueda";
                    filtro += "  ||  it.Representante1 LIKE @busqueda";
                    filtro += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescIVA LIKE @busqueda";
                    filtro += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescFormaPago LIKE @busqueda";
                    filtro += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescFormaEnvio LIKE @busqueda";
                    filtro += "  ||  it.Descripcion_dto1 LIKE @busqueda";
                    filtro += "  ||  it.Descripcion_dto2 LIKE @busqueda";
                    filtro += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) filtro += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro = "(it." + sqlAnd + ")";
                else filtro = "1=1";

                // With no search text, the filter is sqlAnd alone; with neither, it is 1=1, which
                // matches every row.
                int numFilas = this.db.V_AlbaranesVentaLineasPrecio.Where(filtro, parametros).Count();

                // Rounds the row count up to whole pages. With a page size of 20, 45 rows give 2
                // full pages plus 1 partial page, so 3; 40 rows give exactly 2, and 0 rows give 0.
                return (numFilas % VariablesGlobales.TAMAÑO_PAG == 0) ? numFilas / VariablesGlobales.TAMAÑO_PAG : ((numFilas / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of rows matching the same predicate that GetWPages
        /// counts. Rows are ordered by Id because Skip in LINQ to Entities needs a defined order.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.SerieFactura LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Desc_empresa LIKE @busqueda";
                    filtro += "  ||  it.Su_referencia LIKE @busqueda";
                    filtro += "  ||  it.Serie LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Codigo_cliente LIKE @busqueda";
                    filtro += "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro += "  ||  it.Telefono_particular LIKE @busqueda";
                    filtro += "  ||  it.Email1 LIKE @busqueda";
                    filtro += "  ||  it.Fk_articulo LIKE @busqueda";
                    filtro += "  ||  it.Desc_articulo LIKE @busqueda";
                    filtro += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Id_filtro LIKE @busqueda";
                    filtro += "  ||  it.Observaciones LIKE @busqueda";
                    filtro += "  ||  it.Observaciones_internas LIKE @busqueda";
                    filtro += "  ||  it.Representante1 LIKE @busqueda";
                    filtro += "  ||  CAST( it.Codigo_iva AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescIVA LIKE @busqueda";
                    filtro += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescFormaPago LIKE @busqueda";
                    filtro += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.DescFormaEnvio LIKE @busqueda";
                    filtro += "  ||  it.Descripcion_dto1 LIKE @busqueda";
                    filtro += "  ||  it.Descripcion_dto2 LIKE @busqueda";
                    filtro += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) filtro += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro = "(it." + sqlAnd + ")";
                else filtro = "1=1";

                // Skips nPag full pages. With a page size of 20, nPag 2 skips 40 rows and returns
                // rows 41 to 60.
                IQueryable<V_AlbaranesVentaLineasPrecio> objs = this.db.V_AlbaranesVentaLineasPrecio.Where(filtro, parametros).OrderBy("it.Id").Skip<V_AlbaranesVentaLineasPrecio>(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(objs.ToList());
                return obj;
            }
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// Only the Id of the deserialized object is checked.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_AlbaranesVentaLineasPrecio auxV_AlbaranesVentaLineasPrecio1 = aux.DeSerializa<V_AlbaranesVentaLineasPrecio>();
            return this.Existe(auxV_AlbaranesVentaLineasPrecio1.Id);
        }

        /// <summary>
        /// Returns the stored row for the deserialized Id with Estado true. When no row matches,
        /// the new ObjGlobal comes back with nothing serialized and Estado not set here.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objAux = new ObjGlobal();
            try
            {
                V_AlbaranesVentaLineasPrecio objV_AlbaranesVentaLineasPrecio = obj.DeSerializa<V_AlbaranesVentaLineasPrecio>();
                V_AlbaranesVentaLineasPrecio auxV_AlbaranesVentaLineasPrecio = this.db.V_AlbaranesVentaLineasPrecio.FirstOrDefault(e => (e.Id == objV_AlbaranesVentaLineasPrecio.Id));
                if (auxV_AlbaranesVentaLineasPrecio != null)
                {
                    objAux.Estado = true;
                    objAux.Serializa<V_AlbaranesVentaLineasPrecio>(auxV_AlbaranesVentaLineasPrecio);
                    return objAux;
                }
            }
            catch (Exception e)
            {
                // Failures are returned instead of thrown. The result gets Estado false and the
                // exception message, followed by the inner message after a carriage return when
                // there is one, and the exception is added to it.
                objAux.Estado = false;
                objAux.Mensaje = e.Message;
                objAux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;

                objAux.AddException(e);
                return objAux;
            }
            return objAux;
        }
    }
}

/*
 * Builds the datasets for an ABC sales report and for a sales journal. For the ABC report, the
 * main method asks a SQL generator for one grouped query per period, runs each query against the
 * store and adds the rows as a numbered figure column, then sorts the rows and adds lookup tables
 * for person groups, persons and articles. The SQL generator picks the source view and the amount
 * column, and it passes the WHERE text to a per-condition filter builder. That builder runs its
 * own lookup queries and overwrites the article and client lists of the conditions it receives.
 * The journal methods build a WHERE clause from the conditions and run four queries in one batch.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Globales;
using static Globales.Funciones;
using System.Security.Policy;
using Mapster;
using System.Transactions;
using System.Data.Objects;
using static Globales.Extensores;
using System.ComponentModel.Design;
using System.Data.SqlTypes;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        #region ABCVentas

        /// <summary>
        /// Fills at most three figure columns, and NumPeriodos caps how many are queried. With
        /// forecasts the columns are forecasts, main period and second period; without them they
        /// are main, second and third period. For example, NumPeriodos 2 with forecasts runs only
        /// the forecast and main-period queries. Only the first condition supplies the forecast
        /// flag and the dates.
        /// </summary>
        public DataSet GetDataSetAbcVentas_GrupoPersona_Persona_Articulo(List<FacturacionCondicion> listCondiciones,
           TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
        {
            int TiempoActual = 0; // 2021 2020 2019  es el controlador de tiempos
            int NumPeriodos = 0;

            bool IncluirPrevisiones = listCondiciones[0].IncluirPrevisiones;

            // Each query block below runs only while TiempoActual is below this value and then
            // increments it, so the blocks are taken in order until the cap is reached.
            NumPeriodos = parametros.NumPeriodos;

            List<SerieNumeroLinea> listNumeroSerie = new List<SerieNumeroLinea>();
            List<AbcVentasGenerico> ListLineas = new List<AbcVentasGenerico>();
            DateTime fechaInicio = Extensores.ToDateTime(listCondiciones[0].FechaInicio);
            DateTime fechaFin = Extensores.ToDateTime(listCondiciones[0].FechaFin);
            List<ClaseDataSetAbcVentas> listItemsLineas = new List<ClaseDataSetAbcVentas>();

            string sqlEntities = "";

            //aqui tenemos la lista de toda la tabla, y ahora me interesa mirar cada generando mi tabla ya de ese articulo
            TipoObjeto tobj = TipoObjeto.Facturas_venta;
            // Chooses the source for every real-period query, while forecasts use their own table.
            // Any other value of the setting keeps invoices.
            switch (parametros.TipoAbcFacturasOAlbaranes)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tobj = TipoObjeto.Facturas_venta;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tobj = TipoObjeto.Alb_venta;
                    break;
            }
            //tenemos que sacar por año la lista de facturas de venta por fecha de hoy, En principio
            if (IncluirPrevisiones)
            {
                // The forecast query uses the main-period dates unchanged, and its rows go to
                // column 1.
                if (TiempoActual < NumPeriodos)
                {
                    TiempoActual++;
                    sqlEntities = GenerateSqlFilterPorGrupo_Persona_Persona_Articulo_NUEVO(listCondiciones, TipoObjeto.Previsione,
                               fechaInicio, fechaFin, parametros.NumTarifaParaForzarPrecios,
                               (TipoImporteEnum)parametros.TipoImporte);


                    // ExecuteStoreQuery maps result columns to AbcVentasGenerico properties by
                    // name, so the column aliases in the generated SELECT must match those
                    // properties.
                    ListLineas = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlEntities).ToList();
                    if (ListLineas.Any())
                    {
                        //estos son los unicos datos daticos que nos interesan de tabla, Id, fecha, cantidad y precio. Luego nos montamos la tabla a nuestro antojo                
                        AñadeDatosAColumnaAbcVentasGenerico(ref listItemsLineas, ListLineas, 1); // la primera columna de numeros siempre sera la de previsiones si es que se eligen
                    }
                }
            }

            if (TiempoActual < NumPeriodos)
            {
                TiempoActual++;
                // Main-period query. Its column index moves from 1 to 2 when forecasts already
                // took column 1.
                sqlEntities = GenerateSqlFilterPorGrupo_Persona_Persona_Articulo_NUEVO(listCondiciones, tobj, fechaInicio,
                    fechaFin, parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum)parametros.TipoImporte);

                ListLineas = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlEntities).ToList();
                if (ListLineas.Any())
                {
                    //estos son los unicos datos daticos que nos interesan de tabla, Id, fecha, cantidad y precio. Luego nos montamos la tabla a nuestro antojo
                    AñadeDatosAColumnaAbcVentasGenerico(ref listItemsLineas, ListLineas, IncluirPrevisiones ? 2 : 1);
                }
            }

            if (TiempoActual < NumPeriodos)
            {

                TiempoActual++;

                ListLineas.Clear();
                listNumeroSerie.Clear();

                // Explicit second-period dates win. Otherwise the main range moves back one year,
                // so a range in year N becomes the same days in year N-1, and a 29 February start
                // becomes 28 February.
                fechaInicio = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2) ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo2) : fechaInicio.AddYears(-1);
                fechaFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2) ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo2) : fechaFin.AddYears(-1);

                sqlEntities = GenerateSqlFilterPorGrupo_Persona_Persona_Articulo_NUEVO(listCondiciones, tobj, fechaInicio,
                    fechaFin, parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum)parametros.TipoImporte);


                ListLineas = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlEntities).ToList();
                if (ListLineas.Any())
                {
                    //estos son los unicos datos daticos que nos interesan de tabla, Id, fecha, cantidad y precio. Luego nos montamos la tabla a nuestro antojo
                    AñadeDatosAColumnaAbcVentasGenerico(ref listItemsLineas, ListLineas, IncluirPrevisiones ? 3 : 2);
                }
            }

            ListLineas.Clear();
            listNumeroSerie.Clear();

            // A third period is read only without forecasts, so the report never exceeds three
            // columns. Its fallback shifts the already shifted second-period dates, which lands
            // two years before the main period when neither period has explicit dates.
            if (!IncluirPrevisiones && TiempoActual < NumPeriodos)
            {
                TiempoActual++;

                fechaInicio = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3) ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo3) : fechaInicio.AddYears(-1);
                fechaFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3) ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo3) : fechaFin.AddYears(-1);

                sqlEntities = GenerateSqlFilterPorGrupo_Persona_Persona_Articulo_NUEVO(listCondiciones, tobj, fechaInicio,
                       fechaFin, parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum)parametros.TipoImporte);


                ListLineas = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlEntities).ToList();
                if (ListLineas.Any())
                {
                    //estos son los unicos datos daticos que nos interesan de tabla, Id, fecha, cantidad y precio. Luego nos montamos la tabla a nuestro antojo
                    AñadeDatosAColumnaAbcVentasGenerico(ref listItemsLineas, ListLineas, 3);
                }
            }

            //pasamos lo hecho antes a dataset y se lo damos a crystal en dross, igual que ahzis con lso contadores y eso

            OrdenaListaDataSet(ref listItemsLineas, parametros.OrdenAbc);

            DataSet ds = new DataSet();
            ds = listItemsLineas.ToDataSet();
            ds.Tables[0].TableName = "LineasAbcVentas";

            var agrupSource = db.Personas_grupos;

            // Group codes are converted to text after loading so that they compare with Codigo_g1,
            // which the query casts to nvarchar.
            var grupoSource = (from u in agrupSource
                               select new { u.Codigo, u.Descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo.ToString(), Descripcion = x.Descripcion, Detalle = true }).ToList();

            // Matches the empty Codigo_g1 that the query's ISNULL produces for persons without a
            // group, so those rows still find a description.
            grupoSource.Add(new ClaseDataSetAbcVentasGrupo() { Codigo = "", Descripcion = "SIN GRUPO PERSONA", Detalle = true });
            DataTable dt1 = grupoSource.ToDataTable();
            dt1.TableName = "Grupo1";
            ds.Tables.Add(dt1);

            //2
            var personas = from x in db.V_Personas
                           select x;
            // Grupo2 and Grupo3 list every person and every article, not only those present in the
            // results. Their codes line up with Codigo_g2 and Codigo_g3 of the lines table.
            var grupoSource2 = personas.Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo, Descripcion = x.NombreCompleto, Detalle = true }).ToList();
            DataTable dt2 = grupoSource2.ToDataTable();
            dt2.TableName = "Grupo2";
            ds.Tables.Add(dt2);

            //3
            var articulos = from x in db.Articulos
                            select x;
            var grupoSource3 = articulos.Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo, Descripcion = x.Descripcion, Detalle = true }).ToList();
            DataTable dt3 = grupoSource3.ToDataTable();
            dt3.TableName = "Grupo3";
            ds.Tables.Add(dt3);

            return ds;
        }

        /// <summary>
        /// Returns the text of one grouped query for a source table and date range, with one row
        /// per article, client and person group holding units, weight fields, amount and packages.
        /// A client who belongs to two groups joins to both through Personas_agrupaciones, so that
        /// client's lines are counted once under each group.
        /// </summary>
        public string GenerateSqlFilterPorGrupo_Persona_Persona_Articulo_NUEVO(
            List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla,
            DateTime? fechaInicio, DateTime? fechaFin, byte? numTarifa, TipoImporteEnum tipoImporte)
        {
            // Only the first condition's ObviarMarcarNoIncluirPesosEnListados flag is passed on. A
            // and L are the aliases of the article view and the line source used below.
            string sCamposQuilosLitros = SqlCamposQuilosLitros("A", "L", Extensores.ToBool((from x in ListCondiciones
                                                                                 select x.ObviarMarcarNoIncluirPesosEnListados).FirstOrDefault()));
            // Default source: a TipoObjeto not matched in the switch reads invoice lines.
            string tabla = "V_VentasFacVentaLineas";

            string campo_importe = "Importe_neto";

            // Picks which line amount is summed, with Importe_neto as the default. This choice is
            // ignored when a tariff number forces prices.
            switch (tipoImporte)
            {
                case TipoImporteEnum.Importe_base:
                    campo_importe = "Importe_base";
                    break;
                case TipoImporteEnum.Importe_neto:
                    campo_importe = "Importe_neto";
                    break;
                case TipoImporteEnum.Importe_impuestos_incluidos:
                    campo_importe = "Importe_total_linea";
                    break;
            }

            switch (tipoTabla)
            {
                case TipoObjeto.Alb_venta:
                    tabla = "V_VentasAlbVentaFacSimplLineas";
                    break;
                case TipoObjeto.Facturas_venta:
                    break;

                case TipoObjeto.Previsione:
                    tabla = "V_VentasPrevisionesLineas";
                    break;
            }

            string sSQL = "select L.Fk_articulo as Codigo_g3,A.Descripcion as Nombre_g3,L.Codigo_cliente as Codigo_g2,PN.NombreCompleto as Nombre_g2" +
             "\r\n                    ,ISNULL(CAST(PG.Codigo as nvarchar),'') as Codigo_g1,PG.Descripcion as Nombre_g1" +
                     "\r\n                    ,SUM(L.Cantidad) as Unidades," + sCamposQuilosLitros;

            // With a tariff number, the amount becomes quantity times the article's price in that
            // tariff column. For example, numTarifa 3 sums L.cantidad * A.Tarifa3, and a null
            // price counts as 0.
            if (!numTarifa.HasValue)
            {
                sSQL = sSQL + ",SUM(L." + campo_importe + ") as Importe";
            }
            else
            {
                sSQL += string.Format(" ,SUM(L.cantidad * ISNULL(A.Tarifa{0},0)) as Importe", numTarifa);
            }
            // Lines with zero quantity, or whose article has zero Cantidad_por_bulto, give 0
            // packages without dividing. Otherwise the quantity is divided by Cantidad_por_bulto,
            // and each line is rounded to 2 decimals before the sum.
            sSQL = sSQL + ",CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos" +
             "\r\n                    FROM  " + tabla + " L " +
             "\r\n                    INNER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo" +
             "\r\n                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo" +
             "\r\n                    LEFT OUTER JOIN Personas_agrupaciones PAG  ON PN.Codigo=PAG.Codigo_persona" +
             "\r\n                    LEFT OUTER JOIN Personas_grupos PG ON PAG.Codigo_grupo=PG.Codigo                    \r\n                    ";

            // WHERE 1=1 lets every later filter start with AND. The inner join drops lines whose
            // article is missing from V_ArticulosNombre, while lines without a person or group
            // stay in with null names.
            sSQL += " WHERE 1=1 ";

            // Passes the period dates on, so the stored condition dates are used only when these
            // are null.
            sSQL += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

            // These group and group-class filters use only the first condition and act on the
            // joined group row. Lines of ungrouped persons are therefore removed, and a client in
            // several groups keeps only the rows of the listed groups.
            if ((ListCondiciones.FirstOrDefault()).ListGruposPersonas.Any())
            {
                sSQL = sSQL + " AND PG.Codigo IN " + Funciones.GetAggregateListSql((ListCondiciones.FirstOrDefault()).ListGruposPersonas);
            }

            if ((ListCondiciones.FirstOrDefault()).ListClasesGruposPersonas.Any())
            {
                sSQL = sSQL + " AND PG.Fk_clase IN " + Funciones.GetAggregateListSql((ListCondiciones.FirstOrDefault()).ListClasesGruposPersonas);
            }


            // The grouping must list the same six non-aggregated columns as the SELECT, so a
            // column added there must be added here too.
            sSQL += " GROUP BY L.Fk_articulo,A.Descripcion,L.Codigo_cliente,PN.NombreCompleto,PG.Codigo,PG.Descripcion";

            return sSQL;
        }

        /// <summary>
        /// Each condition becomes one bracketed block and the blocks are joined with OR inside one
        /// more bracket, so a line passes if it meets any condition and filters appended after it
        /// apply to every block. Passed dates replace the ones stored in the first
        /// condition, and all conditions share them.
        /// </summary>
        private string GetSqlFilterABCVentasByCondiciones_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null,
            DateTime? fechaFin = null)
        {
            string sWhere = "";

            // Only null dates fall back, and they fall back to the first condition's dates for
            // every block.
            if (!fechaInicio.HasValue)
                fechaInicio = ((Condicion)ListCondiciones[0]).FechaInicio;

            if (!fechaFin.HasValue)
                fechaFin = ((Condicion)ListCondiciones[0]).FechaFin;

            foreach (FacturacionCondicion condicion in ListCondiciones)
            {
                // With two conditions the result is " AND (( c1 ) OR ( c2 ))". The first block
                // opens the outer bracket, each block closes its own bracket, and the return adds
                // the final one.
                if (sWhere == "")
                    sWhere += " AND ((";
                else
                    sWhere += " OR (";

                bool todosEstados = condicion.EstadoFactura == EstadoFacturasVentaEnum.TODAS;
                // Any state other than TODAS and CONTABILIZADAS filters on 'P'.
                string estado = condicion.EstadoFactura == EstadoFacturasVentaEnum.CONTABILIZADAS ? "C" : "P";
                // Payment forms, series, centres, VAT codes and representatives may be null or
                // empty, which skips their filter. The article, group, class and client lists
                // further down are called without a null check and must be non-null.
                bool hayFormasPago = condicion.ListFormasPago != null &&
                             ((IEnumerable<int>)condicion.ListFormasPago).Any<int>();

                bool haySeries = condicion.ListSeries != null &&
                             ((IEnumerable<string>)condicion.ListSeries).Any<string>();
                bool hayCentros = condicion.ListCentros != null &&
                             ((IEnumerable<int>)condicion.ListCentros).Any<int>();
                IEnumerable<int> listFormasPago = condicion.ListFormasPago;
                bool hayIvas = condicion.ListIvas != null && ((IEnumerable<short>)condicion.ListIvas).Any<short>();

                List<short> listIvas = condicion.ListIvas;
                bool hayRepresentantes = condicion.ListRepresentantes != null &&
                             ((IEnumerable<string>)condicion.ListRepresentantes).Any<string>();

                List<string> listRepresentantes = condicion.ListRepresentantes;
                DateTime fechaInicioComprobada = Extensores.ToDateTime((object)fechaInicio);
                // SQL Server datetime starts in 1753, so an earlier or default start date is
                // raised to SqlDateTime.MinValue. Because fechaInicio lives outside the loop,
                // later blocks keep the raised value. The end date gets no such check.
                if (fechaInicioComprobada.Year <= 1752)
                    fechaInicio = new DateTime?(Extensores.ToDateTime((object)SqlDateTime.MinValue));

                // Style 103 reads dd/mm/yyyy, so the date helpers must write the day first. Both
                // ends of the range are inclusive.
                sWhere = sWhere + " L.Fecha_hora>=convert(datetime, '" +
                    (object)Funciones.FechaConHoraMinima((object)fechaInicio) + "', 103)" +
                    " AND L.Fecha_hora<=convert(datetime, '" + (object)Funciones.FechaConHoraMaxima((object)fechaFin) + "', 103)";


                if (hayRepresentantes)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    // Each representative matches either representative column, and single quotes
                    // are doubled. For example, R1 and R2 give " AND ( (L.Representante1='R1' OR
                    // L.Representante2='R1') OR (L.Representante1='R2' OR
                    // L.Representante2='R2'))".
                    foreach (string representante in listRepresentantes)
                        stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                            ? string.Format(" AND ( (L.Representante1='{0}' OR L.Representante2='{0}')", representante?.Replace("'", "''"))
                            : string.Format(" OR (L.Representante1='{0}' OR L.Representante2='{0}')", (object)representante?.Replace("'", "''")));

                    // The closing bracket is added only when something was written, so the OR list
                    // stays balanced. The later list filters follow the same pattern.
                    if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                        stringBuilder.Append(")");
                    sWhere += stringBuilder.ToString();
                }

                if (hayFormasPago)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    // Payment forms are integers and are written unquoted, joined by OR inside one
                    // bracket.
                    foreach (int formaPago in listFormasPago)
                        stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                            ? string.Format(" AND (L.Forma_pago={0}", (object)formaPago)
                            : string.Format(" OR L.Forma_pago={0}", (object)formaPago));

                    if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                        stringBuilder.Append(")");
                    sWhere += stringBuilder.ToString();
                }

                if (haySeries)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (string serie in condicion.ListSeries)
                        stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                            ? " AND (L.Serie='" + serie?.Replace("'", "''") + "'"
                            : " OR L.Serie='" + serie?.Replace("'", "''") + "'");

                    if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                        stringBuilder.Append(")");
                    sWhere += stringBuilder.ToString();
                }

                if (hayCentros)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    // Centre ids are written as quoted strings, for example L.Fk_centro='5'.
                    foreach (int centro in condicion.ListCentros)
                        stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                            ? string.Format(" AND (L.Fk_centro='{0}'", (object)centro)
                            : string.Format(" OR L.Fk_centro='{0}'", (object)centro));

                    if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                        stringBuilder.Append(")");
                    sWhere += stringBuilder.ToString();
                }

                // The VAT filter is not applied when the source is forecast lines.
                if (hayIvas && tipoTabla != TipoObjeto.Previsione)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (int iva in listIvas)
                        stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                            ? string.Format(" AND (L.Codigo_iva={0}", (object)iva)
                            : string.Format(" OR L.Codigo_iva={0}", (object)iva));

                    if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                        stringBuilder.Append(")");
                    sWhere += stringBuilder.ToString();
                }

                // For Activos and Inactivos, article state 0 is accepted as well, giving " AND (
                // A.Estado=n OR A.Estado=0)" with n the byte value of the chosen state. Any other
                // state matches only its own value.
                if (((Condicion)condicion).EstadoArticulos != TiposEstadosConsultaArticulosEnum.Todos)
                {
                    sWhere += " AND (";
                    sWhere += string.Format(" A.Estado={0}", (object)(byte)((Condicion)condicion).EstadoArticulos);
                    if (((Condicion)condicion).EstadoArticulos == TiposEstadosConsultaArticulosEnum.Inactivos ||
                        ((Condicion)condicion).EstadoArticulos == TiposEstadosConsultaArticulosEnum.Activos)
                        sWhere += string.Format(" OR A.Estado={0}", (object)(byte)0);
                    sWhere += ")";
                }

                // Article codes, article groups and group classes are resolved to one code list by
                // a single query that combines all the given filters with AND.
                if (((IEnumerable<string>)((Condicion)condicion).ListArticulos).Any<string>() ||
                    ((IEnumerable<string>)((Condicion)condicion).ListGruposArt).Any<string>() ||
                    ((IEnumerable<string>)((Condicion)condicion).ListClasesGruposArticulos).Any<string>())
                {
                    string sql = "select DISTINCT A.codigo from articulos A LEFT OUTER JOIN Articulos_agrupaciones G\r\n                                                        ON A.Codigo = G.Codigo_articulo LEFT OUTER JOIN  Articulos_grupos AG ON G.Codigo_grupo=AG.Codigo WHERE 1 = 1";

                    if (((IEnumerable<string>)((Condicion)condicion).ListArticulos).Any<string>())
                        sql = sql + " AND A.Codigo IN " +
                            Funciones.GetAggregateListSql((List<string>)((Condicion)condicion).ListArticulos);
                    if (((IEnumerable<string>)((Condicion)condicion).ListGruposArt).Any<string>())
                        sql = sql + " AND G.Codigo_grupo IN " + Funciones.GetAggregateListSql(((Condicion)condicion).ListGruposArt);
                    if (((IEnumerable<string>)((Condicion)condicion).ListClasesGruposArticulos).Any<string>())
                        sql = sql + " AND AG.Fk_clase IN " +
                            Funciones.GetAggregateListSql(((Condicion)condicion).ListClasesGruposArticulos);

                    // The result replaces ListArticulos on the condition object, so the caller's
                    // condition changes. Later calls with the same object, such as the next
                    // period, start from the resolved codes.
                    List<string> list = db.ExecuteStoreQuery<string>(sql).ToList<string>();

                    ((Condicion)condicion).ListArticulos = list;
                    // An empty resolution adds Fk_articulo IS NULL instead of dropping the filter,
                    // so the block matches no line that has an article rather than matching every
                    // line.
                    if (!((IEnumerable<string>)((Condicion)condicion).ListArticulos).Any<string>())
                        sWhere += " AND L.Fk_articulo IS NULL";
                    else
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        foreach (string articulo in ((Condicion)condicion).ListArticulos)
                            stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                                ? string.Format(" AND (L.Fk_articulo='{0}'", (object)articulo?.Replace("'", "''"))
                                : string.Format(" OR L.Fk_articulo='{0}'", (object)articulo?.Replace("'", "''")));
                        if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                            stringBuilder.Append(")");
                        sWhere += stringBuilder.ToString();
                    }
                }

                // Clients are resolved the same way against Personas and their groups, with the
                // filters combined by AND.
                if (condicion.ListClientes.Any<string>() ||
                    ((IEnumerable<string>)((Condicion)condicion).ListGruposPersonas).Any<string>() ||
                    ((IEnumerable<string>)((Condicion)condicion).ListClasesGruposPersonas).Any<string>())
                {
                    string sql = "select DISTINCT P.codigo from Personas P LEFT OUTER JOIN Personas_agrupaciones G ON P.Codigo = G.Codigo_persona \r\n                                                         LEFT OUTER JOIN Personas_grupos PG ON G.Codigo_grupo=PG.Codigo WHERE 1 = 1";

                    if (condicion.ListClientes.Any<string>())
                        sql = sql + " AND P.Codigo IN " +
                            Funciones.GetAggregateListSql(condicion.ListClientes.ToList<string>());
                    if (((IEnumerable<string>)((Condicion)condicion).ListGruposPersonas).Any<string>())
                        sql = sql + " AND G.Codigo_grupo IN " +
                            Funciones.GetAggregateListSql(((Condicion)condicion).ListGruposPersonas);
                    if (((IEnumerable<string>)((Condicion)condicion).ListClasesGruposPersonas).Any<string>())
                        sql = sql + " AND PG.Fk_clase IN " +
                            Funciones.GetAggregateListSql(((Condicion)condicion).ListClasesGruposPersonas);

                    List<string> list = db.ExecuteStoreQuery<string>(sql).ToList<string>();
                    // The resolved codes overwrite ListClientes on the condition, so repeated
                    // calls reuse them.
                    condicion.ListClientes = list;
                    // No matching person adds codigo_cliente IS NULL, which keeps the block from
                    // matching every client.
                    if (!condicion.ListClientes.Any<string>())
                        sWhere += " AND L.codigo_cliente IS NULL";
                    else
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        foreach (string cliente in condicion.ListClientes)
                            stringBuilder.Append(string.IsNullOrEmpty(stringBuilder.ToString())
                                ? " AND (L.codigo_cliente='" + cliente?.Replace("'", "''") + "'"
                                : " OR L.codigo_cliente='" + cliente?.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(stringBuilder.ToString()))
                            stringBuilder.Append(")");
                        sWhere += stringBuilder.ToString();
                    }
                }

                // A bound of zero or less leaves that side of the number range open.
                if (condicion.NumeroDesde > 0)
                    sWhere = sWhere + " AND L.Numero>=" + condicion.NumeroDesde.ToString();

                if (condicion.NumeroHasta > 0)
                    sWhere = sWhere + " AND L.Numero<=" + condicion.NumeroHasta.ToString();
                // No state filter is added when TODAS is chosen.
                if (!todosEstados)
                    sWhere = sWhere + " AND L.Estado='" + estado + "'";

                sWhere += ")";
            }

            // An empty condition list returns an empty string, which adds nothing to the query.
            return sWhere == "" ? sWhere : sWhere + ")";
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Returns a DataSet with no tables when GetSqlScriptByCondiciones yields empty text, so
        /// callers must check the table count before reading Tables[0].
        /// </summary>
        public DataSet Facturas_venta_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet da = new DataSet();
            string sqlWHERE = GetSqlScriptByCondiciones(ListCondiciones);
            if (sqlWHERE != "")
            {
                da = GetDataSetConsultaDiario(sqlWHERE, Extensores.ToBool(ListCondiciones[0].Detallado));
            }
            return da;
        }

        /// <summary>
        /// Follows the same flow as the plain journal, but the WHERE text goes to the analytic
        /// query builder.
        /// </summary>
        public DataSet Facturas_venta_GetDatasetDiarioAnalitico(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet da = new DataSet();
            string sqlWHERE = GetSqlScriptByCondiciones(ListCondiciones);
            if (sqlWHERE != "")
            {
                da = GetDataSetConsultaDiarioAnalitico(sqlWHERE);
            }
            return da;
        }

        /// <summary>
        /// Sends four SELECT statements in one batch, each followed by the same WHERE text, so the
        /// result tables come back in append order. Reordering the appends would mislabel the
        /// tables renamed below.
        /// </summary>
        private DataSet GetDataSetConsultaDiario(string sqlWhere, bool detalleLineas = true)
        {
            StringBuilder sSQL = new StringBuilder();
            string sqlConsulta = GetSQLConsultaDiario(ListadosEnum.Facturasventa);
            sSQL.AppendLine(sqlConsulta + sqlWhere);

            string sqlConsultaIvas = GetSQLConsultaLineasIvasDiario(ListadosEnum.Facturasventa);
            sSQL.AppendLine(sqlConsultaIvas + sqlWhere);

            string sqlConsultaLineas = GetSQLConsultaLineasDiario(ListadosEnum.Facturasventa);
            sSQL.AppendLine(sqlConsultaLineas + sqlWhere);

            string sqlConsultaResumenImportes = GetSQLConsultaResumenImportes(ListadosEnum.Facturasventa);
            sSQL.AppendLine(sqlConsultaResumenImportes + sqlWhere);

            DataSet ds = dataManager.TornaDataSetConsulta(sSQL.ToString());
            // Tables are named only when the header query returns rows. When it returns none,
            // every table keeps its default name.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }

            return ds;
        }

        #endregion
    }
}

/*
 * Builds a sales ABC report that crosses articles with persons, with up to three period columns.
 * GetDataSetAbcVentasArticuloPersona runs one store query per period, each built by
 * GenerateSqlFilterPorArticuloPersona_NUEVO. It hands each result to
 * AñadeDatosAColumnaAbcVentasArticuloPersona, which merges the rows into one shared list keyed by
 * the two group codes and fills column 1, 2 or 3. The merged list is then sorted and turned into a
 * DataSet, and article and person lookup tables are added to it, with Grupo1 and Grupo2 swapped by
 * report type. Dates and the forecast flag come from the first condition, while the whole
 * condition list goes to the query builder.
 */
using System; 
using System.Collections.Generic; 
using System.Linq;
using System.Data;
using Globales;
namespace CalreNix 
{ 
public partial class Facturas_ventaRepository : Repository<Facturas_venta>  
    { 
        public DataSet GetDataSetAbcVentasArticuloPersona(List<BelteFen.FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
        {
            // Counts the period columns filled so far. Each block below runs only while this is
            // below parametros.NumPeriodos, so a limit of 2 yields forecast plus current period
            // when forecasts are included, or current plus second period otherwise.
            int NumPeriodos = 0;
            // Indexing element 0 means an empty condition list throws here, before any query runs.
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            List<SerieNumeroLinea> listaLineas = new List<SerieNumeroLinea>();
            List<AbcVentasArticuloPersona> listaAV = new List<AbcVentasArticuloPersona>();
            DateTime fechaP1Ini = listCondiciones[0].FechaInicio.ToDateTime();
            DateTime fechaP1Fin = listCondiciones[0].FechaFin.ToDateTime();
            List<ClaseDataSetAbcVentas> listaDataSetPorLinea = new List<ClaseDataSetAbcVentas>();
            string query = "";

            TipoObjeto tipoObjAlbFra;
            switch ((TipoAbcAlbaranesOFacturas)parametros.TipoAbcFacturasOAlbaranes)
            {
                // Invoices and the default case both use TipoObjeto.NULO. Only delivery
                // notes pass a specific object type to the filter.
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoObjAlbFra = TipoObjeto.NULO;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoObjAlbFra = TipoObjeto.Alb_venta;
                    break;
                default:
                    tipoObjAlbFra = TipoObjeto.NULO;
                    break;
            }

            // The forecast block queries TipoObjeto.Previsione over the first period's dates and
            // fills column 1, which pushes the real periods one column to the right.
            if (incluirPrevisiones && NumPeriodos < parametros.NumPeriodos)
            {
                NumPeriodos++;
                query = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, TipoObjeto.Previsione,
                                                                  fechaP1Ini,
                                                                  fechaP1Fin,
                                                                  parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum) parametros.TipoImporte);
                listaAV = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(query).ToList();
                if (listaAV.Any()) AñadeDatosAColumnaAbcVentasArticuloPersona(ref listaDataSetPorLinea, listaAV, 1, tipoAbc, parametros.OrdenAbc);
            }

            if (NumPeriodos < parametros.NumPeriodos)
            {
                NumPeriodos++;
                query = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoObjAlbFra,
                                                                  fechaP1Ini,
                                                                  fechaP1Fin,
                                                                  parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum) parametros.TipoImporte);
                listaAV = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(query).ToList();
                // With forecasts this current-period data lands in column 2, since column 1
                // already holds the forecast.
                if (listaAV.Any()) AñadeDatosAColumnaAbcVentasArticuloPersona(ref listaDataSetPorLinea, listaAV, (incluirPrevisiones ? 2 : 1), tipoAbc, parametros.OrdenAbc);
            }
            listaAV.Clear();
            listaLineas.Clear();

            if (NumPeriodos < parametros.NumPeriodos)
            {
                NumPeriodos++;
                // A second-period date is used only if it parses as a date; otherwise the
                // first-period date moves back one year, so 1 March of year Y becomes 1 March of
                // year Y-1. Start and end fall back independently.
                fechaP1Ini = listCondiciones[0].FechaInicioPeriodo2.IsDate() ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fechaP1Ini.AddYears(-1);
                fechaP1Fin = listCondiciones[0].FechaFinPeriodo2.IsDate() ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fechaP1Fin.AddYears(-1);
                query = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoObjAlbFra,
                                                                  fechaP1Ini,
                                                                  fechaP1Fin,
                                                                  parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum) parametros.TipoImporte);
                listaAV = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(query).ToList();
                if (listaAV.Any()) AñadeDatosAColumnaAbcVentasArticuloPersona(ref listaDataSetPorLinea, listaAV, (incluirPrevisiones ? 3 : 2), tipoAbc, parametros.OrdenAbc);
            }
            listaAV.Clear();
            listaLineas.Clear();

            // This third block runs only without forecasts, because with forecasts the second
            // period already used column 3. Its fallback shifts the period-2 dates back again, so
            // with no explicit dates it covers two years before period 1.
            if (!incluirPrevisiones && NumPeriodos < parametros.NumPeriodos)
            {
                NumPeriodos++;
                fechaP1Ini = listCondiciones[0].FechaInicioPeriodo3.IsDate() ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fechaP1Ini.AddYears(-1);
                fechaP1Fin = listCondiciones[0].FechaFinPeriodo3.IsDate() ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fechaP1Fin.AddYears(-1);
                query = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoObjAlbFra,
                                                                  fechaP1Ini,
                                                                  fechaP1Fin,
                                                                  parametros.NumTarifaParaForzarPrecios, (TipoImporteEnum) (parametros.TipoImporte));
                listaAV = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(query).ToList();
                if (listaAV.Any()) AñadeDatosAColumnaAbcVentasArticuloPersona(ref listaDataSetPorLinea, listaAV, 3, tipoAbc, parametros.OrdenAbc);
            }
            listaAV.Clear();
            listaLineas.Clear();


            // Sorting happens before conversion so the row order of LineasAbcVentas follows
            // parametros.OrdenAbc; the table is renamed so consumers can find it by name.
            OrdenaListaDataSet(ref listaDataSetPorLinea, parametros.OrdenAbc);
            DataSet dsNew = new DataSet();
            dsNew = listaDataSetPorLinea.ToDataSet();
            dsNew.Tables[0].TableName = "LineasAbcVentas";
            // Loads every article, not only those in the results. ToList runs the store query
            // first, and the projection into ClaseDataSetAbcVentasGrupo then happens in memory
            // with Detalle set to true.
            DataTable g1Table = (from x in db.Articulos
                                 select new
                                 {
                                     Codigo = x.Codigo,
                                     Descripcion = x.Descripcion
                                 }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo
                                 {
                                     Codigo = x.Codigo,
                                     Descripcion = x.Descripcion,
                                     Detalle = true
                                 }).ToList().ToDataTable();
            // Person lookup uses NombreCompleto as the description. It projects to an anonymous
            // type, so its columns come from the property names Codigo, Descripcion and Detalle.
            DataTable g2Table = (from x in db.V_Personas
                                 select new
                                 {
                                     Codigo = x.Codigo,
                                     Descripcion = x.NombreCompleto,
                                     Detalle = true
                                 }).ToList().Select(x => new
                                 {
                                     Codigo = x.Codigo,
                                     Descripcion = x.Descripcion,
                                     Detalle = x.Detalle
                                 }).ToList().ToDataTable();
            // An empty Grupo3 table built from the group class is added whatever the report type.
            DataTable g3Table = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            g3Table.TableName = "Grupo3";
            dsNew.Tables.Add(g3Table);

            // Tables are named by role rather than content: for Articulo_Persona articles are
            // Grupo1 and persons Grupo2, and for Persona_articulo the names swap. Any other type
            // throws here, after all period queries have already run.
            switch (tipoAbc)
            {
                case TipoAbcVentas.Articulo_Persona:
                    g1Table.TableName = "Grupo1";
                    dsNew.Tables.Add(g1Table);
                    g2Table.TableName = "Grupo2";
                    dsNew.Tables.Add(g2Table);
                    break;
                case TipoAbcVentas.Persona_articulo:
                    g1Table.TableName = "Grupo2";
                    dsNew.Tables.Add(g1Table);
                    g2Table.TableName = "Grupo1";
                    dsNew.Tables.Add(g2Table);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipoAbc));
            }
            return dsNew;
        }

        /// <summary>
        /// Merges one query result into the shared list, keyed by group-1 and group-2 codes, and
        /// writes its figures into the given column. The list is changed in place, so calls for
        /// different periods fill different columns of the same records.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasArticuloPersona(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasArticuloPersona> ListaValores, int columna,
                                                               TipoAbcVentas tipoAbc, TipoOrdenAbc ordenAbc)
        {
            List<AbcVentasArticuloPersona> ListaValoresOrdenada = new List<AbcVentasArticuloPersona>();
            // Sorting by the grouping codes makes records created in this call receive ascending
            // order numbers in code order. For a tipoAbc outside the two cases the sorted list
            // stays empty and nothing is merged.
            switch (tipoAbc)
            {
                case TipoAbcVentas.Articulo_Persona:
                    ListaValoresOrdenada = ListaValores.OrderBy(x => x.CodigoArticulo).ThenBy(x => x.CodigoPersona).ToList();
                    break;
                case TipoAbcVentas.Persona_articulo:
                    ListaValoresOrdenada = ListaValores.OrderBy(x => x.CodigoPersona).ThenBy(x => x.CodigoArticulo).ToList();
                    break;
            }

            foreach (var lin in ListaValoresOrdenada)
            {
                ClaseDataSetAbcVentas registro = new ClaseDataSetAbcVentas();
                switch (tipoAbc)
                {
                case TipoAbcVentas.Articulo_Persona:
                    // Codigo_g1 is compared with the article code as a string while Codigo_g2 is
                    // compared directly. A match means an earlier period already created the
                    // record, so this period's figures go into that same record.
                    registro = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.CodigoArticulo.ToString() && x.Codigo_g2 == lin.CodigoPersona);
                    if (registro == null)
                    {
                        registro = new ClaseDataSetAbcVentas();
                        // Both order numbers are one more than the current maximum over the whole
                        // list, starting at 1 when it is empty. With three records already
                        // present, the next new one gets 4 in both Orden_g1 and Orden_g2.
                        registro.Orden_g1 = (Lista != null && Lista.Any()) ? (Lista.Max(x => x.Orden_g1).ToInt() + 1) : 1;
                        registro.Codigo_g1 = lin.CodigoArticulo;
                        registro.Codigo_g2 = lin.CodigoPersona;
                        registro.Orden_g2 = (Lista != null && Lista.Any()) ? (Lista.Max(x => x.Orden_g2).ToInt() + 1) : 1;
                        Lista.Add(registro);
                    }
                    break;
                case TipoAbcVentas.Persona_articulo:
                    // Same lookup as the article case with the roles swapped: person code as
                    // string against Codigo_g1, article code against Codigo_g2.
                    registro = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.CodigoPersona.ToString() && x.Codigo_g2 == lin.CodigoArticulo);
                    if (registro == null)
                    {
                        registro = new ClaseDataSetAbcVentas();
                        // Order numbers are derived the same way as in the article branch.
                        registro.Orden_g1 = (Lista != null && Lista.Any()) ? (Lista.Max(x => x.Orden_g1).ToInt() + 1) : 1;
                        registro.Codigo_g1 = lin.CodigoPersona;
                        registro.Codigo_g2 = lin.CodigoArticulo;
                        registro.Orden_g2 = (Lista != null && Lista.Any()) ? (Lista.Max(x => x.Orden_g2).ToInt() + 1) : 1;
                        Lista.Add(registro);
                    }
                    break;
                }
                // Values are assigned, not added, so a duplicate key within one result keeps only
                // the last row's figures. A column outside 1 to 3 writes nothing, though a new
                // record may already have been added.
                switch (columna)
                {
                    case 1:
                        registro.Unidades_c1 = lin.Cantidad.ToDecimal();
                        registro.Importe_c1 = lin.Importe.ToDecimal();
                        registro.Bultos1_c1 = lin.Bultos.ToDecimal();
                        registro.Quilos_c1 = lin.Quilos.ToDecimal();
                        registro.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    case 2:
                        registro.Unidades_c2 = lin.Cantidad.ToDecimal();
                        registro.Importe_c2 = lin.Importe.ToDecimal();
                        registro.Bultos1_c2 = lin.Bultos.ToDecimal();
                        registro.Quilos_c2 = lin.Quilos.ToDecimal();
                        registro.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    case 3:
                        registro.Unidades_c3 = lin.Cantidad.ToDecimal();
                        registro.Importe_c3 = lin.Importe.ToDecimal();
                        registro.Bultos1_c3 = lin.Bultos.ToDecimal();
                        registro.Quilos_c3 = lin.Quilos.ToDecimal();
                        registro.Litros_c3 = lin.Litros.ToDecimal();
                        break;
                }
            }
        }
    }
}

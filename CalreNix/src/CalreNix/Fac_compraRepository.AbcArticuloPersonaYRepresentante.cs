/*
 * Builds grouped ABC totals from the line views V_ComprasFacCompraLineas, V_ComprasAlbCompraLineas
 * and V_ComprasPrevisionesLineas, summing units, amount, weight, volume and packages per pair of
 * grouping codes. The SQL generators pick the view from a TipoObjeto, and the merge methods fold
 * each query result into a shared list of ClaseDataSetAbcVentas rows, filling column 1, 2 or 3.
 * GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo runs the representative query up
 * to three times, one per column, through AñadeDatosAColumnaAbcVentasGenerico. It then sorts the
 * rows, turns them into a DataSet and adds the name lookup tables Grupo1 to Grupo3.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace CalreNix
{
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {


        /// <summary>
        /// Merges one query result into the report rows as column 1, 2 or 3. Input is sorted by
        /// article code for Articulo_Persona or by person code for Persona_articulo, so new rows
        /// get order numbers in that sequence; for any other tipoAbc the sorted list stays empty
        /// and nothing happens. Values are assigned, not added, so a key repeated in ListaValores
        /// keeps its last values.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasArticuloPersona(ref List<ClaseDataSetAbcVentas> Lista,
            List<AbcVentasArticuloPersona> ListaValores, Int32 columna, TipoAbcVentas tipoAbc)
        {
            List<AbcVentasArticuloPersona> Valores = new List<AbcVentasArticuloPersona>();
            switch (tipoAbc)
            {
                case TipoAbcVentas.Articulo_Persona:
                    Valores = ListaValores.OrderBy(x => x.CodigoArticulo).ToList(); break;
                case TipoAbcVentas.Persona_articulo:
                    Valores = ListaValores.OrderBy(x => x.CodigoPersona).ToList(); break;

            }
            foreach (AbcVentasArticuloPersona lin in Valores)
            {
                ClaseDataSetAbcVentas Lin = new ClaseDataSetAbcVentas();
                switch (tipoAbc)
                {
                    case TipoAbcVentas.Articulo_Persona:
                        // For Articulo_Persona the article code is group 1 and the person code
                        // group 2; the article code is compared as a string.
                        Lin = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.CodigoArticulo.ToString() && x.Codigo_g2 == lin.CodigoPersona); if (Lin == null)
                        {
                            Lin = new ClaseDataSetAbcVentas();
                            // Both order numbers are one above the current maximum and are taken
                            // before the add: on an empty list the first new row gets 1 and 1, the
                            // next 2 and 2.
                            Lin.Orden_g1 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g1)).ToInt() + 1 : 1;
                            Lin.Codigo_g1 = lin.CodigoArticulo;
                            Lin.Codigo_g2 = lin.CodigoPersona;
                            Lin.Orden_g2 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g2)).ToInt() + 1 : 1;
                            Lista.Add(Lin);
                        }
                        break;
                    case TipoAbcVentas.Persona_articulo:
                        // Same lookup with the roles swapped: person in group 1, article in group
                        // 2.
                        Lin = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.CodigoPersona.ToString() && x.Codigo_g2 == lin.CodigoArticulo);
                        if (Lin == null)
                        {
                            Lin = new ClaseDataSetAbcVentas();
                            Lin.Orden_g1 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g1)).ToInt() + 1 : 1;
                            Lin.Codigo_g1 = lin.CodigoPersona;
                            Lin.Codigo_g2 = lin.CodigoArticulo;
                            Lin.Orden_g2 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g2)).ToInt() + 1 : 1;
                            Lista.Add(Lin);
                        }
                        break;
                    // Not reached while the loop runs, because the earlier switch leaves Valores
                    // empty for these types.
                    default:
                        return;

                }
                // A columna other than 1 to 3 still creates the row but leaves all its values
                // unset.
                switch (columna)
                {
                    case 1:
                        Lin.Unidades_c1 = lin.Cantidad.ToDecimal();
                        Lin.Importe_c1 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c1 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c1 = lin.Quilos.ToDecimal();
                        Lin.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    case 2:
                        Lin.Unidades_c2 = lin.Cantidad.ToDecimal();
                        Lin.Importe_c2 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c2 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c2 = lin.Quilos.ToDecimal();
                        Lin.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    case 3:
                        Lin.Unidades_c3 = lin.Cantidad.ToDecimal();
                        Lin.Importe_c3 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c3 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c3 = lin.Quilos.ToDecimal(); ;
                        Lin.Litros_c3 = lin.Litros.ToDecimal(); ;
                        break;

                }
            }
        }



        /// <summary>
        /// Returns SQL that sums lines of the chosen view per article and person; Fac_compra and
        /// any unlisted type read V_ComprasFacCompraLineas. The weight and volume fields follow the
        /// first condition's ObviarMarcarNoIncluirPesosEnListados; with an empty list the
        /// null-conditional yields null before ToBool. With numTarifa null the amount is the summed
        /// net amount; with 2 it is quantity times A.Tarifa2, a missing price counting as 0.
        /// </summary>
        public string GenerateSqlFilterPorArticuloPersona_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null, byte? numTarifa = null)
        {
            string campoTabla = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra: campoTabla = "V_ComprasAlbCompraLineas"; break;
                case TipoObjeto.Previsione: campoTabla = "V_ComprasPrevisionesLineas"; break;
            }

            // The field list from SqlCamposQuilosLitros_NUEVO sits between two fixed columns, so
            // it must not start or end with a comma.
            string str = @"select L.Fk_articulo as CodigoArticulo,A.Descripcion as NombreArticulo,L.Codigo_persona as CodigoPersona,PN.NombreCompleto as NombrePersona,
                    SUM(L.Cantidad) as Cantidad," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L");
            if (numTarifa == null)
                str += ",SUM(L.Importe_neto) as Importe";
            else
                str += string.Format(" ,SUM(L.cantidad * ISNULL(A.Tarifa{0},0)) as Importe", numTarifa);
            // Packages are rounded per line before summing: 25 units at 12 per package give 2.08,
            // and an article with 0 per package adds 0. The inner join drops lines whose article
            // is absent from V_ArticulosNombre; the left join keeps lines without a person name.
            str += @",CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM " + campoTabla + @" L                    
                    INNER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo
                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_persona=PN.Codigo";
            // The always-true condition means the appended filter text is added after a WHERE that
            // already exists.
            str += " WHERE 1=1 ";
            str += GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
            // The grouping lists every non-aggregated selected column, which SQL Server requires.
            str += " GROUP BY L.Fk_articulo,A.Descripcion,L.Codigo_persona,PN.NombreCompleto";
            return str;
        }


        /// <summary>
        /// Only the first condition is read for the IncluirPrevisiones flag and period dates, so
        /// the list needs at least one element. With the flag, column 1 holds Previsione lines for
        /// period 1, column 2 the chosen documents for period 1 and column 3 for period 2; without
        /// it, columns 1 to 3 hold periods 1, 2 and 3 of the chosen documents.
        /// </summary>
        public DataSet GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc,
            TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas, TipoOrdenAbc ordenAbc)
        {

            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones; //si se incluye previsiones, stá en la primera condicion la opcion
            List<Globales.SerieNumeroLinea> listaCodigos = new List<Globales.SerieNumeroLinea>();

            List<AbcVentasGenerico> Lista = new List<AbcVentasGenerico>();
            DateTime FechaInicio = listCondiciones[0].FechaInicio.ToDateTime();
            DateTime FechaFin = listCondiciones[0].FechaFin.ToDateTime();
            List<ClaseDataSetAbcVentas> ListaDataSet = new List<ClaseDataSetAbcVentas>();

            string str = "";
            TipoObjeto tipoTabla = TipoObjeto.Fac_compra;
            // Facturas and any unlisted value read Fac_compra lines; Albaranes reads Alb_compra
            // lines.
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Facturas: tipoTabla = TipoObjeto.Fac_compra; break;
                case TipoAbcAlbaranesOFacturas.Albaranes: tipoTabla = TipoObjeto.Alb_compra; break;
            }
            if (incluirPrevisiones)
            {
                //Primero los datos de las previsiones (columna 1)
                str = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, TipoObjeto.Previsione,
                    FechaInicio, FechaFin);
                Lista = db.ExecuteStoreQuery<AbcVentasGenerico>(str).ToList();
                // An empty result leaves the shared list untouched.
                if (Lista.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaDataSet, Lista, 1);
                }
            }
            str = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoTabla, FechaInicio, FechaFin);
            Lista = db.ExecuteStoreQuery<AbcVentasGenerico>(str).ToList();
            if (Lista.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref ListaDataSet, Lista, incluirPrevisiones ? 2 : 1);
            }



            Lista.Clear();
            listaCodigos.Clear();
            // A bound that is not a valid date falls back to the previous period's bound one year
            // earlier: if period 1 spans a whole year, period 2 defaults to the year before and
            // period 3 to two years before. Each bound is checked alone, so a given start can pair
            // with a defaulted end.
            FechaInicio = listCondiciones[0].FechaInicioPeriodo2.IsDate() ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : FechaInicio.AddYears(-1);
            FechaFin = listCondiciones[0].FechaFinPeriodo2.IsDate() ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : FechaFin.AddYears(-1);
            str = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoTabla, FechaInicio, FechaFin);
            Lista = db.ExecuteStoreQuery<AbcVentasGenerico>(str).ToList();
            if (Lista.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref ListaDataSet, Lista, incluirPrevisiones ? 3 : 2);
            }

            Lista.Clear();
            listaCodigos.Clear();
            // With Previsione lines taking column 1, the third period has no column left and is
            // skipped.
            if (!incluirPrevisiones)
            {
                FechaInicio = listCondiciones[0].FechaInicioPeriodo3.IsDate() ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : FechaInicio.AddYears(-1);
                FechaFin = listCondiciones[0].FechaFinPeriodo3.IsDate() ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : FechaFin.AddYears(-1);
                str = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoTabla, FechaInicio, FechaFin);
                Lista = db.ExecuteStoreQuery<AbcVentasGenerico>(str).ToList();
                if (Lista.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaDataSet, Lista, 3);
                }
            }


            // Sorting runs before the conversion, so the row order of LineasAbcVentas follows
            // ordenAbc.
            OrdenaListaDataSet(ref ListaDataSet, ordenAbc);
            var dsta = ListaDataSet.ToDataSet();
            dsta.Tables[0].TableName = "LineasAbcVentas";

            // Grupo1 lists every person flagged as representative, with Detalle true; the name
            // projection runs in memory after the entities are loaded.
            var lGrupo = db.Personas.Where(x => x.Representante == true).AsNoTracking().ToList().Select(x => new { x.Codigo, Nombre = x.NombreCompletoRazonSocial }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo { Codigo = x.Codigo, Descripcion = x.Nombre, Detalle = true }).ToList();
            DataTable dt = lGrupo.ToDataTable();
            dt.TableName = "Grupo1";
            dsta.Tables.Add(dt);

            // Grupo2 holds the names for group 2: all persons or all articles, each with Detalle
            // true. Any other tipoAbc throws here, only after every query and the sort have
            // already run.
            switch (tipoAbc)
            {
                case TipoAbcVentas.Representante_persona:
                    var lGrupo1 = db.Personas.AsNoTracking().ToList().Select(x => new { x.Codigo, Descripcion = x.NombreCompletoRazonSocial, Detalle = true }).ToList().ToList();
                    DataTable dt1 = lGrupo1.ToDataTable();
                    dt1.TableName = "Grupo2";
                    dsta.Tables.Add(dt1);
                    break;
                case TipoAbcVentas.Representante_articulo:
                    var lGrupo2 = (from c1 in db.Articulos
                                   select new
                                   {
                                       c1.Codigo,
                                       c1.Descripcion,
                                       Detalle = true
                                   }).ToList();
                    DataTable dt2 = lGrupo2.ToDataTable();
                    dt2.TableName = "Grupo2";
                    dsta.Tables.Add(dt2);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("tipoAbc");
            }


            // An empty Grupo3 table is added so the DataSet still has one, though this report uses
            // only two grouping levels.
            List<ClaseDataSetAbcVentasGrupo> lGrupo3 = new List<ClaseDataSetAbcVentasGrupo>();
            DataTable dt3 = lGrupo3.ToDataTable();
            dt3.TableName = "Grupo3";
            dsta.Tables.Add(dt3);

            return dsta;

        }

        /// <summary>
        /// Rows are matched on all three group codes and, when new, get Orden_g1, Orden_g2 and
        /// Orden_g3 one above the current maximums, taken before the add. Input runs in Codigo_g1
        /// order, so new rows are numbered in that sequence. Results of several periods share the
        /// list: a pair found only in period 2 gets a row whose column 1 keeps its default values.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasGenerico(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasGenerico> ListaValores,
            Int32 columna)
        {
            foreach (AbcVentasGenerico lin in ListaValores.OrderBy(x => x.Codigo_g1))
            {
                ClaseDataSetAbcVentas Lin = new ClaseDataSetAbcVentas();
                // The representative queries select no Codigo_g3, so in practice the match rests
                // on the first two codes.
                Lin = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.Codigo_g1 && x.Codigo_g2 == lin.Codigo_g2 && x.Codigo_g3 == lin.Codigo_g3);
                if (Lin == null)
                {
                    Lin = new ClaseDataSetAbcVentas();
                    Lin.Codigo_g1 = lin.Codigo_g1;
                    Lin.Orden_g1 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g1)).ToInt() + 1 : 1;
                    Lin.Codigo_g2 = lin.Codigo_g2;
                    Lin.Orden_g2 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g2)).ToInt() + 1 : 1;
                    Lin.Codigo_g3 = lin.Codigo_g3;
                    Lin.Orden_g3 = Lista != null && Lista.Any() ? (Lista.Max(x => x.Orden_g3)).ToInt() + 1 : 1;
                    Lista.Add(Lin);
                }
                // Values overwrite earlier ones for the same row, and a columna outside 1 to 3
                // adds the row with no values.
                switch (columna)
                {
                    case 1:
                        Lin.Unidades_c1 = lin.Unidades.ToDecimal();
                        Lin.Importe_c1 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c1 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c1 = lin.Quilos.ToDecimal();
                        Lin.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    case 2:
                        Lin.Unidades_c2 = lin.Unidades.ToDecimal();
                        Lin.Importe_c2 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c2 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c2 = lin.Quilos.ToDecimal();
                        Lin.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    case 3:
                        Lin.Unidades_c3 = lin.Unidades.ToDecimal();
                        Lin.Importe_c3 = lin.Importe.ToDecimal();
                        Lin.Bultos1_c3 = lin.Bultos.ToDecimal();
                        Lin.Quilos_c3 = lin.Quilos.ToDecimal(); ;
                        Lin.Litros_c3 = lin.Litros.ToDecimal(); ;
                        break;

                }
            }
        }


        /// <summary>
        /// Returns SQL summing lines per Representante1 and either person or article, naming the
        /// results Codigo_g1/Nombre_g1 and Codigo_g2/Nombre_g2 so they fill AbcVentasGenerico. Any
        /// tipoAbc other than these two returns an empty string. Unlike the article/person query,
        /// null quantities and net amounts count as 0 and articles come from Articulos.
        /// </summary>
        public string GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoAbcVentas tipoAbc,
            TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin)
        {
            string campoTabla = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra: campoTabla = "V_ComprasAlbCompraLineas"; break;
                case TipoObjeto.Previsione: campoTabla = "V_ComprasPrevisionesLineas"; break;
            }

            string str = "";
            switch (tipoAbc)
            {
                case TipoAbcVentas.Representante_persona:
                    str = @"select L.Representante1 as Codigo_g1,RN.NombreCompleto as Nombre_g1,L.Codigo_persona as Codigo_g2,PN.NombreCompleto as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                                ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + campoTabla + @" L 
                                INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_persona=PN.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";
                    str += " WHERE 1=1 ";
                    str += GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
                    // Lines with no representative form one group with a null Codigo_g1, and the
                    // left join gives them a null name.
                    str += " GROUP BY L.Representante1,RN.NombreCompleto,L.Codigo_persona,PN.NombreCompleto";
                    break;
                case TipoAbcVentas.Representante_articulo:
                    // This variant needs no person join, because its second group is the article
                    // itself.
                    str = @"select L.Representante1 as Codigo_g1,RN.NombreCompleto as Nombre_g1,L.Fk_articulo as Codigo_g2,A.descripcion as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                                ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + campoTabla + @" L  INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";
                    str += " WHERE 1=1 ";
                    str += GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
                    str += " GROUP BY L.Representante1,RN.NombreCompleto,L.Fk_articulo,A.Descripcion";
                    break;
            }
            return str;
        }


    }

}

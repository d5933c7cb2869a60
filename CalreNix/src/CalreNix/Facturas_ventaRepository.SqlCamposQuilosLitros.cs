/*
 * Builds SQL text for sales reports and ranks the rows of a list grouped on two levels.
 * OrdenaListaDataSet groups rows by Codigo_g1, sorts the groups by summed units, summed amount or
 * code, then sorts each group's Codigo_g2 subgroups the same way and writes the 1-based positions
 * into Orden_g1 and Orden_g2. SqlCamposQuilosLitros and SqlCamposQuilosLitros_NUEVO return SUM
 * expressions over Peso_neto and Capacidad, aliased Quilos and Litros.
 * GenerateSqlFilterPorArticuloPersona_NUEVO builds a query grouped per article and customer from a
 * view chosen by document type, adds the filter from GetSqlFilterABCVentasByCondiciones_NUEVO, and
 * ends with a GROUP BY.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Validation;
using System.Transactions;
using Globales;
using System.Data;
using BelteFen;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Rows are changed in place, and the list itself is never reassigned. Example with
        /// Cantidad_g1_asc: g1 A totals 5 units and g1 B totals 3, so every row of B gets
        /// Orden_g1=1 and every row of A gets Orden_g1=2.
        /// </summary>
        private void OrdenaListaDataSet(ref List<ClaseDataSetAbcVentas> Lista, TipoOrdenAbc ordenAbc)
        {
            //1.Cargamos la lista inicial agrupada
            List<CodigosOrdenAgrupadoDTO> ListOrdenado = new List<CodigosOrdenAgrupadoDTO>();


            //2.Ordenamos una lista con código para ir ordenando y aprovechando y añadimos el CódigoG1, Nos servirá para relacionar los registros entre las 2 agrupaciones
            // RECUERDA: en c1 Cantidad la tenemos en unidades
            switch (ordenAbc)
            {
                case TipoOrdenAbc.Cantidad_g1_asc:
                    // Sums Unidades_c1 for each Codigo_g1. OrderBy is stable, so groups with equal
                    // totals keep the order in which GroupBy first met them.
                    ListOrdenado =
                        Lista.GroupBy(x => x.Codigo_g1).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = y.Key, Valor_g1 = y.Sum(x => x.Unidades_c1) }).OrderBy(x => x.Valor_g1).ToList();
                    break;

                case TipoOrdenAbc.Cantidad_g1_desc:
                    ListOrdenado = Lista.GroupBy(x => x.Codigo_g1).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = y.Key, Valor_g1 = y.Sum(x => x.Unidades_c1) }).OrderByDescending(x => x.Valor_g1).ToList();
                    break;

                case TipoOrdenAbc.Importe_g1_asc:
                    ListOrdenado = Lista.GroupBy(x => x.Codigo_g1).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = y.Key, Valor_g1 = y.Sum(x => x.Importe_c1) }).OrderBy(x => x.Valor_g1).ToList();
                    break;

                case TipoOrdenAbc.Importe_g1_desc:
                    ListOrdenado = Lista.GroupBy(x => x.Codigo_g1).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = y.Key, Valor_g1 = y.Sum(x => x.Importe_c1) }).OrderByDescending(x => x.Valor_g1).ToList();
                    break;
                // Group values are ignored here and Valor_g1 keeps its default, so the order comes
                // from the code alone.
                case TipoOrdenAbc.AgrupacionSeleccionada:
                    ListOrdenado = Lista.GroupBy(x => x.Codigo_g1).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = y.Key }).OrderBy(x => x.Codigo_g1).ToList();
                    break;
                default:
                    // Any other enum value throws before any row is modified.
                    throw new ArgumentOutOfRangeException(nameof(ordenAbc), ordenAbc, null);
            }

            // Rank of the current g1 group. It is incremented before use, so the first group gets
            // 1.
            Int32 nConta = 0;

            foreach (var item in ListOrdenado)
            {
                nConta++;
                // Restarts for each g1 group, so Orden_g2 is a rank within its parent group and
                // not across the whole list.
                Int32 nConta2 = 0;
                List<CodigosOrdenAgrupadoDTO> ListOrdenado2 = new List<CodigosOrdenAgrupadoDTO>();
                switch (ordenAbc)
                {
                    case TipoOrdenAbc.Cantidad_g1_asc:
                        //3.Por cada agrupación:Ordeno su sublista con código g2, siempre en el mismo orden que la anterior lista
                        ListOrdenado2 = Lista.Where(x => x.Codigo_g1 == item.Codigo_g1).GroupBy(x => x.Codigo_g2).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = item.Codigo_g1, Codigo_g2 = y.Key, Valor_g2 = y.Sum(x => x.Unidades_c1) }).OrderBy(x => x.Valor_g2).ToList();
                        break;

                    case TipoOrdenAbc.Cantidad_g1_desc:
                        //3.Por cada agrupación:Ordeno su sublista con código g2, siempre en el mismo orden que la anterior lista
                        ListOrdenado2 = Lista.Where(x => x.Codigo_g1 == item.Codigo_g1).GroupBy(x => x.Codigo_g2).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = item.Codigo_g1, Codigo_g2 = y.Key, Valor_g2 = y.Sum(x => x.Unidades_c1) }).OrderByDescending(x => x.Valor_g2).ToList();
                        break;

                    case TipoOrdenAbc.Importe_g1_asc:
                        //3.Por cada agrupación:Ordeno su sublista con código g2, siempre en el mismo orden que la anterior lista
                        ListOrdenado2 = Lista.Where(x => x.Codigo_g1 == item.Codigo_g1).GroupBy(x => x.Codigo_g2).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = item.Codigo_g1, Codigo_g2 = y.Key, Valor_g2 = y.Sum(x => x.Importe_c1) }).OrderBy(x => x.Valor_g2).ToList();   //Importe. por ejemplo
                        break;

                    case TipoOrdenAbc.Importe_g1_desc:
                        //3.Por cada agrupación:Ordeno su sublista con código g2, siempre en el mismo orden que la anterior lista
                        ListOrdenado2 = Lista.Where(x => x.Codigo_g1 == item.Codigo_g1).GroupBy(x => x.Codigo_g2).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = item.Codigo_g1, Codigo_g2 = y.Key, Valor_g2 = y.Sum(x => x.Importe_c1) }).OrderByDescending(x => x.Valor_g2).ToList();   //Importe. por ejemplo
                        break;
                    case TipoOrdenAbc.AgrupacionSeleccionada:
                        // Within each g1 group, g2 subgroups are ordered by their code, whatever
                        // their values.
                        ListOrdenado2 = Lista.Where(x => x.Codigo_g1 == item.Codigo_g1).GroupBy(x => x.Codigo_g2).Select(y => new CodigosOrdenAgrupadoDTO { Codigo_g1 = item.Codigo_g1, Codigo_g2 = y.Key }).OrderBy(x => x.Codigo_g2).ToList();   //Codigo g2 siempre
                        break;
                    default:
                        // The outer switch has already thrown for any unhandled value, so this
                        // branch cannot be reached.
                        throw new ArgumentOutOfRangeException(nameof(ordenAbc), ordenAbc, null);
                }

                foreach (var itemG2 in ListOrdenado2)
                {
                    nConta2++;
                    //4.Actualizamos las órdenes para g1 y g2
                    Lista.Where(x => x.Codigo_g1 == itemG2.Codigo_g1 && x.Codigo_g2 == itemG2.Codigo_g2).ToList().ForEach(est => { est.Orden_g2 = nConta2; est.Orden_g1 = nConta; });
                }
            }
        }

        /// <summary>
        /// Returns a fragment that starts with a space and has no leading comma, so the caller must
        /// supply the comma. Table names are inserted as given. ISNULL counts a null quantity or
        /// measure as 0. When the flag is false, an article whose No_incluir_pesos_listados is not
        /// 0 adds 0. Example: Cantidad 4 and Peso_neto 2.5 with the mark 0 give Quilos 10.
        /// </summary>
        private string SqlCamposQuilosLitros(string nombreTablaArticulos, string nombreTablaCantidad,Boolean ObviarMarcaNoIncluirPesosEnListados = false)
        {

            if (ObviarMarcaNoIncluirPesosEnListados)
            {
                return $" SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL({nombreTablaArticulos}.Peso_neto,0)) as Quilos\r\n                   ,SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL({nombreTablaArticulos}.Capacidad,0)) as Litros"; ;
            }
            else
            {
                return $" SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL(CASE WHEN {nombreTablaArticulos}.No_incluir_pesos_listados=0 THEN {nombreTablaArticulos}.Peso_neto ELSE 0 END,0)) as Quilos\r\n                   ,SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL(CASE WHEN {nombreTablaArticulos}.No_incluir_pesos_listados=0 THEN {nombreTablaArticulos}.Capacidad ELSE 0 END,0)) as Litros"; ;
            }
        }

        /// <summary>
        /// Same expressions, but one alias serves both quantity and article columns, so that source
        /// must expose Cantidad, Peso_neto, Capacidad and No_incluir_pesos_listados. The default
        /// "L" matches the alias used in GenerateSqlFilterPorArticuloPersona_NUEVO.
        /// </summary>
        private string SqlCamposQuilosLitros_NUEVO(Boolean ObviarMarcaNoIncluirPesosEnListados = false,string nombreTabla = "L")
        {

            if (ObviarMarcaNoIncluirPesosEnListados)
            {
                return $" SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL({nombreTabla}.Peso_neto,0)) as Quilos\r\n                   ,SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL({nombreTabla}.Capacidad,0)) as Litros"; ;
            }
            else
            {
                return $" SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL(CASE WHEN {nombreTabla}.No_incluir_pesos_listados=0 THEN {nombreTabla}.Peso_neto ELSE 0 END,0)) as Quilos\r\n                   ,SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL(CASE WHEN {nombreTabla}.No_incluir_pesos_listados=0 THEN {nombreTabla}.Capacidad ELSE 0 END,0)) as Litros"; ;
            }
        }

        /// <summary>
        /// The document type picks the view, tipoImporte picks the amount column, and numTarifa,
        /// when given, replaces that column with quantity times an article price.
        /// </summary>
        public string GenerateSqlFilterPorArticuloPersona_NUEVO(List<BelteFen.FacturacionCondicion> ListCondiciones, Globales.TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin, Byte? numTarifa, TipoImporteEnum tipoImporte)
        {

            String nombreTabla = "V_VentasFacVentaLineas";            

            // A tipoImporte value not listed in the switch keeps Importe_neto.
            String nombreCampoImporte = "Importe_neto";
            switch (tipoImporte)
            {
                case TipoImporteEnum.Importe_base:
                    nombreCampoImporte = "Importe_base";
                    break;
                case TipoImporteEnum.Importe_neto:
                    nombreCampoImporte = "Importe_neto";
                    break;
                case TipoImporteEnum.Importe_impuestos_incluidos:
                    nombreCampoImporte = "Importe_total_linea";
                    break;
                default:
                    break;
            }

            // Any type other than Alb_venta or Previsione reads V_VentasFacVentaLineas.
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_venta:  //En facturas simplificadas tenemos las sencillas, porque no tienen detalle
                    nombreTabla = "V_VentasAlbVentaFacSimplLineas";
                    break;
                case TipoObjeto.Previsione:
                    nombreTabla = "V_VentasPrevisionesLineas";
                    break;
                default:
                    break;
            }

            string sql = @"select L.Fk_articulo as CodigoArticulo,A.Descripcion as NombreArticulo,L.Codigo_cliente as CodigoPersona,PN.NombreCompleto as NombrePersona,
                    SUM(L.Cantidad) as Cantidad," + SqlCamposQuilosLitros_NUEVO(Extensores.ToBool(ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados));

            // Without a tariff, the chosen amount column is summed. With one, the number picks an
            // article column. For example, 2 gives SUM(L.cantidad * ISNULL(A.Tarifa2,0)), so an
            // article with no price adds 0.
            if (numTarifa == null)
            {
                sql += ",SUM(L." + nombreCampoImporte + ") as Importe";
            }
            else
            {
                sql += String.Format(" ,SUM(L.cantidad * ISNULL(A.Tarifa{0},0)) as Importe", numTarifa);
            }

            // Each line's quantity is divided by Cantidad_por_bulto and rounded to 2 decimals
            // before summing, and a divisor of 0 gives 0 instead of a division error. Example:
            // 10/4 gives 2.50. The INNER JOIN drops lines whose article is missing from
            // V_ArticulosNombre. The LEFT JOIN keeps lines with no matching person and leaves
            // NombrePersona null.
            sql += @",CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM " + nombreTabla + @" L                    
                    INNER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo
                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo";

            // An always-true condition comes first, so the filter text that follows is appended
            // after it.
            sql += " WHERE 1=1 ";

            sql += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
            // Must list every non-aggregated column in the SELECT, so adding a selected column
            // means adding it here too.
            sql += " GROUP BY L.Fk_articulo,A.Descripcion,L.Codigo_cliente,PN.NombreCompleto";
            return sql;
        }
    }
}

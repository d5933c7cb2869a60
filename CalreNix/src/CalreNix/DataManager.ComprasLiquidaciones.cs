/*
 * Builds purchase reports and a lot lookup by composing SQL text and running it through
 * db.ExecuteStoreQuery into typed DTO lists. Each report method picks its date column from
 * cond.TipoFecha, adds optional date and center filters, runs the query and hands the rows to
 * ObjGlobal.Serializa. The ObjGlobal starts with Estado false and each method sets it to true only
 * after the query has returned rows. Exceptions are caught inside each method rather than passed
 * to the caller. The methods share only db and need no particular call order.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text.Json;

namespace CalreNix
{
    /// <summary>
    /// Contenedor de funciones, esta separado del DataAccessManager para que no se almacenen todas las consultas en ese archivo
    /// </summary>

    public partial class DataManager
    {
        #region FACTURAS_COMPRA
        /// <summary>
        /// Sums purchase line base amounts per company, fiscal year, ledger account, partner flag
        /// and ECO classification. The rows are filtered by an optional date range and by
        /// cond.Centro.
        /// </summary>
        public Globales.ObjGlobal FACTURAS_COMPRA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(Condicion cond)
        {
            // TipoFecha 1 filters on the invoice's Fecha_hora; any other value keeps
            // Fecha_recepcion. The chosen name is concatenated after "F." in the WHERE text.
            string FechaWhere = "Fecha_recepcion";
            if (cond.TipoFecha == 1)
            {
                FechaWhere = "Fecha_hora";
            }
            Globales.ObjGlobal obj = new ObjGlobal { Estado = false };
            try
            {
                // Starting from "1=1" lets every optional filter begin with " AND" whether or not
                // an earlier one was added. With no valid dates and a null Centro, the query
                // covers all invoices.
                string where = " WHERE 1=1 ";
                // A bound is added only when the date passes EsFechaValida, so either end of the
                // range can be left open. Both comparisons are inclusive, and the helper's result
                // is spliced directly into the SQL text after the operator.
                if (cond.FechaInicio.EsFechaValida())
                {
                    where += " AND F." + FechaWhere + " >=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    where += " AND F." + FechaWhere + " <=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                // A null Centro means every center is included; otherwise its value is written
                // into the SQL as Fk_centro.
                if (cond.Centro != null)
                {
                    where += $" AND F.Fk_centro ={cond.Centro}";
                }

                // Lines join to their invoice header by Serie and Numero. The fiscal year is the
                // Asientos_ejercicio_contable row whose range contains Fecha_hora, even when the
                // filter uses Fecha_recepcion. The other joins are outer, so a line with no
                // matching company, account, person, article or fiscal year is still summed, with
                // NULL in those columns.
                string consulta = $@"select 
                            F.Fk_empresa as Empresa,E.Descripcion as Desc_empresa,EC.codigo as Ejercicio_contable
                            ,L.Fk_cuenta_contable as Cuenta_contable,CC.Descripcion as Desc_cuenta_contable
                            ,P.Socio,A.Clasificacion_ECO
                            ,SUM(L.Importe_base) as Importe_base
                            From Fac_compra_lineas L 
                            INNER JOIN Fac_compra F ON L.Serie=F.Serie AND L.Numero=F.Numero
                            LEFT OUTER JOIN Asientos_ejercicio_contable EC ON F.Fecha_hora>=EC.fecha_inicio AND F.Fecha_hora<=EC.fecha_fin
                            LEFT OUTER JOIN Empresas E ON F.Fk_empresa=E.Codigo
                            LEFT OUTER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            {where}
                            GROUP BY F.Fk_empresa,E.Descripcion,EC.codigo,L.Fk_cuenta_contable,CC.Descripcion,P.Socio,A.Clasificacion_ECO";
                // ToList runs the query immediately, so SQL errors surface here and are handled by
                // the catch below.
                var query = db.ExecuteStoreQuery<DTO_Facturas_empresa_cc_socio_clasif_eco_importe>(consulta).ToList();
                obj.Estado = true;
                obj.Serializa(query);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            // After an exception, obj keeps Estado false and no rows are serialized.
            return obj;
        }
        #endregion
        #region COMPRAS_LIQUIDACIONES
        /// <summary>
        /// Lists purchase invoices and liquidations together, one row per document, with summed VAT
        /// totals and the person's name and center description.
        /// </summary>
        public Globales.ObjGlobal FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES(Condicion cond)
        {
            string FechaWhere = "Fecha_recepcion";
            if (cond.TipoFecha == 1)
            {
                FechaWhere = "Fecha_hora";
            }
            Globales.ObjGlobal obj = new ObjGlobal { Estado = false };
            try
            {
                // Both halves of the UNION ALL produce the same columns in the same order.
                // Invoices report NULL for Serie_liquidacion and Numero_liquidacion. Liquidations
                // take Libro and Libro_orden from Fk_libro and Libro_orden, and their total comes
                // from Importe_final. Totals are pre-grouped per document and outer-joined, so a
                // document without VAT rows appears with NULL amounts. Replace("_hora","") maps
                // Fecha_hora to Fecha for liquidations, while Fecha_recepcion stays unchanged. The
                // outer inner joins drop any row whose Persona or Fk_centro has no match in
                // V_PersonasSoloNombre or Centros. The center filter here comes from cond.Aux_int,
                // not cond.Centro.
                string consulta = $@"SELECT C.*,PN.NombreCompleto,Centros.Descripcion as Desc_centro FROM 
                            (
	                            select 'Factura compra' as  TipoComprasLiq
	                            ,C.Fk_centro
	                            ,C.Serie as Libro
	                            ,C.Numero as Libro_orden
	                            ,CAST(C.Fecha_hora as date) as Fecha_doc
	                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
	                            ,C.Codigo_persona as Persona
	                            ,I.Importe_base
	                            ,I.Importe_irpf
	                            ,I.Importe_iva
	                            ,I.Importe_total
                                ,NULL as Serie_liquidacion
                                ,NULL as Numero_liquidacion
                                ,C.Serie_fac_proveedor
                                ,C.Numero_fac_proveedor
	                            from Fac_compra C 
	                            LEFT OUTER JOIN 
	                            (
	                            SELECT Serie,Numero,SUM(Importe_base) as Importe_base
	                            ,SUM(I.Importe_iva) as Importe_iva
	                            ,SUM(I.Importe_irpf) as Importe_irpf
	                            ,SUM(I.Importe_total) as Importe_total
	                            FROM Fac_compra_ivas I 
	                            GROUP BY Serie,Numero
	                            ) I ON C.Serie=I.Serie AND C.Numero=I.Numero
                                WHERE 1=1
                                {(cond.FechaInicio.EsFechaValida() ? " AND C." + FechaWhere + ">=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "")}
                                {(cond.FechaFin.EsFechaValida() ? " AND C." + FechaWhere + "<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : "")}
                                {(cond.Aux_int != null ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
	                            UNION ALL

	                            select 'Liquidación' as  TipoComprasLiq
	                            ,C.Fk_centro
                                ,C.Fk_libro as Libro    
                                ,C.Libro_orden as Libro_orden
	                            ,CAST(C.Fecha as date) as Fecha_doc
	                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
	                            ,C.Fk_persona as Persona
	                            ,I.Importe_base
	                            ,I.Importe_irpf
	                            ,I.Importe_iva
	                            ,I.Importe_total
	                            ,C.Serie as Serie_liquidacion
	                            ,C.Numero as Numero_liquidacion
                                ,C.Serie_fac_proveedor
                                ,C.Numero_fac_proveedor
	                            from Liquidaciones C 
	                            LEFT OUTER JOIN 
	                            (
	                            SELECT I.Fk_liquidacion, SUM(Importe_base) as Importe_base
	                            ,SUM(I.Importe_iva) as Importe_iva
	                            ,SUM(I.Importe_irpf) as Importe_irpf
	                            ,SUM(I.Importe_final) as Importe_total
	                            FROM Liquidaciones_ivas I 
	                            GROUP BY I.Fk_liquidacion
	                            ) I ON C.Id=I.Fk_liquidacion
                                WHERE 1=1
                                {(cond.FechaInicio.EsFechaValida() ? " AND C." + FechaWhere.Replace("_hora", "") + ">=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "")}
                                {(cond.FechaFin.EsFechaValida() ? " AND C." + FechaWhere.Replace("_hora", "") + "<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : "")}
                                {(cond.Aux_int != null ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
                            ) C INNER JOIN V_PersonasSoloNombre PN ON C.Persona=PN.Codigo
                            INNER JOIN Centros ON C.Fk_centro=Centros.Codigo
                            ";
                var query = db.ExecuteStoreQuery<DTO_ComprasLiquidacionesDocPersonaImportes>(consulta).ToList();
                obj.Estado = true;
                obj.Serializa(query);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            return obj;
        }
        /// <summary>
        /// Returns the same invoice and liquidation union as the previous method, but split per
        /// ledger account. Each row holds one document's summed base for one Fk_cuenta_contable.
        /// </summary>
        public Globales.ObjGlobal FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES_LINEAS(Condicion cond)
        {
            string FechaWhere = "Fecha_recepcion";
            if (cond.TipoFecha == 1)
            {
                FechaWhere = "Fecha_hora";
            }
            Globales.ObjGlobal obj = new ObjGlobal { Estado = false };
            try
            {
                // The inner joins to the line tables mean a document with no lines is not listed.
                // Grouping by document fields plus Fk_cuenta_contable turns, for example, an
                // invoice with three lines on two accounts into two rows. For liquidations,
                // Importe_base is the sum of Importe_base_ret, and Libro and Libro_orden repeat
                // Serie and Numero. The final inner join to Asientos_cuentas_contables drops rows
                // whose account is NULL or not found.
                string consulta = $@"SELECT C.*,PN.NombreCompleto,Centros.Descripcion as Desc_centro,ACC.Descripcion as Desc_cuenta_contable FROM 
                            (
	                            select 'Factura compra' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Serie as Libro
                                            ,C.Numero as Libro_orden
                                            ,CAST(C.Fecha_hora as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Codigo_persona as Persona
                                            ,L.Fk_cuenta_contable as Cuenta_contable
                                            ,SUM(L.Importe_base) as Importe_base
                                            ,NULL as Serie_liquidacion
                                            ,NULL as Numero_liquidacion
                                            from Fac_compra C INNER JOIN Fac_compra_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                WHERE 1=1
                                 {(cond.FechaInicio.EsFechaValida() ? " AND C." + FechaWhere + ">=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "")}
                                {(cond.FechaFin.EsFechaValida() ? " AND C." + FechaWhere + "<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : "")}
                                {(cond.Aux_int != null ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
                                GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha_hora as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Codigo_persona
                                            ,L.Fk_cuenta_contable
 
                                            UNION ALL
 
                                            select 'Liquidación' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Serie AS Libro
                                            ,C.Numero AS Libro_orden
                                            ,CAST(C.Fecha as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Fk_persona as Persona
                                            ,L.Fk_cuenta_contable as Cuenta_contable
                                            ,SUM(L.Importe_base_ret) as Importe_base
                                            ,C.Serie as Serie_liquidacion
                                            ,C.Numero as Numero_liquidacion
                                            from Liquidaciones C INNER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion
                                                                                                                              WHERE 1=1
                                 {(cond.FechaInicio.EsFechaValida() ? " AND C." + FechaWhere.Replace("_hora", "") + ">=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "")}
                                {(cond.FechaFin.EsFechaValida() ? " AND C." + FechaWhere.Replace("_hora", "") + "<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : "")}
                                {(cond.Aux_int != null ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
								 GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Fk_persona
                                            ,L.Fk_cuenta_contable
                                
                            )  C INNER JOIN V_PersonasSoloNombre PN ON C.Persona=PN.Codigo
                            INNER JOIN Centros ON C.Fk_centro=Centros.Codigo
                            INNER JOIN Asientos_cuentas_contables ACC ON C.Cuenta_contable=ACC.Codigo";
                var query = db.ExecuteStoreQuery<DTO_ComprasLiquidacionesDocPersonaImportesLineas>(consulta).ToList();
                obj.Estado = true;
                obj.Serializa(query);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            return obj;
        }
        #endregion
        #region LOTES
        /// <summary>
        /// Fetches stored lot data for each article and lot pair in listDto, returned as LoteDTO
        /// rows.
        /// </summary>
        public Globales.ObjGlobal LOTE_GET_DATOS_BY_LIST_LOTES(List<LoteDTO> listDto)
        {
            Globales.ObjGlobal obj = new ObjGlobal { Estado = false };

            try
            {
                // "1 = 0" matches nothing, so each pair below widens the result through an OR
                // clause. With an empty list, the query returns no rows.
                string consulta = $@"select Fk_articulo,Lote,Fecha_caducidad,Fecha_consumo_preferente,Añada,Fk_do_cualificacion from lotes
                            WHERE 1 = 0
                            ";
                List<object> parametros = new List<object>();
                foreach (LoteDTO item in listDto)
                {
                    // The index is read from parametros.Count before the two Adds, so placeholders
                    // stay aligned with the values. Two items produce " OR(Fk_articulo = {0} AND
                    // Lote = {1}) OR(Fk_articulo = {2} AND Lote = {3})". The doubled braces in the
                    // interpolated string emit literal braces around each index.
                    consulta += $@" OR(Fk_articulo = {{{parametros.Count}}} AND Lote = {{{parametros.Count + 1}}})";
                    // Both values are added as strings produced by interpolation, so a null
                    // Fk_articulo or Lote becomes an empty string rather than a NULL parameter.
                    parametros.Add($"{item.Fk_articulo}");
                    parametros.Add($"{item.Lote}");
                }

                // The numbered placeholders are filled from the parameter array in order, which
                // keeps the article and lot values out of the SQL text itself.
                var query = db.ExecuteStoreQuery<LoteDTO>(consulta, parametros.ToArray()).ToList();
                if (query != null)
                {
                    obj.Serializa(query);
                    obj.Estado = true;
                }
                else
                {
                    obj.Estado = false;
                }


            }
            catch (Exception ex)
            {
                // Any failure while building or running the query leaves Estado false, and no rows
                // are serialized.
                obj.Estado = false;
                string mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            return obj;
        }
        #endregion
    }
}

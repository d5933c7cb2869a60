/*
 * Works out the next free number for a document series and holds a few other data helpers.
 * GetNumeroLibreSeries picks the table or tables that belong to the given series type. Most types
 * take the highest stored number for that series plus one, some merge several sources, and the
 * rest hand the work to other routines. It opens its own context from Variables.CadenaConexio,
 * while Plantillas_reparto_GetBy2PlantillasIncludes queries the class's db member instead. The
 * class also carries a stock-and-reservations SQL text and a reflection-based property setter for
 * Persona.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;

namespace CalreNix
{
    /// <summary>
    /// para la gestion de datos, se centralizan en esta clase
    /// </summary>
    public partial class DataManager
    {

        /// <summary>
        /// Returns the number to use for the next document in serie, chosen by tipo. fecha only
        /// matters for sales invoices when numbering by year is on. The result is 0 when tipo
        /// matches no case or when any query throws, so callers can't tell those apart from each
        /// other.
        /// </summary>
        public long GetNumeroLibreSeries(string serie,BelteFen.TipoSerie tipo,DateTime? fecha=null)
        {
            // The context is built from the connection string in Variables, and every query in the
            // switch runs through it.
            Entities db = new Entities(Variables.CadenaConexio);
            // Only the sales-invoice case reads this row. If Parametros is empty, pa is null, that
            // case throws, and the catch turns it into 0.
            Parametro pa = db.Parametros.FirstOrDefault();
            // Stays 0 for types that reach the default branch.
            long numero = 0;

            try
            {
                switch (tipo)
                {
                    case BelteFen.TipoSerie.SERIE_CALIDAD:
                        // Any is checked first because Max over no rows throws in LINQ to
                        // Entities. Stored numbers 1, 2 and 5 give 6, and no rows gives 1. Gaps
                        // are never reused.
                        numero = (db.Calidad.Any(x => x.Fk_serie == serie)) ? db.Calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.SERIE_PREVISIONES:
                        numero = (db.Previsiones.Any(x => x.Serie == serie)) ? db.Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.SERIE_PEDIDO_COMPRA:
                        return (db.Ped_compra.Any(x => x.Serie == serie)) ? db.Ped_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case TipoSerie.SERIE_CONTRATO_VENTA:
                        return (db.Contratos_venta.Any(x => x.Serie == serie)) ? db.Contratos_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_ALBARAN_COMPRA:
                        numero = (db.Alb_compra.Any(x => x.Serie == serie)) ? db.Alb_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.LIBROS_REG_FACTURAS:
                        // The routine's result is returned as it comes, with no +1 added here.
                        return this.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(serie);
                    case BelteFen.TipoSerie.SERIE_ALBARAN_COSECHA:
                        // Next number from the stored harvest delivery notes, using the usual
                        // max-plus-one rule.
                        var numero_local = (db.Alb_liq.Any(x => x.Serie == serie)) ? db.Alb_liq.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        // This reads the last number kept in the Series_albaranes_liq table for
                        // the same series, and the larger of the two sources wins.
                        var series = SeriesSql.GetUltimoNumero(db, "Series_albaranes_liq", serie);
                        // With no row for this series in the series table, only the local count
                        // counts.
                        if (series.Count > 0)
                        {
                            // The stored series value is returned as it is, without +1. With
                            // numero_local 8, a series value of 12 gives 12, while a series value
                            // of 5 or null gives 8.
                            if (series[0] != null && series[0] > numero_local) 
                                return (long)series[0];
                            else
                            {
                                return numero_local;
                            }
                        }
                        else
                        {
                            return numero_local;
                        }
                    case BelteFen.TipoSerie.SERIE_PRESUPUESTO_VENTA:
                        return (db.Pres_venta.Any(x => x.Serie == serie)) ? db.Pres_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_PEDIDO_VENTA:
                        return (db.Ped_venta.Any(x => x.Serie == serie)) ? db.Ped_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_ALBARAN_VENTA:
                        numero = (db.Alb_venta.Any(x => x.Serie == serie)) ? db.Alb_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.SERIE_FACTURA_VENTA:
                        // Starting point when neither query finds an invoice.
                        numero = 1;
                        // With per-year numbering on, the maximum comes only from invoices of this
                        // series dated in fecha's year. ExecuteStoreQuery sends {0} and {1} as
                        // parameters, not as text pasted into the SQL.
                        if (pa.Fac_venta_numero_por_serie_año.ToBool())
                        {
                            var res = db.ExecuteStoreQuery<long?>("select MAX(Numero) FROM Facturas_venta WHERE serie={0} AND YEAR(Fecha_hora)={1}",serie,fecha.ToDateTime().Year).ToList().FirstOrDefault();
                            // MAX over no rows yields NULL. In that case the code falls through to
                            // the maximum over all years: a new year with nothing in it yet, on a
                            // series whose highest invoice is 40, returns 41 and not 1.
                            if (res != null)
                                return res.ToLong()+1;
                        }
                        // Used when per-year numbering is off or the year has no invoices.
                        if (db.Facturas_venta.Any(x => x.Serie == serie))
                        {
                            numero = db.Facturas_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
                        }
                        return numero;
                    case BelteFen.TipoSerie.SERIE_LIQUIDACION:
                        return (db.Liquidaciones.Any(x => x.Serie == serie)) ? db.Liquidaciones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case TipoSerie.SERIE_LIQUIDACION_TERCEROS:
                        return (db.Liquidaciones_terceros.Any(x => x.Serie == serie)) ? db.Liquidaciones_terceros.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_INVENTARIO:
                       
                        // Inventory headers, offers and Ps_calidad records share one numbering
                        // here. The result is one above the highest number found in any of the
                        // three, or 1 if none has a number.
                        long max = 1;

                        numero = max;

                        // Filtering Numero != null in Any makes sure MAX has at least one non-null
                        // value. Otherwise it would return NULL and reading .Value would throw.
                        if (db.Inventario_cabecera.Any(x => x.Serie == serie && x.Numero!=null))
                        {
                            max = db.Inventario_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;
                            numero = max;
                         }
                            

                        // For example, with inventory max 3, offers max 7 and Ps_calidad max 5,
                        // numero goes to 4, then 8, and stays 8.
                        if (db.Ofertas.Any(x => x.Serie == serie && x.Numero != null))
                        {
                            max = db.Ofertas.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;
                            if (max > numero) numero = max;
                        }
                            

                        // Here the series column is Fk_serie, not Serie.
                        if (db.Ps_calidad.Any(x => x.Fk_serie == serie && x.Numero != null))
                        {
                            max = (db.Ps_calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero.Value)) + 1;
                            if(max>numero) numero = max;
                        }
                           
                        return numero;
                    case BelteFen.TipoSerie.SERIE_DOCUMENTOS_PAGO:
                        return (db.Pagos_cuenta.Any(x => x.Fk_serie == serie)) ? db.Pagos_cuenta.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_OP:
                        numero = (db.Ops.Any(x => x.Fk_serie == serie)) ? db.Ops.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.SERIE_COPAGES:
                        numero = (db.Copages.Any(x => x.Fk_serie == serie)) ? db.Copages.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return numero;
                    case BelteFen.TipoSerie.SERIE_HOJA_CARGA:
                        return (db.Hoja_carga_cabecera.Any(x => x.Serie == serie)) ? db.Hoja_carga_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_DOCUMENTOS_SEPA:
                        return (db.Sepa_cabecera.Any(x => x.Serie == serie)) ? db.Sepa_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_TRASPASO:
                        return (db.Traspasos.Any(x => x.Fk_serie == serie)) ? db.Traspasos.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_EXPEDIENTE:
                        return (db.Expedientes.Any(x => x.Serie == serie)) ? db.Expedientes.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SERIE_FACT_SIMPL:
                        // The repository works out the free number itself, and its value is
                        // returned unchanged.
                        return (new Facturas_simpl_cabeceraRepository(db,this.Variables).GetNumeroSerieLibre(serie,db));
                    case BelteFen.TipoSerie.SERIE_CARGA_DESCARGA:
                        return (db.Cargas_descargas.Any(x => x.Serie == serie)) ? db.Cargas_descargas.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                    case BelteFen.TipoSerie.SERIE_DAV:
                        // DAV records are numbered by Numero_referencia instead of Numero.
                        return (db.Davs.Any(x => x.Serie == serie)) ? db.Davs.Where(x => x.Serie == serie).Max(x => x.Numero_referencia) + 1 : 1;

                    // Types without a case get 0.
                    default:
                        return numero;
                }
            }
            catch (Exception)
            {
                // Every exception is swallowed, so a failed query or a null fecha/pa problem
                // reaches the caller only as 0.
                return 0;
            }

        }

        /// <summary>
        /// Per article, warehouse, lot and centre, the query sums stock movements not yet
        /// consolidated by an inventory, up to the cutoff written in the text, and subtracts
        /// reserved quantities. Reservations come from open load sheets (Estado 0) and from
        /// production orders in states 0, 1 and 2. For state 2, quantity already consumed in
        /// Op_componentes_lotes_real is taken off. They also come from sales-order lot lines
        /// (quantity minus associated and loaded) and from transfers in states 0 and 1. ISNULL
        /// turns null keys into 0 or '' on both sides, so the final left join can match them, and
        /// stock with no reservation gets 0 reserved.
        /// </summary>
        private string SQL_ESTOC = @"
SELECT E.*,ISNULL(R.Cantidad_reservada,0) AS Cantidad_reservada,E.Cantidad-ISNULL(R.Cantidad_reservada,0) AS Cantidad_disponible FROM 
(
--CONSULTA ESTOC
SELECT        M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora, L.Lote_etiqueta, L.Añada, M.Fecha_ultimo_mov, L.Grado
FROM            (SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) 
                                                    AS Fecha_ultimo_mov
                          FROM            dbo.V_Movimientos_estoc
                          WHERE        (Fecha_consolidacion_inventario IS NULL)
						  AND Fecha_hora<='24-10-2017 23:59:59'
						  AND 'HC-' +dbo.V_Movimientos_estoc.Serie_tipo_mov+ '/' + CAST(dbo.V_Movimientos_estoc.Num_movimiento AS nvarchar)<>'HC-Serie/Numero'
                          GROUP BY Articulo, Almacen, Lote, Fk_centro) AS M LEFT OUTER JOIN
                         dbo.Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote
) E LEFT OUTER JOIN 

(
--CONSULTA RESERVAS
SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM            (

SELECT        dbo.Hoja_carga_cabecera.Fk_centro AS Centro, dbo.Hoja_carga_linea.Fk_articulo AS Articulo, dbo.Hoja_carga_linea.Fk_almacen AS Almacen, dbo.Hoja_carga_linea.Lote, SUM(ISNULL(dbo.Hoja_carga_linea.Cantidad, 0)) 
                         AS Cantidad_reservada
FROM            dbo.Hoja_carga_cabecera INNER JOIN
                         dbo.Hoja_carga_linea ON dbo.Hoja_carga_cabecera.Id = dbo.Hoja_carga_linea.Fk_cabecera AND dbo.Hoja_carga_cabecera.Serie = dbo.Hoja_carga_linea.Serie AND 
                         dbo.Hoja_carga_cabecera.Numero = dbo.Hoja_carga_linea.Numero
WHERE        (dbo.Hoja_carga_cabecera.Estado = 0) AND (dbo.Hoja_carga_linea.Fk_almacen IS NOT NULL) AND (dbo.Hoja_carga_linea.Lote IS NOT NULL)
			AND 'HC-' +dbo.Hoja_carga_cabecera.Serie+ '/' + CAST(dbo.Hoja_carga_cabecera.Numero AS nvarchar)<>'HC-Serie/Numero'
GROUP BY dbo.Hoja_carga_cabecera.Fk_centro, dbo.Hoja_carga_linea.Fk_articulo, dbo.Hoja_carga_linea.Fk_almacen, dbo.Hoja_carga_linea.Lote

                          UNION ALL
                          
						  SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM(
SELECT 'OP' AS SerieTipoDoc,LOTES.Fk_serie,LOTES.Numero,lotes.Centro,LOTES.Articulo,LOTES.Almacen,LOTES.Lote,LOTES.Cantidad_reservada AS Cantidad_reservada_origen
,PARCIAL.Cantidad_desreservar,(LOTES.Cantidad_reservada - ISNULL(PARCIAL.Cantidad_desreservar,0)) AS Cantidad_reservada FROM 
(
SELECT        dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_reservada
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 1 OR dbo.op.Estado=0 or dbo.Op.Estado=2) AND L.Lote IS NOT NULL 
	AND 'OP-' +dbo.op.Fk_serie+ '/' + CAST(dbo.op.Numero AS nvarchar)<>'OP-Serie/Numero'
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) LOTES LEFT OUTER JOIN 
(
SELECT       dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_desreservar
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes_real L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 2 ) AND L.Lote IS NOT NULL
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) PARCIAL ON LOTES.Fk_serie=PARCIAL.Fk_serie AND LOTES.Numero=PARCIAL.Numero AND LOTES.Articulo=PARCIAL.Articulo AND LOTES.Almacen=PARCIAL.Almacen AND LOTES.Lote=PARCIAL.Lote
) A GROUP BY Centro, Articulo, Almacen, Lote


                          UNION ALL

                          SELECT        Fk_centro AS Centro, Fk_articulo AS Articulo, Almacen, Lote, SUM(ISNULL(Cantidad, 0) - ISNULL(Cantidad_asociada, 0) - ISNULL(Cantidad_cargada, 0)) AS Cantidad_reservada
FROM            (SELECT        dbo.Ped_venta.Fk_centro, dbo.V_DocLinLotesEstadosPedVenta.Fk_articulo, dbo.V_DocLinLotesEstadosPedVenta.Almacen, dbo.V_DocLinLotesEstadosPedVenta.Lote, dbo.V_DocLinLotesEstadosPedVenta.Cantidad, 
                                                    dbo.V_DocLinLotesEstadosPedVenta.Cantidad_asociada, dbo.V_DocLinLotesEstadosPedVenta.Cantidad_cargada
                          FROM            dbo.V_DocLinLotesEstadosPedVenta LEFT OUTER JOIN
                                                    dbo.Ped_venta ON dbo.V_DocLinLotesEstadosPedVenta.Serie = dbo.Ped_venta.Serie 
													AND dbo.V_DocLinLotesEstadosPedVenta.Numero = dbo.Ped_venta.Numero
													AND 'PV-' +dbo.Ped_venta.Serie+ '/' + CAST(dbo.Ped_venta.Numero AS nvarchar)<>'PV-Serie/Numero'
													) AS LotesEstadosPedVenta
GROUP BY Fk_centro, Fk_articulo, Almacen, Lote        

                          UNION ALL

                          SELECT        dbo.Traspasos.Fk_centro_origen AS Centro, dbo.Traspasos_lineas.Fk_articulo AS Articulo, dbo.Traspasos_lineas.Fk_almacen AS Almacen, dbo.Traspasos_lineas.Fk_lote AS Lote, SUM(ISNULL(dbo.Traspasos_lineas.Cantidad, 
                         0)) AS Cantidad_reservada
FROM            dbo.Traspasos INNER JOIN
                         dbo.Traspasos_lineas ON dbo.Traspasos.Id = dbo.Traspasos_lineas.Fk_traspaso
WHERE        ((dbo.Traspasos.Estado = 0) OR (dbo.Traspasos.Estado = 1)) 
AND 'TC-' +dbo.Traspasos.Fk_serie+ '/' + CAST(dbo.Traspasos.Numero AS nvarchar)<>'TC-Serie/Numero'
													 
GROUP BY dbo.Traspasos.Fk_centro_origen, dbo.Traspasos_lineas.Fk_articulo, dbo.Traspasos_lineas.Fk_almacen, dbo.Traspasos_lineas.Fk_lote

) AS A
GROUP BY Centro, Articulo, Almacen, Lote
) R
ON E.Centro=R.Centro AND E.Almacen=R.Almacen AND E.Articulo=R.Articulo AND E.Lote=R.Lote

";

        /// <summary>
        /// Writes fieldValue to the property named fieldName on obj via reflection. An unknown name
        /// makes GetProperty return null, so SetValue throws NullReferenceException. A value of the
        /// wrong type makes SetValue throw. When it returns, it returns false.
        /// </summary>
        public bool set(Persona obj, string fieldName, object fieldValue)
        {
            obj.GetType().GetProperty(fieldName).SetValue(obj,fieldValue, null);
            return false;
        }

        /// <summary>
        /// Returns the templates whose Codigo equals either given code. Null codes are skipped,
        /// both null gives an empty list, and passing the same code twice still yields each
        /// matching template once.
        /// </summary>
        public List<Plantilla_repartos> Plantillas_reparto_GetBy2PlantillasIncludes(short? plantilla1, short? plantilla2)
        {
            var hay_plantilla1 = plantilla1.HasValue;
            var hay_plantilla2 = plantilla2.HasValue;
            List<short> codigos = new List<short>();

            // ToShort is only reached when the value is present, so it never sees null here.
            if (hay_plantilla1)
                codigos.Add(plantilla1.ToShort());
            if (hay_plantilla2)
                codigos.Add(plantilla2.ToShort());

            // The model holds no relation from a template to its breakdown lines; callers read
            // them from Plantilla_repartos_desglose by Fk_plantilla.
            return db.Plantilla_repartos.Where(x => codigos.Contains(x.Codigo)).ToList();
        }


    }


}

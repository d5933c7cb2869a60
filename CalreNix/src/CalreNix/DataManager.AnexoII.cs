/*
 * Builds a one-month oil stock report as a DataSet holding an AnexoII table with one row and a
 * VentasComprasInternas table. GetDatosAnexoII fills a single AnexoIIDTO by running a fixed
 * sequence of SQL aggregates over V_Movimientos_estoc. Each query is narrowed by article type,
 * format, warehouse type, document code and period, and each non-null result is copied into a
 * field. Fields fall into an Alm block (Tipo_almacen 1), a Terceros block for Tipo_articulo_libros
 * 1 and 3, and an Env block for other or missing warehouses. condicion.AnexoDTO.NoUsarInputs
 * chooses between stocks summed from movements and caller inputs rolled forward by arithmetic, and
 * later blocks read fields set by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using Globales;
using Globales.ClasesGlobales.LibrosAceite;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Every SUM query returns NULL when no rows match, and the field then keeps whatever value
        /// the new AnexoIIDTO starts with, so an empty month leaves fields unassigned rather than
        /// set to zero. Plain-quantity sums of Tipo_formato 0 oil are multiplied by factor, while
        /// sums already weighted by Peso_neto are stored unchanged. The command timeout of db is
        /// raised for the whole run and set back before the DataSet is assembled.
        /// </summary>
        public DataSet GetDatosAnexoII(CosechasCondicion condicion)
        {
            // l only ever holds the single anexoii row; it exists so that row can go through the
            // list-based ToDataTable helper at the end.
            List<AnexoIIDTO> l = new List<AnexoIIDTO>();
            AnexoIIDTO anexoii = new AnexoIIDTO();
            // Both period bounds come from FechaFin alone, through the PrimerDiaMes and
            // UltimoDiaMes helpers, and no other date on condicion limits the period. fechaInicio
            // then sets Mes and the month description, and both bounds feed every date filter
            // below.
            var fechaFin = condicion.FechaFin.ToDateTime().UltimoDiaMes();
            var fechaInicio = condicion.FechaFin.ToDateTime().PrimerDiaMes();
            anexoii.Mes = fechaInicio.Month;
            // The description is looked up by month number in ColMeses; when no entry matches,
            // Desc_mes is left unset and no exception is raised.
            var mesString = Globales.EnumColecciones.ColMeses.FirstOrDefault(x => x.Mes == fechaInicio.Month);
            if (mesString != null)
            {
                anexoii.Desc_mes = mesString.Descripcion.ToUpper();
            }
            // factor stays 1 unless a Parametros row exists with Aceite_granel_kilos_litros equal
            // to 1, in which case Factor_multiplicador_libros_kilos is used. It multiplies only
            // plain SUM(cantidad) results: a summed quantity of 1000 with a factor of 2 is stored
            // as 2000, while Peso_neto-weighted sums are stored as returned.
            decimal factor = 1;
            // FirstOrDefault without an ordering takes any one Parametros row; with no rows the
            // null check below keeps factor at 1.
            var objParametro = db.Parametros.FirstOrDefault();
            if (objParametro != null)
            {
                if (objParametro.Aceite_granel_kilos_litros == 1)
                {
                    factor = objParametro.Factor_multiplicador_libros_kilos.ToDecimal();
                }
            }
            string sql = "";
            // The previous timeout is kept in commandTimeoutBck so it can be put back after the
            // last query. Meanwhile each of the many aggregate queries below may run for up to 600
            // seconds.
            int? commandTimeoutBck = db.CommandTimeout;
            db.CommandTimeout = 600;
            // The campaign is matched on condicion.campaña. It is read only for
            // Alm_existencias_iniciales, so a missing campaign or one without Fecha_inicio affects
            // no other field.
            var campanya = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
            #region Existencias iniciales
            // aux_dec is the shared scratch result of most scalar queries. Each query overwrites
            // it before its own null check, so a NULL result never carries over the previous
            // query's value.
            Decimal? aux_dec = 0;
            // With NoUsarInputs set, opening stock is recomputed from movements; otherwise the
            // value supplied by the caller in AnexoDTO is taken as is, with no factor applied.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                if (campanya != null && campanya.Fecha_inicio != null)
                {
                    // Campaign-start stock is the signed sum of every movement without
                    // Fecha_consolidacion_inventario, up to the last moment of the day before
                    // Fecha_inicio. It counts Tipo_articulo_libros 0 or 4 with Tipo_formato 0 in
                    // Tipo_almacen 1. The INNER JOIN to Centros drops movements whose Fk_centro
                    // has no Centros row. Style 103 in convert reads the string as day/month/year,
                    // so FechaConHoraMaxima's text must follow that order.
                    sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=0
            AND Fecha_consolidacion_inventario IS NULL" +
            " AND M.Fecha_hora<=convert(datetime, '" + campanya.Fecha_inicio.ToDateTime().AddDays(-1).FechaConHoraMaxima() + "', 103)";
                    // SUM over no rows gives NULL, FirstOrDefault then yields null, and the field
                    // is not assigned.
                    aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                    if (aux_dec != null)
                    {
                        anexoii.Alm_existencias_iniciales = aux_dec * factor;
                    }

                }

            }
            else
            {
                anexoii.Alm_existencias_iniciales = condicion.AnexoDTO.Alm_inicio_campaña;
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // Month-opening stock uses the same filter without the Centros join and is cut off
                // at the end of the day before fechaInicio. If fechaInicio is 1 March, the cutoff
                // is the last moment of the last day of February, so every earlier unconsolidated
                // movement counts.
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=0
            AND Fecha_consolidacion_inventario IS NULL" +
            " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Alm_existencias_iniciales_mes = aux_dec * factor;
                }
            }
            else
            {
                // Input mode copies the caller's Alm_inicio_mes directly, without factor.
                anexoii.Alm_existencias_iniciales_mes = condicion.AnexoDTO.Alm_inicio_mes;
            }

            #endregion
            #region Entradas
            //Todos los movimientos de entrada en el almazara


            string filtroDates = " AND M.Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() +
        "', 103)" +
        "AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";
            // filtroDates bounds M.Fecha_hora and filtroDates2 bounds M.Fecha, each from
            // fechaInicio's minimum time to fechaFin's maximum time, inclusive at both ends.
            // filtroDates2 is used only inside the V_CopagesLineas subqueries, whose date column
            // is Fecha; every other query uses filtroDates. Both strings start with AND, so they
            // can only be appended after an existing WHERE condition.
            string filtroDates2 = " AND M.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() +
        "', 103)" +
        "AND M.Fecha<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";
            // Produced oil counts entries of Tipo_articulo_libros 0 or 4, Tipo_formato 0, into
            // Tipo_almacen 1, on 'CP' movements. The series must appear in Series_copages with
            // Tipo_proceso 1; 'CP' movements in any other series are left out by the inner join.
            sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=1
            WHERE M.E_S_N='E' AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND A.Tipo_formato=0
            AND Almacenes.Tipo_almacen=1";
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                // Plain quantity sum, so factor applies.
                anexoii.Alm_entrada_aceite_producido = aux_dec * factor;
            }
            // Acquired oil counts 'AC' entries into Tipo_almacen 1 from persons that are not
            // internal clients. The Personas join is LEFT OUTER, so a movement with no matching
            // person has a NULL Cliente_interno and still counts.
            sql = "SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo " +
            @" LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo LEFT OUTER JOIN Personas ON M.Codigo_persona=Personas.Codigo
            WHERE M.E_S_N='E' AND M.SerieTipoDoc='AC'  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) 
            AND Almacenes.Tipo_almacen=1 AND A.Tipo_formato=0
             AND (Personas.Cliente_interno IS NULL OR Personas.Cliente_interno=0)";
            sql += filtroDates;

            // A separate aux_dec2 holds this one result; aux_dec is not touched by this query.
            Decimal? aux_dec2 = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec2 != null)
            {
                anexoii.Alm_entrada_aceite_adquirido_deposito = aux_dec2 * factor;
            }


            #endregion

            // Input adjustments count 'E' movements into Tipo_almacen 1, other than 'AC', whose
            // document has no 'S' line in the period. A document is identified by SerieTipoDoc,
            // Serie_tipo_mov and Num_movimiento, and the LEFT JOIN to L with L.SerieTipoDoc IS
            // NULL selects the documents without one. The INNER JOIN to Personas drops movements
            // without a person.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND ALM.Tipo_almacen=1  AND L.SerieTipoDoc IS NULL 
                    AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) 
                    " + filtroDates + @"  AND A.Tipo_formato=0";

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                // Stored without factor because the query already weights each line by peso_neto.
                anexoii.Alm_entrada_ajustes = aux_dec.Value;
            }

            // The month's total entries add only produced and acquired oil; Alm_entrada_ajustes
            // stays in its own field and is not summed here.
            anexoii.Alm_total_entradas_mes = anexoii.Alm_entrada_aceite_producido.ToDecimal() + anexoii.Alm_entrada_aceite_adquirido_deposito.ToDecimal();
            #region Salidas
            // Alm_salida_envasadora_propia starts at 0 and is built from three queries, over 'CP',
            // 'TC' and 'OP' documents, each adding to it only when it returns a value.
            anexoii.Alm_salida_envasadora_propia = 0;
            #region AOVE (2.1)
            // The 'CP' part first groups, per document, the Tipo_formato 0 oil leaving
            // Tipo_almacen 1, then joins the same series and number in V_CopagesLineas where lines
            // enter Tipo_almacen 2. The outer SUM takes L.Cantidad, the weighted amount that
            // entered Tipo_almacen 2, so the output side only selects which documents count. A
            // document with 500 out of Tipo_almacen 1 and 480 into Tipo_almacen 2 adds 480.
            sql = @"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' AND ALM.Tipo_almacen = 1
    AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4) " + filtroDates + @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 " + filtroDates2 + @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";
            // nullity is the scratch value shared by this query, the other envasadora queries and
            // the packaging-loss queries further down.
            var nullity = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Alm_salida_envasadora_propia = nullity.ToDecimal();
            }
            // The 'TC' part joins outputs from Tipo_almacen 1 to per-document V_TraspasosLineas
            // totals whose destination is Tipo_almacen 2. The L subquery has no date filter of its
            // own; the period comes from filtroDates appended to the outer query.
            string aux = @"SELECT SUM(L.cantidad) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT Fk_serie,numero,SUM(Cantidad*A.Peso_neto) as Cantidad FROM V_TraspasosLineas C LEFT OUTER JOIN Almacenes ALM
			            ON C.Fk_almacen_destino=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Fk_Articulo 
			             WHERE ALM.Tipo_almacen=2  GROUP BY Fk_serie,numero) L
             ON M.SerieTipoDoc='TC' AND M.Serie_tipo_mov=L.Fk_serie AND M.Num_movimiento=L.numero
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='TC' AND M.E_S_N='S' AND ALM.Tipo_almacen=1
             AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)  AND A.Tipo_formato=0";
            aux += filtroDates;
            nullity = db.ExecuteStoreQuery<Decimal?>(aux).FirstOrDefault();
            if (nullity.HasValue)
            {
                // Added to the 'CP' amount already in the field.
                anexoii.Alm_salida_envasadora_propia = anexoii.Alm_salida_envasadora_propia.ToDecimal() + nullity.ToDecimal();
            }
            #endregion
            #region OliveOil
            // The 'OP' part counts Tipo_formato 0 oil leaving Tipo_almacen 1 on 'OP' documents
            // that also have entries into Tipo_almacen 2 in the month. Unlike the 'CP' and 'TC'
            // parts it sums the output side, negated to be positive: an output line of -200 with
            // Peso_neto 1 adds 200.
            sql = @"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND ALM.Tipo_almacen=1
             AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=0";
            sql += filtroDates;

            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Alm_salida_envasadora_propia = (anexoii.Alm_salida_envasadora_propia.ToDecimal() + nullity.ToDecimal());
            }
            #endregion
            // Output adjustments are mill outputs that are not sales ('AV', 'FS') and have no
            // input on the same document. The sign is flipped so the value is positive. Only
            // oil items (Tipo_articulo_libros 0 or 4) are counted.
            sql = @"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                    WHERE M.E_S_N='S'  AND ALM.Tipo_almacen=1  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
                    AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
                    AND L.SerieTipoDoc IS NULL 
                    " + filtroDates + @"  AND A.Tipo_formato=0";




            nullity = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                // Stored without factor, and not added to Alm_total_salidas_mes below.
                anexoii.Alm_salida_ajustes = nullity.Value;
            }


            // Total outputs are envasadora propia plus national sales plus export sales; the
            // output adjustments are not included.
            anexoii.Alm_total_salidas_mes = 0;
            anexoii.Alm_total_salidas_mes = anexoii.Alm_total_salidas_mes.ToDecimal() + anexoii.Alm_salida_envasadora_propia.ToDecimal();
            // National sales count 'AV' or 'FS' outputs from Tipo_almacen 1 to persons whose
            // fiscal country equals the first Pais_id_iso2 in V_Parametros, or who have no fiscal
            // country. Negation turns the negative output quantity into a positive amount before
            // factor applies. Tipo_formato 0 sits in the INNER JOIN's ON clause, so it still
            // filters rows. Persons missing from V_Personas are dropped by that join.
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo  AND A.Tipo_formato=0
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1
            AND (V_Personas.Fiscal_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros) OR V_Personas.Fiscal_pais_iso2 IS NULL)";

            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Alm_salida_nacional = aux_dec * factor;
            }
            anexoii.Alm_total_salidas_mes = anexoii.Alm_total_salidas_mes.ToDecimal() + anexoii.Alm_salida_nacional.ToDecimal();
            // Export sales use the complementary test: a non-null fiscal country that differs from
            // the parameter country. Each 'AV'/'FS' output then lands in exactly one of the two
            // queries as long as the V_Parametros subquery returns a value. If it returns NULL,
            // only persons without a country count as national and none count as export.
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo  AND A.Tipo_formato=0
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1
            AND (V_Personas.Fiscal_pais_iso2 IS NOT NULL AND V_Personas.Fiscal_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Alm_salida_exportacion = aux_dec * factor;
            }
            anexoii.Alm_total_salidas_mes = anexoii.Alm_total_salidas_mes.ToDecimal() + anexoii.Alm_salida_exportacion.ToDecimal();
            anexoii.Alm_total_salidas_mes = anexoii.Alm_total_salidas_mes;
            #endregion
            #region Existencias finales
            // Third-party opening stock is limited to Centros with Tipo_centro 1 and cut off at
            // the end of the day before fechaInicio. In input mode the caller's
            // Alm_inicio_mes_terceros is used instead.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1 AND Centros.Tipo_centro=1  AND A.Tipo_formato=0
             AND Fecha_consolidacion_inventario IS NULL" +
                " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Alm_exis_inicio_mes_terceros = aux_dec * factor;
                }
            }
            else
            {
                anexoii.Alm_exis_inicio_mes_terceros = condicion.AnexoDTO.Alm_inicio_mes_terceros;
            }

            // This query has no NoUsarInputs check and always runs. Its cutoff is the end of
            // fechaFin.
            sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1 AND Centros.Tipo_centro=1  AND A.Tipo_formato=0
             AND Fecha_consolidacion_inventario IS NULL" +
                " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                // Plain quantity sum, so factor applies as in the other cumulative stock queries.
                anexoii.Alm_exis_fin_mes_terceros = aux_dec * factor;
            }
            // Closing Alm stock, when NoUsarInputs is set, is the cumulative movement sum through
            // the end of fechaFin over all centres. Otherwise it is rolled forward from the month
            // opening.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=0
            AND Fecha_consolidacion_inventario IS NULL" +
               " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Alm_existencias_final_mes = aux_dec * factor;
                }
            }
            else
            {
                // The roll-forward is opening + produced + acquired − envasadora propia − national
                // − export; both adjustment fields are left out. Example: 1000 + 500 + 200 − 300 −
                // 100 − 50 = 1250.
                anexoii.Alm_existencias_final_mes = anexoii.Alm_existencias_iniciales_mes.ToDecimal() + anexoii.Alm_entrada_aceite_producido.ToDecimal()
                     + anexoii.Alm_entrada_aceite_adquirido_deposito.ToDecimal() - anexoii.Alm_salida_envasadora_propia.ToDecimal()
                - anexoii.Alm_salida_nacional.ToDecimal() - anexoii.Alm_salida_exportacion.ToDecimal();

            }
            #endregion
            #region Terceros
            // Olive received counts 'AC' or 'AL' entries of Tipo_articulo_libros 1 in the month,
            // from any warehouse, without factor. Here Tipo_formato 0 sits in the LEFT JOIN's ON
            // clause, so it removes no rows and only decides whether Almacenes columns are
            // matched.
            sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo AND A.Tipo_formato=0
            WHERE M.E_S_N='E' AND (M.SerieTipoDoc='AC' OR M.SerieTipoDoc='AL')  AND (A.Tipo_articulo_libros=1)";
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Aceituna_entrada = aux_dec;
            }
            // Olive milled counts every output of Tipo_articulo_libros 1 in the month, whatever
            // the document code, negated to a positive amount.
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='S' AND (A.Tipo_articulo_libros=1)";
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Aceituna_molturada = aux_dec;
            }
            // Pomace produced, and pomace removed in the next query, follow the same pattern for
            // Tipo_articulo_libros 3: all entries, then all outputs negated.
            sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='E' AND (A.Tipo_articulo_libros=3)";
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Orujo_producido = aux_dec;
            }

            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='S' AND (A.Tipo_articulo_libros=3)";
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Orujo_salido = aux_dec;
            }
            #endregion
            #region ACEITE A GRANEL Y VALOR AÑADIDO           
            // Env opening stock covers warehouses other than Tipo_almacen 1, including movements
            // with no warehouse (Tipo_almacen IS NULL). Four values are built:
            // Tipo_articulo_libros 0 and 4, each as bulk (Tipo_formato 0, times factor) and as
            // packaged (Tipo_formato 1, weighted by Peso_neto).
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0   AND A.Tipo_formato=0
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL" +
               " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_inicial_granel_ve = aux_dec * factor;
                }
            }
            else
            {
                // Input mode takes each of the four opening values from the matching caller field
                // in AnexoDTO.
                anexoii.Env_inicial_granel_ve = condicion.AnexoDTO.Env_inicio_mes_granel_aove.ToDecimal();
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4   AND A.Tipo_formato=0
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL" +
               " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_inicial_granel_v = aux_dec * factor;
                }
            }
            else
            {
                anexoii.Env_inicial_granel_v = condicion.AnexoDTO.Env_inicio_mes_granel_aov.ToDecimal();
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // Packaged stock is turned into weight by multiplying each movement by the
                // article's Peso_neto, so factor is not applied.
                sql = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
                AND Fecha_consolidacion_inventario IS NULL" +
               " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_inicial_envasado_ve = aux_dec;
                }
            }
            else
            {
                anexoii.Env_inicial_envasado_ve = condicion.AnexoDTO.Env_inicio_mes_envasado_aove.ToDecimal();
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL" +
               " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_inicial_envasado_v = aux_dec;
                }
            }
            else
            {
                anexoii.Env_inicial_envasado_v = condicion.AnexoDTO.Env_inicio_mes_envasado_aov.ToDecimal();
            }


            // Opening totals for each Tipo_articulo_libros group are packaged plus bulk.
            anexoii.Env_total_inicial_mes_ve = anexoii.Env_inicial_envasado_ve.ToDecimal() + anexoii.Env_inicial_granel_ve.ToDecimal();
            anexoii.Env_total_inicial_mes_v = anexoii.Env_inicial_envasado_v.ToDecimal() + anexoii.Env_inicial_granel_v.ToDecimal();
            //Entradas
            #region AOVE ENVASADO
            sql = @"SELECT SUM(cantidad*A.Peso_neto) FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo
			                WHERE E_S_N='S' AND ALM.Tipo_almacen=1
			                " + filtroDates + @"
			                ) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo

                WHERE M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) 
            " + filtroDates + @"
                AND (A.Tipo_articulo_libros=0) ";



            // Mill entries for Tipo_articulo_libros 0 count entries into a warehouse other than
            // Tipo_almacen 1, or none. The INNER JOIN to L keeps only documents with at least one
            // 'S' line from Tipo_almacen 1 in the period. No Tipo_formato filter applies, and the
            // sum is weighted by Peso_neto.
            aux_dec = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_entrada_almazara_ve = aux_dec;
            }
            // This is a provisional total; it is overwritten with the full sum once the adjustment
            // and acquisition queries have run.
            anexoii.Env_total_entradas_mes_ve = anexoii.Env_entrada_almazara_ve;
            #endregion
            #region AOVE GRANEL
            // The same mill-entry query, for Tipo_articulo_libros 4.
            sql = @"SELECT SUM(cantidad*A.Peso_neto) FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo
			                WHERE E_S_N='S' AND ALM.Tipo_almacen=1
			                " + filtroDates + @"
			                ) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo

                WHERE M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) 
            " + filtroDates + @"
                AND (A.Tipo_articulo_libros=4) ";

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_entrada_almazara_v = aux_dec;
            }
            // Bulk input adjustments for Tipo_articulo_libros 0 count non-'AC' entries outside
            // Tipo_almacen 1 from persons that are not internal clients. The L IS NULL test leaves
            // out every document with an output line in the period.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=0";



            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_entradas_ve_granel = aux_dec.Value;
            }
            // The same adjustment query for Tipo_formato 1, packaged.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=1";



            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_entradas_ve_envasado = aux_dec.Value;
            }
            // Bulk oil acquired outside Tipo_almacen 1 counts 'AC' entries from non-internal
            // persons, weighted by Peso_neto. Purchases from internal clients appear in the
            // VentasComprasInternas list built further down.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='E'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND SerieTipoDoc='AC' AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=0";

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_aceite_adquirido_ve_granel = aux_dec.Value;
            }
            // The same acquisition query for Tipo_articulo_libros 4.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='E'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND SerieTipoDoc='AC' AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=0";

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_aceite_adquirido_v_granel = aux_dec.Value;
            }


            // The full entry total for the first group is mill entries + bulk and packaged
            // adjustments + bulk acquisitions. A negative packaging loss is later added on top.
            anexoii.Env_total_entradas_mes_ve = anexoii.Env_entrada_almazara_ve.ToDecimal() + anexoii.Env_ajustes_entradas_ve_granel.ToDecimal()
                + anexoii.Env_ajustes_entradas_ve_envasado.ToDecimal() + anexoii.Env_aceite_adquirido_ve_granel.ToDecimal();
            #endregion
            #region VALORAÑADIDO
            // Bulk input adjustments for Tipo_articulo_libros 4. The 'AV'/'FS' and internal-client
            // conditions sit in the ON clause of the INNER JOIN to Personas, so they still filter
            // rows, and 'AC' is excluded in the WHERE.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
            left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' " + filtroDates + @") L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            INNER JOIN Personas P ON M.codigo_persona = P.Codigo
            AND (M.SerieTipoDoc<>'AV' AND M.SerieTipoDoc<>'FS') AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                WHERE M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL
                " + filtroDates + @" AND (A.Tipo_articulo_libros=4) " +
                  @" AND M.SerieTipoDoc<>'AC' AND A.Tipo_formato=0";



            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_entradas_v_granel = aux_dec.Value;
            }
            // This is the packaged counterpart. It has no SerieTipoDoc<>'AC' condition, so 'AC'
            // entries without an output line in the period count here.
            sql = @"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
            left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' " + filtroDates + @") L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            INNER JOIN Personas P ON M.codigo_persona = P.Codigo
            AND (M.SerieTipoDoc<>'AV' AND M.SerieTipoDoc<>'FS') AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                WHERE M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL
                " + filtroDates + @" AND (A.Tipo_articulo_libros=4) " +
              @" AND A.Tipo_formato=1";


            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_entradas_v_envasado = aux_dec.Value;
            }
            // The entry total for the second group is built the same way as the first.
            anexoii.Env_total_entradas_mes_v = anexoii.Env_entrada_almazara_v.ToDecimal() + anexoii.Env_ajustes_entradas_v_granel.ToDecimal()
                + anexoii.Env_ajustes_entradas_v_envasado.ToDecimal() + anexoii.Env_aceite_adquirido_v_granel.ToDecimal();
            #endregion
            #region Ventas compras internas
            // Internal sales select 'AV' or 'FS' movements outside Tipo_almacen 1, or with no
            // warehouse, to persons with Cliente_interno 1, for Tipo_articulo_libros 0 or 4. There
            // is no E_S_N filter. Quantities are negated so outputs show positive, Cantidad_Kg
            // weighs them by Peso_neto, and ISNULL turns a missing quantity into 0. Column aliases
            // match the ComprasVentasInternas properties, which ExecuteStoreQuery maps by name.
            sql = @"SELECT SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero
                    ,Codigo_persona as Fk_persona,P.NombreCompleto,Articulo as Fk_articulo,A.Descripcion as Desc_articulo
                ,-ISNULL(Cantidad,0) as Cantidad, ISNULL(-Cantidad * peso_neto,0) AS Cantidad_Kg FROM V_Movimientos_estoc M
            INNER JOIN Articulos A ON M.Articulo = A.Codigo
            LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
            INNER JOIN V_Personas P ON M.codigo_persona = P.Codigo
            WHERE (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) AND (M.SerieTipoDoc = 'AV' or M.SerieTipoDoc = 'FS') AND P.Cliente_interno = 1
            " + filtroDates + @"
            AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4)";

            List<ComprasVentasInternas> lVI = db.ExecuteStoreQuery<ComprasVentasInternas>(sql).ToList();

            // Sum of the kg column; an empty list gives 0.
            anexoii.Env_total_ventas_internas = lVI.Sum(x => x.Cantidad_Kg);
            // Internal purchases select 'AC' movements with the same filters and keep their own
            // sign.
            sql = @"SELECT SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero
                    ,Codigo_persona as Fk_persona,P.NombreCompleto,Articulo as Fk_articulo,A.Descripcion as Desc_articulo
                ,ISNULL(Cantidad,0) AS Cantidad, ISNULL(Cantidad * peso_neto,0) AS Cantidad_Kg FROM V_Movimientos_estoc M
            INNER JOIN Articulos A ON M.Articulo = A.Codigo
            LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
            INNER JOIN V_Personas P ON M.codigo_persona = P.Codigo
            WHERE (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) AND (M.SerieTipoDoc = 'AC') AND P.Cliente_interno = 1
            " + filtroDates + @"
            AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4)";

            List<ComprasVentasInternas> lCI = db.ExecuteStoreQuery<ComprasVentasInternas>(sql).ToList();


            anexoii.Env_total_compras_internas = lCI.Sum(x => x.Cantidad_Kg);
            // Purchases are appended after sales, so the VentasComprasInternas table lists sale
            // rows first; the totals were taken before the merge.
            lVI.AddRange(lCI);


            #endregion
            #region Salidas
            //Salida a granel nacional
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0 AND A.Tipo_formato=0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fiscal_pais_iso2 IS NULL OR V_Personas.Fiscal_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            // National bulk sales count Tipo_articulo_libros 0, Tipo_formato 0, outside
            // Tipo_almacen 1, to persons that are not internal clients. The country test matches
            // the Alm national query, and factor applies.
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_granel_nacional_ve = aux_dec * factor;
            }
            // The same national bulk query for Tipo_articulo_libros 4.
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND A.Tipo_formato=0
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (V_Personas.Fiscal_pais_iso2 IS NULL OR V_Personas.Fiscal_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            sql += filtroDates;

            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_granel_nacional_v = aux_dec * factor;
            }
            //Salida Granel Exportacion
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0  AND A.Tipo_formato=0
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND  (V_Personas.Fiscal_pais_iso2 IS NOT NULL AND V_Personas.Fiscal_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            // Bulk export for Tipo_articulo_libros 0 uses the non-null, different-country test.
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_granel_exportacion_ve = aux_dec * factor;
            }
            // Bulk export for Tipo_articulo_libros 4.
            sql = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND A.Tipo_formato=0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fiscal_pais_iso2 IS NOT NULL AND V_Personas.Fiscal_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_granel_exportacion_v = aux_dec * factor;
            }
            //Salida Envasado Nacional

            sql = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0 AND ISNULL(A.Tipo_formato,1)<>0  
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fiscal_pais_iso2 IS NULL OR V_Personas.Fiscal_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            // Packaged national sales: ISNULL(A.Tipo_formato,1)<>0 counts articles with no format
            // as packaged. The sum is weighted by Peso_neto and not multiplied by factor.
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_envasado_nacional_ve = aux_dec;
            }
            sql = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fiscal_pais_iso2 IS NULL OR V_Personas.Fiscal_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_envasado_nacional_v = aux_dec;
            }
            //Salida Envasado Exportacion

            sql = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fiscal_pais_iso2 IS NOT NULL AND V_Personas.Fiscal_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            // Packaged export sales use the same weighting with the export country test.
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_envasado_exportacion_ve = aux_dec;
            }
            sql = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fiscal_pais_iso2 IS NOT NULL AND V_Personas.Fiscal_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            sql += filtroDates;
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_salida_envasado_exportacion_v = aux_dec;
            }
            //Salida Ajustes dispobilidad
            sql = @"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
        AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
        AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=0 ) AND A.Tipo_formato=0";



            // Bulk output adjustments for Tipo_articulo_libros 0 count outputs other than sales,
            // outside Tipo_almacen 1, whose document has no 'E' line in the period. Personas is
            // joined LEFT OUTER here, so movements without a person pass the Cliente_interno test
            // through its IS NULL branch.
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_salidas_ve_granel = aux_dec.Value;
            }
            sql = @"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=0 ) AND A.Tipo_formato=1";
            // The packaged counterpart, also with a LEFT OUTER join to Personas.
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_salidas_ve_envasado = aux_dec.Value;
            }

            sql = @"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=0";



            // For Tipo_articulo_libros 4, Personas is joined INNER, so outputs without a matching
            // person are not counted, unlike the two queries above.
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_salidas_v_granel = aux_dec.Value;
            }
            sql = @"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' " + filtroDates + @") L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    " + filtroDates + @" AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=1";
            aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (aux_dec != null)
            {
                anexoii.Env_ajustes_salidas_v_envasado = aux_dec.Value;
            }

            // Output totals per group add national and export sales, bulk and packaged, plus both
            // output adjustments. A positive packaging loss is added later.
            anexoii.Env_total_salidas_mes_ve = anexoii.Env_salida_envasado_exportacion_ve.ToDecimal() + anexoii.Env_salida_envasado_nacional_ve.ToDecimal()
            + anexoii.Env_salida_granel_exportacion_ve.ToDecimal() + anexoii.Env_salida_granel_nacional_ve.ToDecimal() + anexoii.Env_ajustes_salidas_ve_envasado.ToDecimal()
            + anexoii.Env_ajustes_salidas_ve_granel.ToDecimal();
            anexoii.Env_total_salidas_mes_v = anexoii.Env_salida_envasado_exportacion_v.ToDecimal() + anexoii.Env_salida_envasado_nacional_v.ToDecimal()
            + anexoii.Env_salida_granel_exportacion_v.ToDecimal() + anexoii.Env_salida_granel_nacional_v.ToDecimal() + anexoii.Env_ajustes_salidas_v_envasado.ToDecimal()
            + anexoii.Env_ajustes_salidas_v_granel.ToDecimal();
            #endregion
            #region CALCULO DE MERMAS EN ENVASADO
            //envasado
            anexoii.Env_granel_gastado_envasar_ve = 0;

            // Bulk used for packaging is split by lot. Tipo_lote 1 goes to the adquirido field;
            // anything else goes to propio, including outputs with no matching Lotes row, where
            // ISNULL gives 0.
            anexoii.Env_granel_gastado_envasar_ve_detalle_propio = 0;

            anexoii.Env_granel_gastado_envasar_ve_detalle_adquirido = 0;


            // The 'CP' part of propio groups, per document, Tipo_formato 0 outputs of
            // Tipo_articulo_libros 0 from non-type-1 lots. It then joins them to documents with
            // Tipo_formato 1 entries into Tipo_almacen 2. The outer SUM takes M.Cantidad, the
            // negated, weighted bulk that left, so the result is what was consumed. No warehouse
            // filter applies to the output side.
            sql = @"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S'
    AND ISNULL(LOTES.Tipo_lote,0)<>1
    AND(A.Tipo_articulo_libros = 0 ) " + filtroDates + @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 + @" 
        GROUP BY Fk_serie, numero) L
                   ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";


            nullity = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_ve_detalle_propio = nullity.ToDecimal();
            }




            // The 'OP' part of propio counts Tipo_formato 0 outputs of Tipo_articulo_libros 0 from
            // non-type-1 lots. The 'OP' documents must have received Tipo_formato 1 articles into
            // Tipo_almacen 2 in the month. The result is negated and added to the 'CP' result.
            sql = @"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
                INNER JOIN (
			                SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			                ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			                 WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1 
                            AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                            AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento
                            ) L
                 ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
                 INNER JOIN Articulos A ON M.Articulo=A.Codigo
                 LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                 WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = 0
                AND ISNULL(LOTES.Tipo_lote,0)<>1
                  AND A.Tipo_formato=0";



            sql += filtroDates;
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_ve_detalle_propio = anexoii.Env_granel_gastado_envasar_ve_detalle_propio + nullity.ToDecimal();
            }


            #region VENTA
            // The 'CP' part of adquirido matches the propio query but keeps only lots with
            // Tipo_lote 1.
            sql = @"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND ISNULL(LOTES.Tipo_lote,0)=1
    AND(A.Tipo_articulo_libros = 0 ) " + filtroDates +
           @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
    INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
   
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 + @"  
    GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";


            nullity = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_ve_detalle_adquirido = nullity.ToDecimal();
            }



            // The 'OP' part of adquirido, limited to Tipo_lote 1.
            sql = @"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
                INNER JOIN (
			                SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			                ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			                 WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1 
                            AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                            AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
                 ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
                 INNER JOIN Articulos A ON M.Articulo=A.Codigo
                 LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Lotes ON M.articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                 WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = 0
                AND ISNULL(LOTES.Tipo_lote,0)=1
                  AND A.Tipo_formato=0";
            sql += filtroDates;
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_ve_detalle_adquirido = anexoii.Env_granel_gastado_envasar_ve_detalle_adquirido + nullity.ToDecimal();
            }

            #endregion

            // Total bulk used by the first group is propio + adquirido. It feeds the loss
            // calculation below and, in input mode, the closing bulk stock.
            anexoii.Env_granel_gastado_envasar_ve = anexoii.Env_granel_gastado_envasar_ve_detalle_propio.ToDecimal() + anexoii.Env_granel_gastado_envasar_ve_detalle_adquirido.ToDecimal();
            //envasado virgen
            anexoii.Env_granel_gastado_envasar_v = 0;

            // The same four lot-split queries repeat for Tipo_articulo_libros 4.
            anexoii.Env_granel_gastado_envasar_v_detalle_propio = 0;

            anexoii.Env_granel_gastado_envasar_v_detalle_adquirido = 0;


            sql = @"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND ISNULL(LOTES.Tipo_lote,0)<>1
    AND(A.Tipo_articulo_libros = 4 ) " + filtroDates +
            @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
    INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 + @" 
    GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";


            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_v_detalle_propio = nullity.ToDecimal();
            }




            sql = @"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1 
                        AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                        AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = 4
            AND ISNULL(LOTES.Tipo_lote,0)<>1
              AND A.Tipo_formato=0";
            sql += filtroDates;
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_v_detalle_propio = anexoii.Env_granel_gastado_envasar_v_detalle_propio + nullity.ToDecimal();
            }

            sql = @"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND ISNULL(LOTES.Tipo_lote,0)=1
    AND(A.Tipo_articulo_libros = 4 ) " + filtroDates + @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
    INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
   
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 + @"
        GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";

            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_v_detalle_adquirido = nullity.ToDecimal();
            }

            sql = @"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1 
                        AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                        AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = 4
            AND ISNULL(LOTES.Tipo_lote,0)=1
              AND A.Tipo_formato=0";
            sql += filtroDates;
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_granel_gastado_envasar_v_detalle_adquirido = anexoii.Env_granel_gastado_envasar_v_detalle_adquirido + nullity.ToDecimal();
            }

            anexoii.Env_granel_gastado_envasar_v = anexoii.Env_granel_gastado_envasar_v_detalle_propio.ToDecimal()
                + anexoii.Env_granel_gastado_envasar_v_detalle_adquirido.ToDecimal();


            //envasado mes ve

            anexoii.Env_envasado_mes_ve = 0;


            // Packaged production, 'CP' part: for documents whose Tipo_formato 0 outputs are
            // Tipo_articulo_libros 0, it sums L.Cantidad, the weighted Tipo_formato 1 entries into
            // Tipo_almacen 2. This is the packaged amount that the bulk used above is compared
            // with.
            sql = @"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND(A.Tipo_articulo_libros = 0 ) " + filtroDates +
           @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 +
                           @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_envasado_mes_ve = nullity.ToDecimal();
            }


            // The 'OP' part counts entries into Tipo_almacen 2 of Tipo_formato 1,
            // Tipo_articulo_libros 0, on 'OP' documents that also have Tipo_formato 0 outputs of
            // the same type in the month. The sign is kept, so entries add as positive amounts.
            sql = @"SELECT SUM(ISNULL(M.Cantidad* A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M
            INNER JOIN(
                        SELECT DISTINCT SErie_tipo_mov, num_movimiento, SUM(Cantidad* Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
                        ON C.Almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = C.Articulo
                         WHERE E_S_N='S' AND A.Tipo_articulo_libros = 0
                        AND A.Tipo_formato=0
                         AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                        AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)
                           GROUP BY SErie_tipo_mov,num_movimiento) MOL
             ON M.SerieTipoDoc = 'OP' AND M.Serie_tipo_mov = MOL.SErie_tipo_mov AND M.Num_movimiento = MOL.num_movimiento
             INNER JOIN Articulos A ON M.Articulo = A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
             WHERE M.SerieTipoDoc = 'OP' AND E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1  AND A.Tipo_articulo_libros = 0
                AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                        AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)";


            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_envasado_mes_ve = anexoii.Env_envasado_mes_ve + nullity.ToDecimal();
            }
            //envasado mes v
            anexoii.Env_envasado_mes_v = 0;

            sql = @"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND(A.Tipo_articulo_libros = 4 ) " + filtroDates +
               @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = 1 " + filtroDates2 + @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_envasado_mes_v = nullity.ToDecimal();
            }


            // The 'OP' part for Tipo_articulo_libros 4 counts entries into Tipo_almacen 2 of
            // Tipo_formato 1 on 'OP' documents with any Tipo_formato 1 entry into Tipo_almacen 2
            // in the month. filtroDates bounds the outer rows.
            sql = @"SELECT SUM(ISNULL(M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = 1 
                        AND Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)
                        AND Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_articulo_libros = 4
              AND A.Tipo_formato=1";
            sql += filtroDates;
            nullity = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
            if (nullity.HasValue)
            {
                anexoii.Env_envasado_mes_v = anexoii.Env_envasado_mes_v + nullity.ToDecimal();
            }
            //Mermas envasado
            decimal result = anexoii.Env_granel_gastado_envasar_ve.ToDecimal() - anexoii.Env_envasado_mes_ve.ToDecimal();
            // The packaging loss is bulk used minus packaged produced, and differences within ±1
            // are ignored, so the loss field keeps its initial value. Example: 1010 used against
            // 1000 packaged stores 10; 1000.6 used against 1000 packaged drops the 0.6.
            if (result > 1 || result < -1)
            {
                anexoii.Env_mermas_granel_al_envasar_ve = result.ToDecimal();
            }
            result = anexoii.Env_granel_gastado_envasar_v.ToDecimal() - anexoii.Env_envasado_mes_v.ToDecimal();
            if (result > 1 || result < -1)
            {
                anexoii.Env_mermas_granel_al_envasar_v = result.ToDecimal();
            }
            // A negative loss, meaning more packaged than bulk used, is added by its absolute
            // value to the bulk input adjustments and the entry total. Otherwise it goes to the
            // bulk output adjustments and the output total: a loss of −5 adds 5 to
            // Env_ajustes_entradas_ve_granel and Env_total_entradas_mes_ve. This must run after
            // those totals are computed and before the closing formulas, which read the adjustment
            // fields.
            if (anexoii.Env_mermas_granel_al_envasar_ve < 0)
            {
                anexoii.Env_ajustes_entradas_ve_granel = anexoii.Env_ajustes_entradas_ve_granel.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_ve.ToDecimal());
                anexoii.Env_total_entradas_mes_ve = anexoii.Env_total_entradas_mes_ve.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_ve.ToDecimal());
            }
            else
            {
                anexoii.Env_ajustes_salidas_ve_granel = anexoii.Env_ajustes_salidas_ve_granel.ToDecimal() + anexoii.Env_mermas_granel_al_envasar_ve.ToDecimal();
                anexoii.Env_total_salidas_mes_ve = anexoii.Env_total_salidas_mes_ve.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_ve.ToDecimal());
            }
            // The same booking for the second group's loss.
            if (anexoii.Env_mermas_granel_al_envasar_v < 0)
            {
                anexoii.Env_ajustes_entradas_v_granel = anexoii.Env_ajustes_entradas_v_granel.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_v.ToDecimal());
                anexoii.Env_total_entradas_mes_v = anexoii.Env_total_entradas_mes_v.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_v.ToDecimal());

            }
            else
            {
                anexoii.Env_ajustes_salidas_v_granel = anexoii.Env_ajustes_salidas_v_granel.ToDecimal() + anexoii.Env_mermas_granel_al_envasar_v.ToDecimal();
                anexoii.Env_total_salidas_mes_v = anexoii.Env_total_salidas_mes_v.ToDecimal() + Math.Abs(anexoii.Env_mermas_granel_al_envasar_v.ToDecimal());

            }
            #endregion
            #region Existencias finales
            // Closing Env stocks, when NoUsarInputs is set, are cumulative unconsolidated
            // movements outside Tipo_almacen 1 through the end of fechaFin, with bulk times factor
            // and packaged weighted by Peso_neto. Otherwise they are rolled forward from the
            // opening values.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=0 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                sql += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_existencias_final_granel_ve = aux_dec * factor;
                }
            }
            else
            {
                // The bulk roll-forward for the first group takes Alm_salida_envasadora_propia as
                // the inflow, not Env_entrada_almazara_ve. Example: 100 opening + 400 in + 20
                // adjustments + 30 acquired − 10 out-adjustments − 50 export − 300 used − 90
                // national = 100.
                anexoii.Env_existencias_final_granel_ve = anexoii.Env_inicial_granel_ve.ToDecimal() + anexoii.Alm_salida_envasadora_propia.ToDecimal() +
                 anexoii.Env_ajustes_entradas_ve_granel.ToDecimal() + anexoii.Env_aceite_adquirido_ve_granel.ToDecimal() -
                 anexoii.Env_ajustes_salidas_ve_granel.ToDecimal() - anexoii.Env_salida_granel_exportacion_ve.ToDecimal() - anexoii.Env_granel_gastado_envasar_ve.ToDecimal() -
                 anexoii.Env_salida_granel_nacional_ve.ToDecimal();
            }

            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=0 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                sql += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_existencias_final_granel_v = aux_dec * factor;
                }
            }
            else
            {
                // The bulk roll-forward for the second group is opening + input adjustments +
                // acquired − output adjustments − bulk used − export − national.
                anexoii.Env_existencias_final_granel_v = anexoii.Env_inicial_granel_v.ToDecimal() +
                anexoii.Env_ajustes_entradas_v_granel.ToDecimal() + anexoii.Env_aceite_adquirido_v_granel.ToDecimal() -
                anexoii.Env_ajustes_salidas_v_granel.ToDecimal() - anexoii.Env_granel_gastado_envasar_v.ToDecimal() -
                anexoii.Env_salida_granel_exportacion_v.ToDecimal() - anexoii.Env_salida_granel_nacional_v.ToDecimal();
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                sql += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_existencias_final_envasado_ve = aux_dec;
                }
            }
            else
            {
                // The packaged roll-forward for the first group is opening + packaged input
                // adjustments + packaged production − packaged output adjustments − national −
                // export.
                anexoii.Env_existencias_final_envasado_ve = anexoii.Env_inicial_envasado_ve.ToDecimal() +
                   anexoii.Env_ajustes_entradas_ve_envasado.ToDecimal() + anexoii.Env_envasado_mes_ve.ToDecimal() -
                   anexoii.Env_ajustes_salidas_ve_envasado.ToDecimal()
                   - anexoii.Env_salida_envasado_nacional_ve.ToDecimal() - anexoii.Env_salida_envasado_exportacion_ve.ToDecimal();
            }
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                sql = @"SELECT SUM(cantidad *A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                sql += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                aux_dec = db.ExecuteStoreQuery<Decimal?>(sql).FirstOrDefault();
                if (aux_dec != null)
                {
                    anexoii.Env_existencias_final_envasado_v = aux_dec;
                }
            }
            else
            {
                // The packaged roll-forward for the second group also adds Env_entrada_almazara_v,
                // which the first group's packaged formula does not include.
                anexoii.Env_existencias_final_envasado_v = anexoii.Env_inicial_envasado_v.ToDecimal() + anexoii.Env_entrada_almazara_v.ToDecimal() +
                   anexoii.Env_ajustes_entradas_v_envasado.ToDecimal() + anexoii.Env_envasado_mes_v.ToDecimal() -
                   anexoii.Env_ajustes_salidas_v_envasado.ToDecimal()
                   - anexoii.Env_salida_envasado_nacional_v.ToDecimal() - anexoii.Env_salida_envasado_exportacion_v.ToDecimal();
            }
            // The timeout saved before the first query is put back once the last query has run.
            db.CommandTimeout = commandTimeoutBck;

            // Closing totals per group are packaged plus bulk.
            anexoii.Env_total_final_mes_ve = anexoii.Env_existencias_final_envasado_ve.ToDecimal() + anexoii.Env_existencias_final_granel_ve.ToDecimal();
            anexoii.Env_total_final_mes_v = anexoii.Env_existencias_final_envasado_v.ToDecimal() + anexoii.Env_existencias_final_granel_v.ToDecimal();

            #endregion
            #endregion


            // The DataSet gets two tables in this order: AnexoII with the single DTO row, then
            // VentasComprasInternas with the merged internal sales and purchases, which may have
            // no rows.
            l.Add(anexoii);
            DataSet ds = new DataSet();
            DataTable dt = l.ToDataTable("");
            // TableName is set after conversion, replacing the empty name passed to ToDataTable.
            dt.TableName = "AnexoII";
            ds.Tables.Add(dt);
            dt = lVI.ToDataTable("");
            dt.TableName = "VentasComprasInternas";
            ds.Tables.Add(dt);
            return ds;

        }
    }



}

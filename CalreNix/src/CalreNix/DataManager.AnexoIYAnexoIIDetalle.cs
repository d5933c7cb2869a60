/*
 * Builds the report data for the oil book annexes by composing raw SQL over stock movements,
 * delivery notes and invoice lines, and running it through db.ExecuteStoreQuery into DTO lists
 * that are then turned into DataSets. GetDAtosAnexoI picks one query shape per register type and
 * bounds every query by the condition's date window. For the packaged types it then stamps each
 * listed line with the call's timestamp, so later runs that exclude stamped lines do not list them
 * again. GetDatosAnexoIIDetalle appends simplified-invoice lines after sales delivery lines in a
 * single table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entities = CalreNix.Entities;
using CalreNix;
using Globales;
using BelteFen;
using Globales.ClasesGlobales;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Globales.ClasesGlobales.LibrosAceite;
using static Globales.ClasesGlobales.LibrosAceite.AnexoII_DetalleDTO;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns a DataSet whose first table is renamed "AnexoI", or throws
        /// ArgumentOutOfRangeException for a type with no branch. The condition is cast to
        /// BelteFen.Condicion, so any other CosechasCondicion subtype fails with
        /// InvalidCastException before any query runs.
        /// </summary>
        public DataSet GetDAtosAnexoI(TipoRegistroAceite tipo, CosechasCondicion condicion)
        {
            // Taken once, so every line stamped in one call gets the same Anexo_x_listado value.
            DateTime fecha = DateTime.Now;
            DataSet dt = new DataSet();


            // The dates come from the condition cast to BelteFen.Condicion.
            DateTime FechaFin = ((BelteFen.Condicion)condicion).FechaFin.ToDateTime();
            DateTime FechaInicio = ((BelteFen.Condicion)condicion).FechaInicio.ToDateTime();
            List<AnexoIDTO> lista;

            // Stays 1 unless the first Parametros row has Aceite_granel_kilos_litros equal to 1.
            // It is used only by the two bulk purchase and bulk exit branches: with a factor of 2,
            // a movement of 100 is listed as 200 for purchases and -200 for exits.
            decimal factor = 1;
            var param = db.Parametros.FirstOrDefault();
            if (param != null)
            {
                if (param.Aceite_granel_kilos_litros == 1)
                {
                    factor = param.Factor_multiplicador_libros_kilos.ToDecimal();
                }
            }
            // Both bounds are inclusive and are wrapped in convert with style 103, which reads
            // day/month/year, so the interpolated text must come out in that order. The fragment
            // starts with " AND", so it can be appended directly after an existing WHERE.
            string filtroFechas = " AND M.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaInicio).ToString() + "', 103)AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaFin).ToString() + "', 103)";
            string sql;

            // Empty when no articles are chosen, which leaves the article unfiltered.
            // ListArticulos must not be null, because Any() is called on it.
            string art = (condicion.ListArticulos.Any()) ? " AND M.Articulo IN " + Funciones.GetAggregateListSql(condicion.ListArticulos, true) : "";
            // With AuxBool false, only lines not yet stamped are read, and the loops below stamp
            // them. With AuxBool true, already-listed lines are included and nothing is stamped.
            // The alias L exists only in the first half of the packaged query.
            string filtroAux = ((BelteFen.Condicion)condicion).AuxBool.ToBool() ? "" : " AND L.Anexo_x_listado IS NULL";

            switch (tipo)
            {
                // Both types share one query. The first half reads 'AC' entries of book type 1
                // from stock movements, and the second half reads V_AlbLiqLinPart rows. Only the
                // second half is narrowed by series and by the inclusive number range. The literal
                // SerieTipoDoc on each half tells the stamping loops which table each row belongs
                // to.
                case TipoRegistroAceite.Envasado:
                case TipoRegistroAceite.SubproductoEnvasado:
                    sql = $@"SELECT 'AC' as SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero,M.Linea
                    , M.Cantidad AS Cantidad,M.Fecha_hora as Fecha,m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote,P.NombreCompleto as Nombre_razon_social,P.Identificacion as Identificador_nif
                    ,P.Fiscal_municipio as Desc_municipio,P.Fiscal_codigo_postal as Codigo_postal
                    , ART.Codigo_muestra_bascula, P.Fiscal_via_publica AS Fis_via_publica, P.Fiscal_direccion AS Fis_direccion, P.Fiscal_numero AS Fis_numero, P.Fiscal_piso AS Fis_piso, P.Fiscal_puerta AS Fis_puerta, M.Codigo_persona
                    FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                    LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                    LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                    LEFT OUTER JOIN Alb_compra_lineas L ON L.Serie=M.Serie_tipo_mov AND L.Numero=M.Num_movimiento AND L.Linea=M.Linea
                    LEFT OUTER JOIN Articulos AS ART ON M.Articulo=ART.Codigo
                    WHERE M.E_S_N='E' AND( M.SerieTipoDoc='AC' AND M.Fecha_hora>=convert(datetime, '{Funciones.FechaConHoraMinima(FechaInicio)}', 103)
                    AND M.Fecha_hora<=convert(datetime, '{Funciones.FechaConHoraMaxima(FechaFin)}', 103)
 {art}
{filtroAux}
)  
                    AND (A.Tipo_articulo_libros=1) 
                    UNION ALL
                    SELECT 'AL' as SerieTipoDoc,Serie,Numero,Linea
                    , M.Cantidad_bruta AS Cantidad,M.Fecha as Fecha,m.Serie + '-' + CAST(m.Numero as nvarchar) AS Num_albaran_o_lote,M.NombreCompleto as Nombre_razon_social,M.Identificacion as Identificador_nif
                    ,P.Fiscal_municipio as Desc_municipio,P.Fiscal_codigo_postal as Codigo_postal
                    , ART.Codigo_muestra_bascula, P.Fiscal_via_publica AS Fis_via_publica, P.Fiscal_direccion AS Fis_direccion, P.Fiscal_numero AS Fis_numero, P.Fiscal_piso AS Fis_piso, P.Fiscal_puerta AS Fis_puerta, M.Persona
                    FROM V_AlbLiqLinPart M 
                    LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
                    LEFT OUTER JOIN V_Personas P ON M.Persona=P.Codigo
                    LEFT OUTER JOIN Articulos AS ART ON M.Articulo=ART.Codigo
                    WHERE (M.Tipo_articulo_libros=1) AND M.Fecha>=convert(datetime, '{Funciones.FechaConHoraMinima(FechaInicio)}', 103)
                    AND M.Fecha<=convert(datetime, '{Funciones.FechaConHoraMaxima(FechaFin)} ', 103)
                     {art}
{(condicion.AuxBool.ToBool() ? "" : " AND M.Anexo_x_listado IS NULL")}
{(condicion.ListSeries.Any() ? $" AND M.Serie IN {Funciones.GetAggregateListSql(condicion.ListSeries, true)}" : "")}                    
{(condicion.NumeroDesde.HasValue ? $" AND M.Numero >={condicion.NumeroDesde}" : "")}
{(condicion.NumeroHasta.HasValue ? $" AND M.Numero <={condicion.NumeroHasta}" : "")}
";

                    // ExecuteStoreQuery maps result columns to AnexoIDTO by name, so the aliases
                    // in the SQL must match its property names.
                    lista = db.ExecuteStoreQuery<AnexoIDTO>(sql).ToList();

                    dt = lista.ToDataSet();
                    // One UPDATE is issued per listed row, keyed by Serie, Numero and linea.
                    // Single quotes in Serie are doubled so the literal stays closed. For example,
                    // a row 'AL' with Serie A, Numero 12, Linea 3 stamps exactly that line of
                    // Alb_liq_lin.
                    if (!condicion.AuxBool.ToBool())
                    {
                        foreach (var mvto in lista.Where(x=>x.SerieTipoDoc=="AL"))
                        {
                            EjecutarSql($@"UPDATE Alb_liq_lin SET Anexo_x_listado={Funciones.DTSqlServer(fecha)} WHERE Serie='{mvto.Serie?.Replace("'", "''")}' AND Numero={mvto.Numero} AND linea={mvto.Linea}");
                        }
                        foreach (var mvtoAC in lista.Where(x => x.SerieTipoDoc == "AC"))
                        {
                            EjecutarSql($@"UPDATE Alb_compra_lin SET Anexo_x_listado={Funciones.DTSqlServer(fecha)} WHERE Serie='{mvtoAC.Serie?.Replace("'", "''")}' AND Numero={mvtoAC.Numero} AND linea={mvtoAC.Linea}");
                        }
                    }
                    
                    break;
                // Uses the same two sources as the packaged query, but applies no factor, no
                // article, stamp, series or number filters, and never stamps, so repeated runs
                // return the same rows.
                case TipoRegistroAceite.Aceite_graneles_entrada:
                    sql = $@"SELECT M.Cantidad  AS Cantidad,M.Fecha_hora as Fecha,m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote,P.NombreCompleto as Nombre_razon_social,P.Identificacion as Identificador_nif
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
WHERE M.E_S_N='E' AND M.Fecha_hora>=convert(datetime, '{Funciones.FechaConHoraMinima(FechaInicio)}', 103)AND M.Fecha_hora<=convert(datetime, '{Funciones.FechaConHoraMaxima(FechaFin)}', 103)AND( M.SerieTipoDoc='AC')  
AND (A.Tipo_articulo_libros=1) 
UNION ALL
SELECT M.Cantidad_bruta  AS Cantidad,M.Fecha as Fecha,m.Serie + '-' + CAST(m.Numero as nvarchar) AS Num_albaran_o_lote,M.NombreCompleto as Nombre_razon_social,M.Identificacion as Identificador_nif
FROM V_AlbLiqLinPart M 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
WHERE (M.Tipo_articulo_libros=1) AND M.Fecha>=convert(datetime, '{Funciones.FechaConHoraMinima(FechaInicio)}', 103)AND M.Fecha<=convert(datetime, '{Funciones.FechaConHoraMaxima(FechaFin)}', 103)";

                    lista = db.ExecuteStoreQuery<AnexoIDTO>(sql).ToList();

                    dt = lista.ToDataSet();
                    break;
                // Lists 'AC' entries of book type 0 or 4 with Tipo_formato 0, scaled by the
                // factor. ToDecimalStringSql renders the decimal as text for the SQL.
                case TipoRegistroAceite.Aceite_graneles_entrada_compras:
                    sql = "SELECT M.Cantidad*" + factor.ToDecimalStringSql() + " AS Cantidad,M.Fecha_hora as Fecha,m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote,P.NombreCompleto as Nombre_razon_social,P.Identificacion as Identificador_nif" + Environment.NewLine;

                    sql += $@"FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
WHERE M.E_S_N='E' 
AND( M.SerieTipoDoc='AC' )  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=0";
                    sql += filtroFechas;

                    lista = db.ExecuteStoreQuery<AnexoIDTO>(sql).ToList();

                    dt = lista.ToDataSet();
                    break;
                // Lists exits from stores with Tipo_almacen 1 as negative, factor-scaled
                // quantities. 'AV' rows take the counterpart and address from the sales
                // delivery-note header. All other document types take the company as counterpart,
                // and their document number is prefixed by the document type, for example
                // "XX-A-7".
                case TipoRegistroAceite.Aceite_graneles_salida:
                    sql = "SELECT -M.Cantidad*" + factor.ToDecimalStringSql() + " AS Cantidad,M.Fecha_hora as Fecha,m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote," + Environment.NewLine;

                    sql += $@"P.NombreCompleto as Nombre_razon_social,P.Identificacion as Identificador_nif
,AlbaranesVenta.Fiscal_direccion_completa as Direccion_completa,AlbaranesVenta.Fiscal_municipio as Desc_municipio,
AlbaranesVenta.Fiscal_codigo_postal as Codigo_postal
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
LEFT OUTER JOIN AlbaranesVenta ON M.SerieTipoDoc='AV' AND AlbaranesVenta.Serie=M.Serie_tipo_mov AND AlbaranesVenta.Numero=M.Num_movimiento
WHERE M.E_S_N='S' AND Almacenes.Tipo_almacen=1
AND( M.SerieTipoDoc='AV' )  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=0 {filtroFechas} UNION ALL
SELECT -M.Cantidad*" + factor.ToDecimalStringSql() + $@" AS Cantidad,M.Fecha_hora as Fecha,m.SerietipoDoc + '-' + m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote
,P.*
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
CROSS JOIN (SELECT TOP 1 CASE WHEN EU.Codigo IS NOT NULL THEN ISNULL(NULLIF(LTRIM(RTRIM(EU.Razon_social_SII)),''), EU.Descripcion) ELSE Parametros.Sel_empresa_nombre END AS Nombre_razon_social,
CASE WHEN EU.Codigo IS NOT NULL THEN NULLIF(UPPER(REPLACE(REPLACE(REPLACE(LTRIM(RTRIM(ISNULL(EU.CIF_SII,''))),' ',''),'-',''),'.','')),'') ELSE Parametros.Sel_empresa_cif END as Identificador_nif,
Parametros.Direccion as Direccion_completa,Parametros.Municipio as Desc_municipio,Parametros.Codigo_postal  FROM Parametros
-- Movimientos propios: la contraparte es la empresa, con su NIF fiscal (nif-empresa-unificado). Con una sola empresa activa, esa;
-- con varias todavia no se sabe de cual es el libro y se mantienen los datos de Parametros (D2).
LEFT OUTER JOIN (SELECT MIN(Codigo) AS Codigo, MIN(Descripcion) AS Descripcion, MIN(CIF_SII) AS CIF_SII, MIN(Razon_social_SII) AS Razon_social_SII
                 FROM Empresas WHERE Activo = 1 HAVING COUNT(*) = 1) EU ON 1 = 1) P
WHERE M.E_S_N='S' AND Almacenes.Tipo_almacen=1
AND( M.SerieTipoDoc<>'AV' )  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=0
" + filtroFechas;

                    lista = db.ExecuteStoreQuery<AnexoIDTO>(sql).ToList();

                    dt = lista.ToDataSet();
                    break;
                case TipoRegistroAceite.Aceite_granel_salida_extracciones:
                    // Packaged articles that have a capacity are converted to volume and
                    // negated; for example, 12 units of capacity 5 give 60. Any other article is
                    // only negated. Only 'AV' exits of book type 3 are listed.
                    sql = "SELECT CASE WHEN A.Tipo_formato=1 AND A.Capacidad IS NOT NULL THEN -M.Cantidad*A.Capacidad ELSE\r\n-M.Cantidad END AS Cantidad,M.Fecha_hora as Fecha,m.Serie_tipo_mov + '-' + CAST(m.Num_movimiento as nvarchar) AS Num_albaran_o_lote,P.NombreCompleto as Nombre_razon_social,P.Identificacion as Identificador_nif" + Environment.NewLine;

                    // The LEFT OUTER JOIN keeps exits with no matching delivery-note header, and
                    // their address columns come back NULL.
                    sql += $@",AlbaranesVenta.Fiscal_direccion_completa as Direccion_completa,AlbaranesVenta.Fiscal_municipio as Desc_municipio,AlbaranesVenta.Fiscal_codigo_postal as Codigo_postal
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
LEFT OUTER JOIN AlbaranesVenta ON M.SerieTipoDoc='AV' AND AlbaranesVenta.Serie=M.Serie_tipo_mov AND AlbaranesVenta.Numero=M.Num_movimiento
WHERE M.E_S_N='S' 
AND( M.SerieTipoDoc='AV' )  AND (A.Tipo_articulo_libros=3 )";
                    sql += filtroFechas;

                    lista = db.ExecuteStoreQuery<AnexoIDTO>(sql).ToList();

                    dt = lista.ToDataSet();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipo));
            }

            // Every branch that reaches here has assigned dt from ToDataSet, so the first table is
            // the listed rows.
            dt.Tables[0].TableName = "AnexoI";
            return dt;
        }

        /// <summary>
        /// Uses only the condition's date window, applied inclusively by day-bound helpers with
        /// style 103. Sales to clients flagged as internal and lines in stores with Tipo_almacen 1
        /// are left out. Articles must be of book type 0 or 4.
        /// </summary>
        public DataSet GetDatosAnexoIIDetalle(CosechasCondicion condicion)
        {
            DataSet ds = new DataSet();
            DateTime? fechaDesde = condicion.FechaInicio;
            DateTime? fechaHasta = condicion.FechaFin;
            List<AnexoII_DetalleDTO> lista = new List<AnexoII_DetalleDTO>();
            decimal factor = 1;
            Parametro param = db.Parametros.FirstOrDefault();
            if (param != null)
            {
                factor = param.Factor_multiplicador_libros_kilos.ToDecimal();
            }
            // L.Id is part of the GROUP BY, so a line split into lots gives one row per lot with
            // that lot's quantity, while a line without lots gives one row with its own quantity.
            // For example, a line of 10 split into lots of 4 and 6 gives rows of 4 and 6. The
            // store test accepts NULL, so lines without lots are kept.
            string sql = $@"SELECT Fecha,M.Serie,M.Numero,Codigo_cliente,M.NombreCompleto,Fk_articulo,Articulo_descripcion,ISNULL(M.Capacidad,0) as Capacidad,
ISNULL(Articulo_peso_neto,0) as Peso_neto ,CASE WHEN L.Id IS NULL THEN SUM(ISNULL(M.Cantidad,0)) ELSE SUM(ISNULL(L.Cantidad,0)) END as Cantidad
FROM AlbaranesVentaLineas M 
LEFT OUTER JOIN AlbaranesVentaLineasLotes L ON M.Id=L.fk_Id_linea
LEFT OUTER JOIN Almacenes A ON L.Almacen=A.Codigo
LEFT OUTER JOIN 
V_personas P ON M.codigo_cliente=P.codigo 

WHERE (M.Tipo_articulo_libros=0 OR M.Tipo_articulo_libros=4) AND (A.Tipo_almacen IS NULL OR A.Tipo_almacen<>1)
 AND M.Fecha>=convert(datetime, '{Globales.Funciones.FechaConHoraMinima(fechaDesde)}', 103)AND M.Fecha<=convert(datetime,'{Globales.Funciones.FechaConHoraMaxima(fechaHasta)}', 103) 
AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
 GROUP BY Fecha,M.Serie,M.Numero,Codigo_cliente,M.NombreCompleto,Fk_articulo,Articulo_descripcion,ISNULL(M.Capacidad,0),ISNULL(Articulo_peso_neto,0),L.Id";
            var res = db.ExecuteStoreQuery<AnexoII_DetalleDTO>(sql);
            lista.AddRange(res.ToList());

            // Simplified invoice lines are not grouped, so each invoice line gives one row.
            // Capacity and net weight come from the article master, and the store comes from the
            // line's fk_almacen.
            sql = "select Serie,Numero,Fecha_hora as Fecha,Fk_cliente as Codigo_cliente,V_FacturasSimplLineas.NombreCompleto\r\n,V_FacturasSimplLineas.Fk_articulo,V_FacturasSimplLineas.Articulo_descripcion \r\n,ISNULL(V_FacturasSimplLineas.Cantidad,0) as Cantidad,ISNULL(articulos.Capacidad,0) as Capacidad,ISNULL(articulos.Peso_neto,0) as Peso_neto,Articulos.Tipo_articulo_libros\r\nfrom V_FacturasSimplLineas INNER JOIN Articulos ON V_FacturasSimplLineas.fk_articulo=Articulos.Codigo LEFT OUTER JOIN V_personas P ON V_FacturasSimplLineas.fk_cliente=P.codigo\r\nLEFT OUTER JOIN Almacenes ALM ON V_FacturasSimplLineas.fk_almacen=ALM.Codigo\r\nWHERE (Articulos.Tipo_articulo_libros=0 OR Articulos.Tipo_articulo_libros=4)   AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)\r\nAND V_FacturasSimplLineas.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde).ToString() + "', 103)AND V_FacturasSimplLineas.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta).ToString() + "', 103)  AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)";
            res = db.ExecuteStoreQuery<AnexoII_DetalleDTO>(sql);
            lista.AddRange(res.ToList());

            // Delivery-note rows come first, then invoice rows, in a single table named
            // "AnexoII_DetalleDTO".
            DataTable dt = lista.ToDataTable("AnexoII_DetalleDTO");
            ds.Tables.Add(dt);
            return ds;
        }
    }
}

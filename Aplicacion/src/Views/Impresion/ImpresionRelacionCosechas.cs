/*
 * Prints a report of the harvest delivery notes linked to one outgoing sales delivery note.
 * Imprimir builds two SQL queries from that note's series and number and runs them as one batch
 * into a DataSet. If either result is empty it returns false, optionally warning the user.
 * Otherwise it renames both result tables and appends a one-row logo table for the company found
 * in the data. It then hands the DataSet to the ReportLoader held in the field, which opens, fills
 * and prints the report, and the field is set to null afterwards.
 */
using Globales;
using System;

namespace Aplicacion.Views.Impresion
{
    //---------------------------------------------------------------------------------------
    //                       I M P R E S I O N   R E L A C I O N   A L B A R A N C O S
    //---------------------------------------------------------------------------------------
    /// <summary>
    /// Impresión de la Relación de Albaranes (RelacionCosechasSalida.rpt) a partir
    /// del albarán de venta de salida al que esos albaranes de cosecha están asociados.
    /// Usa ReportLoader sobre un DataSet sin schema.
    /// </summary>
    public class ImpresionRelacionCosechas
    {
        /// <summary>
        /// The report file name is public and is joined to the Listados folder path in Imprimir.
        /// </summary>
        public const string NOMBRE_REPORT = "RelacionCosechasSalida.rpt";

        /// <summary>
        /// Imprimir renames result tables 0 and 1 to these two names after the query.
        /// </summary>
        private const string TABLA_CABECERA = "Cabecera";
        private const string TABLA_LINEAS = "Lineas";

        /// <summary>
        /// Created in the constructor, used once in Imprimir and cleared there after printing.
        /// </summary>
        private ReportLoader loader;

        /// <summary>
        /// A blank key builds the loader with its parameterless constructor; any other key is
        /// passed through to it.
        /// </summary>
        public ImpresionRelacionCosechas(string formRegistryKey = "")
        {
            if (formRegistryKey.IsNullOrEmptyOrWhiteSpace())
                loader = new ReportLoader();
            else
                loader = new ReportLoader(formRegistryKey);
        }

        /// <summary>
        /// Imprime la relación de albaranes de cosecha del albarán de venta indicado.
        /// </summary>
        /// <returns>false si el albarán no tiene ningún albarán de cosecha asociado (avisa al usuario).</returns>
        public bool Imprimir(string serieAlbVenta, long numeroAlbVenta, bool avisarSiNoHay = true, bool obviarNoImprimir = false)
        {
            // A blank series or a number of zero or below returns false at once, before any query
            // and without a warning even when avisarSiNoHay is true.
            if (serieAlbVenta.IsNullOrEmptyOrWhiteSpace() || numeroAlbVenta <= 0)
                return false;

            // Doubles single quotes, so a series such as A'1 becomes A''1 and stays inside the
            // quoted literal both SQL builders put it in; the number is a long and is written
            // unquoted.
            string serie = serieAlbVenta.Replace("'", "''");
            // The semicolon joins both SELECTs into one batch, so the header result is expected at
            // index 0 and the lines at index 1, as the checks and renames below assume.
            string sql = SqlCabecera(serie, numeroAlbVenta)
                         + ";"
                         + SqlLineas(serie, numeroAlbVenta);

            System.Data.DataSet ds = OAS.Uow.BasesDeDatos.GetDataSet(sql);

            // Both results must have rows: a sales note that exists but has no linked harvest
            // lines gives one header row and zero line rows, and is treated as having nothing to
            // print.
            if (ds == null || ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0 || ds.Tables[1].Rows.Count == 0)
            {
                ds?.Dispose();
                if (avisarSiNoHay)
                {
                    Extensions.LiteralManager.LiteralList.AddError(
                        $"El albarán {serieAlbVenta} / {numeroAlbVenta} no tiene ningún albarán de cosecha " +
                        "asociado: no hay relación que imprimir.");
                    // Shows the error just queued in the literal list.
                    MyAppCommands.ShowAllMessages();
                }
                return false;
            }

            // The tables are renamed before EmpresaImpresionDelDataSet reads the DataSet below.
            ds.Tables[0].TableName = TABLA_CABECERA;
            ds.Tables[1].TableName = TABLA_LINEAS;

            // DataSet resultado de QUERY sin schema: el logo se inyecta como tabla aparte.
            BelteFen.EmpresasDto empresaLogos = OAS.FichaLogos(ReportLoader.EmpresaImpresionDelDataSet(ds));
            System.Data.DataTable tablaLogo = new System.Data.DataTable("Logo");
            tablaLogo.Columns.Add("Logo", typeof(byte[]));
            tablaLogo.Columns.Add("Logo_largo", typeof(byte[]));
            tablaLogo.Columns.Add("Tipo_logo_habitual", typeof(byte));
            tablaLogo.Columns.Add("Firma", typeof(byte[]));
            System.Data.DataRow filaLogo = tablaLogo.NewRow();
            // A DataRow cannot hold a C# null, so any logo or signature that comes back null is
            // stored as DBNull.Value instead.
            filaLogo["Logo"] = (object)empresaLogos?.Logo ?? System.DBNull.Value;
            filaLogo["Logo_largo"] = (object)empresaLogos?.Logo_largo ?? System.DBNull.Value;
            filaLogo["Tipo_logo_habitual"] = (object)OAS.ParametrosGenerales.Tipo_logo_habitual ?? System.DBNull.Value;
            // The signature looks up the print company from the DataSet a second time, separately
            // from the logos.
            filaLogo["Firma"] = (object)OAS.FirmaImpresion(ReportLoader.EmpresaImpresionDelDataSet(ds)) ?? System.DBNull.Value;
            tablaLogo.Rows.Add(filaLogo);
            // The logo table becomes the third table, after the two query results.
            ds.Tables.Add(tablaLogo);

            // Set before the report is opened and printed, so the flag is in place for this print.
            loader.ObviarNoImprimir = obviarNoImprimir;
            loader.OpenReport(Funciones.PathAplicacion() + "Listados\\" + NOMBRE_REPORT);
            // The data source is set before the generic parameters and formulas are loaded, and
            // printing comes last.
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.GetFormulas();
            loader.Imprimir(false);

            ds.Dispose();
            loader = null;
            return true;
        }

        //---------------------------------------------------------------------------------------
        /// <summary>
        /// Cabecera del listado: una fila por albarán de venta de salida con sus totales,
        /// su albarán de depósito (Dav) y la identidad del cliente.
        /// </summary>
        private static string SqlCabecera(string serie, long numero)
        {
            // Every join from Alb_venta is a LEFT OUTER JOIN or OUTER APPLY, so the header keeps
            // its row even when company, centre, people, Dav or lines are missing. Dav is matched
            // on the fixed document type "AV". LIN takes the article of the lowest-numbered line
            // as the variety. TOT counts distinct harvest notes by series/number pair and sums
            // gross kilos, using partition kilos where partitions exist and the line's otherwise.
            // For example, a line split 300/200 adds 500, and an unsplit line of 400 adds 400.
            return $@"
                SELECT AV.Serie, AV.Numero, AV.Fecha_hora AS Fecha, AV.Matricula,
                       AV.Fk_empresa, E.Descripcion AS Empresa_nombre, E.CIF_SII AS Empresa_cif,
                       AV.Fk_centro, C.Descripcion AS Centro_descripcion, C.Direccion AS Centro_direccion,
                       C.Codigo_postal AS Centro_codigo_postal, C.Municipio AS Centro_municipio,
                       C.Provincia AS Centro_provincia,
                       AV.Codigo_cliente, PC.NombreCompleto AS Cliente_nombre,
                       PC.Identificacion AS Cliente_identificacion,
                       AV.Codigo_transportista, PT.NombreCompleto AS Transportista_nombre,
                       LIN.Fk_articulo AS Articulo, LIN.Articulo_descripcion AS Variedad,
                       D.Serie AS Dav_serie, D.Numero_referencia AS Dav_numero,
                       TOT.Num_albaranes, TOT.Total_quilos,
                       PC.Idioma_reportes
                FROM Alb_venta AV
                LEFT OUTER JOIN Empresas E ON E.Codigo = AV.Fk_empresa
                LEFT OUTER JOIN Centros C ON C.Codigo = AV.Fk_centro
                LEFT OUTER JOIN V_Personas PC ON PC.Codigo = AV.Codigo_cliente
                LEFT OUTER JOIN V_Personas PT ON PT.Codigo = AV.Codigo_transportista
                LEFT OUTER JOIN Dav D ON D.SerieTipoDoc = '{"AV"}'
                                     AND D.Serie_documento = AV.Serie
                                     AND D.Numero_documento = AV.Numero
                OUTER APPLY (SELECT TOP 1 L.Fk_articulo, L.Articulo_descripcion
                             FROM Alb_venta_lineas L
                             WHERE L.Serie = AV.Serie AND L.Numero = AV.Numero
                             ORDER BY L.Linea) LIN
                OUTER APPLY (SELECT COUNT(DISTINCT CONCAT(AL.Serie, '/', AL.Numero)) AS Num_albaranes,
                                    SUM(ISNULL(P.Cantidad_bruta, AL.Cantidad_bruta)) AS Total_quilos
                             FROM Alb_liq_lin AL
                             LEFT OUTER JOIN Alb_liq_lin_part P ON P.Serie = AL.Serie
                                                               AND P.Numero = AL.Numero
                                                               AND P.Linea = AL.Linea
                             WHERE AL.Fk_serie_alb_venta = AV.Serie
                               AND AL.Fk_numero_alb_venta = AV.Numero) TOT
                WHERE AV.Serie = '{serie}' AND AV.Numero = {numero}";
        }

        //---------------------------------------------------------------------------------------
        /// <summary>
        /// Líneas del listado: una fila por partida de socio (bruto/neto del partido) de cada
        /// albarán de cosecha asociado, con la fecha del albarán de origen y los parámetros
        /// fijos (grado/rendimiento).
        /// </summary>
        private static string SqlLineas(string serie, long numero)
        {
            // The INNER JOIN keeps only harvest lines whose header exists in Alb_liq.
            // V_AlbLiqLinPart gives one row per partition of a line, or one row with null person
            // fields when the line has none, and ISNULL then falls back to the line's own gross
            // and net kilos. Rows are ordered by harvest note number, line and person; series is
            // not part of the order.
            return $@"
                SELECT AL.Fk_serie_alb_venta AS Serie, AL.Fk_numero_alb_venta AS Numero,
                       AL.Serie AS Serie_alb_liq, AL.Numero AS Numero_alb_liq, AL.Linea, AC.Fecha,
                       AL.Articulo, ART.Descripcion AS Desc_articulo,
                       LP.Persona, LP.NombreCompleto AS Nombre_persona, LP.Identificacion,
                       LP.Particion,
                       ISNULL(LP.Cantidad_bruta, AL.Cantidad_bruta) AS Quilos,
                       ISNULL(LP.Cantidad_neta, AL.Cantidad_neta) AS Quilos_netos,
                       PF.Grado, PF.Rendimiento,
                       AL.Almacen, AL.Lote
                FROM Alb_liq_lin AL
                INNER JOIN Alb_liq AC ON AC.Serie = AL.Serie AND AC.Numero = AL.Numero
                LEFT OUTER JOIN Articulos ART ON ART.Codigo = AL.Articulo
                LEFT OUTER JOIN V_AlbLiqLinPart LP ON LP.Serie = AL.Serie
                                                  AND LP.Numero = AL.Numero
                                                  AND LP.Linea = AL.Linea
                LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas PF ON PF.Serie = AL.Serie
                                                                   AND PF.Numero = AL.Numero
                                                                   AND PF.Linea = AL.Linea
                WHERE AL.Fk_serie_alb_venta = '{serie}' AND AL.Fk_numero_alb_venta = {numero}
                ORDER BY AL.Numero, AL.Linea, LP.Persona";
        }
    }
}

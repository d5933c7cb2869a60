/*
 * Reads invoices, stock movements and production-order lot data through the `db` context and raw
 * SQL, and writes new warehouses and lot corrections. Every public method returns an ObjGlobal: on
 * success it serializes the data and sets Estado to true, and on an exception it sets Estado to
 * false, fills Mensaje and attaches the exception. The two invoice exports run in two passes. A
 * filtered query first picks Serie/Numero keys, and those keys then drive the detail queries that
 * fill a DataSet. ListaParametrosSql appends numbered parameters to a list shared by all filters
 * of one query, so that list must be passed along with the SQL it was built for. The lot listing
 * returns rows of the type the lot-update method takes, and only that update runs inside a
 * TransactionScope.
 */
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;
using System.Transactions;
using System.Net.Mail;
using System.Security.Policy;
using System.Net.NetworkInformation;

namespace CalreNix
{
    public partial class DataManager
    {
        private static string ListaParametrosSql<T>(IEnumerable<T> valores, List<SqlParameter> parametros)
        {
            var nombres = new List<string>();
            foreach (var v in valores)
            {
                var nombre = "@p" + parametros.Count;
                // A null element is sent as DBNull.Value so that SqlParameter gets a database null
                // instead of a missing value.
                parametros.Add(new SqlParameter(nombre, (object)v ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }
        /// <summary>
        /// Builds a DataSet with invoice headers ("Cabecera") and invoice lines ("Lineas") for the
        /// invoices matching the condition. The first query only selects keys. The detail queries
        /// then reuse those keys, so both tables always describe the same set of invoices.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_DATASET_FAC_VENTA(BelteFen.Condicion cond)
        {
            ObjGlobal oRes = new ObjGlobal();
            try
            {
                // The "WHERE 1=1" lets each optional filter below be appended with a leading "
                // AND" without checking whether it is the first one.
                string sql = "SELECT A.Serie,A.Numero " +
                             " FROM Facturas_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero" +
                             " WHERE 1=1";
                
                // One parameter list for the whole statement, because ListaParametrosSql numbers
                // its names from the list's size. The list must be passed to ExecuteStoreQuery
                // together with this sql string.
                var parametros = new List<SqlParameter>();
                // The date bounds are text pieces built by Funciones and concatenated into the
                // SQL, not parameters. They are appended only when the condition's date passes
                // EsFechaValida.
                if (cond.FechaInicio.EsFechaValida()) sql+= " AND A.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                if (cond.FechaFin.EsFechaValida()) sql += " AND A.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                // The parameters are added before the serie-number filter, so companies take the
                // lowest @p numbers.
                if (cond.ListEmpresas.Any()) sql += " AND A.Fk_empresa IN " + ListaParametrosSql(cond.ListEmpresas, parametros);

                // Each pair matches only the invoice with that Serie and Numero.
                if (cond.ListaSerieNumero.Any())  sql += " AND A.Serie + '-' + CAST(A.Numero as nvarchar) IN " + ListaParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList(), parametros);

                // Unless AuxBool is true, only invoices with no Fecha_integracion are returned.
                // Setting the flag therefore also returns invoices that were already integrated.
                if (!cond.AuxBool.ToBool()) sql += " AND A.Fecha_integracion IS NULL";
                // Unless AuxBool2 is true, the row must have Firma_completa equal to 1, with NULL
                // counted as 0. An invoice with no matching V_firmasEstados row therefore drops
                // out under the default setting.
                if (!cond.AuxBool2.ToBool()) sql += " AND ISNULL(Firma_completa,0)=1";
                // ExecuteStoreQuery maps the Serie and Numero columns by name onto SerieNumero
                // properties. ToList runs the query at once, so facs can be counted and enumerated
                // more than once.
                var facs = this.db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();

                // With no keys found, the detail queries are not run, and the method returns
                // Estado false with a message.
                if (facs.Count > 0)
                {
                    // Header query, one row per invoice. The fiscal year E is the
                    // Asientos_ejercicio_contable row whose start and end dates enclose the
                    // invoice date. DEV is the invoice named by Dev_serie/Dev_numero, and E_DEV is
                    // the fiscal year of DEV's date. Style 103 makes Fecha text in dd/mm/yyyy
                    // form. Every join is a LEFT OUTER JOIN, so an invoice with no matching
                    // company, year, address, country, freight or series row still appears, with
                    // NULLs in those columns.
                    String sqlCabFac = "SELECT  \r\n" +
                                    "    \r\n" +
                                    "                                    'ALC' as Tipo_doc\r\n" +
                                    "                                    ,Empresas.Codigo_sage as Codigo_empresa\r\n" +
                                    "                                    ,NULL as IdDelegacion\r\n" +
                                    "                                    ,E.codigo as EjercicioFactura\r\n" +
                                    "                                    ,SER.Serie_sage as Serie\r\n" +
                                    "                                    ,Facturas_venta.Numero\r\n" +
                                    "                                    ,convert(varchar(10), Facturas_venta.Fecha_hora, 103) as Fecha\r\n" +
                                    "                                    ,Facturas_venta.Codigo_cliente\r\n" +
                                    "                                    ,Facturas_venta.Codigo_transportista as CodigoTransportistaEnvios\r\n" +
                                    "                                    ,Portes.Codigo_sage  as TipoPortesEnvios\r\n" +
                                    "                                    ,PD.Id_numero as DomicilioEnvio\r\n" +
                                    "                                    ,NULL as ObservacionesCliente\r\n" +
                                    "                                    ,Facturas_venta.Notas_factura as Notas_factura\r\n" +
                                    "                                    ,Facturas_venta.Fk_incoterm as Incoterm\r\n" +
                                    "                                    ,NULL AS ObservacionExportacion\r\n" +
                                    "                                    ,E_DEV.codigo AS EjercicioFacturaDevoluacionA\r\n" +
                                    "                                    ,Facturas_venta.Dev_serie AS SerieFacturaDevolucionA\r\n" +
                                    "                                    ,Facturas_venta.Dev_numero AS NumeroFacturaDevolucionA\r\n" +
                                    "                                    ,Facturas_venta.Cae\r\n" +
                                    "                                    ,Facturas_venta.Numero_EMCS\r\n" +
                                    "                                    ,SER.Canal_sage\r\n" +
                                    "                                    ,Facturas_venta.Su_referencia AS Su_pedido\r\n" +
                                    "                                    ,Paises.Id_iso2 as SiglaNacion\r\n" +
                                     "\t\t\t\t\t\t\t\t\t,Facturas_venta.Dto_pp\r\n" +
                                    "                                    FROM Facturas_venta \r\n" +
                                    "                                    LEFT OUTER JOIN Empresas ON Facturas_venta.Fk_empresa=Empresas.codigo\r\n" +
                                    "                                    LEFT OUTER JOIN Incoterm ON Facturas_venta.Fk_incoterm=Incoterm.Codigo\r\n" +
                                    "                                    LEFT OUTER JOIN Facturas_venta DEV ON Facturas_venta.Dev_serie=DEV.Serie AND Facturas_venta.Dev_numero=DEV.Numero\r\n" +
                                    "                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=Facturas_venta.Fecha_hora AND E.fecha_fin>=Facturas_venta.Fecha_hora\r\n" +
                                    "                                    LEFT OUTER JOIN Asientos_ejercicio_contable E_DEV ON E_DEV.fecha_inicio<=DEV.Fecha_hora AND E_DEV.fecha_fin>=DEV.Fecha_hora\r\n" +
                                 "\t\t\t\t\t\t\t\t\tLEFT OUTER JOIN Personas_direcciones PD ON Facturas_venta.Codigo_direccion_envio=PD.Codigo\r\n" +
                                 "\t\t\t\t\t\t\t\t\tLEFT OUTER JOIN Paises ON Facturas_venta.Fiscal_fk_pais=Paises.Id_isonum\r\n" +
                                 "\t\t\t\t\t\t\t\t\tLEFT OUTER JOIN Portes ON Facturas_venta.Porte=Portes.Codigo\r\n" +
                                 "                                    LEFT OUTER JOIN Series_facturas_venta SER ON Facturas_venta.Serie=SER.Serie\r\n" +
                                    "                                        WHERE Facturas_venta.Serie + '-' + CAST(Facturas_venta.Numero as nvarchar) IN " + Funciones.GetAggregateListSql(facs.Select(x => x.Serie + "-" + x.Numero).ToList(), true) +
                                    "\r\n                                    ORDER BY Facturas_venta.Serie,Facturas_venta.Numero\r\n" +
                                    "                                    " ;

                    // Line query, one row per invoice line, ordered by Serie, Numero and Orden so
                    // the lines follow the header order. The join to Articulos is INNER, so a line
                    // whose Articulo has no Articulos row is left out. The fiscal year is again
                    // found by the invoice date falling within the year's date range.
                    String sqlLinFac = "select \r\n" +
                                    "                                    Empresas.Codigo_sage as CodigoEmpresa\r\n" +
                                    "                                    ,E.codigo as EjercicioFactura\r\n" +
                                    "                                    ,SER.Serie_sage as Serie\r\n" +
                                    "                                    ,L.Numero\r\n" +
                                    "                                    ,L.Orden\r\n" +
                                    "                                    ,convert(varchar(10), A.Fecha_hora, 103) as Fecha\r\n" +
                                    "                                    ,L.Articulo as Articulo\r\n" +
                                    "                                    ,NULL AS Almacen\r\n" +
                                    "                                    ,NULL AS Lote\r\n" +
                                    "                                    ,ART.Descripcion  as Articulo_descripcion\r\n" +
                                    "                                    ,L.Articulo_descripcion as Articulo_descripcion2\r\n" +
                                    "                                    ,NULL as Fecha\r\n" +
                                    "                                    ,A.Su_referencia as SuPedido\r\n" +
                                    "                                    ,L.Cantidad\r\n" +
                                    "                                    ,L.Precio_neto as Precio\r\n" +
                                    "                                    ,NULL as Bultos\r\n" +
                                    "                                    ,'ALC' as Tipo_doc\r\n" +
                                    "                                    ,L.Valor_dto1\r\n" +
                                    "                                    ,NULL as Valor_dto2\r\n" +
                                    "                                    ,NULL as Valor_dto3\r\n" +
                                    "                                    ,ART.Grado_alcoholico\r\n" +
                                    "                                    ,NULL as Añada\r\n" +
                                    "                                    from Facturas_venta_lineas L                                    \r\n" +
                                    "                                    INNER JOIN Facturas_venta A ON A.Serie=L.Serie AND A.Numero=L.Numero\r\n" +
                                    "                                    LEFT OUTER JOIN Empresas ON A.Fk_empresa=Empresas.codigo\r\n" +
                                    "                                    INNER JOIN Articulos ART ON L.Articulo=ART.Codigo                                    \r\n" +
                                    "                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=A.Fecha_hora AND E.fecha_fin>=A.Fecha_hora\r\n" +
                                    "                                    LEFT OUTER JOIN Series_facturas_venta SER ON L.Serie=SER.Serie\r\n" +
                                    "                                     WHERE L.Serie + '-' + CAST(L.Numero as nvarchar) IN " + Funciones.GetAggregateListSql(facs.Select(x => x.Serie + "-" + x.Numero).ToList(), true) +
                                    "\r\n                                    ORDER BY L.Serie,L.Numero,L.Orden\r\n" +
                                    "                                    ";    
                    // Both SELECTs are sent as one batch separated by ";". The code below relies
                    // on the header result landing in Tables[0] and the lines in Tables[1].
                    DataSet dsTemp = TornaDataSetConsulta(sqlCabFac + ";" + sqlLinFac);
                    // The tables are renamed only when the header query returned rows. Otherwise
                    // the DataSet is serialized with its default table names.
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {                        
                        dsTemp.Tables[0].TableName = "Cabecera";
                        dsTemp.Tables[1].TableName = "Lineas";

                    }
                    oRes.Serializa(dsTemp);
                    oRes.Estado = true;
                }
                else
                {
                    oRes.Mensaje = "No se ha encontrado ningún albarán con esos filtros.";
                    oRes.Estado = false;
                }

            }
            catch (Exception e)
            {
                // The inner exception's message, if any, is appended after a carriage return, so
                // both levels reach the caller in Mensaje.
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;

        }

        /// <summary>
        /// Same two-pass key selection as the header/line export, without the Firma_completa check.
        /// It returns a single "Facturas" table with one summary row per invoice: client, totals,
        /// payment method and VAT figures.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_DATASET_FAC_VENTA_DESPACHOS(BelteFen.Condicion cond)
        {
            ObjGlobal oRes = new ObjGlobal();
            try
            {
                string sql = "SELECT A.Serie,A.Numero " +
                             " FROM Facturas_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero" +
                             " WHERE 1=1";

                var parametros = new List<SqlParameter>();
                if (cond.FechaInicio.EsFechaValida()) sql += " AND A.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                if (cond.FechaFin.EsFechaValida()) sql += " AND A.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                if (cond.ListEmpresas.Any()) sql += " AND A.Fk_empresa IN " + ListaParametrosSql(cond.ListEmpresas, parametros);

                if (cond.ListaSerieNumero.Any()) sql += " AND A.Serie + '-' + CAST(A.Numero as nvarchar) IN " + ListaParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList(), parametros);

                // As in the other export, AuxBool true also includes invoices that already have a
                // Fecha_integracion.
                if (!cond.AuxBool.ToBool()) sql += " AND A.Fecha_integracion IS NULL";
                var facs = this.db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();

                if (facs.Count > 0)
                {
                    // The subquery keeps, for each invoice, only the Facturas_venta_ivas row with
                    // the highest Id. The "1" columns (base, rate, VAT amount) therefore show one
                    // VAT row per invoice. For example, if an invoice has VAT rows with Id 10 and
                    // 14, only row 14's figures appear. The Total_factura column is read from the
                    // invoice itself, not summed from its VAT rows.
                    String sqlCabFac = "SELECT SER.Serie_sage as Serie,F.Numero as Factura,convert(varchar(10), F.Fecha_hora, 103) as Fecha,convert(varchar(10), F.Fecha_operacion, 103) as FechaOperacion\r\n" +
                                        "                                        ,P.Identificacion as CIFEUROPEO,F.Codigo_cliente as Cliente,PPN.NombreCompleto, NULL as [ClaveOperaciónFact],F.Total_factura AS [Importe Factura]\r\n" +
                                        "\t                                    ,I.Importe_base as [Base Imponible1],I.Valor_iva as [%Iva1],I.Importe_iva as [Cuota Iva1],F.Forma_pago,FP.Descripcion as [Desc_forma_pago]\r\n" +
                                        "                                    FROM Facturas_venta F\r\n" +
                                        "                                    LEFT JOIN V_PersonasSoloNombre AS PPN\r\n" +
                                        "                                    ON F.Codigo_cliente = PPN.Codigo\r\n" +
                                        "                                    LEFT JOIN (\r\n" +
                                        "                                        SELECT serie, numero, MAX(Id) AS Guid\r\n" +
                                        "                                        FROM Facturas_venta_ivas\r\n" +
                                        "                                        GROUP BY serie, numero\r\n" +
                                        "                                    ) AS Subquery\r\n" +
                                        "                                    ON F.serie = Subquery.serie AND F.numero = Subquery.numero\r\n" +
                                        "                                    LEFT JOIN Facturas_venta_ivas I ON Subquery.Guid = I.Id\r\n" +
                                        "                                    LEFT OUTER JOIN Series_facturas_venta SER ON F.Serie=SER.Serie\r\n" +
                                        "                                    LEFT OUTER JOIN Personas P ON F.Codigo_cliente=P.Codigo\r\n" +
                                        "                                    LEFT OUTER JOIN Formas_de_pago FP ON F.Forma_pago=FP.Codigo\r\n" +
                                        "                                    WHERE F.Serie + '-' + CAST(F.Numero as nvarchar) IN " + Funciones.GetAggregateListSql(facs.Select(x => x.Serie + "-" + x.Numero).ToList(), true) +
                                        "\r\n                                    ORDER BY F.Serie,F.Numero\r\n" +
                                        "                                    ";

                    // Only one SELECT is sent, so a single table is expected at Tables[0].
                    DataSet dsTemp = TornaDataSetConsulta(sqlCabFac);
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        dsTemp.Tables[0].TableName = "Facturas";

                    }
                    oRes.Serializa(dsTemp);
                    oRes.Estado = true;
                }
                else
                {
                    oRes.Mensaje = "No se ha encontrado ninguna factura con esos filtros.";
                    oRes.Estado = false;
                }

            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;

        }
        /// <summary>
        /// Creates new warehouses by copying an existing one and counting up the numeric end of its
        /// code. string1 is the source warehouse code, string2 is the number of trailing digits,
        /// and string3 is the number of copies to create. For example, "ALM007" with 3 digits and 2
        /// copies splits into "ALM" and 7 and inserts ALM008 and ALM009.
        /// </summary>
        public ObjGlobal UTILIDADES_CREAR_ALMACENES(ObjGlobal obj)
        {
            ObjGlobal oRes = new ObjGlobal();
            try
            {
                
                var n = obj.string3.ToIntNullable();
                var numFinal = obj.string2.ToIntNullable();
                Almacene alm = null;
                if (obj.string1.HasValue()) alm = this.db.Almacenes.FirstOrDefault(x => x.Codigo == obj.string1);
                // All three inputs are required. A missing code, an unknown warehouse or
                // non-numeric counts all lead to the "Faltan datos" message without touching the
                // database.
                if (alm != null && n != null && numFinal!=null)
                {
                    // sacamos la parte de Numero a incrementar del almacen
                    var parte = alm.Codigo.Left(alm.Codigo.Length - numFinal.ToInt());
                    // sacamos la parte numérica y transformamos en inteteger
                    var num = alm.Codigo.Right(numFinal.ToInt()).ToIntNullable();
                    // If the trailing part is not numeric, nothing is inserted and Estado is
                    // false.
                    if (num != null)
                    {
                        // The counter carries on from the source number, so each pass makes the
                        // next code. A count of zero or less runs no pass but still reports Estado
                        // true.
                        for (int i = 0; i < n.ToInt(); i++)
                        {
                            // incrementamos el número
                            num += 1;
                            // montamos el código con el nº con las zeros que tenga original
                            var codigoNuevo = parte + num.ToString().PadLeft(numFinal.ToInt(), '0');
                            // The values are placed into the statement with string.Format. Codes
                            // and descriptions go inside quotes, and nullable fields are written
                            // as the bare word NULL when they have no value.
                            String sql = @"INSERT INTO[dbo].[Almacenes]
                                        ([Codigo]
                                      ,[Descripcion]
                                      ,[Capacidad]
                                      ,[Multiproducto]
                                      ,[Fk_centro]
                                      ,[Excluir_de_excel_prod]
                                      ,[Tipo_almacen]
                                      ,[Clasificacion_ECO]
                                      ,[Fk_almacen_libros]
                                      ,[Tipo_almacen_analitico]
                                      ,[No_incluir_calculos_planificacion]
                                      ,[No_fifo_ops]
                                      ,[No_fifo_hojas_carga]
                                      ,[ubicacion_variable]
                                      ,[formato_almacen])
                                 VALUES
                                       ('{0}'
                                       ,'{1}'
                                       , {2}
                                       ,{3}
                                       ,{4}
                                       ,{5}
                                       ,{6}
                                       ,{7}
                                       ,{8} 
                                       ,{9} 
                                       ,{10}
                                       ,{11}
                                       ,{12}
                                       ,{13}
                                       ,{14})";
                            // Single quotes in the new code and in the description are doubled so
                            // they stay inside their SQL string literal. A null Descripcion is
                            // formatted by string.Format as an empty string, so it is stored as
                            // ''. PadLeft only adds zeros and never trims, so 999 plus one gives
                            // the four-digit "1000" even with three digits requested.
                            String res = string.Format(sql, codigoNuevo.Replace("'", "''"), alm.Descripcion?.Replace("'", "''"),
                                alm.Capacidad.ToDecimalStringSql(),
                                alm.Multiproducto.ToBool() ? 1 : 0,
                                alm.Fk_centro != null ? alm.Fk_centro.ToString() : "NULL",
                                alm.Excluir_de_excel_prod.ToBool() ? 1:0,
                                alm.Tipo_almacen,
                                alm.Clasificacion_ECO == null ? "NULL" : alm.Clasificacion_ECO.ToString(),
                                alm.Fk_almacen_libros == null ? "NULL" : alm.Fk_almacen_libros.ToString(),
                                alm.Tipo_almacen_analitico == null ? "NULL" : alm.Tipo_almacen_analitico.ToString(),
                                alm.No_incluir_calculos_planificacion.ToBool() ? 1 : 0,
                                alm.No_fifo_ops.ToBool() ? 1 : 0,
                                alm.No_fifo_hojas_carga.ToBool() ? 1 : 0,
                                alm.ubicacion_variable.ToBool() ? 1 : 0,
                                alm.formato_almacen == null ? "NULL" : alm.formato_almacen.ToString()
                            );
                           
                            // Each insert runs as its own command and no transaction scope wraps
                            // the loop. If a later insert throws, for example because the code
                            // already exists, the rows inserted before it are not rolled back by
                            // this method.
                            this.db.ExecuteStoreCommand(res);
                        }
                        oRes.Estado = true;
                    }
                    else
                    {
                        oRes.Mensaje = "Error al sacar la parte numérica a incrementar.";
                        oRes.Estado = false;
                    }
                }
                else
                {
                    oRes.Mensaje = "Faltan datos (almacen,numero almacenes a crear o digitos numéricos";
                    oRes.Estado = false;
                }
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;
        }

        /// <summary>
        /// Fills in the warehouse and lot on a production-order closing row and on its matching
        /// stock movement, using the values carried in the given view row. Both changes are saved
        /// by one SaveChanges call inside a TransactionScope. If anything throws before Complete,
        /// disposing the scope leaves neither change applied.
        /// </summary>
        public ObjGlobal UTILIDAD_SIN_LOTE_PERMITIDO_ACTUALIZA_LOTE_EN_CIERRE_Y_MOVIMIENTO(V_OpComponentesLotesReales it)
        {
            ObjGlobal oRes = new ObjGlobal();
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // The Lotes row for this component article and lot text supplies
                    // Lote_etiqueta. If it is missing, the label is set to null on both records.
                    var lote = this.db.Lotes.FirstOrDefault(x => x.Fk_articulo == it.Fk_articulo_componente && x.Lote1 == it.Lote);
                    var cierre = this.db.Op_componentes_lotes_real.FirstOrDefault(x => x.Id == it.Id);
                    if (cierre != null)
                    {
                        cierre.Fk_almacen = it.Fk_almacen;
                        cierre.Lote = it.Lote;
                        cierre.Lote_etiqueta = lote?.Lote_etiqueta;
                    }
                    // actualizamos movimiento
                    var mov = this.db.Movimientos.FirstOrDefault(x => x.SerieTipoDoc == "OP" && x.Tipo_movimiento == it.Fk_serie && x.Movimiento1 == it.Numero && x.Articulo==it.Fk_articulo_componente && x.Lote==null && x.Fk_op_cierre==it.Id_cierre);
                    // The closing row and the movement are each optional. When neither is found,
                    // nothing changes and Estado is still true.
                    if (mov != null)
                    {
                        mov.Almacen = it.Fk_almacen;
                        mov.Lote = it.Lote;
                        mov.Lote_etiqueta = lote?.Lote_etiqueta;
                    }

                    this.db.SaveChanges();
                    // Complete is called only after SaveChanges succeeds. It is what lets the
                    // scope commit when it is disposed.
                    scope.Complete();
                    oRes.Estado = true;
                }
                catch (Exception e)
                {
                    oRes.Estado = false;
                    oRes.Mensaje = e.Message;
                    oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                    oRes.AddException(e);
                    return oRes;
                }
            }
            return oRes;
        }

        /// <summary>
        /// Lists the distinct stock movements that are not yet in Libros_movimientos and whose
        /// article is flagged Articulo_libros. Each is returned as a SerieNumero with the movement
        /// key in Auxiliar and its date in Fecha.
        /// </summary>
        public ObjGlobal LIBROS_GET_MOVIMIENTOS_PARA_PROCESO_AGRUPADO_BY_CONDICION(Condicion cond)
        {
            ObjGlobal oRes = new ObjGlobal();
            try
            {
                // The key from the view is matched against SerieTipoDoc_asociado + '-' +
                // Serie_doc_asociado + '/' + Numero_doc_asociado built from Libros_movimientos.
                // The LEFT JOIN followed by "L.ID_Mov IS NULL" keeps only the movements with no
                // such entry. The IS NOT NULL filter leaves out book rows that have no linked
                // document.
                string sql = "SELECT  DISTINCT M.ID_Mov as Auxiliar,M.Fecha_hora  as Fecha " +
                    @"                 
                    FROM V_MiniMovsEstoc M
				                    LEFT OUTER JOIN 
				                    (select DISTINCT L.SerieTipoDoc_asociado + '-' + L.Serie_doc_asociado + '/' + CAST(L.Numero_doc_asociado as nvarchar) as ID_Mov  FROM Libros_movimientos L WHERE SerieTipoDoc_asociado IS NOT NULL)
				                    L ON L.ID_Mov=M.ID_Mov
				                    LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
				                    WHERE 1=1
				                    AND L.ID_Mov IS NULL  AND ISNULL(A.Articulo_libros,0)=1
				                    ";
                if (cond.FechaInicio.EsFechaValida()) sql += " AND M.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                if (cond.FechaFin.EsFechaValida()) sql += " AND M.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                var parametros = new List<SqlParameter>();
                // The centre filter is the only parameterized part of this query. It is added only
                // when at least one centre is given, because an empty list would produce "IN ()".
                if (cond.ListCentros.Any()) sql += " AND M.Fk_centro IN " + ListaParametrosSql(cond.ListCentros, parametros);
                var res = this.db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();
                oRes.Serializa(res);
                oRes.Estado = true;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;
        }

        /// <summary>
        /// Returns the movements of one document, matched on document type, series, number and an
        /// exact Fecha_hora. A date that differs in any time part finds nothing and still returns
        /// Estado true with an empty list.
        /// </summary>
        public ObjGlobal LIBROS_GET_MOVIMIENTOS_BY_SERIE_NUMERO_Y_FECHA(SerieNumero serNum)
        {
            ObjGlobal oRes = new ObjGlobal();
            List<Movimiento> lstIn = new List<Movimiento>();
            try
            {
                lstIn = this.db.Movimientos.Where(x=>x.SerieTipoDoc==serNum.SerieTipoDoc && x.Tipo_movimiento==serNum.Serie && x.Movimiento1==serNum.Numero && x.Fecha_hora==serNum.Fecha).ToList();
                oRes.Serializa(lstIn);
                oRes.Estado = true;
            }
            catch (Exception e)
            {
                // On failure the list is still serialized, so the caller always gets a list, empty
                // when the query did not run.
                oRes.Serializa(lstIn);
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;
        }

        /// <summary>
        /// Lists production-order component closings that have no lot and a Tipologia of 0 or NULL,
        /// optionally limited to a Fecha_cierre range. The rows are of the type that the lot-update
        /// method above takes.
        /// </summary>
        public ObjGlobal UTILIDAD_GET_V_COMPONENTES_LOTES_REALES_SIN_LOTE_PERMITIDO(Condicion cond)
        {
            ObjGlobal oRes = new ObjGlobal();
            try
            {
                // The date filters are added inline only when a date is valid. With neither date
                // given, every matching closing in the view is returned.
                var res = this.db.ExecuteStoreQuery<V_OpComponentesLotesReales>(@"SELECT * from V_OpComponentesLotesReales
                                                                    WHERE Lote IS NULL AND ISNULL(Tipologia,0)=0 
                                                                    " + (cond.FechaInicio.EsFechaValida() ? " AND Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "") + @"
                                                                    " + (cond.FechaFin.EsFechaValida() ? " AND Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : "") + @"
                                                                    ").ToList();

                oRes.Serializa(res);
                oRes.Estado = true;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                oRes.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                oRes.AddException(e);
                return oRes;
            }
            return oRes;
        }
    }
}

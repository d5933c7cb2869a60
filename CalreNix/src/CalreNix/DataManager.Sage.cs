/*
 * Builds data sets of customer addresses and of sales delivery notes with their lines for export,
 * and stamps delivery notes and invoices with an integration time plus an audit entry. The
 * note-related methods take a BelteFen.Condicion and build their SQL from it: an optional date
 * range, a company list, series-number pairs bound as parameters, and AuxBool, which when false
 * keeps only rows whose Fecha_integracion is still null. Every method reports through a
 * Globales.ObjGlobal: Estado for success, Mensaje for errors, and a serialized DataSet where there
 * is data. The dataset methods never write Fecha_integracion, so notes picked with AuxBool false
 * stay eligible until a MARCAR method stamps them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns every address in V_PersonasDirecciones, unfiltered, as one table in the export
        /// layout; on any exception Estado is false and Mensaje carries the error text instead of
        /// data.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_DATASET_PERSONAS()
        {
            Globales.ObjGlobal objRet = new Globales.ObjGlobal();

            try
            {


                // One row per address; the LEFT joins keep addresses even when the person,
                // company, municipality, country, carrier terms or street type is missing, leaving
                // those codes null. TipoDomicilio is 'F' only when Fiscal_habitual is 1, otherwise
                // 'E'; CodigoMunicipio takes the first five characters of Ine. The NULL columns
                // hold places in the export layout that have no source field.
                var sql = @"select 
                                    'C' as CP
                                    ,E.Codigo_sage as CodigoEmpresa
                                    , CASE WHEN dir.Fiscal_habitual=1 THEN 'F' ELSE 'E' END as TipoDomicilio
                                    ,P.Codigo as CodigoCliente
                                    ,Id_numero as NumeroDomicilio
                                    ,P.Fk_codigo_transportista as CodigoTransportista
                                    ,Portes.Codigo_sage as TipoPortes
                                    ,Dir.Descripcion as Descripcion2
                                    ,Dir.NombreCompleto as Nombre
                                    ,Dir.NombreCompleto as RazonSocial
                                    ,Vias_publicas.Codigo_sage as CodigoSigla
                                    ,Dir.Direccion as ViaPublica
                                    ,Dir.Numero as Numero1
                                    ,NULL AS Numero2
                                    ,NULL as Escalera
                                    ,Dir.Piso
                                    ,Dir.Puerta
                                    ,NULL as Letra
                                    ,Dir.Direccion as Domicilio
                                    ,Dir.Direccion2 as Domicilio2
                                    ,Dir.Codigo_postal
                                    ,LEFT(MUN.Ine,5) as CodigoMunicipio
                                    ,Dir.Municipio
                                    ,NULL as ColaMunicipio
                                    ,Dir.fk_provincia
                                    ,Dir.Provincia
                                    ,Paises.Codigo_sage as CodigoNacion
                                    ,dir.Pais as Nacion
                                    ,dir.Telefono
                                    ,dir.Telefono_particular as Telefono2
                                    ,dir.Telefono_trabajo as Telefono3
                                    ,NULL as Fax
                                    ,NULL as HorarioDomicilioLc
                                    ,NULL as PErsonaClienteLc
                                    ,NULL as ReferenciaEdi
                                    ,dir.Cae as UN_CAE
                                    FROM V_PersonasDirecciones Dir           
                                    LEFT OUTER JOIN Personas P ON Dir.Codigo_persona=P.Codigo
                                    LEFT OUTER JOIN Empresas E ON P.Fk_empresa=E.Codigo
                                    LEFT OUTER JOIN Municipios MUN ON Dir.fk_municipio=MUN.Id
                                    LEFT OUTER JOIN Paises ON Dir.fk_pais=Paises.Id_isonum
                                    LEFT OUTER JOIN Portes ON P.Fk_portes=Portes.Codigo
                                    LEFT OUTER JOIN Vias_publicas ON Dir.Via_publica=Vias_publicas.Codigo
                                    ";

                var dsSAGE = TornaDataSetConsulta(sql);
                // The table is renamed to Domicilios only when it has rows; an empty result is
                // still serialized under its default name with Estado true.
                if (dsSAGE.Tables[0].Rows.Count != 0)
                {
                    dsSAGE.Tables[0].TableName = "Domicilios";

                }

                objRet.Serializa(dsSAGE);
                objRet.Estado = true;
                return objRet;

            }
            catch (Exception ex)
            {
                objRet.Estado = false;
                objRet.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return so
                // both levels reach the caller.
                objRet.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRet.AddException(ex);
                return objRet;
            }

        }
        /// <summary>
        /// Selects the delivery notes matching the filter, sets their Fecha_integracion to one
        /// shared timestamp and writes one audit record listing them; a failure at any step returns
        /// Estado false with a prefixed message.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_MARCAR_ALB_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(BelteFen.Condicion cond)
        {
            Globales.ObjGlobal objRet = new Globales.ObjGlobal();

            try
            {
                // Captured once so the UPDATE and the audit record carry exactly the same time.
                DateTime _dt = DateTime.Now;
                var parametros = new List<object>();
                // The constant WHERE 1=1 lets every optional filter below be appended uniformly
                // with AND.
                var sql = @"SELECT Serie,Numero  FROM Alb_venta WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    // Company codes are inlined into the SQL text by GetAggregateListSql rather
                    // than added to parametros.
                    sql += " AND Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    // Pairs are compared as one text key "Serie-Numero", e.g. series A and number
                    // 15 become "A-15"; ListaParametrosIn puts the values into parametros, which
                    // are passed to the query below.
                    sql += " AND Serie + '-' + CAST(Numero as nvarchar) IN " + ListaParametrosIn(cond.ListaSerieNumero.Select(x => x.Serie + "-" + x.Numero), parametros);
                }

                // With AuxBool true, already-integrated notes are selected too and get a new
                // Fecha_integracion.
                if (!(cond.AuxBool.ToBool()))
                {
                    sql += " AND Fecha_integracion IS NULL";

                }
                var _listSerieNumero = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql, parametros.ToArray()).ToList();
                var sql2 = @"UPDATE Alb_venta SET Fecha_integracion=" + _dt.DTSqlServer() + " ";
                // The UPDATE targets exactly the keys returned by the SELECT, rebuilt in the same
                // "Serie-Numero" form and inlined as a literal list.
                sql2 += " WHERE Serie + '-'+ CAST(Numero as nvarchar) IN" +_listSerieNumero.Select(x=>x.Serie+"-"+ x.Numero).ToList().GetAggregateListSql();
                
                db.ExecuteStoreCommand(sql2);
                // The audit row records the integration-emission process, the Alb_venta object
                // type, the generic action and the same key list, built with quitarComillas false.
                Auditoria_Insertar(_dt, Variables.UsuarioApp, BelteFen.AuditoriaTipoProcesoEnum.Integración_Emisión, Globales.TipoObjeto.Alb_venta.ToString(), BelteFen.AuditoriaTipoAccion.Otros, "Exportación SAGE"
                 , _listSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList().GetAggregateListSql(quitarComillas: false)
                 );
                objRet.Estado = true;
                return objRet;

            }
            catch (Exception ex)
            {
                objRet.Estado = false;
                objRet.Mensaje ="Error al marcar los albaranes de venta: "+ex.Message;
                objRet.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRet.AddException(ex);
                return objRet;
            }
        }

        /// <summary>
        /// Same selection, stamping and audit as the delivery-note method, applied to
        /// Facturas_venta and audited under the Facturas_venta object type.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_MARCAR_FAC_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(BelteFen.Condicion cond)
        {
            Globales.ObjGlobal objRet = new Globales.ObjGlobal();

            try
            {
                DateTime _dt = DateTime.Now;
                var parametros = new List<object>();
                var sql = @"SELECT Serie,Numero  FROM Facturas_venta WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    sql += " AND Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    sql += " AND Serie + '-' + CAST(Numero as nvarchar) IN " + ListaParametrosIn(cond.ListaSerieNumero.Select(x => x.Serie + "-" + x.Numero), parametros);
                }

                if (!(cond.AuxBool.ToBool()))
                {
                    sql += " AND Fecha_integracion IS NULL";

                }
                // Uses the same parameter list filled while building the invoice filter.
                var _listSerieNumero = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql, parametros.ToArray()).ToList();
                var sql2 = @"UPDATE Facturas_venta SET Fecha_integracion=" + _dt.DTSqlServer() + " ";
                sql2 += " WHERE Serie + '-'+ CAST(Numero as nvarchar) IN" + _listSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList().GetAggregateListSql();

                // The stamp is written before the audit row, so if the audit insert fails the
                // invoices stay stamped while Estado is still returned false.
                db.ExecuteStoreCommand(sql2);
                Auditoria_Insertar(_dt, Variables.UsuarioApp, BelteFen.AuditoriaTipoProcesoEnum.Integración_Emisión, Globales.TipoObjeto.Facturas_venta.ToString(), BelteFen.AuditoriaTipoAccion.Otros, "Exportación SAGE"
                 , _listSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList().GetAggregateListSql(quitarComillas: false)
                 );
                objRet.Estado = true;
                return objRet;

            }
            catch (Exception ex)
            {
                objRet.Estado = false;
                objRet.Mensaje = "Error al marcar las facturas de venta: " + ex.Message;
                objRet.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRet.AddException(ex);
                return objRet;
            }
        }






        /// <summary>
        /// Prepares and returns the export data for delivery notes: it first backfills missing
        /// country references, then picks the matching notes and, if there are any, returns a
        /// header table and a line table.
        /// </summary>
        public Globales.ObjGlobal SAGE_GET_DATASET_ALB_VENTA(BelteFen.Condicion cond)
        {
            Globales.ObjGlobal objRet = new Globales.ObjGlobal();

            try
            {
                //actualizacion idPais
                db.ExecuteStoreCommand(@"update PD
                                        SET PD.fk_pais=724
                                        FROM Personas_direcciones PD INNER JOIN Codigos_postales C ON PD.Codigo_postal=C.Codigo_postal
                                        where PD.fk_pais IS NULL
                                          and NULLIF(LTRIM(RTRIM(PD.Codigo_postal)),'') IS NOT NULL
                                          and (NULLIF(LTRIM(RTRIM(PD.Pais)),'') IS NULL OR UPPER(LTRIM(RTRIM(PD.Pais))) IN (N'ESPAÑA', N'ESPANA', N'ESPANYA', N'SPAIN'))");
                
                // Then copies the country of each person's fiscal address to Personas rows whose
                // Fk_pais is still null; it runs after the address update so the new values can
                // propagate.
                db.ExecuteStoreCommand(@"update P
                                        SET P.Fk_pais=D.fk_pais
                                        from Personas P LEFT OUTER JOIN V_PersonasDireccionFiscal D ON P.Codigo=D.Codigo_persona WHERE P.Fk_pais IS NULL AND D.fk_pais IS NOT NULL");

                //obtener lista de albaranes con firma completa si exige firma
                var parametros = new List<object>();
                // The LEFT join to V_FirmasEstados, restricted to SerieTipoDoc 'AV', keeps notes
                // that have no signature row; they are dropped only by the signature filter below.
                var sql = @"SELECT A.Serie,A.Numero  FROM Alb_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND A.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND A.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    sql += " AND A.Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    sql += " AND A.Serie + '-' + CAST(A.Numero as nvarchar) IN " + ListaParametrosIn(cond.ListaSerieNumero.Select(x => x.Serie + "-" + x.Numero), parametros);
                }

                if (!(cond.AuxBool.ToBool()))
                {
                    sql += " AND A.Fecha_integracion IS NULL";

                }

                // With AuxBool2 false only fully signed notes pass; ISNULL makes a note without a
                // signature row count as unsigned.
                if (!(cond.AuxBool2.ToBool()))
                {
                    sql += " AND ISNULL(Firma_completa,0)=1";

                }

                var _listSerieNumero = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql, parametros.ToArray()).ToList();

                // With no matching notes, Estado is false and Mensaje explains why, unlike the
                // address export, which returns an empty data set with Estado true.
                if (_listSerieNumero.Count > 0)
                {
                    // One header row per note, ordered by series and number. Fecha uses style 103,
                    // e.g. 7 March 2024 becomes 07/03/2024. The fiscal year comes from the
                    // Asientos_ejercicio_contable row whose start and end dates enclose
                    // Fecha_hora, and the returned note's year comes the same way through the DEV
                    // self-join; Serie is the mapped Serie_sage value.
                    var sql2 = @"SELECT  
                                    'ALC' as Tipo_doc
                                    ,Empresas.Codigo_sage as Codigo_empresa
                                    ,NULL as IdDelegacion
                                    ,E.codigo as EjercicioAlbaran
                                    ,SER.Serie_sage as Serie
                                    ,Alb_venta.Numero
                                    ,convert(varchar(10), Alb_venta.Fecha_hora, 103) as Fecha
                                    ,Alb_venta.Codigo_cliente
                                    ,Alb_venta.Codigo_transportista as CodigoTransportistaEnvios
                                    ,Portes.Codigo_sage  as TipoPortesEnvios
                                    ,PD.Id_numero as DomicilioEnvio
                                    ,NULL as ObservacionesCliente
                                    ,Alb_venta.Notas_factura as Notas_albaran
                                    ,alb_Venta.Fk_incoterm as Incoterm
                                    ,NULL AS ObservacionExportacion
                                    ,E_DEV.codigo AS EjercicioAlabaranDevoluacionA
                                    ,Alb_venta.Dev_serie AS SerieAlbaranDevolucionA
                                    ,Alb_venta.Dev_numero AS NumeroAlbaranDevolucionA
                                    ,Alb_venta.Cae
                                    ,Alb_venta.Numero_EMCS
                                    ,SER.Canal_sage
                                    ,Alb_venta.Su_referencia AS Su_pedido
                                    ,Paises.Id_iso2 as SiglaNacion
					                ,Alb_venta.Dto_pp
                                    FROM Alb_venta 
                                    LEFT OUTER JOIN Empresas ON Alb_venta.Fk_empresa=Empresas.codigo
                                    LEFT OUTER JOIN Incoterm ON Alb_venta.Fk_incoterm=Incoterm.Codigo
                                    LEFT OUTER JOIN Alb_venta DEV ON Alb_venta.Dev_serie=DEV.Serie AND Alb_venta.Dev_numero=DEV.Numero
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=Alb_venta.Fecha_hora AND E.fecha_fin>=Alb_venta.Fecha_hora
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E_DEV ON E_DEV.fecha_inicio<=DEV.Fecha_hora AND E_DEV.fecha_fin>=DEV.Fecha_hora
					                LEFT OUTER JOIN Personas_direcciones PD ON Alb_venta.Codigo_direccion_envio=PD.Codigo
					                LEFT OUTER JOIN Paises ON Alb_venta.Fiscal_fk_pais=Paises.Id_isonum
					                LEFT OUTER JOIN Portes ON Alb_Venta.Porte=Portes.Codigo
                                    LEFT OUTER JOIN Series_albaranes_venta SER ON Alb_venta.Serie=SER.Serie
                                        WHERE Alb_venta.Serie + '-' + CAST(Alb_venta.Numero as nvarchar) IN " + _listSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList().GetAggregateListSql() + @"
                                    ORDER BY Alb_venta.Serie,Alb_venta.Numero
                                    ";

                    // Line rows for the same notes, ordered by series, number and Orden. The INNER
                    // join to Articulos drops any line whose article code has no match, and the
                    // result has two columns named Fecha, the second always null.
                    var sql3 = @"select 
                                    Empresas.Codigo_sage as CodigoEmpresa
                                    ,E.codigo as EjercicioAlbaran
                                    ,SER.Serie_sage as Serie
                                    ,L.Numero
                                    ,L.Orden
                                    ,convert(varchar(10), A.Fecha_hora, 103) as Fecha
                                    ,L.Fk_articulo as Articulo
                                    ,NULL as Almacen
                                    ,NULL AS Lote
                                    ,ART.Descripcion  as Articulo_descripcion
                                    ,L.Articulo_descripcion as Articulo_descripcion2
                                    ,NULL as Fecha 
                                    ,A.Su_referencia as SuPedido
                                    ,L.Cantidad
                                    ,L.Precio_neto as Precio
                                    ,L.Bultos as Bultos
                                    ,'ALC' as Tipo_doc
                                    ,L.Valor_dto1
                                    ,NULL as Valor_dto2
                                    ,NULL as Valor_dto3
                                    ,ART.Grado_alcoholico
                                    ,NULL AS Añada
                                    from Alb_venta_lineas L
                                    INNER JOIN Alb_venta A ON A.Serie=L.Serie AND A.Numero=L.Numero
                                    LEFT OUTER JOIN Empresas ON A.Fk_empresa=Empresas.codigo
                                    INNER JOIN Articulos ART ON L.Fk_articulo=ART.Codigo
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=A.Fecha_hora AND E.fecha_fin>=A.Fecha_hora
                                    LEFT OUTER JOIN Series_albaranes_venta SER ON L.Serie=SER.Serie
                                     WHERE L.Serie + '-' + CAST(L.Numero as nvarchar) IN " + _listSerieNumero.Select(x => x.Serie + "-" + x.Numero).ToList().GetAggregateListSql() + @"
                                    ORDER BY L.Serie,L.Numero,L.Orden
                                    ";

                    // Both SELECTs run as one batch, so the first table holds the headers and the
                    // second the lines.
                    var dsSAGE = TornaDataSetConsulta(sql2 + ";" + sql3);
                    // Both tables are renamed only when headers exist, which also means the line
                    // table is present.
                    if (dsSAGE.Tables[0].Rows.Count != 0)
                    {
                        dsSAGE.Tables[0].TableName = "Cabecera";
                        dsSAGE.Tables[1].TableName = "Lineas";

                    }

                    // Estado stays true here whether or not the line table has rows.
                    objRet.Serializa(dsSAGE);
                    objRet.Estado = true;
                   

                }
                else
                {
                    objRet.Mensaje = "No se ha encontrado ningún albarán con esos filtros.";
                    objRet.Estado = false;
                }

                // Success and the no-match case share this single return; only exceptions leave
                // through the catch.
                return objRet;
            }
            catch (Exception ex)
            {
                objRet.Estado = false;
                // Unlike the marking methods, the message here has no prefix, so the caller sees
                // the raw exception text.
                objRet.Mensaje = ex.Message;
                objRet.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRet.AddException(ex);
                return objRet;
            }

        }
    }
}

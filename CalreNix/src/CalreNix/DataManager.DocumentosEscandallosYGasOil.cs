/*
 * Partial DataManager members that work on the shared `db` context and the shared `Variables`
 * settings. The first methods look up an IRepository by object type and pass the call straight on
 * to it. The escandallo methods read escandallo views, and one method edits escandallo lines in
 * bulk by running raw SQL statements inside a TransactionScope; UpdateOption picks which of four
 * edits it runs. The gas oil methods build SQL text step by step and map the resulting DataTable
 * to DTO lists. The last methods set up connection strings in `Variables` and run raw SQL;
 * EjecutarSql reads CadenaConexioClasica, so SetDatabase must run before it.
 */
using Globales;
using BelteFen;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Looks up a repository for tipoObjeto through RepositoryFactory, using the shared db
        /// context and Variables, and returns whatever that repository's GetByIdIncludesGlobal
        /// gives back; each call does a fresh lookup.
        /// </summary>
        public ObjGlobal GetByIdIncludesGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            IRepository Repo = RepositoryFactory.GetRepository(tipoObjeto, db, Variables);
            return Repo.GetByIdIncludesGlobal(obj);
        }

        /// <summary>
        /// Same lookup-and-forward pattern as GetByIdIncludesGlobal, calling the repository's
        /// personalised include variant instead.
        /// </summary>
        public ObjGlobal GetByIdIncludesPersonalizadoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            IRepository Repo = RepositoryFactory.GetRepository(tipoObjeto, db, Variables);
            return Repo.GetByIdIncludesPersonalizadoGlobal(obj);
        }

        /// <summary>
        /// Forwards the serie and numero pair to the repository chosen for tipo; the document
        /// lookup itself happens inside that repository.
        /// </summary>
        public ObjGlobal Documentos_GetBySerieNumeroTablasJustas(TipoObjeto tipo, string serie, long numero)
        {
            IRepository Repo = RepositoryFactory.GetRepository(tipo, db, Variables);
            return Repo.Documentos_GetBySerieNumeroTablasJustas(serie, numero);
        }

        /// <summary>
        /// Returns the free number reported by the type's repository, typed as object because its
        /// type depends on the repository that answers.
        /// </summary>
        public object GetNumeroLibre(TipoObjeto tipoObjeto)
        {
            IRepository Repo = RepositoryFactory.GetRepository(tipoObjeto, db, Variables);
            return Repo.GetNumeroLibre();
        }

        /// <summary>
        /// Loads every pending-entry row from the view whose Fecha is at or before the bound
        /// returned by Funciones.FechaConHoraMaxima for the given date, and serializes the whole
        /// list into the result.
        /// </summary>
        public ObjGlobal LibrosGetEntradasPendientes(DateTime fecha)
        {
            var result = new ObjGlobal();
            DateTime fechaConHoraMax = Funciones.FechaConHoraMaxima(fecha);
            List<V_LibrosMovimientosEntradasPendientes> list = db.V_LibrosMovimientosEntradasPendientes.Where(x => x.Fecha <= fechaConHoraMax).ToList();
            // ToList returns a list even when no rows match, so an empty result still gives Estado
            // true with an empty list serialized.
            if (list != null)
            {
                result.Estado = true;
                result.Serializa(list.ToList());
            }
            else
            {
                result.Estado = false;
            }

            return result;
        }

        /// <summary>
        /// Only the exact empty string means "no filter" and returns every line; any other value,
        /// null included, goes through the equality filter on ArticuloComponente.
        /// </summary>
        public List<V_EscandallosCabecerasLineas> GetEscandallosLineasComponente(string componente)
        {
            List<V_EscandallosCabecerasLineas> consulta;
            if (componente != "")
            {
                consulta = db.V_EscandallosCabecerasLineas.Where(x => x.ArticuloComponente == componente).ToList();
            }
            else
            {
                consulta = db.V_EscandallosCabecerasLineas.ToList();
            }

            return consulta;
        }

        /// <summary>
        /// Same rule as GetEscandallosLineasComponente: an empty string returns every header, and
        /// any other value filters on Fk_articulo.
        /// </summary>
        public List<V_EscandallosCabecera> GetEscandallosCabeceras(string articuloCabecera)
        {
            List<V_EscandallosCabecera> consulta;
            if (articuloCabecera != "")
            {
                consulta = db.V_EscandallosCabecera.Where(x => x.Fk_articulo == articuloCabecera).ToList();
            }
            else
            {
                consulta = db.V_EscandallosCabecera.ToList();
            }

            return consulta;
        }

        /// <summary>
        /// Picks one of four bulk edits from cond.UpdateOption. Each edit runs in its own
        /// TransactionScope and calls Complete only after every Guid has been processed, so an
        /// exception on any row undoes the whole batch and returns Estado false. contador adds up
        /// the row counts returned by ExecuteStoreCommand. The {n} placeholders are sent as command
        /// parameters, not pasted into the text.
        /// </summary>
        public ObjGlobal UpdateEscandallosLineasComponente(BelteFen.EscandalloComponenteUpdateCondicionDto cond)
        {
            var result = new ObjGlobal();
            string sql;
            Guid guidAux;

            // In this branch cond.ListGuids holds Escandallo_linea Ids; each line is either moved
            // to NewComponente or removed.
            if (cond.UpdateOption == TipoUpdateEscandalloEnum.CambioComponentes)
            {
                using (var transaction = new TransactionScope())
                {
                    try
                    {
                        int contador = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            guidAux = guid;
                            // First throws when a Guid matches no line; the catch turns that into
                            // Estado false and the transaction rolls back every change made before
                            // it.
                            Guid guidCab = db.Escandallo_linea.First(x => x.Id == guidAux).Fk_escandallo_cabecera;

                            // If the line's header already has a line for NewComponente, the
                            // selected line is deleted instead of changed, so the header never
                            // holds two lines for the same component. Example: header H has lines
                            // for A and B; changing A to B deletes the A line and leaves the B
                            // line and its quantity as they were.
                            if (db.Escandallo_linea.Any(x => x.Fk_escandallo_cabecera == guidCab && x.Fk_articulo_inferior == cond.NewComponente))
                            {
                                sql = "DELETE FROM Escandallo_linea WHERE Id={0}";
                                // Deleted rows also add to contador, so the "cambiado" count mixes
                                // changed and removed lines.
                                contador += db.ExecuteStoreCommand(sql, guid);
                            }
                            else
                            {
                                sql = "UPDATE Escandallo_linea SET Fk_articulo_inferior={0}, Observaciones_linea={1}, fecha_modificacion={2}, usuario_modificacion={3} FROM Escandallo_linea WHERE Id={4}";
                                contador += db.ExecuteStoreCommand(sql,
                                    cond.NewComponente,
                                    cond.NewObservaciones,
                                    cond.FechaModificacion,
                                    cond.UsuarioModificacion,
                                    guid);
                            }

                        }
                        // The raw commands have already run against the store; SaveChanges flushes
                        // any changes the context is tracking inside the same scope before
                        // Complete lets the transaction commit.
                        db.SaveChanges();
                        transaction.Complete();

                        result.Estado = true;
                        result.Mensaje += string.Format("Se han cambiado {0} componentes.", contador);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        result.Estado = false;
                        result.Mensaje = ex.Message;
                        // Adds the inner exception message after a carriage return, so the caller
                        // sees both the wrapper message and the store error.
                        result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : String.Empty;
                        result.AddException(ex);
                        return result;
                    }
                }

            }


            // Sets Cantidad on each listed line Id. An Id with no row makes the UPDATE affect 0
            // rows and adds 0 to contador instead of failing.
            if (cond.UpdateOption == TipoUpdateEscandalloEnum.CambioCantidadesComponentes)
            {
                using (var transaction = new TransactionScope())
                {
                    try
                    {
                        int contador = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            sql = "UPDATE Escandallo_linea SET Cantidad={0}, Observaciones_linea={1}, fecha_modificacion={2}, usuario_modificacion={3} FROM Escandallo_linea WHERE Id={4}";
                            contador += db.ExecuteStoreCommand(sql,
                                                   cond.NewCantidad,
                                                   cond.NewObservaciones,
                                                   cond.FechaModificacion,
                                                   cond.UsuarioModificacion,
                                                   guid);
                        }
                        db.SaveChanges();
                        transaction.Complete();

                        result.Estado = true;
                        result.Mensaje = string.Format("Se han cambiado {0} componentes.", contador);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        result.Estado = false;
                        result.Mensaje = ex.Message;
                        result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : String.Empty;
                        result.AddException(ex);
                        return result;
                    }
                }
            }


            // Deletes each listed line Id. Missing Ids add 0 to contador, so the reported count
            // can be lower than ListGuids.Count.
            if (cond.UpdateOption == TipoUpdateEscandalloEnum.BorreComponentes)
            {
                using (var transaction = new TransactionScope())
                {
                    try
                    {
                        int contador = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            sql = "DELETE FROM Escandallo_linea WHERE Id={0}";
                            contador += db.ExecuteStoreCommand(sql, guid);
                        }
                        db.SaveChanges();
                        transaction.Complete();

                        result.Estado = true;
                        result.Mensaje = string.Format("Se han borrado {0} componentes.", contador);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        result.Estado = false;
                        result.Mensaje = ex.Message;
                        result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : String.Empty;
                        result.AddException(ex);
                        return result;
                    }
                }
            }

            // Here cond.ListGuids holds Escandallo_cabecera Ids, and each header gets at most one
            // new line for NewComponente.
            if (cond.UpdateOption == TipoUpdateEscandalloEnum.AñadirComponentes)
            {
                using (var transaction = new TransactionScope())
                {
                    try
                    {
                        int contador = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            guidAux = guid;

                            int? maxOrden;
                            // miro que no exista ya un registro con este escandallo y componente
                            if (db.Escandallo_linea.Any(x => x.Fk_escandallo_cabecera == guidAux && x.Fk_articulo_inferior == cond.NewComponente))
                            {
                                // A header that already has the component is skipped and gets one
                                // note line in Mensaje. Because Mensaje is built up with +=, the
                                // final text lists every skip first and then the count of lines
                                // added.
                                string cabeceraDesc = db.Escandallo_cabecera.First(x => x.Id == guidAux).Descripcion;
                                result.Mensaje += string.Format("Escandallo sin cambios: Artículo {0} ya existente en el escandallo {1}.{2}", cond.NewComponente, cabeceraDesc, Environment.NewLine);
                                continue;
                            }
                            if(cond.NewOrden==null)
                            { 
                                // With no NewOrden, the new line goes 10 past the highest existing
                                // Orden. A header with no lines gets 20, because the null maximum
                                // becomes 10 and then 10 is added. Example: orders 10, 20 and 35
                                // give 45.
                                maxOrden = db.Escandallo_linea.Where(x => x.Fk_escandallo_cabecera == guidAux).Max(x => (int?)x.Orden) ?? 10;
                                maxOrden = maxOrden + 10;
                            }
                            else
                            {
                                // A requested order is moved up by 1 until it is free within that
                                // header. Example: NewOrden 20 with orders 20 and 21 already taken
                                // gives 22.
                                maxOrden = cond.NewOrden;
                                while (db.Escandallo_linea.Any(x => x.Fk_escandallo_cabecera == guidAux && x.Orden == maxOrden))
                                {
                                    maxOrden = maxOrden + 1;
                                }
                            }
                            // The row Id is made on the client with Guid.NewGuid. Redondeo is
                            // fixed at 0 and Precio_optimo at NULL, and the header Guid becomes
                            // Fk_escandallo_cabecera.
                            sql = @"INSERT INTO [dbo].[Escandallo_linea]
														([Id]
														,[Fk_escandallo_cabecera]
														,[Fk_articulo_inferior]
														,[Cantidad]
														,[Orden]
														,[Observaciones_linea]
														,[Redondeo]
														,[fecha_modificacion]
														,[usuario_modificacion]
														,[Precio_optimo])
													VALUES
														({0}
														,{1}
														,{2}
														,{3}
														,{4}
														,{5}
														,{6}
														,{7}
														,{8}
														,NULL)";
                            contador += db.ExecuteStoreCommand(sql,
                                                        Guid.NewGuid(),
                                                        guid, //el guid del escandallo donde quieres hacer la inserción
                                                        cond.NewComponente,
                                                        cond.NewCantidad,
                                                        maxOrden,
                                                        cond.NewObservaciones,
                                                        0,
                                                        cond.FechaModificacion,
                                                        cond.UsuarioModificacion);
                        }
                        db.SaveChanges();
                        transaction.Complete();

                        result.Estado = true;
                        result.Mensaje += string.Format("Se han añadido {0} componentes.", contador);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        result.Estado = false;
                        result.Mensaje = ex.Message;
                        result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : String.Empty;
                        result.AddException(ex);
                        return result;
                    }
                }
            }

            // Reached only when UpdateOption matches none of the four branches; the caller gets a
            // fresh ObjGlobal with nothing set on it.
            return result;
        }

        /// <summary>
        /// Builds three SELECTs and joins them with UNION ALL: purchase delivery lot lines tagged
        /// 'E', sale delivery lot lines tagged 'S', and simplified invoice lines tagged 'S'. Each
        /// filters on its own serie and on the same date range and optional filters. Text values
        /// are put in as quoted literals after EscaparLiteralSql, and dates are rendered by
        /// DTSqlServerHoraMin/DTSqlServerHoraMax.
        /// </summary>
        public List<MovGasOilDTO> GetDatosArchivoGasOil(DatosGasOilCondicion cond)
        {
            string sqlFV = string.Format(@"SELECT 'E' As Tipo, Alb_compra.Serie As Serie_documento, Alb_compra.Numero As Numero_documento, Alb_compra.Fecha_hora, Alb_compra_lineas_lotes.Almacen,
						Alb_compra_lineas_lotes.Cantidad As CantidadLote, Alb_compra_lineas.Cantidad AS CantidadLin, Alb_compra_lineas.Importe_total_linea
						FROM Alb_compra
						INNER JOIN Alb_compra_lineas
						ON Alb_compra.Serie = Alb_compra_lineas.Serie
						AND Alb_compra.Numero = Alb_compra_lineas.Numero
						INNER JOIN Alb_compra_lineas_lotes
						ON Alb_compra_lineas.Id = Alb_compra_lineas_lotes.fk_Id_linea
						WHERE Alb_compra.Serie = '{0}'
						AND Alb_compra.Fecha_hora >= {1}
						AND Alb_compra.Fecha_hora <= {2}",
                        EscaparLiteralSql(cond.serieAlbCompra), cond.desdeFecha.DTSqlServerHoraMin(),cond.hastaFecha.DTSqlServerHoraMax());
            // An almacen2 equal to "" filters on almacen1 alone; any other almacen2 value lets a
            // lot line match either warehouse.
            if (cond.almacen2 == "")
            {
                sqlFV = sqlFV + string.Format(@" AND Alb_compra_lineas_lotes.Almacen = '{0}'", EscaparLiteralSql(cond.almacen1));
            }
            else
            {
                sqlFV = sqlFV + string.Format(@" AND (Alb_compra_lineas_lotes.Almacen = '{0}' or Alb_compra_lineas_lotes.Almacen = '{1}')", EscaparLiteralSql(cond.almacen1), EscaparLiteralSql(cond.almacen2));
            }
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
            {
                // The article filter is added only for a non-empty list; the list text comes from
                // Globales.Funciones.GetAggregateListSql.
                sqlFV = sqlFV + string.Format(@" AND Alb_compra_lineas.Fk_articulo IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListArticulos));
            }
            if (cond.Fk_empresa.HasValue)
            {
                // Fk_empresa is formatted straight into the text as a number, without quotes.
                sqlFV = sqlFV + string.Format(@" AND Alb_compra.Fk_empresa = {0}", cond.Fk_empresa);
            }
            if (cond.ListProveedores != null && cond.ListProveedores.Any())
            {
                // Purchases are narrowed by ListProveedores on Codigo_persona, while both sales
                // blocks use ListClientes instead.
                sqlFV = sqlFV + string.Format(@" AND Alb_compra.Codigo_persona IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListProveedores));
            }
            // Starts with " UNION ALL" so it can be appended straight after sqlFV. Its columns
            // must match the first SELECT in count and order, and the result keeps the first
            // SELECT's column names.
            string sqlAV = string.Format(@" UNION ALL SELECT 'S' As Tipo, Alb_venta.Serie As Serie_documento, Alb_venta.Numero AS Numero_documento, Alb_venta.Fecha_hora, Alb_venta_lineas_lotes.Almacen,
						Alb_venta_lineas_lotes.Cantidad As CantidadLote, Alb_venta_lineas.Cantidad AS CantidadLin, Alb_venta_lineas.Importe_total_linea
						FROM Alb_venta
						INNER JOIN Alb_venta_lineas
						ON Alb_venta.Serie = Alb_venta_lineas.Serie
						AND Alb_venta.Numero = Alb_venta_lineas.Numero
						INNER JOIN Alb_venta_lineas_lotes
						ON Alb_venta_lineas.Id = Alb_venta_lineas_lotes.fk_Id_linea
						WHERE Alb_venta.Serie = '{0}'
						AND Alb_venta.Fecha_hora >= {1}
						AND Alb_venta.Fecha_hora <= {2}",
                        EscaparLiteralSql(cond.serieAlbVenta), cond.desdeFecha.DTSqlServerHoraMin(), cond.hastaFecha.DTSqlServerHoraMax());
            if (cond.almacen2 == "")
            {
                sqlAV = sqlAV + string.Format(@" AND Alb_venta_lineas_lotes.Almacen = '{0}'", EscaparLiteralSql(cond.almacen1));
            }
            else
            {
                sqlAV = sqlAV + string.Format(@" AND (Alb_venta_lineas_lotes.Almacen = '{0}' or Alb_venta_lineas_lotes.Almacen = '{1}')", EscaparLiteralSql(cond.almacen1), EscaparLiteralSql(cond.almacen2));

            }            
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
            {
                sqlAV = sqlAV + string.Format(@" AND Alb_venta_lineas.Fk_articulo IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListArticulos));
            }
            if (cond.Fk_empresa.HasValue)
            {
                sqlAV = sqlAV + string.Format(@" AND Alb_venta.Fk_empresa = {0}", cond.Fk_empresa);
            }
            if (cond.ListClientes != null && cond.ListClientes.Any())
            {
                sqlAV = sqlAV + string.Format(@" AND Alb_venta.Codigo_cliente IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListClientes));
            }
            // Simplified invoices have no lot table, so the line Cantidad fills both CantidadLote
            // and CantidadLin. Fk_almacen comes out under the first SELECT's Almacen column name.
            string sqlFSV = string.Format(@"UNION ALL

						SELECT 'S' As Tipo, Facturas_simpl_cabecera.Serie As Serie_documento, Facturas_simpl_cabecera.Numero AS Numero_documento, Facturas_simpl_cabecera.Fecha_hora, Facturas_simpl_lineas.Fk_almacen,
						Facturas_simpl_lineas.Cantidad As CantidadLote, Facturas_simpl_lineas.Cantidad AS CantidadLin, Facturas_simpl_lineas.Importe_total_linea
						FROM Facturas_simpl_cabecera
						INNER JOIN Facturas_simpl_lineas
						ON Facturas_simpl_cabecera.Serie = Facturas_simpl_lineas.Serie
						AND Facturas_simpl_cabecera.Numero = Facturas_simpl_lineas.Numero
						WHERE Facturas_simpl_cabecera.Serie = '{0}'
						AND Facturas_simpl_cabecera.Fecha_hora >= {1}
						AND Facturas_simpl_cabecera.Fecha_hora <= {2} ",
                        EscaparLiteralSql(cond.serieFacSimplVenta), cond.desdeFecha.DTSqlServerHoraMin(), cond.hastaFecha.DTSqlServerHoraMax());
            if (cond.almacen2 == "")
            {
                // Same warehouse rule as the other blocks, applied to the invoice line column
                // Fk_almacen.
                sqlFSV = sqlFSV + string.Format(@" AND Facturas_simpl_lineas.Fk_almacen = '{0}'", EscaparLiteralSql(cond.almacen1));
            }
            else
            {
                sqlFSV = sqlFSV + string.Format(@" AND (Facturas_simpl_lineas.Fk_almacen = '{0}' or Facturas_simpl_lineas.Fk_almacen = '{1}')", EscaparLiteralSql(cond.almacen1), EscaparLiteralSql(cond.almacen2));

            }            
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
            {
                sqlFSV = sqlFSV + string.Format(@" AND Facturas_simpl_lineas.Fk_articulo IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListArticulos));
            }
            if (cond.Fk_empresa.HasValue)
            {
                sqlFSV = sqlFSV + string.Format(@" AND Facturas_simpl_cabecera.Fk_empresa = {0}", cond.Fk_empresa);
            }
            if (cond.ListClientes != null && cond.ListClientes.Any())
            {
                sqlFSV = sqlFSV + string.Format(@" AND Facturas_simpl_cabecera.Codigo_cliente IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListClientes));
            }
            // Wrapping the union in the derived table Movs lets a single ORDER BY sort movements
            // from all three sources together by Fecha_hora.
            string sql = "SELECT Movs.* FROM (" + sqlFV + sqlAV + sqlFSV + ") As Movs ORDER BY Movs.Fecha_hora";
            // Runs the text through TornaDataSetConsulta and maps the first table's rows to
            // MovGasOilDTO.
            return TornaDataSetConsulta(sql).Tables[0].ToEnumerable<MovGasOilDTO>().ToList();
        }

        /// <summary>
        /// Returns one aggregated row per sale invoice of serieFacVenta within the date range. Each
        /// row carries the customer's Identificacion as Nif and Iban_cliente as Iban from
        /// V_Personas, plus summed quantity and amount.
        /// </summary>
        public List<MovDevolucionGasOilDTO> GetDatosFacVentaDevolucionArchivoGasOil(DatosGasOilCondicion cond)
        {
            string sql = @"SELECT P.Identificacion as Nif,P.Iban_cliente as Iban,Facturas_venta.Codigo_cliente, Facturas_venta.Serie As Serie_documento, Facturas_venta.Numero As Numero_documento
                    , Facturas_venta.Fecha_hora";
            // Parametros.First() is queried once for the test and again for the value, and it
            // throws if that table has no rows.
            if(db.Parametros.First().Fk_arti_bonif_gobierno_gasoil.HasValue())
            {
                // Lines for the configured article add 0 to Cantidad but still count in
                // Importe_total_linea. ISNULL prefers the lot quantity over the line quantity.
                // Example: a 100-unit line at 150 plus a configured-article line at -10 gives
                // Cantidad 100 and Importe 140.
                sql += @",SUM(CASE WHEN Facturas_venta_lineas.Articulo='"+ EscaparLiteralSql(db.Parametros.First().Fk_arti_bonif_gobierno_gasoil) + @"' THEN 0 ELSE  ISNULL(Facturas_venta_lineas_lotes.Cantidad,Facturas_venta_lineas.Cantidad)END) As Cantidad";
            }
            else
            {
                sql += @",SUM(ISNULL(Facturas_venta_lineas_lotes.Cantidad,Facturas_venta_lineas_lotes.Cantidad)) As Cantidad";
            }

            // The inner join to lots keeps only lines that have lot rows, and each lot row adds
            // that line's full Importe_total_linea to the sum.
            sql += @",SUM(ISNULL(Facturas_venta_lineas.Importe_total_linea,0)) as Importe_total_linea
                FROM Facturas_venta
                INNER JOIN Facturas_venta_lineas
                ON Facturas_venta.Serie = Facturas_venta_lineas.Serie
                AND Facturas_venta.Numero = Facturas_venta_lineas.Numero
                LEFT OUTER JOIN Articulos A ON Facturas_venta_lineas.Articulo=A.Codigo
                INNER JOIN Facturas_venta_lineas_lotes
                ON Facturas_venta_lineas.Id = Facturas_venta_lineas_lotes.fk_Id_linea
                LEFT OUTER JOIN V_Personas P ON Facturas_venta.Codigo_cliente=P.Codigo
                WHERE Facturas_venta.Serie = '" + EscaparLiteralSql(cond.serieFacVenta) + @"'
                AND Facturas_venta.Fecha_hora >= " + cond.desdeFecha.DTSqlServerHoraMin() + @"
                AND Facturas_venta.Fecha_hora <= "+ cond.hastaFecha.DTSqlServerHoraMax() +@"
                ";
            // Unlike GetDatosArchivoGasOil, no warehouse filter is added unless
            // almacen1.HasValue(). With almacen2 equal to "" only almacen1 matches; when both have
            // values, either matches.
            if (cond.almacen2 == "" && cond.almacen1.HasValue())
            {
                sql = sql + string.Format(@" AND Facturas_venta_lineas_lotes.Almacen = '{0}'", EscaparLiteralSql(cond.almacen1));
            }
            if (cond.almacen2.HasValue() && cond.almacen1.HasValue())
            {
                sql = sql + string.Format(@" AND (Facturas_venta_lineas_lotes.Almacen = '{0}' or Facturas_venta_lineas_lotes.Almacen = '{1}')", EscaparLiteralSql(cond.almacen1), EscaparLiteralSql(cond.almacen2));

            }            
            // Article and customer filters are added only for non-empty lists; this query has no
            // Fk_empresa filter.
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
            {
                sql = sql + string.Format(@" AND Facturas_venta_lineas.Articulo IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListArticulos));
            }

            if (cond.ListClientes != null && cond.ListClientes.Any())
            {
                sql = sql + string.Format(@" AND Facturas_venta.Codigo_cliente IN ({0})", Globales.Funciones.GetAggregateListSql(cond.ListClientes));
            }

            // The GROUP BY lists every column that is not summed, which is what collapses the
            // joined line and lot rows into one row per invoice.
            sql = sql + " GROUP BY P.Identificacion,P.Iban_cliente,Facturas_venta.Codigo_cliente, Facturas_venta.Serie, Facturas_venta.Numero, Facturas_venta.Fecha_hora";
            return TornaDataSetConsulta(sql).Tables[0].ToEnumerable<MovDevolucionGasOilDTO>().ToList();
        }

        /// <summary>
        /// Establece la base de datos donde va a actuar por defecto en esta Instancia
        /// </summary>
        public void SetDatabase(string BaseDades)
        {

            // Database is stored first because both connection strings built below read it.
            // CadenaConexioClasica is the plain ADO.NET string used by EjecutarSql.
            Variables.Database = BaseDades;
            Variables.CadenaConexioClasica = "Data Source=" + Variables.Server + ";Initial Catalog=" + Variables.Database + ";Persist Security Info=True;User ID=" + Variables.UserDB + ";Password=" + Variables.Pass;

            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = Variables.Server;
            sqlBuilder.InitialCatalog = Variables.Database;
            sqlBuilder.IntegratedSecurity = false;
            sqlBuilder.UserID = Variables.UserDB;
            sqlBuilder.Password = Variables.Pass;

            // The entity connection string wraps the SqlClient string and names the model's csdl,
            // ssdl and msl embedded resources; it is stored in CadenaConexio.
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = sqlBuilder.ToString();
            builder.Metadata = @"res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl";


            Variables.CadenaConexio = builder.ToString();
        }

        /// <summary>
        /// Establece la base de datos auxiliar de esta Instancia
        /// </summary>
        public void SetDatabase_BDAux(string BaseDades)
        {
            // Uses the same server and credentials as the main database; only the catalog changes
            // to BaseDades.
            Variables.Database_BDAux = BaseDades;
            Variables.CadenaConexio_BDAux = "Data Source=" + Variables.Server + ";Initial Catalog=" + Variables.Database_BDAux
                + ";Persist Security Info=True;User ID="
                + Variables.UserDB + ";Password=" + Variables.Pass;



            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = Variables.Server;
            sqlBuilder.InitialCatalog = Variables.Database_BDAux;
            sqlBuilder.IntegratedSecurity = false;
            sqlBuilder.UserID = Variables.UserDB;
            sqlBuilder.Password = Variables.Pass;

            // Builds the entity connection string for the auxiliary catalog with the same provider
            // and model metadata as SetDatabase.
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = sqlBuilder.ToString();
            builder.Metadata = @"res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl";


            Variables.CadenaConexio_BDAux = builder.ToString();
        }

        /// <summary>
        /// Torna el número de lineas afectadas
        /// </summary>
        public int EjecutarSql(string sql)
        {
            try
            {
                // Reads CadenaConexioClasica, so SetDatabase must have run first. Any exception is
                // swallowed and returns 0, which looks the same as a statement that affected no
                // rows.
                SqlConnection sqlcon = new SqlConnection(Variables.CadenaConexioClasica);
                SqlCommand sqlcmd = sqlcon.CreateCommand();
                sqlcmd.CommandText = sql;
                sqlcon.Open();
                int n = sqlcmd.ExecuteNonQuery();
                sqlcon.Close();
                return n;

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Retorna un DataSet
        /// Envias cadena de conexión y SQL
        /// </summary>
        public ObjGlobal TornaDataSetConsultaDatosConexion(string sql, string baseDatos)
        {
            DataSet ds = new DataSet();
            ObjGlobal objG = new ObjGlobal();
            try
            {
                // baseDatos picks any catalog on the configured server with the shared
                // credentials, regardless of Variables.Database.
                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = "Data Source=" + Variables.Server + ";Initial Catalog=" + baseDatos + ";Persist Security Info=True;User ID=" + Variables.UserDB + ";Password=" + Variables.Pass;
                SqlCommand cmd = new SqlCommand(sql);
                // The timeout is in seconds, so long queries get up to an hour.
                cmd.CommandTimeout = 3600;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens the connection itself and closes it again when it was closed before,
                // so no explicit Open is needed.
                da.Fill(ds);
                conn.Close();
                conn = null;

                objG.Estado = true;
                // On success the whole DataSet is serialized into the ObjGlobal with Estado true;
                // on failure Mensaje starts with the method name, followed by any inner message.
                objG.Serializa<DataSet>(ds);
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = "Error en TornaDataSetConsultaDatosConexion: " + ex.Message;
                objG.Mensaje += (ex.InnerException != null) ? ("\r" + ex.InnerException.Message) : String.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;

        }

        /// <summary>
        /// Doubles single quotes so a value placed between quotes stays one string literal, for
        /// example O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        private static string EscaparLiteralSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}

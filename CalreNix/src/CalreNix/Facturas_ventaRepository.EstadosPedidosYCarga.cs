/*
 * Reports the status of sales orders, quotes, sales contracts, purchase delivery notes and load
 * sheets for a caller-supplied list of document numbers, and runs two raw SQL sales reports. The
 * status methods share one shape: they load the matching header rows and every matching line row
 * from database views in two queries, attach the lines to their header in memory, and wrap the
 * list in an ObjGlobal. Estado is true with the list serialized, or false with a message when
 * nothing matched or the query threw. The two report methods build their IN list with MarcadoresIn
 * and ParametrosIn, which must be called with the same person list so that placeholders and values
 * line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Data.Odbc;
using System.Data.Objects;
using System.Threading.Tasks;
using CalreNix;
using Globales;
using System.Data.Entity;
using System.Transactions;

namespace CalreNix
{
    #region Segmentador del Repository
    #region Facturas_ventaRepositoryPartial
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns load-sheet headers with their lines for the numbers in filtro.numerosHojasCarga.
        /// Only Serie, Numero, total quantity, date and lines are filled, so the other
        /// DocumentosEstado quantities and client fields keep their defaults, unlike the order-type
        /// methods below.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetResumenHojasCargaPedido(Globales.DTO_UpdateHojaDeCarga filtro)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                // Filters on Numero only, so headers from every series that share a requested
                // number are all returned. Contains is turned into an SQL IN over the requested
                // numbers.
                var vP = db.V_HojasCargaCabecera
                    .Where(p => filtro.numerosHojasCarga.Contains(p.Numero))
                    .ToList();
                // Lines are loaded in a single query rather than one per header, then grouped in
                // memory below.
                var lineasHCarga = db.V_HojasCargaLineas
                    .Where(p => filtro.numerosHojasCarga.Contains(p.Numero))
                    .ToList();
                // Each header takes only the lines that match both its Serie and Numero, so two
                // series with the same number never receive each other's lines.
                var hojasCargaA = vP?.Select(x =>
                    new DocumentosEstado()
                    {
                        Serie = x.Serie,
                        Numero = (decimal)x.Numero,
                        Cantidad = x.Cantidad_total.ToDecimal(),
                        Fecha_hora = x.Fecha_hora,
                        Lineas = lineasHCarga.Where(y => y.Serie == x.Serie && y.Numero == x.Numero).ToList()
                    }
                    ).ToList();

                // An empty match is reported as a failure with a fixed message rather than as
                // Estado true with an empty list.
                if (hojasCargaA?.Count() == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Hoja de carga no existe";
                    return resultado;
                }
                resultado.Estado = true;
                resultado.Serializa(hojasCargaA);
                return resultado;
            }
            catch (Exception ex)
            {
                // The inner exception's message, if any, is appended after a carriage return so
                // the caller sees the underlying database error too.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
        }
        /// <summary>
        /// Same flow for sales orders, keyed by filtro.numerosPed. It also fills the cancelled,
        /// linked and pending quantities, the client and the invoice total.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetPedidoEstado(Globales.DTO_UpdatePedidoVta filtro)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                var vP = db.V_PedVentaEstados
                    .Where(p => filtro.numerosPed.Contains(p.Numero))
                    .ToList();
                var lineasPed = db.V_PedVentaEstadosLinea
                    .Where(p => filtro.numerosPed.Contains(p.Numero))
                    .ToList();
                // Nullable view columns become 0 through GetValueOrDefault, so a header with no
                // quantities serializes as zeros instead of nulls.
                var pedidoA = vP?.Select(x =>
                    new DocumentosEstado()
                    {
                        Serie = x.Serie,
                        Numero = (decimal)x.Numero,
                        Cantidad = x.Cantidad.GetValueOrDefault(0),
                        Cantidad_anulada = x.Cantidad_anulada.GetValueOrDefault(0),
                        Cantidad_asociada = x.Cantidad_asociada.GetValueOrDefault(0),
                        Cantidad_pendiente = x.Cantidad_pendiente.GetValueOrDefault(0),
                        Codigo_cliente = x.Codigo_cliente,
                        Fecha_hora = x.Fecha_hora,
                        Total_factura = x.Total_factura.GetValueOrDefault(0),
                        NombreCliente = x.NombreCompleto,
                        Su_referencia = x.Su_referencia,
                        Lineas = lineasPed.Where(y => y.Serie == x.Serie && y.Numero == x.Numero).ToList()
                    }).ToList();
                if (pedidoA?.Count() == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Pedido no existe";
                    return resultado;
                }
                resultado.Estado = true;
                resultado.Serializa(pedidoA);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
        }
        /// <summary>
        /// Same flow and field mapping as the order method, for quotes listed in
        /// filtro.numerosPres.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetPresupuestoEstado(Globales.DTO_UpdatePresVta filtro)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                var vP = db.V_PresVentaEstados
                    .Where(p => filtro.numerosPres.Contains(p.Numero))
                    .ToList();
                var lineasPres = db.V_PresVentaEstadosLinea
                    .Where(p => filtro.numerosPres.Contains(p.Numero))
                    .ToList();
                var presupuestoA = vP?.Select(x =>
                    new DocumentosEstado()
                    {
                        Serie = x.Serie,
                        Numero = (decimal)x.Numero,
                        Cantidad = x.Cantidad.GetValueOrDefault(0),
                        Cantidad_anulada = x.Cantidad_anulada.GetValueOrDefault(0),
                        Cantidad_asociada = x.Cantidad_asociada.GetValueOrDefault(0),
                        Cantidad_pendiente = x.Cantidad_pendiente.GetValueOrDefault(0),
                        Codigo_cliente = x.Codigo_cliente,
                        Fecha_hora = x.Fecha_hora,
                        Total_factura = x.Total_factura.GetValueOrDefault(0),
                        NombreCliente = x.NombreCompleto,
                        Su_referencia = x.Su_referencia,
                        Lineas = lineasPres.Where(y => y.Serie == x.Serie && y.Numero == x.Numero).ToList()
                    }).ToList();

                if (presupuestoA?.Count() == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Presupuesto no existe";
                    return resultado;
                }
                resultado.Estado = true;
                resultado.Serializa(presupuestoA);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// Same flow for sales contracts in filtro.numerosContratosV. The view exposes
        /// Codigo_persona, which is copied into Codigo_cliente.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetContratoEstado(Globales.DTO_UpdateContratoVta filtro)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                var vC = db.V_ContratosVentaEstados
                    .Where(p => filtro.numerosContratosV.Contains(p.Numero))
                    .ToList();
                var lineasContratosC = db.V_ContratosVentaLineasEstados
                    .Where(p => filtro.numerosContratosV.Contains(p.Numero))
                    .ToList();
                var contratosA = vC?.Select(x =>
                    new DocumentosEstado()
                    {
                        Serie = x.Serie,
                        Numero = (decimal)x.Numero,
                        Cantidad = x.Cantidad.GetValueOrDefault(0),
                        Cantidad_anulada = x.Cantidad_anulada.GetValueOrDefault(0),
                        Cantidad_asociada = x.Cantidad_asociada.GetValueOrDefault(0),
                        Cantidad_pendiente = x.Cantidad_pendiente.GetValueOrDefault(0),
                        Codigo_cliente = x.Codigo_persona,
                        Fecha_hora = x.Fecha_hora,
                        Total_factura = x.Total_factura.GetValueOrDefault(0),
                        NombreCliente = x.NombreCompleto,
                        Su_referencia = x.Su_referencia,
                        Lineas = lineasContratosC.Where(y => y.Serie == x.Serie && y.Numero == x.Numero).ToList()
                    }).ToList();
                if (contratosA?.Count() == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Pedido no existe";
                    return resultado;
                }
                resultado.Estado = true;
                resultado.Serializa(contratosA);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// Same flow for purchase delivery notes in filtro.numerosAlbC. Here Codigo_cliente and
        /// NombreCliente hold the person from the view's Codigo_persona and NombreCompleto.
        /// </summary>
        public Globales.ObjGlobal Facturas_venta_GetAlbaranCompraEstado(Globales.DTO_UpdateAlbaranC filtro)
        {
            var resultado = new Globales.ObjGlobal();
            try
            {
                var vC = db.V_AlbCompraEstados
                    .Where(p => filtro.numerosAlbC.Contains(p.Numero))
                    .ToList();
                var lineasAlbC = db.V_AlbCompraEstadosLinea
                    .Where(p => filtro.numerosAlbC.Contains(p.Numero))
                    .ToList();
                var albaranesC = vC?.Select(x =>
                    new DocumentosEstado()
                    {
                        Serie = x.Serie,
                        Numero = (decimal)x.Numero,
                        Cantidad = x.Cantidad.GetValueOrDefault(0),
                        Cantidad_anulada = x.Cantidad_anulada.GetValueOrDefault(0),
                        Cantidad_asociada = x.Cantidad_asociada.GetValueOrDefault(0),
                        Cantidad_pendiente = x.Cantidad_pendiente.GetValueOrDefault(0),
                        Codigo_cliente = x.Codigo_persona,
                        Fecha_hora = x.Fecha_hora,
                        Total_factura = x.Total_factura.GetValueOrDefault(0),
                        NombreCliente = x.NombreCompleto,
                        Su_referencia = x.Su_referencia,
                        Lineas = lineasAlbC.Where(y => y.Serie == x.Serie && y.Numero == x.Numero).ToList()
                    }).ToList();

                if (albaranesC?.Count() == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Albarán de compra de material no existe";
                    return resultado;
                }
                resultado.Estado = true;
                resultado.Serializa(albaranesC);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : (""));
                resultado.AddException(ex);
                return resultado;
            }
        }
        /// <summary>
        /// Sums base and total amounts from the sales invoice view per article group, client and
        /// calendar month, for clients in listPersonas within the date range. The rows come back
        /// ordered by year and month.
        /// </summary>
        public async Task<List<AbcVentasGrupoArticuloPersonaMes>> GetAbcVentasGrupoArticuloPersonaMes(DateTime fechaDesde, DateTime fechaHasta, bool promocion, bool preciosCero, List<string> listPersonas)
        {
            // BETWEEN includes both dates. When promocion is false, promotion invoices are
            // excluded, and when preciosCero is false, rows with a zero net amount are excluded;
            // when either flag is true its condition is simply not appended.
            var consultaSQL = @"     
                                    SELECT ""Ventas"".""Codigo_articulo_grupo_id"" as GrupoArticulo, ""Ventas"".""Nombre_grupo"" AS NombreGrupo, ""Personas"".""Codigo"" AS Cliente, ""Personas"".""Numero_identificacion"" AS NifCliente, ""Ventas"".""Id_provincia"" AS Provincia, ""Personas"".""Nombre_completo"" AS NombreCliente, EXTRACT(MONTH from ""Ventas"".""Fecha_hora"") AS MESVENTAS, EXTRACT(YEAR FROM ""Ventas"".""Fecha_hora"") AS AÑO, SUM(""Ventas"".""Importe_base"") AS IMPORTEBASE, SUM(""Ventas"".""Importe_total"") AS IMPORTETOTAL 
                                    FROM LorvofenV4.v_facturas_venta AS ""Ventas"" LEFT JOIN LorvofenV4.personas AS ""Personas"" ON ""Ventas"".""Codigo_cliente"" = ""Personas"".""Codigo"" 
                                    LEFT JOIN LorvofenV4.clientes AS ""Clientes"" ON ""Ventas"".""Codigo_cliente"" = ""Clientes"".""Codigo_persona"" 
                                    WHERE ""Ventas"".""Fecha_hora"" BETWEEN {0} AND {1} 
                                    
                                    " + (promocion ? "" : @"and ""Ventas"".""Es_una_promocion"" = false 
                                    ") + (preciosCero ? "" : @"and ""Ventas"".""Importe_liquido""  <> 0    
                                    ") +
                                    @" and ""Ventas"".""Codigo_cliente"" in (" + MarcadoresIn(listPersonas) + ")"

                                    + @"GROUP BY ""Ventas"".""Codigo_articulo_grupo_id"", ""Personas"".""Nombre_completo"", ""Ventas"".""Nombre_grupo"", MESVENTAS, ""AÑO"",  ""Personas"".""Direccion"", ""Personas"".""Poblacion"", ""Personas"".""Codigo_Postal"", ""Personas"".""Numero_identificacion"", ""Ventas"".""Id_provincia"", ""Personas"".""Codigo"", ""Personas"".""E_Mail""  ORDER BY ""AÑO"", MESVENTAS";
            // Parameters are positional: the dates fill {0} and {1}, and the person codes fill {2}
            // onward. AsNoTracking keeps the returned report rows out of change tracking.
            var resultadoSQL = await db.Database.SqlQuery<AbcVentasGrupoArticuloPersonaMes>(consultaSQL, ParametrosIn(fechaDesde, fechaHasta, listPersonas)).AsNoTracking().ToListAsync();
            return resultadoSQL;
        }
        /// <summary>
        /// Lists delivered quantities from load-sheet lines, meaning type 'HC' rows that are not
        /// line-type articles, per document, article and month for the given clients and dates. The
        /// promocion and preciosCero flags filter as in the ABC report.
        /// </summary>
        public async Task<List<AbcVentasGrupoArticuloPersonaMes>> GetCargaReal(DateTime fechaDesde, DateTime fechaHasta, bool promocion, bool preciosCero, List<string> listPersonas)
        {
            // The client address is built with CONCAT, with a break tag between the street and the
            // postal code and town.
            var consultaSQL = @"     
                                    SELECT v_hojas_carga.Serie AS SERIE, v_hojas_carga.Numero AS ALBARAN, v_hojas_carga.Fecha_hora AS FECHA_CARGA, v_hojas_carga.Tipo_doc_asociado AS TIPOPEDIDOASOCIADO, v_hojas_carga.Numero_asociado AS NUMEROPEDIDOASOCIADO, personas.Codigo AS Cliente, CONCAT(personas.Direccion, '</br>', personas.Codigo_postal, ' ', personas.Poblacion) as CLIENTEDIRECCIONCOMPLETA, v_hojas_carga.Nombre_grupo AS GRUPOARTICULO, v_hojas_carga.Codigo_articulo AS ARTICULO, v_hojas_carga.Nombre_articulo AS ARTICULODESCRIPCION,  v_hojas_carga.Nombre_articulo AS ARTICULODESCRIPCION, EXTRACT(MONTH from v_hojas_carga.Fecha_hora) MESVENTAS, EXTRACT(YEAR FROM v_hojas_carga.Fecha_hora) ANO, SUM(v_hojas_carga.Cantidad_b) AS CANTIDAD 
                                    FROM LorvofenV4.v_albaranes_venta_lineas_todas AS v_hojas_carga LEFT JOIN LorvofenV4.personas AS personas ON v_hojas_carga.Codigo_persona = personas.Codigo 
                                    LEFT JOIN LorvofenV4.clientes AS clientes ON v_hojas_carga.Codigo_persona  = clientes.Codigo_persona 
                                    WHERE v_hojas_carga.Fecha_hora BETWEEN {0} AND {1} 
                                    and Tipo_documento = 'HC'
                                    and articulo_es_linea = 0 " + (promocion ? "" : @"and v_hojas_carga.Promocion = false ") + (preciosCero ? "" : @"and v_hojas_carga.Importe_liquido  <> 0 ") +
                                    " and v_hojas_carga.Codigo_persona in (" + MarcadoresIn(listPersonas) + ") "
                                    + @"GROUP BY v_hojas_carga.Codigo_articulo_grupo_id, v_hojas_carga.Codigo_articulo, v_hojas_carga.Unidad_venta2,  v_hojas_carga.Numero, v_hojas_carga.Serie, v_hojas_carga.Codigo_persona, personas.Nombre_completo, v_hojas_carga.Nombre_grupo, v_hojas_carga.Nombre_articulo, v_hojas_carga.Articulo_kit, v_hojas_carga.Linea_kit, MESVENTAS, ANO, v_hojas_carga.Fecha_hora, CLIENTEDIRECCIONCOMPLETA, CLIENTEMAIL, v_hojas_carga.Tipo_doc_asociado, v_hojas_carga.Serie_doc_asociado, v_hojas_carga.Numero_doc_asociado, v_hojas_carga.Id_doc_asociado, personas.Codigo_Postal, personas.poblacion ORDER BY ANO, MESVENTAS;";
            var resultadoSQL = await db.Database.SqlQuery<AbcVentasGrupoArticuloPersonaMes>(consultaSQL, ParametrosIn(fechaDesde, fechaHasta, listPersonas)).AsNoTracking().ToListAsync();
            return resultadoSQL;
        }
        /// <summary>
        /// Builds the IN-list placeholders, starting at index 2 because {0} and {1} are taken by
        /// the dates. For 3 persons it yields "{2},{3},{4}". For an empty list it still yields
        /// "{2}", so the SQL never has an empty IN ().
        /// </summary>
        private static string MarcadoresIn(List<string> listPersonas)
        {
            return string.Join(",", Enumerable.Range(2, Math.Max(listPersonas.Count, 1)).Select(i => "{" + i + "}"));
        }
        /// <summary>
        /// Places the two dates first and then the person codes, matching MarcadoresIn. An empty
        /// list is replaced by a single empty string so the lone {2} placeholder has a value; the
        /// IN then matches only a client code equal to "".
        /// </summary>
        private static object[] ParametrosIn(DateTime fechaDesde, DateTime fechaHasta, List<string> listPersonas)
        {
            var valores = listPersonas.Count == 0 ? new List<string> { "" } : listPersonas;
            return new object[] { fechaDesde, fechaHasta }.Concat(valores).ToArray();
        }
    }
    #endregion
    #endregion
}

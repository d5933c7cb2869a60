using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    // Conversiones de los pedidos de venta y de compra en los documentos que salen de ellos (albarán,
    // factura, hoja de carga, pedido de compra) y copias de líneas de presupuestos y confirmaciones a
    // pedidos. Como en las demás copias: cada objeto nuevo lleva Id nuevo y va marcado como añadido; la
    // línea nueva queda asociada a la de origen; los impuestos y los ivas de cabecera toman la serie y
    // el número del documento nuevo. Sólo se copian los campos de igual nombre que guardan un valor, no
    // las entidades relacionadas.
    internal partial class DocumentosGenerator
    {
        #region Ayudas de copia

        /// <summary>Un objeto nuevo con los campos de valor de igual nombre del origen.</summary>
        private static T CopiaCampos<T>(object origen) where T : new()
        {
            T destino = new T();
            DocModel.CopiaPropiedades(origen, destino);
            return destino;
        }

        /// <summary>
        /// Las líneas que pasan al documento nuevo: las de texto siempre (sin cantidad pendiente), las
        /// demás sólo con su estado y algo pendiente, que es la cantidad que se lleva.
        /// </summary>
        private static IEnumerable<KeyValuePair<T, decimal?>> LineasConPendiente<T>(IEnumerable<T> lineas, Func<T, Guid> id, Func<T, bool> esTexto, List<V_DocLinEstadosDto> estados)
        {
            foreach (T linea in lineas)
            {
                if (esTexto(linea))
                {
                    yield return new KeyValuePair<T, decimal?>(linea, null);
                    continue;
                }
                V_DocLinEstadosDto est = estados?.FirstOrDefault(x => x.Id == id(linea));
                if (est != null && est.Cantidad_pendiente != 0)
                {
                    yield return new KeyValuePair<T, decimal?>(linea, est.Cantidad_pendiente);
                }
            }
        }

        #endregion

        #region Pedido de venta a albarán de venta

        /// <summary>
        /// Nuevo albarán de venta con lo pendiente del pedido. Con persona, los datos fitosanitarios
        /// del cliente pasan al albarán. Los ivas se revisan con los del cliente.
        /// </summary>
        public static Alb_venta CopyPedidoVentaToAlbaranVenta(Ped_venta src, string serie, long numero, List<V_DocLinEstadosDto> estados, V_Personas persona)
        {
            Alb_venta result = CopiaCampos<Alb_venta>(src);
            // La serie y el número no pasan del origen: sin serie se quedan sin dar.
            result.Serie = null;
            result.Numero = 0;
            if (!string.IsNullOrEmpty(serie))
            {
                result.Serie = serie;
                result.Numero = numero;
            }
            if (persona != null)
            {
                PersonasDto personaDto = OAS.Uow.Personas.Get(result.Codigo_cliente);
                DatosFitoFicha datosFito = personaDto == null ? null : DireccionesDocumentoDtos.ToDatosFito(personaDto);
                DireccionesDocumento.CopiarFito(result, datosFito, result);
            }
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;

            foreach (var par in LineasConPendiente(src.Ped_venta_lineas, x => x.Id, x => x.EsTexto, estados))
            {
                result.Alb_venta_lineas.Add(CopyLineaPedidoVentaToAlbaranVenta(par.Key, result, par.Key.Linea, par.Value));
            }
            foreach (Ped_venta_impuestos imp in src.Ped_venta_impuestos)
            {
                Alb_venta_impuestos copia = CopiaCampos<Alb_venta_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Alb_venta_impuestos.Add(copia);
            }
            foreach (Ped_venta_ivas iva in src.Ped_venta_ivas)
            {
                Alb_venta_ivas copia = CopiaCampos<Alb_venta_ivas>(iva);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Alb_venta_ivas.Add(copia);
            }

            OAS.RevisaIvasDeAlbaranConvertido(result);
            result.MarkAsAdded();
            return result;
        }

        /// <summary>
        /// La línea del pedido como línea nueva del albarán, asociada a ella ("PV"), con sus impuestos,
        /// lotes y repartos. Sin cantidad lleva la del pedido.
        /// </summary>
        public static Alb_venta_lineas CopyLineaPedidoVentaToAlbaranVenta(Ped_venta_lineas linea, Alb_venta alb, short numeroLinea, decimal? cantidad = null)
        {
            Alb_venta_lineas result = CopiaCampos<Alb_venta_lineas>(linea);
            result.Articulo = linea.Articulo;
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = alb.Serie;
            result.Numero = alb.Numero;
            result.Linea = numeroLinea;
            result.Tipo_doc_asociado = "PV";
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            result.Cantidad_anulada = null;
            result.Anular_restante = false;
            result.Cantidad = cantidad ?? linea.Cantidad;

            foreach (Ped_venta_lineas_impuestos imp in linea.Ped_venta_lineas_impuestos)
            {
                Alb_venta_lineas_impuestos copia = CopiaCampos<Alb_venta_lineas_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Alb_venta_lineas_impuestos.Add(copia);
            }
            foreach (Ped_venta_lineas_lotes lote in linea.Ped_venta_lineas_lotes)
            {
                Alb_venta_lineas_lotes copia = CopiaCampos<Alb_venta_lineas_lotes>(lote);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Alb_venta_lineas_lotes.Add(copia);
            }
            foreach (Ped_venta_repartos rep in linea.Ped_venta_repartos)
            {
                Alb_venta_repartos copia = CopiaCampos<Alb_venta_repartos>(rep);
                copia.MarkAsAdded();
                copia.id = Guid.NewGuid();
                copia.fk_linea = result.Id;
                copia.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(rep.fk_codigo_reparto);
                result.Alb_venta_repartos.Add(copia);
            }
            return result;
        }

        #endregion

        #region Pedido de venta a factura de venta

        /// <summary>
        /// Nueva factura de venta con lo pendiente del pedido; como el albarán, con los datos
        /// fitosanitarios del cliente cuando hay persona.
        /// </summary>
        public static Facturas_venta CopyPedidoVentaToFacturaVenta(Ped_venta src, string serie, long numero, List<V_DocLinEstadosDto> estados, V_Personas persona)
        {
            Facturas_venta result = CopiaCampos<Facturas_venta>(src);
            // La serie y el número no pasan del origen: sin serie se quedan sin dar.
            result.Serie = null;
            result.Numero = 0;
            if (!string.IsNullOrEmpty(serie))
            {
                result.Serie = serie;
                result.Numero = numero;
            }
            if (persona != null)
            {
                PersonasDto personaDto = OAS.Uow.Personas.Get(result.Codigo_cliente);
                DatosFitoFicha datosFito = personaDto == null ? null : DireccionesDocumentoDtos.ToDatosFito(personaDto);
                DireccionesDocumento.CopiarFito(result, datosFito, result);
            }
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;

            foreach (var par in LineasConPendiente(src.Ped_venta_lineas, x => x.Id, x => x.EsTexto, estados))
            {
                Ped_venta_lineas linea = par.Key;
                Facturas_venta_lineas lin = CopiaCampos<Facturas_venta_lineas>(linea);
                lin.Articulo = linea.Fk_articulo;
                lin.Articulo1 = linea.Articulo;
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                lin.Serie = result.Serie;
                lin.Numero = result.Numero;
                lin.Linea = linea.Linea;
                lin.Tipo_doc_asociado = "PV";
                lin.Serie_doc_asociado = linea.Serie;
                lin.Numero_doc_asociado = linea.Numero;
                lin.Id_doc_asociado = linea.Id;
                lin.Cantidad_anulada = null;
                lin.Anular_restante = false;
                lin.Cantidad = par.Value ?? linea.Cantidad;
                foreach (Ped_venta_lineas_impuestos imp in linea.Ped_venta_lineas_impuestos)
                {
                    Facturas_venta_lineas_impuestos copia = CopiaCampos<Facturas_venta_lineas_impuestos>(imp);
                    copia.MarkAsAdded();
                    copia.Id = Guid.NewGuid();
                    copia.fk_Id_linea = lin.Id;
                    lin.Facturas_venta_lineas_impuestos.Add(copia);
                }
                foreach (Ped_venta_lineas_lotes lote in linea.Ped_venta_lineas_lotes)
                {
                    Facturas_venta_lineas_lotes copia = CopiaCampos<Facturas_venta_lineas_lotes>(lote);
                    copia.MarkAsAdded();
                    copia.Id = Guid.NewGuid();
                    copia.fk_Id_linea = lin.Id;
                    lin.Facturas_venta_lineas_lotes.Add(copia);
                }
                foreach (Ped_venta_repartos rep in linea.Ped_venta_repartos)
                {
                    Facturas_venta_repartos copia = CopiaCampos<Facturas_venta_repartos>(rep);
                    copia.MarkAsAdded();
                    copia.id = Guid.NewGuid();
                    copia.fk_linea = lin.Id;
                    copia.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(rep.fk_codigo_reparto);
                    lin.Facturas_venta_repartos.Add(copia);
                }
                result.Facturas_venta_lineas.Add(lin);
            }
            foreach (Ped_venta_impuestos imp in src.Ped_venta_impuestos)
            {
                Facturas_venta_impuestos copia = CopiaCampos<Facturas_venta_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Facturas_venta_impuestos.Add(copia);
            }
            foreach (Ped_venta_ivas iva in src.Ped_venta_ivas)
            {
                Facturas_venta_ivas copia = CopiaCampos<Facturas_venta_ivas>(iva);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Facturas_venta_ivas.Add(copia);
            }
            result.MarkAsAdded();
            return result;
        }

        #endregion

        #region Pedido de venta a hoja de carga

        /// <summary>
        /// Nueva hoja de carga con lo que queda por cargar del pedido: una línea por cada lote aún
        /// pendiente de cargar de la línea del pedido; sin lotes pendientes, una línea con lo pendiente
        /// de cargar de la línea. Las líneas de texto y las que no tienen nada por cargar no pasan.
        /// </summary>
        public static Hoja_carga_cabecera CopyPedidoVentaToHojaCarga(Ped_venta src, string serie, long numero, List<V_DocLinEstadosPedVentaDto> estados, List<V_DocLinLotesEstadosPedVentaDto> lotes)
        {
            Hoja_carga_cabecera hoja = new Hoja_carga_cabecera();
            hoja.Id = Guid.NewGuid();
            hoja.Serie = serie;
            hoja.Numero = numero;
            hoja.Fk_centro = src.Fk_centro;
            hoja.Fecha_hora = DateTime.Now;
            hoja.Fecha_carga = DateTime.Today;
            hoja.Fk_transportista = src.Codigo_transportista;
            hoja.Matricula1 = src.Matricula;
            hoja.Fk_forma_envio = src.Forma_envio;
            hoja.Fk_portes = src.Porte;
            hoja.Fk_incoterm = src.Fk_incoterm;
            hoja.Fk_destinatario = src.Fk_destinatario;
            hoja.Notas = src.Notas_internas;

            short orden = 1;
            foreach (Ped_venta_lineas linea in src.Ped_venta_lineas.Where(x => !x.EsTexto).OrderBy(x => x.Linea))
            {
                V_DocLinEstadosPedVentaDto est = estados?.FirstOrDefault(x => x.Id == linea.Id);
                if (est == null || est.Cantidad_pendiente_cargar.GetValueOrDefault() <= 0)
                {
                    continue;
                }
                List<V_DocLinLotesEstadosPedVentaDto> lotesLinea = (lotes ?? new List<V_DocLinLotesEstadosPedVentaDto>())
                    .Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero && x.Linea == linea.Linea && !string.IsNullOrEmpty(x.Lote)
                        && x.Cantidad - x.Cantidad_cargada > 0).ToList();
                if (lotesLinea.Count == 0)
                {
                    hoja.Hoja_carga_linea.Add(NuevaLineaHojaCarga(hoja, src, linea, est.Cantidad_pendiente_cargar, null, orden++));
                    continue;
                }
                foreach (V_DocLinLotesEstadosPedVentaDto lote in lotesLinea)
                {
                    hoja.Hoja_carga_linea.Add(NuevaLineaHojaCarga(hoja, src, linea, lote.Cantidad - lote.Cantidad_cargada, lote, orden++));
                }
            }
            hoja.Cantidad_total = hoja.Hoja_carga_linea.Sum(x => x.Cantidad);
            hoja.MarkAsAdded();
            return hoja;
        }

        private static Hoja_carga_linea NuevaLineaHojaCarga(Hoja_carga_cabecera hoja, Ped_venta pedido, Ped_venta_lineas linea, decimal? cantidad, V_DocLinLotesEstadosPedVentaDto lote, short orden)
        {
            Hoja_carga_linea lin = new Hoja_carga_linea();
            lin.MarkAsAdded();
            lin.Id = Guid.NewGuid();
            lin.Fk_cabecera = hoja.Id;
            lin.Serie = hoja.Serie;
            lin.Numero = hoja.Numero;
            lin.Orden = orden;
            lin.Fk_cliente = pedido.Codigo_cliente;
            lin.Fk_empresa = pedido.Fk_empresa;
            lin.Fk_direccion_envio = pedido.Codigo_direccion_envio;
            lin.Serie_pedido = linea.Serie;
            lin.Numero_pedido = linea.Numero;
            lin.Linea_pedido = linea.Linea;
            lin.Fk_linea_ped_asociado = linea.Id;
            lin.Fk_articulo = linea.Fk_articulo;
            lin.Articulo_descripcion = linea.Articulo_descripcion;
            lin.Cantidad = cantidad;
            lin.Precio = linea.Precio_bruto;
            lin.Precio_original = linea.Precio_bruto;
            if (lote != null)
            {
                lin.Fk_almacen = lote.Almacen;
                lin.Lote = lote.Lote;
                lin.Lote_etiqueta = lote.Lote_etiqueta;
            }
            return lin;
        }

        #endregion

        #region Pedido de venta a pedido de compra

        /// <summary>
        /// Nuevo pedido de compra al tercero con las líneas dadas del pedido de venta, cada una
        /// asociada a la suya ("PV"), con su cantidad y sin precios de venta: el precio de compra lo
        /// pone después la tarifa del proveedor. anularDefecto es el valor de Anular_restante de las
        /// líneas.
        /// </summary>
        public static Ped_compra CopyPedidoVentaToPedidoCompra(Ped_venta src, List<Ped_venta_lineas> lineas, string serie, long numero, string codigoTercero, byte anularDefecto)
        {
            Ped_compra result = new Ped_compra();
            result.Id = Guid.NewGuid();
            result.Serie = serie;
            result.Numero = numero;
            result.Fecha_hora = DateTime.Now;
            result.Fk_centro = src.Fk_centro;
            result.Fk_empresa = src.Fk_empresa;
            result.Divisa = src.Divisa;
            result.Codigo_persona = codigoTercero;
            if (!string.IsNullOrEmpty(codigoTercero))
            {
                AplicaFichaPersonaNueva(result, codigoTercero, null);
            }
            short numeroLinea = 1;
            foreach (Ped_venta_lineas linea in lineas.OrderBy(x => x.Linea))
            {
                result.Ped_compra_lineas.Add(CopyLineaPedidoVentaToPedidoCompra(linea, result, numeroLinea++, anularDefecto));
            }
            result.MarkAsAdded();
            return result;
        }

        /// <summary>
        /// Añade las líneas del pedido de venta al pedido de compra abierto del tercero, detrás de las
        /// suyas. Las que ya están asociadas a una línea de ese pedido no se repiten.
        /// </summary>
        public static void AcumularLineasPedidoVentaEnPedidoCompra(Ped_venta src, List<Ped_venta_lineas> lineas, Ped_compra destino)
        {
            short numeroLinea = destino.GetNumeroLineaLibre();
            foreach (Ped_venta_lineas linea in lineas.OrderBy(x => x.Linea))
            {
                if (destino.Ped_compra_lineas.Any(x => x.Id_doc_asociado == linea.Id))
                {
                    continue;
                }
                destino.Ped_compra_lineas.Add(CopyLineaPedidoVentaToPedidoCompra(linea, destino, numeroLinea++, 0));
            }
        }

        private static Ped_compra_lineas CopyLineaPedidoVentaToPedidoCompra(Ped_venta_lineas linea, Ped_compra pedido, short numeroLinea, byte anularDefecto)
        {
            Ped_compra_lineas lin = new Ped_compra_lineas();
            lin.MarkAsAdded();
            lin.Id = Guid.NewGuid();
            lin.Serie = pedido.Serie;
            lin.Numero = pedido.Numero;
            lin.Linea = numeroLinea;
            lin.Fk_articulo = linea.Fk_articulo;
            lin.Articulo = linea.Articulo;
            lin.Articulo_descripcion = linea.Articulo_descripcion;
            lin.Cantidad = linea.Cantidad;
            lin.Bultos = linea.Bultos;
            lin.Tipo_linea = linea.Tipo_linea;
            lin.Tipo_doc_asociado = "PV";
            lin.Serie_doc_asociado = linea.Serie;
            lin.Numero_doc_asociado = linea.Numero;
            lin.Id_doc_asociado = linea.Id;
            lin.Anular_restante = anularDefecto != 0;
            return lin;
        }

        #endregion

        #region Líneas de presupuesto y de confirmación a pedido y albarán de venta

        /// <summary>
        /// La línea del presupuesto como línea nueva del pedido, asociada a ella ("PR"), con sus
        /// impuestos y repartos. Sin cantidad lleva la del presupuesto.
        /// </summary>
        public static Ped_venta_lineas CopyLineaPresupuestoToPedido(Pres_venta_lineas linea, Ped_venta ped, short numeroLinea, decimal? cantidad = null)
        {
            Ped_venta_lineas result = CopiaCampos<Ped_venta_lineas>(linea);
            result.Articulo = linea.Articulo;
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = ped.Serie;
            result.Numero = ped.Numero;
            result.Linea = numeroLinea;
            result.Tipo_doc_asociado = "PR";
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            result.Cantidad_anulada = null;
            result.Anular_restante = false;
            result.Cantidad = cantidad ?? linea.Cantidad;
            foreach (Pres_venta_lineas_impuestos imp in linea.Pres_venta_lineas_impuestos)
            {
                Ped_venta_lineas_impuestos copia = CopiaCampos<Ped_venta_lineas_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Ped_venta_lineas_impuestos.Add(copia);
            }
            foreach (Pres_venta_repartos rep in linea.Pres_venta_repartos)
            {
                Ped_venta_repartos copia = CopiaCampos<Ped_venta_repartos>(rep);
                copia.MarkAsAdded();
                copia.id = Guid.NewGuid();
                copia.fk_linea = result.Id;
                copia.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(rep.fk_codigo_reparto);
                result.Ped_venta_repartos.Add(copia);
            }
            return result;
        }

        /// <summary>
        /// La línea de la confirmación de venta como línea nueva del pedido, asociada a ella ("CV"),
        /// con sus impuestos y lotes. Sin cantidad lleva la de la confirmación.
        /// </summary>
        public static Ped_venta_lineas CopyLineaContratosVentaToLineaPedidoVenta(Contratos_venta_lineas linea, Ped_venta ped, short numeroLinea, decimal? cantidad = null)
        {
            Ped_venta_lineas result = CopiaCampos<Ped_venta_lineas>(linea);
            result.Articulo = linea.Articulo;
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = ped.Serie;
            result.Numero = ped.Numero;
            result.Linea = numeroLinea;
            result.Tipo_doc_asociado = "CV";
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            result.Cantidad_anulada = null;
            result.Anular_restante = false;
            result.Cantidad = cantidad ?? linea.Cantidad;
            foreach (Contratos_venta_lineas_impuestos imp in linea.Contratos_venta_lineas_impuestos)
            {
                Ped_venta_lineas_impuestos copia = CopiaCampos<Ped_venta_lineas_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Ped_venta_lineas_impuestos.Add(copia);
            }
            foreach (Contratos_venta_lineas_lotes lote in linea.Contratos_venta_lineas_lotes)
            {
                Ped_venta_lineas_lotes copia = CopiaCampos<Ped_venta_lineas_lotes>(lote);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Ped_venta_lineas_lotes.Add(copia);
            }
            return result;
        }


        /// <summary>
        /// La línea de la confirmación de venta como línea nueva del albarán, asociada a ella ("CV"),
        /// con sus impuestos y lotes. Sin cantidad lleva la de la confirmación.
        /// </summary>
        public static Alb_venta_lineas CopyLineaContratosVentaToLineaAlbaranVenta(Contratos_venta_lineas linea, Alb_venta alb, short numeroLinea, decimal? cantidad = null)
        {
            Alb_venta_lineas result = CopiaCampos<Alb_venta_lineas>(linea);
            result.Articulo = linea.Articulo;
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = alb.Serie;
            result.Numero = alb.Numero;
            result.Linea = numeroLinea;
            result.Tipo_doc_asociado = "CV";
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            result.Cantidad_anulada = null;
            result.Anular_restante = false;
            result.Cantidad = cantidad ?? linea.Cantidad;
            foreach (Contratos_venta_lineas_impuestos imp in linea.Contratos_venta_lineas_impuestos)
            {
                Alb_venta_lineas_impuestos copia = CopiaCampos<Alb_venta_lineas_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Alb_venta_lineas_impuestos.Add(copia);
            }
            foreach (Contratos_venta_lineas_lotes lote in linea.Contratos_venta_lineas_lotes)
            {
                Alb_venta_lineas_lotes copia = CopiaCampos<Alb_venta_lineas_lotes>(lote);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Alb_venta_lineas_lotes.Add(copia);
            }
            return result;
        }

        #endregion

        #region Repartos

        /// <summary>
        /// Repartos de la línea de la factura de compra según su plantilla (DocModel.CompruebaPlantillaRepartos):
        /// si la plantilla da alguno, sustituyen a los que tuviera la línea; si no, se quedan los suyos.
        /// </summary>
        public static void CompruebaPlantillaRepartos(Fac_compra_lineas linea, int? centro, DateTime fecha)
        {
            Doc_lineasDto dto = new Doc_lineasDto();
            DocModel.CopiaPropiedades(linea, dto);
            List<Doc_repartosDto> repartos = DocModel.CompruebaPlantillaRepartos(dto, centro, fecha);
            if (!repartos.Any())
            {
                return;
            }
            for (int i = linea.Fac_compra_repartos.Count - 1; i >= 0; i--)
            {
                Fac_compra_repartos anterior = linea.Fac_compra_repartos[i];
                anterior.MarkAsDeleted();
                linea.Fac_compra_repartos.Remove(anterior);
            }
            foreach (Doc_repartosDto rep in repartos)
            {
                Fac_compra_repartos nuevo = new Fac_compra_repartos
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = rep.fk_codigo_reparto,
                    fk_linea = linea.Id,
                    importe = rep.importe,
                    Porcentaje = rep.Porcentaje
                };
                nuevo.MarkAsAdded();
                linea.Fac_compra_repartos.Add(nuevo);
            }
        }

        #endregion

        #region Pedido de compra a albarán y a factura de compra

        /// <summary>Nuevo albarán de compra con lo pendiente del pedido de compra.</summary>
        public static Alb_compra CopyPedidoCompraToAlbaranCompra(Ped_compra src, string serie, long numero, List<V_DocLinEstadosDto> estados)
        {
            Alb_compra result = CopiaCampos<Alb_compra>(src);
            // La serie y el número no pasan del origen: sin serie se quedan sin dar.
            result.Serie = null;
            result.Numero = 0;
            if (!string.IsNullOrEmpty(serie))
            {
                result.Serie = serie;
                result.Numero = numero;
            }
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;
            foreach (var par in LineasConPendiente(src.Ped_compra_lineas, x => x.Id, x => x.EsTexto, estados))
            {
                result.Alb_compra_lineas.Add(CopyLineaPedidoCompraToAlbaran(par.Key, result, par.Key.Linea, par.Value));
            }
            foreach (Ped_compra_impuestos imp in src.Ped_compra_impuestos)
            {
                Alb_compra_impuestos copia = CopiaCampos<Alb_compra_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Alb_compra_impuestos.Add(copia);
            }
            foreach (Ped_compra_ivas iva in src.Ped_compra_ivas)
            {
                Alb_compra_ivas copia = CopiaCampos<Alb_compra_ivas>(iva);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Alb_compra_ivas.Add(copia);
            }
            result.MarkAsAdded();
            return result;
        }

        /// <summary>Nueva factura de compra con lo pendiente del pedido de compra.</summary>
        public static Fac_compra CopyPedidoCompraToFacturaCompra(Ped_compra src, string serie, long numero, List<V_DocLinEstadosDto> estados)
        {
            Fac_compra result = CopiaCampos<Fac_compra>(src);
            // La serie y el número no pasan del origen: sin serie se quedan sin dar.
            result.Serie = null;
            result.Numero = 0;
            if (!string.IsNullOrEmpty(serie))
            {
                result.Serie = serie;
                result.Numero = numero;
            }
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;
            foreach (var par in LineasConPendiente(src.Ped_compra_lineas, x => x.Id, x => x.EsTexto, estados))
            {
                Ped_compra_lineas linea = par.Key;
                Fac_compra_lineas lin = CopiaCampos<Fac_compra_lineas>(linea);
                lin.Articulo = linea.Articulo;
                lin.MarkAsAdded();
                lin.Id = Guid.NewGuid();
                lin.Serie = result.Serie;
                lin.Numero = result.Numero;
                lin.Linea = linea.Linea;
                lin.Tipo_doc_asociado = "PC";
                lin.Serie_doc_asociado = linea.Serie;
                lin.Numero_doc_asociado = linea.Numero;
                lin.Id_doc_asociado = linea.Id;
                lin.Cantidad_anulada = null;
                lin.Anular_restante = false;
                lin.Cantidad = par.Value ?? linea.Cantidad;
                foreach (Ped_compra_lineas_impuestos imp in linea.Ped_compra_lineas_impuestos)
                {
                    lin.Fac_compra_lineas_impuestos.Add(copyLineaImpuestoPedidoCompraToFactura(imp, lin.Id));
                }
                foreach (Ped_compra_lineas_lotes lote in linea.Ped_compra_lineas_lotes)
                {
                    Fac_compra_lineas_lotes copia = CopiaCampos<Fac_compra_lineas_lotes>(lote);
                    copia.MarkAsAdded();
                    copia.Id = Guid.NewGuid();
                    copia.fk_Id_linea = lin.Id;
                    lin.Fac_compra_lineas_lotes.Add(copia);
                }
                foreach (Ped_compra_repartos rep in linea.Ped_compra_repartos)
                {
                    Fac_compra_repartos copia = CopiaCampos<Fac_compra_repartos>(rep);
                    copia.MarkAsAdded();
                    copia.id = Guid.NewGuid();
                    copia.fk_linea = lin.Id;
                    copia.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(rep.fk_codigo_reparto);
                    lin.Fac_compra_repartos.Add(copia);
                }
                result.Fac_compra_lineas.Add(lin);
            }
            foreach (Ped_compra_impuestos imp in src.Ped_compra_impuestos)
            {
                Fac_compra_impuestos copia = CopiaCampos<Fac_compra_impuestos>(imp);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Fac_compra_impuestos.Add(copia);
            }
            foreach (Ped_compra_ivas iva in src.Ped_compra_ivas)
            {
                Fac_compra_ivas copia = CopiaCampos<Fac_compra_ivas>(iva);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.Serie = result.Serie;
                copia.Numero = result.Numero;
                result.Fac_compra_ivas.Add(copia);
            }
            result.MarkAsAdded();
            return result;
        }

        #endregion

        #region Presupuesto a albarán

        /// <summary>
        /// El iva de cabecera del presupuesto como iva nuevo del albarán, con la serie y el número del
        /// albarán (como copyPresupuestoIvasToPedidoVentaIvas para el pedido).
        /// </summary>
        private static Alb_venta_ivas copyPresupuestoIvasToAlbaranVentaIvas(Pres_venta_ivas iva, string serie, long numero)
        {
            Alb_venta_ivas result = CopiaCampos<Alb_venta_ivas>(iva);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = serie;
            result.Numero = numero;
            return result;
        }

        #endregion

        #region Pesos

        /// <summary>
        /// Peso bruto de cada línea (el del artículo por la cantidad; sin artículo o sin cantidad,
        /// ninguno) y el total del pedido, la suma de los de sus líneas.
        /// </summary>
        public static void ActualizaPesosBrutosLineasYTotal(Ped_venta doc)
        {
            foreach (Ped_venta_lineas linea in doc.Ped_venta_lineas)
            {
                linea.Peso_bruto = linea.Articulo != null && linea.Cantidad.HasValue ? linea.Articulo.Peso_bruto * linea.Cantidad : null;
            }
            doc.Peso_bruto = doc.Ped_venta_lineas.Sum(x => x.Peso_bruto);
        }

        /// <summary>Lo mismo para el albarán de venta.</summary>
        public static void ActualizaPesosBrutosLineasYTotal(Alb_venta doc)
        {
            foreach (Alb_venta_lineas linea in doc.Alb_venta_lineas)
            {
                linea.Peso_bruto = linea.Articulo != null && linea.Cantidad.HasValue ? linea.Articulo.Peso_bruto * linea.Cantidad : null;
            }
            doc.Peso_bruto = doc.Alb_venta_lineas.Sum(x => x.Peso_bruto);
        }

        #endregion
    }

    /// <summary>Copia de las líneas de documento de la API a las líneas de los pedidos.</summary>
    internal static class DocumentosGeneratorLineasDto
    {
        /// <summary>
        /// La línea de la confirmación de compra (como línea de documento) como línea nueva del pedido
        /// de compra, asociada a ella ("CC"), con sus impuestos y lotes.
        /// </summary>
        public static Ped_compra_lineas CopyLineaContratosCompraToLineaPedidoCompra(this Doc_lineasDto linea, Ped_compra ped, short numeroLinea)
        {
            Ped_compra_lineas result = new Ped_compra_lineas();
            DocModel.CopiaPropiedades(linea, result);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            result.Serie = ped.Serie;
            result.Numero = ped.Numero;
            result.Linea = numeroLinea;
            result.Tipo_doc_asociado = "CC";
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            result.Cantidad_anulada = null;
            result.Anular_restante = false;
            foreach (Doc_lineas_impuestosDto imp in linea.Docs_lineas_impuestos)
            {
                Ped_compra_lineas_impuestos copia = new Ped_compra_lineas_impuestos();
                DocModel.CopiaPropiedades(imp, copia);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Ped_compra_lineas_impuestos.Add(copia);
            }
            foreach (Doc_lineas_lotesDto lote in linea.Docs_lineas_lotes)
            {
                Ped_compra_lineas_lotes copia = new Ped_compra_lineas_lotes();
                DocModel.CopiaPropiedades(lote, copia);
                copia.MarkAsAdded();
                copia.Id = Guid.NewGuid();
                copia.fk_Id_linea = result.Id;
                result.Ped_compra_lineas_lotes.Add(copia);
            }
            return result;
        }
    }
}

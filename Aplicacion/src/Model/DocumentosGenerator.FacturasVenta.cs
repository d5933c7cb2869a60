using BelteFen;
using CalreNix;
using Globales;
using Mapster;
using System;
using System.Linq;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator
    {
        /// <summary>
        /// Variante de venta: completa una factura de venta antes de grabarla. Las lineas de texto
        /// no se tocan. Cada linea toma su cuenta, y segun las opciones su precio de tarifa (si es
        /// cero), sus descuentos y su IVA; despues se recalculan importes, totales y vencimientos.
        /// soloDescargarDocLin solo trae los datos de las lineas (articulo, cuenta, IVA) sin buscar
        /// precios, descuentos ni IVAs. convertirCodigoBarrasEnNumeroAlbaran y actualizarTipoRiesgo
        /// no tienen campo en las entidades de esta version.
        /// </summary>
        public static void ActualizaDocumentoParaFacturar(Facturas_venta obj, bool soloDescargarDocLin = false, bool reBuscarPrecios = false,
            bool convertirCodigoBarrasEnNumeroAlbaran = false, bool reDescontar = false, bool ReBuscarIvas = false, bool actualizarTipoRiesgo = false)
        {
            ActualizaDocumentoParaFacturar_CabeceraInicial(obj, out _, false);

            foreach (var linea in obj.Facturas_venta_lineas)
            {
                ActualizaDocumentoParaFacturar_Linea(linea, obj, null, soloDescargarDocLin, reBuscarPrecios, reDescontar, ReBuscarIvas);
            }

            // Totales y vencimientos salen de los importes de las lineas ya recalculados.
            obj.ActualizaSubTotalesTotalesYVencimientos();
        }

        /// <summary>
        /// La cabecera de una factura de venta antes de sus lineas: su forma de pago y su divisa y,
        /// con cuentaDelCliente, la cuenta de ventas del cliente, que sustituye a la del articulo en
        /// las lineas (null si el cliente no tiene o sin cuentaDelCliente).
        /// </summary>
        public static void ActualizaDocumentoParaFacturar_CabeceraInicial(Facturas_venta obj, out string fk_Cuenta_Contable, bool cuentaDelCliente)
        {
            if (obj.Formas_de_pago == null && obj.Forma_pago != null)
            {
                obj.Formas_de_pago = OAS.GetFormaPagoEntity(obj.Forma_pago);
            }

            if (obj.Divisa1 == null && obj.Divisa != null)
            {
                obj.Divisa1 = OAS.GetDivisaEntity(obj.Divisa);
            }

            fk_Cuenta_Contable = null;
            if (cuentaDelCliente && obj.Codigo_cliente != null)
            {
                string cuenta = OAS.GetPersonaEntity(obj.Codigo_cliente)?.Cuenta_contable_ventas;
                fk_Cuenta_Contable = string.IsNullOrWhiteSpace(cuenta) ? null : cuenta;
            }
        }

        /// <summary>
        /// Una linea de una factura de venta antes de grabarla (las de texto no se tocan): su
        /// articulo, su cuenta (fk_Cuenta_Contable, si se da, sustituye a la suya) y su IVA y, segun
        /// las opciones, su precio de tarifa (si es cero), sus descuentos y su IVA de la ficha;
        /// despues sus otros impuestos e importes.
        /// </summary>
        public static void ActualizaDocumentoParaFacturar_Linea(Facturas_venta_lineas linea, Facturas_venta obj, string fk_Cuenta_Contable,
            bool soloDescargarDocLin, bool reBuscarPrecios, bool reDescontar, bool ReBuscarIvas)
        {
            DateTime fecha = obj.Fecha_hora.ToDateTime();

            if (linea.EsTexto) return;

            if (linea.Articulo != null && linea.Articulo1 == null)
            {
                linea.Articulo1 = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(linea.Articulo);
            }

            // La cuenta dada (la de ventas del cliente) sustituye a la de la linea; si no, la cuenta
            // de ventas del articulo solo se usa cuando la linea no trae cuenta.
            if (!string.IsNullOrEmpty(fk_Cuenta_Contable))
            {
                linea.Fk_cuenta_contable = fk_Cuenta_Contable;
            }
            else if (linea.Articulo1 != null && linea.Fk_cuenta_contable == null)
            {
                linea.Fk_cuenta_contable = linea.Articulo1.Fk_cuenta_ventas;
            }

            if (linea.Iva == null && linea.Codigo_iva != null)
            {
                linea.Iva = OAS.colIvasEntidad.Where(x => x.Codigo == linea.Codigo_iva).FirstOrDefault()?.Adapt<Iva>();
            }

            if (!soloDescargarDocLin && linea.Articulo != null && obj.Codigo_cliente != null)
            {
                // Solo las lineas sin precio y que no son promocion buscan el precio de tarifa.
                if (reBuscarPrecios && !linea.Promocion && linea.Precio_neto.ToDecimal() == 0)
                {
                    GetPrecioArticuloClienteTarifaDto parametros = new GetPrecioArticuloClienteTarifaDto();
                    parametros.Articulo = linea.Articulo;
                    parametros.Cliente = obj.Codigo_cliente;
                    parametros.Cantidad = linea.Cantidad;
                    parametros.Tarifa = obj.Tarifa;
                    parametros.Fecha = fecha;
                    parametros.TipoTarifa = TipoTarifaEnum.Venta;
                    parametros.TarifaIvaIncluido = obj.Tarifa_iva_incluido;

                    PrecioTarifa existe = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(parametros);
                    if (existe != null)
                    {
                        linea.Precio_bruto = existe.Precio;
                        linea.Tarifa_iva_incluido = existe.TarifaIvaIncluido.ToBool();
                        linea.PVP = existe.Precio;
                        if (existe.Tarifa_sin_descuentos == true)
                        {
                            linea.Valor_dto1 = decimal.Zero;
                            linea.Valor_dto2 = decimal.Zero;
                        }
                    }
                }

                if (reDescontar && !linea.Promocion)
                {
                    DescuentosDTO dto = OAS.Uow.Articulos.GetDescuentoArticuloCliente("FV", linea.Articulo, obj.Codigo_cliente, fecha, TipoTarifaEnum.Venta);
                    // Un Id vacio indica que no hay descuento: la linea conserva los suyos.
                    if (dto != null && dto.Id != Guid.Empty)
                    {
                        linea.Tipo_calculo_dto1 = dto.Tipo_dto1;
                        linea.Valor_dto1 = dto.Valor_dto1;
                        linea.Tipo_calculo_dto2 = dto.Tipo_dto2;
                        linea.Valor_dto2 = dto.Valor_dto2;
                    }
                }

                if (ReBuscarIvas)
                {
                    IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(obj.Codigo_cliente, linea.Articulo);
                    if (iva != null)
                    {
                        linea.Codigo_iva = iva.Codigo;
                        linea.Valor_iva = iva.Pc_iva;
                        linea.Aplicacion_irpf = iva.Aplicacion_irpf;
                        linea.Valor_irpf = iva.Pc_irpf;
                        linea.Valor_recargo = iva.Pc_re;
                        linea.Iva = OAS.colIvasEntidad.Where(x => x.Codigo == iva.Codigo).FirstOrDefault()?.Adapt<Iva>();
                    }
                }
            }

            // Los otros impuestos van antes que los importes, que los tienen en cuenta.
            linea.ActualizaOtrosImpuestos();
            linea.ActualizaImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa1);
        }
    }
}

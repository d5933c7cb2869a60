using BelteFen;
using Globales;
using GlobalesClientes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// El catálogo de perfiles: uno por cada tipo de documento que abre la ventana genérica de
    /// documentos (las entradas doc_rest_* del menú), y el de facturas de acreedores, que comparte
    /// tipo con la factura de compra y se registra con su propia clave.
    /// </summary>
    public static partial class PerfilesDocumento
    {
        /// <summary>Clave del perfil de facturas de acreedores (factura de compra sin albarán).</summary>
        private const string FacturasAcreedores = "Facturas_acreedores";

        // Acciones que admite cualquier documento; cada perfil añade las suyas.
        private const AccionesDoc AccionesComunes = AccionesDoc.Firmar | AccionesDoc.FirmarDigitalmente | AccionesDoc.Mailing |
            AccionesDoc.PowerBi | AccionesDoc.ExportarPdfRuta | AccionesDoc.PdfPorEmail | AccionesDoc.ActualizacionMasiva;

        // Secciones de las líneas que tienen todos los documentos comerciales.
        private const SeccionesDoc SeccionesComunes = SeccionesDoc.Descuentos | SeccionesDoc.Lotes | SeccionesDoc.PesosBultos;

        private static Dictionary<string, PerfilDocumento> Construye()
        {
            var perfiles = new List<PerfilDocumento>
            {
                // ---------- VENTA ----------
                Venta(TipoDoc.Presupuestos_venta, "Presupuestos de venta", () => Activas(OAS.colSeriesPresupuestosVenta, s => s.Cerrada),
                    p => p.Serie_pres_venta, SeccionesComunes | SeccionesDoc.Comisiones,
                    AccionesDoc.AnularRestante | AccionesDoc.DesAnularRestante, CamposDoc.Ninguno),
                Venta(TipoDoc.ContratosVenta, "Confirmaciones de venta", () => Activas(OAS.colSeriesContratosVenta, s => s.Cerrada),
                    p => p.Serie_contratos_venta, SeccionesComunes | SeccionesDoc.Comisiones,
                    AccionesDoc.AnularRestante | AccionesDoc.DesAnularRestante, CamposDoc.FechasContrato, ControlAccesoDirectoEnum.ContratosVenta),
                Venta(TipoDoc.Pedidos_venta, "Pedidos de venta", () => OAS.colSeriesPedidosVentaActivas,
                    p => p.Serie_ped_venta, SeccionesComunes | SeccionesDoc.Comisiones | SeccionesDoc.Transporte | SeccionesDoc.Consignatario,
                    AccionesDoc.AnularRestante | AccionesDoc.DesAnularRestante, CamposDoc.Ninguno),
                Venta(TipoDoc.Albaranes_venta, "Albaranes de venta", () => Activas(OAS.colSeriesAlbaranesVenta, s => s.Cerrada),
                    p => p.Serie_alb_venta, SeccionesComunes | SeccionesDoc.Comisiones | SeccionesDoc.Transporte | SeccionesDoc.Consignatario |
                        SeccionesDoc.Devolucion | SeccionesDoc.Fitosanitarios | SeccionesDoc.ActuacionCampo,
                    AccionesDoc.Abono | AccionesDoc.PasarALibros, CamposDoc.NoValidarEstoc | CamposDoc.Valorado, ControlAccesoDirectoEnum.Ventas_Albaranes),
                Venta(TipoDoc.Facturas_venta, "Facturas de venta", () => OAS.colSeriesFacturasVentaActivas,
                    p => p.Serie_facturas_venta, SeccionesComunes | SeccionesDoc.Comisiones | SeccionesDoc.Repartos | SeccionesDoc.Transporte |
                        SeccionesDoc.Consignatario | SeccionesDoc.Fitosanitarios | SeccionesDoc.Vencimientos | SeccionesDoc.FormasPago | SeccionesDoc.Anticipos,
                    AccionesDoc.Abono | AccionesDoc.LinkFactura | AccionesDoc.GuardarPatron, CamposDoc.Proforma | CamposDoc.NoValidarEstoc | CamposDoc.CuentaEmpresa | CamposDoc.RangoTiquets,
                    ControlAccesoDirectoEnum.FacturasVenta, "FacturasVenta"),

                // ---------- COMPRA ----------
                Compra(TipoDoc.ContratosCompra, "Confirmaciones de compra", () => Activas(OAS.colSeriesContratosCompra, s => s.Cerrada),
                    p => p.Serie_contratos_compra, SeccionesComunes,
                    AccionesDoc.AnularRestante | AccionesDoc.DesAnularRestante, CamposDoc.FechasContrato),
                Compra(TipoDoc.Pedidos_compra, "Pedidos de compra", () => Activas(OAS.colSeriesPedidosCompra, s => s.Cerrada),
                    p => p.Serie_ped_compra, SeccionesComunes | SeccionesDoc.Transporte,
                    AccionesDoc.AnularRestante | AccionesDoc.DesAnularRestante, CamposDoc.FechaConfirmProveedor, ControlAccesoDirectoEnum.PedidosCompra),
                Compra(TipoDoc.Albaranes_compra, "Albaranes de compra", () => Activas(OAS.colSeriesAlbaranesCompra, s => s.Cerrada),
                    p => p.Serie_alb_compra, SeccionesComunes | SeccionesDoc.Transporte | SeccionesDoc.Devolucion | SeccionesDoc.ActaMuestras |
                        SeccionesDoc.Calidad | SeccionesDoc.EtiquetasCaja | SeccionesDoc.EtiquetasPalets,
                    AccionesDoc.Abono | AccionesDoc.PasarALibros, CamposDoc.FechaAlbProveedor | CamposDoc.Seccion | CamposDoc.Campanya,
                    ControlAccesoDirectoEnum.AlbaranesCompra),
                Compra(TipoDoc.Facturas_compra, "Facturas de compra", () => Activas(OAS.colSeriesFacturasCompra, s => s.Cerrada),
                    p => p.Serie_fac_compra, SeccionesComunes | SeccionesDoc.Repartos | SeccionesDoc.Vencimientos | SeccionesDoc.FormasPago | SeccionesDoc.Anticipos,
                    AccionesDoc.Abono | AccionesDoc.LinkFactura, CamposDoc.DatosFacturaProveedor | CamposDoc.Seccion | CamposDoc.Campanya,
                    null, "FacturasCompra"),
            };

            // Factura de acreedores: factura de compra sin albarán, a un acreedor y con el artículo
            // genérico de acreedores en cada línea.
            PerfilDocumento acreedores = Compra(TipoDoc.Facturas_compra, "Facturas de acreedores", () => Activas(OAS.colSeriesFacturasCompra, s => s.Cerrada),
                p => p.Serie_fac_compra, SeccionesDoc.Descuentos | SeccionesDoc.Repartos | SeccionesDoc.Vencimientos | SeccionesDoc.FormasPago,
                AccionesDoc.Abono | AccionesDoc.LinkFactura, CamposDoc.DatosFacturaProveedor, null, "FacturasCompra");
            acreedores.Clave = FacturasAcreedores;
            acreedores.EtiquetaPersona = "Acreedor";
            acreedores.TipoPersona = TipoPersona.Es_acreedor;
            acreedores.ArticuloFijo = () => OAS.ParametrosGenerales?.Fk_articulo_acreedores_generico;
            acreedores.LotesAutomaticos = LotesAutomaticosDoc.Ninguno;
            perfiles.Add(acreedores);

            foreach (PerfilDocumento p in perfiles)
            {
                // Las facturas llevan vencimientos: su suma ha de cuadrar con el total.
                if (p.Tiene(SeccionesDoc.Vencimientos)) p.Validaciones.Add(new ValidacionVencimientos());
                // Facturas de compra: la línea nace con cantidad y bultos a 1 (su forma natural).
                if (p.Tipo == TipoDoc.Facturas_compra) p.PreparaLineaNueva = UnaUnidad;
            }
            return perfiles.ToDictionary(p => p.Clave);
        }

        private static PerfilDocumento Venta(TipoDoc tipo, string titulo, Func<IEnumerable> series, Func<ParametrosDto, string> serieParametros,
            SeccionesDoc secciones, AccionesDoc acciones, CamposDoc campos, ControlAccesoDirectoEnum? accesos = null, string powerBi = null)
        {
            PerfilDocumento p = Perfil(tipo, titulo, series, serieParametros, secciones, acciones, campos, accesos, powerBi);
            p.EtiquetaEstadoSecundario = "Estado ST";
            p.EtiquetaTerceroLinea = "Proveedor";
            p.TipoPersonaTerceroLinea = TipoPersona.Proveedor;
            p.CampoTerceroLinea = "Fk_tercero";
            p.EstadoArticulos = TiposEstadosConsultaArticulosEnum.ActivosParaSalidas;
            // Las salidas de venta toman los lotes por orden de entrada.
            p.LotesAutomaticos = LotesAutomaticosDoc.FifoVenta;
            return p;
        }

        private static PerfilDocumento Compra(TipoDoc tipo, string titulo, Func<IEnumerable> series, Func<ParametrosDto, string> serieParametros,
            SeccionesDoc secciones, AccionesDoc acciones, CamposDoc campos, ControlAccesoDirectoEnum? accesos = null, string powerBi = null)
        {
            PerfilDocumento p = Perfil(tipo, titulo, series, serieParametros, secciones, acciones, campos, accesos, powerBi);
            p.EtiquetaPersona = "Proveedor";
            p.TipoPersona = TipoPersona.Proveedor;
            p.EtiquetaEstadoSecundario = "Estado SC";
            p.EtiquetaTerceroLinea = "Cliente";
            p.TipoPersonaTerceroLinea = TipoPersona.Cliente;
            p.CampoTerceroLinea = "Fk_tercero";
            p.EstadoArticulos = TiposEstadosConsultaArticulosEnum.ActivosParaEntradas;
            p.EtiquetaPrecioLinea = "Precio coste";
            // Las entradas de compra crean sus lotes solas.
            p.LotesAutomaticos = LotesAutomaticosDoc.AutomaticoCompra;
            return p;
        }

        private static PerfilDocumento Perfil(TipoDoc tipo, string titulo, Func<IEnumerable> series, Func<ParametrosDto, string> serieParametros,
            SeccionesDoc secciones, AccionesDoc acciones, CamposDoc campos, ControlAccesoDirectoEnum? accesos, string powerBi)
        {
            return new PerfilDocumento
            {
                Tipo = tipo,
                Titulo = titulo,
                SeriesActivas = series,
                SerieHabitual = () => OAS.ParametrosGenerales == null ? null : serieParametros(OAS.ParametrosGenerales),
                Secciones = secciones,
                Acciones = AccionesComunes | acciones,
                Campos = campos,
                AccesosDirectos = accesos,
                PlantillaPowerBi = powerBi,
                // Las conversiones que admite el tipo son las de la tabla del conversor.
                ConversionesA = ConversorDocumentos.DestinosDe(tipo).ToArray(),
                GuardarSinValidarNiImprimirAlConvertirA = destino => GuardaSinValidarAlConvertir(tipo, destino),
            };
        }

        /// <summary>
        /// Al convertir desde la ficha, el documento se guarda sin validar ni imprimir cuando el
        /// destino lo continúa en el mismo lado (presupuesto o pedido -> albarán -> factura): el
        /// destino trae sus pendientes y es él quien se valida e imprime. Un paso de venta a compra
        /// (o al revés) no continúa el documento, que se guarda con su validación e impresión.
        /// </summary>
        private static bool GuardaSinValidarAlConvertir(TipoDoc origen, TipoDoc destino)
        {
            ReglaConversion regla = ConversorDocumentos.Regla(origen, destino);
            return regla != null && regla.RespetaPendientes && DocDto.EsCompraTipo(origen) == DocDto.EsCompraTipo(destino);
        }

        private static void UnaUnidad(Doc_lineasDto linea)
        {
            linea.Cantidad = 1;
            linea.Bultos = 1;
        }

        private static IEnumerable Activas<T>(IEnumerable<T> series, Func<T, bool?> cerrada)
        {
            return series.Where(s => cerrada(s) != true).ToList();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix;

namespace Aplicacion
{
    /// <summary>
    /// Datos de la empresa que leen los modelos de documentos y sus validaciones.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// Veri*Factu en vigor: alguna empresa activa remite sus facturas por Veri*Factu, sea con envío
        /// inmediato o guardando los registros para enviarlos después (Sistema_remision_facturas de la
        /// ficha de la empresa). Con él, las facturas ya registradas no se modifican.
        /// </summary>
        public static bool VeriFactu_ACTIVADO
        {
            get
            {
                return colEmpresasActivas != null && colEmpresasActivas.Any(x =>
                    x.Sistema_remision_facturas == (byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.VERIFACTU
                    || x.Sistema_remision_facturas == (byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.NO_VERIFACTU);
            }
        }

        /// <summary>
        /// Direcciones de la persona como entidades, para los documentos que aún trabajan con ellas.
        /// </summary>
        public static List<Personas_direcciones> GetDireccionesPersonaEntidad(string codigoPersona, bool incluirInactivas = false)
        {
            if (string.IsNullOrEmpty(codigoPersona)) return new List<Personas_direcciones>();
            return (Uow.PersonasDirecciones.GetAllByCodPersona(codigoPersona, incluirInactivas) ?? Enumerable.Empty<Personas_direccionesDto>())
                .Select(x => x.ToEntidad()).ToList();
        }

        /// <summary>
        /// Dirección de envío por defecto: la de envío habitual, si no la predeterminada, si no la fiscal
        /// habitual y si no la primera; null sin direcciones.
        /// </summary>
        public static Guid? GetDireccionEnvioPersona(IEnumerable<Personas_direcciones> direcciones)
        {
            var lista = (direcciones ?? Enumerable.Empty<Personas_direcciones>()).ToList();
            var dir = lista.FirstOrDefault(x => x.Envio_habitual)
                ?? lista.FirstOrDefault(x => x.Predeterminada)
                ?? lista.FirstOrDefault(x => x.Fiscal_habitual)
                ?? lista.FirstOrDefault();
            return dir?.Codigo;
        }

        /// <summary>Dirección fiscal de la persona según la regla común de los documentos.</summary>
        public static Guid? GetDireccionFiscalPersona(IEnumerable<Personas_direcciones> direcciones)
        {
            ProblemaDireccionFiscal problema;
            return DireccionesDocumento.ElegirDireccionFiscal((direcciones ?? Enumerable.Empty<Personas_direcciones>()).Select(x => x.ToDto()), out problema)?.Codigo;
        }

        /// <summary>
        /// Descuento por pronto pago de venta del cliente: el de su ficha en la empresa del documento y,
        /// si ésta no da ninguno, el general de la persona.
        /// </summary>
        public static decimal? DescuentoPpVenta(string codigoPersona, int? empresa, decimal? descuentoPersona)
        {
            decimal? dto = empresa.HasValue && !string.IsNullOrEmpty(codigoPersona)
                ? Uow.PersonasEmpresas.ResolverDescuentoPpVenta(codigoPersona, empresa.Value) : null;
            return dto ?? descuentoPersona;
        }

        /// <summary>
        /// Tras convertir un documento en factura de venta, cada línea de artículo toma el IVA que
        /// corresponde al cliente y al artículo, y se recalculan sus importes.
        /// </summary>
        public static void RevisaIvasDeFacturaConvertido(Facturas_venta factura)
        {
            if (factura == null || string.IsNullOrEmpty(factura.Codigo_cliente)) return;
            foreach (Facturas_venta_lineas lin in factura.Facturas_venta_lineas.Where(x => !x.EsTexto && !string.IsNullOrEmpty(x.Articulo)))
            {
                IvasDto iva = Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(factura.Codigo_cliente, lin.Articulo);
                if (iva == null) continue;
                lin.Codigo_iva = iva.Codigo;
                lin.Valor_iva = iva.Pc_iva;
                lin.Aplicacion_irpf = iva.Aplicacion_irpf;
                lin.Valor_irpf = iva.Pc_irpf;
                lin.Valor_recargo = iva.Pc_re;
                lin.ActualizaImportes(factura.Dto_pp, factura.Dto_esp, factura.Divisa1);
            }
        }
    }
}

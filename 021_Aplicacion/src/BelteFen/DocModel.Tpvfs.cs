using Aplicacion;
using Globales;
using System.Linq;

namespace BelteFen
{
    public partial class DocModel
    {
        /// <summary>
        /// La serie de facturas de venta de una venta del TPV, por este orden: la de la persona (si
        /// se busca la no genérica), la del centro, la de la serie de albaranes y la de los
        /// parámetros generales; null si no hay ninguna o no existe. tieneIva dice si la persona
        /// tiene grupo de IVA de ventas.
        /// </summary>
        public Series_facturas_ventaDto GetSerieFacturaVenta(bool noGenerica, int? centro, string serieAlbaran, string persona, string serieDefecto, out bool tieneIva)
        {
            V_PersonasNombreDto cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == persona);
            tieneIva = cliente?.Grupo_iva_emitido != null;

            string serie = serieDefecto;
            if (!serie.HasValue() && noGenerica && cliente != null && !cliente.Cliente_generico_tpv.GetValueOrDefault())
                serie = persona.HasValue() ? OAS.Uow.Personas.Get(persona)?.Fk_serie_fac_venta : null;
            if (!serie.HasValue())
                serie = OAS.colCentros.FirstOrDefault(x => x.Codigo == centro)?.Fk_serie_fac_venta;
            if (!serie.HasValue())
                serie = OAS.colSeriesAlbaranesVenta.FirstOrDefault(x => x.Serie == serieAlbaran)?.Fk_serie_fac_venta;
            if (!serie.HasValue())
                serie = OAS.ParametrosGenerales.Serie_facturas_venta;
            return serie.HasValue() ? OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie) : null;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Las listas maestras que leen las pantallas de Views de la L a la Z.
    /// </summary>
    public static partial class OAS
    {
        public static readonly ColeccionCache<Ivas_grupos_articulosDto> colIvasGruposArticulos =
            new ColeccionCache<Ivas_grupos_articulosDto>(() => Uow.IvasGruposArticulos.GetAll());

        public static readonly ColeccionCache<Cat_fitosanitariosDto> ColCatFitosanitarios =
            new ColeccionCache<Cat_fitosanitariosDto>(() => Uow.CatFitosanitarios.GetAll());

        public static readonly ColeccionCache<Clases_grupos_personaDto> ColClasesGruposPersona =
            new ColeccionCache<Clases_grupos_personaDto>(() => Uow.ClasesGruposPersonas.GetAll());

        /// <summary>Las series de facturas de venta que no están cerradas.</summary>
        public static List<Series_facturas_ventaDto> colSeriesFacturasVentaActivas =>
            colSeriesFacturasVenta.Where(s => s.Cerrada != true).ToList();
    }
}

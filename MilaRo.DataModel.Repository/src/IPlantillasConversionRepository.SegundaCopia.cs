/*
 * Conversion template repository keyed by int id, with line listing and a load of the template
 * with includes.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IPlantillasConversionRepository : IRepositoryV2<Plantilla_conversionDto>
    {
        List<Plantilla_conversion_lineaDto> GetLineas(int id);
        Plantilla_conversionDto GetWithIncludes(int id);

        Plantilla_conversion_lineaDto CreateLinea(Plantilla_conversion_lineaDto dto);
        /// <summary>
        /// Single lines are deleted by long code; DeleteAllLineas takes the template id instead.
        /// </summary>
        bool DeleteLinea(long codigo);
        bool DeleteAllLineas(int plantillaId);
    }
}

/*
 * A standalone contract with one Procesar call that maps a request DTO to a response DTO.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IImportarPromocionesRepository
    {
        Dto_importar_promociones_response Procesar(Dto_importar_promociones_request request);
    }
}

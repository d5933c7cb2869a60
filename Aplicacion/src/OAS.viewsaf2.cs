using BelteFen;

namespace Aplicacion
{
    public static partial class OAS
    {
        // Series de expedientes: el combo de series de la documentación adjunta (tipo EX).
        public static readonly ColsDto<Series_expedientesDto> colSeriesExpedientes =
            new ColsDto<Series_expedientesDto>(() => Uow.SeriesExpedientes.GetAll());
    }
}

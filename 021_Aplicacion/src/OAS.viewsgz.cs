using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Listas maestras de la sesión que leen las pantallas de Views de la G a la Z: cada una se lee
    /// del servicio REST al primer uso y se vuelve a leer con Refresh.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Los idiomas (los que se eligen para las traducciones de artículos y grupos).</summary>
        public static readonly ColsDto<IdiomasDto> colIdioma =
            new ColsDto<IdiomasDto>(() => Uow.Idiomas.GetAll());
    }
}

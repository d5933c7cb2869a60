using System.Collections.Generic;
using CalreNix;
using Globales;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Configuración de sección, campaña y artículo (tamaño neutro, penalización máxima...),
        /// leída del servicio la primera vez que se usa; Refresh la vuelve a leer.
        /// </summary>
        public static readonly Aplicacion.Model.ColeccionCache<Config_sec_camp_art> colConfigSecCampArt =
            new Aplicacion.Model.ColeccionCache<Config_sec_camp_art>(() =>
                Servicio.ProxiGetAllGlobal(TipoObjeto.Config_sec_camp_art).DeSerializa<List<Config_sec_camp_art>>() ?? new List<Config_sec_camp_art>());
    }
}

using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPerfiles_jornadasRepository : IRepositoryV2<Perfiles_jornadasDto>
    {
        /// <summary>
        /// perfiles de control de presencia
        /// </summary>
        List<Perfiles_jornadasDto> GetControlPresencia();

        /// <summary>
        /// perfiles de hojas de carga
        /// </summary>
        List<Perfiles_jornadasDto> GetHojasCarga();

        /// <summary>
        /// perfiles de servicios de repartidor
        /// </summary>
        List<Perfiles_jornadasDto> GetServiciosRepartidor();

        /// <summary>
        /// los tramos de un perfil
        /// </summary>
        /// <param name="fkPerfil">
        /// perfil
        /// </param>
        List<Perfiles_jornadas_tramosDto> GetTramosByPerfil(string fkPerfil);
    }
}

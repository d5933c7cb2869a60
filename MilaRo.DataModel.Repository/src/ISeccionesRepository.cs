using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Sections are keyed by int.
    /// </summary>
    public interface ISeccionesRepository : MilaRo.RepositoryV2.IRepositoryV2<SeccionesDto>
    {
        /// <summary>
        /// Hides any string-keyed Get with an int-keyed lookup.
        /// </summary>
        SeccionesDto Get(int codigo);
        bool Exist(int codigo);

        /// <summary>Devuelve los FK de finca/sección que tienen al menos un albarán de liquidación en la campaña indicada.</summary>
        List<int> GetSeccionesConAlbaranesEnCampaña(int campaña);
    }
}

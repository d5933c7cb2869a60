/*
 * An ApiResp carrying two result lists, both initialized empty so they aren't null by default.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    [Serializable]
    public class FincasEtiquetasPolParRespDto : ApiResp
    {
        public List<Fincas_etiquetas_pol_par_auxDto> Fincas_etiquetas_pol_par_aux { get; set; } = new List<Fincas_etiquetas_pol_par_auxDto>();

        public List<V_PersonasSoloNombreDto> V_PersonasSoloNombre { get; set; } = new List<V_PersonasSoloNombreDto>();
    }
}

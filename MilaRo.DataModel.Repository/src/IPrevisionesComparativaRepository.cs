/*
 * A standalone contract with one comparison call that turns a request DTO into a list of
 * PrevisionComparativaFilaDto rows.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPrevisionesComparativaRepository
    {
        /// <summary>Stored del cálculo de desviaciones (usp_previsiones_comparativa_O).</summary>
        List<PrevisionComparativaFilaDto> Comparar(PrevisionComparativaRequestDto peticion);
    }
}

using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Consulta de Personas desnormalizada desde la vista V_PersonasFicha.
    /// Devuelve DTOs con nombre legible en lugar de códigos de tabla maestra.
    /// </summary>
    public interface IPersonasConsultaRepository
    {
        /// <summary>
        /// Every query takes the same request DTO, so one filter object can feed all tabs.
        /// </summary>
        IEnumerable<V_PersonasDireccionesDto> Direcciones(PersonasConsultaPeticionDto peticion);
        IEnumerable<V_PersonasGruposDto> Grupos(PersonasConsultaPeticionDto peticion);
        IEnumerable<V_PersonaSocioDto> LibroSocios(PersonasConsultaPeticionDto peticion);
        IEnumerable<V_PersonasTarjetasDto> Tarjetas(PersonasConsultaPeticionDto peticion);
        IEnumerable<V_PersonasCuentasDto> Cuentas(PersonasConsultaPeticionDto peticion);
        IEnumerable<V_PersonasCuotasDto> Cuotas(PersonasConsultaPeticionDto peticion);
        /// <summary>
        /// Takes no filter and returns the addresses flagged for review.
        /// </summary>
        List<PersonaDireccionFiscalRevisarDto> DireccionFiscalRevisar();
    }
}

using BelteFen;
using Aplicacion.Model;

namespace Aplicacion
{
    /// <summary>
    /// Las listas de la sesión que leen los modelos y conversores de la Q a la Z (Model/).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// Los visitantes dados de alta, que leen los conversores de las visitas (identificación,
        /// empresa, teléfono y nombre del visitante de cada visita).
        /// </summary>
        public static readonly ColeccionCache<VisitantesDto> colVisitantes =
            new ColeccionCache<VisitantesDto>(() => Uow.Visitantes.GetAll());

        /// <summary>Las entidades bancarias, con que se validan las relaciones de conceptos.</summary>
        public static readonly ColeccionCache<Entidades_bancariasDto> colEntidades =
            new ColeccionCache<Entidades_bancariasDto>(() => Uow.EntidadesBancarias.GetAll());

        /// <summary>Los conceptos propios, con que se validan las relaciones de conceptos.</summary>
        public static readonly ColeccionCache<ConceptosDto> colConceptos =
            new ColeccionCache<ConceptosDto>(() => Uow.Conceptos.GetAll());
    }
}

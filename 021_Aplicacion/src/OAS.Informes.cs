using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que los informes y las integraciones contables leen de la sesión.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Los ejercicios contables de la empresa (código y fechas de inicio y fin).</summary>
        public static readonly ColeccionCache<Asientos_ejercicio_contableDto> colEjercicios =
            new ColeccionCache<Asientos_ejercicio_contableDto>(() => Uow.AsientosEjercicioContable.GetAll());
    }
}

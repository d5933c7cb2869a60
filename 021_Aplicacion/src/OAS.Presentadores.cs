using System.Linq;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que piden a OAS los presentadores y view models de la A a la I (Presenters/, ViewModel/).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Los ejercicios contables de la empresa (código y fechas de inicio y fin).</summary>
        public static readonly ColeccionCache<Asientos_ejercicio_contableDto> colEjercicios =
            new ColeccionCache<Asientos_ejercicio_contableDto>(() => Uow.AsientosEjercicioContable.GetAll());

        /// <summary>La descripción del artículo de código <paramref name="codigo"/>; vacía si no existe.</summary>
        public static string GetNombreArticulo(string codigo)
        {
            return colArticulos.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }
    }
}

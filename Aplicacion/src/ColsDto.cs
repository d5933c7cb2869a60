using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion
{
    /// <summary>
    /// Lista maestra de DTOs de la sesión (OAS.colIdioma, OAS.colCargos...): la colección guardada
    /// de <see cref="Model.ColeccionCache{T}"/>, leída del servicio al primer uso.
    /// </summary>
    public class ColsDto<T_dto> : Model.ColeccionCache<T_dto> where T_dto : class, new()
    {
        public ColsDto(Func<IEnumerable<T_dto>> carga) : base(carga)
        {
        }

        /// <summary>Los elementos de la lista, en el orden en que se leyeron.</summary>
        public List<T_dto> llista
        {
            get { return this.ToList(); }
        }
    }
}

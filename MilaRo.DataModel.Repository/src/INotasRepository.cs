using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Notas por aplicación, usuario y formulario.
    /// </summary>
    public interface INotasRepository : IRepository<NotasDto>
    {
        IEnumerable<NotasDto> GetNotas(string nombreAplicacion, string idUsuario, string formulario);
        NotasDto Save(NotasDto dto);
        /// <summary>
        /// Delete takes a long id and returns bool; Save returns the stored DTO, which carries the
        /// id.
        /// </summary>
        bool Delete(long id);
    }
}

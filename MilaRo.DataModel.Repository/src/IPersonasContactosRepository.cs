using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contacts are identified by person code plus an int contact code.
    /// </summary>
    public interface IPersonasContactosRepository : IRepositoryV2<Personas_contactosDto>
    {
        /// <summary>
        /// Obtiene los cargos de un contacto de una persona.
        /// </summary>
        /// <param name="codigo_persona">Código de la persona</param>
        /// <param name="codigo_contacto">Código de la contacto</param>
        /// <returns>Colección de cargos</returns>
        IEnumerable<CargoDto> GetCargosFromPersonaContacto(string codigo_persona, int codigo_contacto);

        /// <summary>
        /// Añade un cargo a un contacto de una persona.
        /// </summary>
        /// <param name="codigo_persona">Código de la persona</param>
        /// <param name="codigo_contacto">Código del contacto</param>
        /// <param name="cargo">Cargo</param>
        /// <returns>bool</returns>
        bool AddCargoToPersonaContacto(string codigo_persona, int codigo_contacto, CargoDto cargo);

        /// <summary>
        /// Borra un cargo de una persona.
        /// </summary>
        /// <param name="codigo_persona">Código de la persona</param>
        /// <param name="codigo_contacto">Código del contacto</param>
        /// <param name="codigo_cargo">Código del cargo</param>
        /// <returns>bool</returns>
        bool DeletePersonaContactoCargo(string codigo_persona, int codigo_contacto, int codigo_cargo);

        /// <summary>
        /// The only asynchronous call here.
        /// </summary>
        Task<List<ContactoMailingDto>> ParaMailingAsync(ContactosMailingPeticionDto peticion);
    }
}

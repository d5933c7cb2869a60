/*
 * V2 repository of MarcaDto that also manages brand-person links. It lists a person's brands or
 * integer brand codes, and adds or removes a brand with a bool result.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IMarcasRepository : IRepositoryV2<MarcaDto>
    {
        IEnumerable<MarcaDto> GetMarcasFromPersona(string codigo_persona);

        /// <summary>
        /// Devuelve los códigos de las marcas del cliente.
        /// </summary>
        List<int> GetCodigosMarcasCliente(string codigoPersona);
        bool AddMarcaToPersona(string codigo_persona, MarcaDto marca);
        bool DeleteMarcaToPersona(string codigo_persona, MarcaDto marca);
    }
}

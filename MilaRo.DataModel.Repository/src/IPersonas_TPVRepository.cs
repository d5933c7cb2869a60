/*
 * Extends the V2 repository for Personas_TPVDto with searches by text, phone and id, and a save
 * that reports errors through an out string.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonas_TPVRepository : MilaRo.RepositoryV2.IRepositoryV2<Personas_TPVDto>
    {
        List<Personas_TPVDto> Buscar(string texto);
        List<Personas_TPVDto> PorTelefono(string telefono);
        Personas_TPVDto PorId(string id);
        Personas_TPVDto Guardar(Personas_TPVDto comprador, out string error);
    }
}

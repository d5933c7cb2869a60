/*
 * Extends the view-aware V2 repository for Tarifas_articulo_personaDto with copying between two
 * persons, the next free update number, and a bulk update.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface ITarifasArticuloPersonaRepository : MilaRo.RepositoryV2.IRepositoryV2View<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto>
    {
        bool CopiarTarifas(string personaOrigen, string personaDestino);
        int GetNumActualizacionSiguienteLibre();
        bool ActualizarTarifasMasiva(ActualizarTarifasDTO dto);
    }
}

using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository for tariffs per item and person, with access to the view.
    /// </summary>
    public interface ITarifasArticuloPersonaRepository : IRepositoryV2<Tarifas_articulo_personaDto>, IRepositoryV2View<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto>
    {
        /// <summary>
        /// Copia las tarifas de una persona a otra (borrado y vuelta a insertar)
        /// </summary>
        bool CopiarTarifas(string personaOrigen, string personaDestino);

        /// <summary>
        /// Returns the next free update number for a mass update.
        /// </summary>
        int GetNumActualizacionSiguienteLibre();

        /// <summary>
        /// Updates many tariffs in one call.
        /// </summary>
        bool ActualizarTarifasMasiva(ActualizarTarifasDTO dto);
    }
}

using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IMovimientosRepository
    {
        /// <summary>
        /// The int returned is presumably a count of deleted rows, which can be compared to
        /// expectations. The scope is one series-type and one campaign.
        /// </summary>
        int DeleteBySerieTipoDocCampana(string serieTipoDoc, int campana);

        /// <summary>
        /// Genera la ponderación contable del documento.
        /// </summary>
        ApiResp PonderarDocumento(SerieNumero documento);
    }
}

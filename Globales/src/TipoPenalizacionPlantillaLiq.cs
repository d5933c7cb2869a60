/*
 * Penalty bases for settlement templates; implicit values run 0 through 6.
 */
namespace Globales
{
    public enum TipoPenalizacionPlantillaLiq
    {
        QuilosNetos,
        ImportePorQuilosBrutos,
        ImportePorQuilosNetos,
        ImmporteGlobal,
        QuilosBrutos,
        Importe,
        ImportePorQuilosBrutosOriginales
    }
}

/*
 * Settlement classes numbered 1 to 5, with None at -1 meaning no class.
 */
namespace Globales
{
    public enum ClaseLiquidacionEnum
    {
        None = -1,
        Provisional = 1,
        Definitiva = 2,
        Rectificativa = 3,
        ValoracionCampaña = 4,
        LiquidacionTransportistas = 5
    }


}

/*
 * Clock-in incidents: an entry while one is still open (1), or an exit without an entry (2).
 */
namespace Globales
{
    public enum IncidenciaFichajesEnum
    {
        EntradaConFichajePrevioAbierto=1,
        SalidaSinEntrada=2
    }
}

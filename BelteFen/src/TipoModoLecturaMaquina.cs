/*
 * Machine reading mode: serial port, file, or API.
 */
namespace BelteFen
{
    public enum TipoModoLecturaMaquina
    {
        PuertoSerie = 0,
        Archivo = 1,
        Api = 2
    }
}

/*
 * Enumeration of three states with fixed values: Ok 0, SinConexion 1, Indeterminado 2.
 */
namespace MilaRo.DataModel.Repository
{
    public enum EstadoConexionDatos
    {
        Ok = 0,
        SinConexion = 1,
        Indeterminado = 2,
    }
}

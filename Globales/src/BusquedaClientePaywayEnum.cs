/*
 * Selects whether a customer is looked up by Nif or by secondary code.
 */
namespace Globales
{
    public enum BusquedaClientePaywayEnum
    {
        Nif,
        CodigoSecundario
    }
}

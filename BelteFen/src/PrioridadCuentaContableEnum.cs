/*
 * Ledger account priority options; only the invoice series account is defined.
 */
namespace BelteFen
{
	public enum PrioridadCuentaContableEnum
	{
        CuentaContableSerieFactura = 0,
    }

}

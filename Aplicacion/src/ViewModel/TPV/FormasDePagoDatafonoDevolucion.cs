/*
 * Groups a double amount and two transaction identifier strings, all as private properties.
 */
namespace Aplicacion.ViewModel.TPV
{
    public class FormasDePagoDatafonoDevolucion
    {
        private double Importe { get; set; }
        private string TransactionId { get; set; }
        private string TransactionNum { get; set; }
    }
}

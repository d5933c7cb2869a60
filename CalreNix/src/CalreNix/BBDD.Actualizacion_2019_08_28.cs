/*
 * Adds Importe_ret_despues_imp as a nullable decimal(15,6) to Cartera_vencimientos and to
 * Pagos_cuenta_lineas. Six decimals are kept, so 10.5 is stored as 10.500000.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("28/08/2019")]
        public void Actualizacion28_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos ADD Importe_ret_despues_imp decimal(15,6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Pagos_cuenta_lineas ADD Importe_ret_despues_imp decimal(15,6) NULL");           
        }
    }
}

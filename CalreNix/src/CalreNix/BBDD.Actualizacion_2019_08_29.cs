/*
 * Adds the same nullable decimal(15,6) column, Importe_ret_despues_imp, to Pagos_cuenta, matching
 * the column on Pagos_cuenta_lineas.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("29/08/2019")]
        public void Actualizacion29_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE Pagos_cuenta ADD Importe_ret_despues_imp decimal(15,6) NULL");             
        }
    }
}

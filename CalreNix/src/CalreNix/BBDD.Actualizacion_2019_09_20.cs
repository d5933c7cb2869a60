/*
 * Adds the nullable BIT column Almazara_calculo_netos_est_rend_ind to Parametros, and the doubled
 * space in the SQL is harmless.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("20/09/2019")]
        public void Actualizacion20_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Almazara_calculo_netos_est_rend_ind  BIT NULL");
        }
    }
}

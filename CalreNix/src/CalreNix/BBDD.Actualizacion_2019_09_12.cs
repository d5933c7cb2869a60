/*
 * Adds Pc_desviacion_PPH to Primas_articulo_maquina, so it needs the table created by the previous
 * step, and it accepts -999.99 to 999.99.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("12/09/2019")]
        public void Actualizacion12_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Primas_articulo_maquina ADD Pc_desviacion_PPH decimal(5,2) NULL");
        }
    }
}

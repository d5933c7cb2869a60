/*
 * Adds Tipo_precio_liq_trans to Liquidaciones as a nullable tinyint, so stored values range from 0
 * to 255.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("22/08/2019")]
        public void Actualizacion22_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD Tipo_precio_liq_trans tinyint NULL");
        }
    }
}

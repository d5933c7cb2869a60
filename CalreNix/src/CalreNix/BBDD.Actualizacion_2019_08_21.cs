/*
 * Adds two nullable columns to Config_sec_camp_art in one statement, and the decimal(5,2) column
 * accepts values up to 999.99.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("21/08/2019")]
        public void Actualizacion21_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Config_sec_camp_art ADD Fk_param_tamaño_neutro int NULL,Pc_tamaño_neutro decimal(5,2) NULL");
        }
    }
}

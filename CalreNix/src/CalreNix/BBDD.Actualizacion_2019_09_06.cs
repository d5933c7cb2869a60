/*
 * Adds Formato_fruta_seca to Articulos as a nullable tinyint, which holds values from 0 to 255.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("06/09/2019")]
        public void Actualizacion06_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Formato_fruta_seca tinyint NULL");
        }
    }
}

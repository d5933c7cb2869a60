/*
 * Adds Centro_Woo to Parametros as a nullable int, and no foreign key is declared for it.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("08/09/2019")]
        public void Actualizacion08_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Centro_Woo int NULL");
        }
    }
}

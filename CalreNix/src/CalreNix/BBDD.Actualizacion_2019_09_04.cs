/*
 * Adds Referencia to Documentacion as a nullable nvarchar(30), which limits each value to 30
 * characters.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("04/09/2019")]
        public void Actualizacion04_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Documentacion ADD Referencia nvarchar(30) NULL");
        }
    }
}

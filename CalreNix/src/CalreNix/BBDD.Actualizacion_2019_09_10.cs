/*
 * Redeclares Liquidaciones.Fk_Seccion as a nullable int, so rows may hold NULL there afterwards.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("10/09/2019")]
        public void Actualizacion10_09_2019()
        {           
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ALTER COLUMN Fk_Seccion int NULL");         
        }
    }
}

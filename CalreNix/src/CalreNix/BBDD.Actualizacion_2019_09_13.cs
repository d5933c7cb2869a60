/*
 * Adds Fecha_operacion to Liquidaciones as a nullable datetime, and existing rows read NULL.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("13/09/2019")]
        public void Actualizacion13_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Fecha_operacion Datetime NULL");
        }
    }
}

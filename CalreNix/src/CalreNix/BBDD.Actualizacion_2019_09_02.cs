/*
 * Adds Unidades_hora to Operaciones as a nullable int, so fractional values cannot be stored.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("02/09/2019")]
        public void Actualizacion02_09_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operaciones ADD  Unidades_hora int NULL");
        }
    }
}

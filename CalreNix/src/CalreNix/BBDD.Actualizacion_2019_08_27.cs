/*
 * Drops Perm_liquidar_alb_ya_liquidado_def from Parametros and discards its values, so running the
 * step twice fails because the column is gone.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("27/08/2019")]
        public void Actualizacion27_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Perm_liquidar_alb_ya_liquidado_def");
        }
    }
}

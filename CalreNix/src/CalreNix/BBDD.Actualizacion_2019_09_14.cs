/*
 * Adds Usuario_creacion and Usuario_modificacion (nvarchar(20)) and Fecha_creacion and
 * Fecha_modificacion (datetime) to Activos, all nullable, with the types used for Liquidaciones.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("14/09/2019")]
        public void Actualizacion14_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Usuario_creacion nvarchar(20) NULL,Usuario_modificacion nvarchar(20) NULL,Fecha_creacion datetime NULL,Fecha_modificacion datetime NULL");           
        }
    }
}

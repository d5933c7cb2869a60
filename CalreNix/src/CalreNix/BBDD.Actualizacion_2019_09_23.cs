/*
 * Redeclares Personas_direcciones.Descripcion as a nullable nvarchar(200), and the change fails if
 * any stored value is longer than 200 characters.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("23/09/2019")]
        public void Actualizacion23_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ALTER COLUMN Descripcion nvarchar(200) NULL");            
        }
    }
}

/*
 * Adds Plantilla_cliente_Woo to Parametros as a nullable nvarchar(15), and no foreign key is
 * declared for it.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("05/09/2019")]
        public void Actualizacion05_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Plantilla_cliente_Woo nvarchar(15) NULL");
        }
    }
}

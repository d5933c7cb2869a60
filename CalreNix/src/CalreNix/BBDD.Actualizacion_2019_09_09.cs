/*
 * Adds two nullable columns to Parametros in separate commands: Woo_cliente_con_nif as a bit and
 * Woo_tipo_cod_articulo as a tinyint (0 to 255).
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("09/09/2019")]
        public void Actualizacion09_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_cliente_con_nif bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_tipo_cod_articulo tinyint NULL");
        }
    }
}

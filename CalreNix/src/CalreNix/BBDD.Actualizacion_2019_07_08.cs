/*
 * Adds one nullable bit column to Asientos_tipo_reparto and one to Parametros, each in its own raw
 * SQL command run through db.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("08/07/2019")]
        public void Actualizacion08_07_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Asientos_tipo_reparto ADD Integracion_alralia_producto bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Copiar_notas_cliente_en_pedido bit NULL");
        }
    }
}

/*
 * Adds Dias_reparto (nvarchar(50)) and codigos_postales_reparto (nvarchar(500)) to Zonas_reparto
 * as nullable columns, each in its own command.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("16/09/2019")]
        public void Actualizacion16_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Zonas_reparto ADD Dias_reparto nvarchar(50) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Zonas_reparto ADD codigos_postales_reparto nvarchar(500) NULL");
        }
    }
}

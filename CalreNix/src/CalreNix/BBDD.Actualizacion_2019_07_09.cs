/*
 * Creates the Config_sec_camp_art table with a NOT NULL uniqueidentifier Id and nullable columns,
 * but no key or constraint. The step in BBDD.Actualizacion_2019_07_10.cs adds its primary key.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("09/07/2019")]
        public void Actualizacion09_07_2019()
        {
            // decimal(5,2) holds values up to 999.99 and decimal(6,2) holds values up to 9999.99,
            // so larger values are rejected.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Config_sec_camp_art
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_seccion int NULL,
                                    Fk_campaña int NULL,
                                    Fk_articulo nvarchar(15) NULL,
                                    Grado_maximo decimal(5, 2) NULL,
                                    Gm_si_gluconico_mayor decimal(6, 2) NULL
                                    )  ON[PRIMARY]");
        }
    }
}

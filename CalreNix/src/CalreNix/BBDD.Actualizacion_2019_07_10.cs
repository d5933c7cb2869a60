/*
 * Puts a clustered primary key on Config_sec_camp_art.Id, so the table must already exist and
 * every stored Id must be unique.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("10/07/2019")]
        public void Actualizacion10_07_2019()
        {
            // IGNORE_DUP_KEY = OFF makes a later insert of a duplicate Id fail with an error.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Config_sec_camp_art ADD CONSTRAINT
                                    PK_Config_sec_camp_art PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
    }
}

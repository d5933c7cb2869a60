/*
 * Adds four nullable columns to Liquidaciones in one ALTER statement sent as raw SQL through db:
 * two datetime and two nvarchar(20).
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("05/07/2019")]
        public void Actualizacion05_07_2019()
        {
            // The columns are nullable, so the ALTER succeeds on a populated table and existing
            // rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
	                                Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL,
                                        Usuario_creacion nvarchar(20) NULL,
                                        Usuario_modificacion nvarchar(20) NULL");
        }
    }
}

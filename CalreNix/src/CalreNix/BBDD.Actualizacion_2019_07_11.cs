/*
 * Adds Codigo_empresa_safata to Parametros as a nullable nvarchar(15) column, using one raw SQL
 * command through db.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("11/07/2019")]
        public void Actualizacion11_07_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Codigo_empresa_safata nvarchar(15) NULL");
        }
    }
}

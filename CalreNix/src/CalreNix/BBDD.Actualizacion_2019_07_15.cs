/*
 * Adds Codigo_empresa_safata to Centros as a nullable nvarchar(15), the same name and type added
 * to Parametros.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("15/07/2019")]
        public void Actualizacion15_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Codigo_empresa_safata nvarchar(15) NULL");
        }
    }
}

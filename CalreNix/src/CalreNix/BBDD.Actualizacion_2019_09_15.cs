/*
 * Adds no_calcular_rend_copage to Articulos as a nullable bit, so existing rows read NULL.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("15/09/2019")]
        public void Actualizacion15_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD no_calcular_rend_copage bit NULL");
        }
    }
}

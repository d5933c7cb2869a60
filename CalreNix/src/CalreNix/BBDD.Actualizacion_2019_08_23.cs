/*
 * Adds Notas_internas to Personas as a nullable nvarchar(4000), the largest fixed nvarchar length
 * that SQL Server allows.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("23/08/2019")]
        public void Actualizacion23_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD  Notas_internas nvarchar(4000) NULL");
        }
    }
}

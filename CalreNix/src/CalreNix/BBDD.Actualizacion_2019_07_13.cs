/*
 * Adds Regexp_peso_parcial to Maquinas as a nullable nvarchar(150), so a stored pattern can be at
 * most 150 characters long.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("13/07/2019")]
        public void Actualizacion13_07_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                Regexp_peso_parcial nvarchar(150) NULL");
        }
    }
}

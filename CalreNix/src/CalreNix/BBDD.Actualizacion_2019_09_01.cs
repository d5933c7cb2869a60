/*
 * Adds the nullable Fuera_escandallo bit column to Op_componentes, as the previous step did for
 * Op_componentes_lotes and Op_componentes_lotes_real.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("01/09/2019")]
        public void Actualizacion01_09_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes ADD Fuera_escandallo bit NULL");
        }
    }
}

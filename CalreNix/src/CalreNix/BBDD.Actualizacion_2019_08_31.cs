/*
 * Adds a nullable bit column to Centros and a nullable Fuera_escandallo bit column to both
 * Op_componentes_lotes and Op_componentes_lotes_real, using three separate commands.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("31/08/2019")]
        public void Actualizacion31_08_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD habilitar_alta_componentes_op bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_lotes ADD Fuera_escandallo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_lotes_real ADD Fuera_escandallo bit NULL");
        }
    }
}

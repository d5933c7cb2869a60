using Globales;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Sets Integracion_alralia to 1 only for distribution types with at least one code that has
        /// a Codigo_alralia. All other rows are left unchanged.
        /// </summary>
        [DateTimeAttribute("25/09/2019")]
        public void Actualizacion25_09_2019()
        {
            db.ExecuteStoreCommand(@"update TR
                                    SET TR.Integracion_alralia=1
                                    FROM Asientos_tipo_reparto TR INNER JOIN Asientos_codigos_Reparto CR ON CR.fk_tipo_reparto= TR.Codigo
                                    WHERE CR.Codigo_alralia IS NOT NULL");
        }
    }
}

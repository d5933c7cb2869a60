/*
 * Adds the nullable uniqueidentifier column Fk_asiento_contabilizacion to Cierres_caja and, in the
 * same batch, a foreign key to Asientos_cabecera.id.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("26/09/2019")]
        public void Actualizacion26_09_2019()
        {
            // The referenced id column must have a type compatible with uniqueidentifier. NO
            // ACTION blocks deleting an Asientos_cabecera row that a Cierres_caja row still points
            // to.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD
                                    Fk_asiento_contabilizacion uniqueidentifier NULL
                                ;
                                ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
                                    FK_Cierres_caja_Asientos_cabecera FOREIGN KEY
                                    (
                                    Fk_asiento_contabilizacion

                                    ) REFERENCES dbo.Asientos_cabecera
                                    (
                                    id
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }
    }
}

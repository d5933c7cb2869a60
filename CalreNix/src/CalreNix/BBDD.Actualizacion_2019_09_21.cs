/*
 * Adds nullable columns to Movimientos_caja, Cierres_caja and Terminales, and ties the two
 * nvarchar(12) columns to Asientos_cuentas_contables.Codigo with foreign keys. Each foreign key
 * runs in its own command after the command that adds its column, so the column exists when the
 * constraint is created.
 */
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("21/09/2019")]
        public void Actualizacion21_09_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD Fk_cc_contrapartida_contable nvarchar(12) NULL");
            // With NO ACTION, an Asientos_cuentas_contables row still named by a Movimientos_caja
            // row cannot be deleted, and its Codigo cannot be changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
                                    FK_Movimientos_caja_Contrapartida_contable FOREIGN KEY
                                    (
                                    Fk_cc_contrapartida_contable

                                    ) REFERENCES dbo.Asientos_cuentas_contables
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");

            // These are plain nullable columns with no constraint, and Usuario_Contabilizacion
            // uses the same nvarchar(20) width as the other user columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD
	                                Fecha_hora_contabilizacion datetime NULL,
	                                Usuario_Contabilizacion nvarchar(20) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Terminales ADD
	                                Sufijo_cc_cierre_caja nvarchar(10) NULL,
	                                Fk_cc_caja_movimientos nvarchar(12) NULL");

            // The same rule applies as for the Movimientos_caja key: a non-NULL
            // Fk_cc_caja_movimientos must match an existing Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Terminales ADD CONSTRAINT
                                    FK_Terminales_Fk_cc_caja_movimientos FOREIGN KEY
                                    (
                                    Fk_cc_caja_movimientos
                                    ) REFERENCES dbo.Asientos_cuentas_contables
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }
    }
}

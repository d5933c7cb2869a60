/*
 * Applies a series of schema and data changes to a SQL Server database, one public method per
 * step, each tagged with a DateTime attribute and each sending raw T-SQL through
 * this.db.ExecuteStoreCommand. The largest step installs two procedures that recompute the running
 * saldo of an account's journal lines, plus four triggers on Asientos_cabecera and Asientos_linea
 * that call them when lines are inserted, deleted or reordered. A later step rewrites both
 * procedures so the saldo can restart at each change of fk_ejercicio_contable, driven by a column
 * added in the step just before. The other steps add columns, foreign keys and a unique
 * constraint, or backfill existing rows. Some steps rely on earlier ones: the triggers call
 * procedures that must already exist, and the rewritten procedures read iniciar_saldo_ejercicio.
 */
using BeldeDexEntities;
using System;
using Mapster;
using Newtonsoft.Json;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// Installs the running-balance machinery. The order matters: both procedures are created
        /// before any trigger that executes them. Each DROP, CREATE and ENABLE goes in its own
        /// ExecuteStoreCommand call because SQL Server requires CREATE PROCEDURE and CREATE TRIGGER
        /// to be the first statement in a batch.
        /// </summary>
        [DateTime("17/11/2016")]
        public void Actualizacion_2016_11_17()
        {
            // Drops any existing sp_ResaldaCuenta first, so the CREATE below does not fail when
            // the procedure is already present.
            string sql = "IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_ResaldaCuenta')\r\n";
            sql += "                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_ResaldaCuenta";
            this.db.ExecuteStoreCommand(sql);

            // Recomputes saldo for every line of one account, whether the account is on the debe
            // or the haber side. Lines are walked in date, entry number and line number order, and
            // each line stores the running total reached so far.
            sql = "CREATE PROCEDURE [dbo].[sp_ResaldaCuenta] (@Cuenta varchar(12)) AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @SaldoAux float, @Saldo float, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12)  \r\n";
            sql += "DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo \r\n";
            sql += "\t\t\t\t\t\t\t\t\tFROM Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tWHERE fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta\r\n";
            sql += "\t\t\t\t\t\t\t\t\tORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tFOR UPDATE OF saldo \r\n";
            // The total starts at zero because this procedure always rebuilds the account from its
            // first line.
            sql += "SET @SaldoAux=0 \r\n";
            sql += "OPEN Tb \r\n";
            sql += "FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "BEGIN \r\n";
            // A line with fk_cuenta_debe set adds its importe, and any other line subtracts it.
            // For example, debe 100, haber 30, then debe 50 store saldo 100, 70 and 120.
            sql += "\tSET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END\r\n";
            // WHERE CURRENT OF writes to the row the cursor is on, which is why the cursor is
            // declared FOR UPDATE OF saldo. Only the stored value is rounded to 2 decimals;
            // @SaldoAux keeps full float precision for the next line.
            sql += "\tUPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb \r\n";
            sql += "\tFETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "END \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb \r\n";
            sql += "RETURN";
            this.db.ExecuteStoreCommand(sql);

            sql = "IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_ResaldaCuentaDesde')\r\n";
            sql += "                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_ResaldaCuentaDesde";
            this.db.ExecuteStoreCommand(sql);

            // Does the same as sp_ResaldaCuenta, but only rewrites lines dated on or after @Fecha
            // and seeds the total from the last earlier line instead of from zero.
            sql = "CREATE PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @SaldoAux float, @Saldo float, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12)  \r\n";
            sql += "DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo \r\n";
            sql += "\t\t\t\t\t\t\t\t\tFROM Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tWHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)\r\n";
            // The cursor takes lines with fecha >= @Fecha, while the seed query below takes lines
            // with fecha < @Fecha. Every line that shares the @Fecha date is therefore recomputed,
            // and none of them is used as the seed.
            sql += "\t\t\t\t\t\t\t\t\tAND Asientos_cabecera.fecha >= CONVERT(DATETIME, @Fecha, 102) \r\n";
            sql += "\t\t\t\t\t\t\t\t\tORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tFOR UPDATE OF saldo \r\n";
            // Takes the saldo of the latest line before @Fecha by reversing the cursor's ordering,
            // and uses ISNULL to fall back to 0 when there is none. Example: an earlier line
            // stored 70 and a new debe line of 50 is dated later, so that line gets 120.
            sql += "SET @SaldoAux=ISNULL((SELECT TOP 1 Asientos_linea.saldo \r\n";
            sql += "\t\t\t\t\tFROM Asientos_linea \r\n";
            sql += "\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\tWHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta) \r\n";
            sql += "\t\t\t\t\tAND (Asientos_cabecera.fecha < @Fecha) \r\n";
            sql += "\t\t\t\t\tORDER BY Asientos_cabecera.fecha DESC, Asientos_cabecera.numero_asiento DESC, Asientos_linea.num_linea DESC),0) \r\n";
            sql += "OPEN Tb \r\n";
            sql += "FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "BEGIN \r\n";
            sql += "\tSET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END\r\n";
            sql += "\tUPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb \r\n";
            sql += "\tFETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "END \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb \r\n";
            sql += "RETURN";
            this.db.ExecuteStoreCommand(sql);

            // When an entry header moves in time or changes number, the order of its lines within
            // each affected account changes, so those accounts are fully rebuilt.
            sql = "CREATE TRIGGER [dbo].[Asientos_cabecera_RecalculaSaldoUpdate] ON [dbo].[Asientos_cabecera] FOR UPDATE AS \r\n";
            // UPDATE(column) is true whenever the column appears in the SET list, even if its
            // value does not change. An update that touches other header columns skips the whole
            // recalculation.
            sql += "IF UPDATE(numero_asiento) OR UPDATE(fecha) \r\n";
            sql += "BEGIN \r\n";
            sql += "\tSET NOCOUNT ON \r\n";
            sql += "\tDECLARE @CuentaAux varchar(12)\r\n";
            sql += "\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tSELECT Cuenta\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM\r\n";
            // The accounts come from the lines of both the new and the old header rows, and the
            // UNION removes duplicates. ISNULL takes fk_cuenta_debe when it is set and
            // fk_cuenta_haber otherwise, so each line contributes one account.
            sql += "\t\t\t\t\t\t\t\t\t\t\t(SELECT ISNULL(Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber) As Cuenta \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tON Asientos_linea.fk_asientos_cabecera=inserted.id\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tUNION SELECT ISNULL(Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber) As Cuenta \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM deleted\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tON Asientos_linea.fk_asientos_cabecera=deleted.id) As Cuentas\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tGROUP BY Cuenta\r\n";
            sql += "\tOPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "\tWHILE @@FETCH_STATUS = 0 \r\n";
            sql += "\t\tBEGIN \r\n";
            // The full rebuild is used rather than sp_ResaldaCuentaDesde because a date change can
            // move lines earlier as well as later.
            sql += "\t\t\tEXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux \r\n";
            sql += "\t\t\tFETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "\t\tEND \r\n";
            sql += "\tCLOSE Tb \r\n";
            sql += "\tDEALLOCATE Tb \r\n";
            sql += "END";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Asientos_cabecera] ENABLE TRIGGER [Asientos_cabecera_RecalculaSaldoUpdate]";
            this.db.ExecuteStoreCommand(sql);

            // Deleting lines shifts the running total of every later line in the same account, so
            // each distinct account among the deleted rows is rebuilt from the start.
            sql = "CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoDeleted] ON [dbo].[Asientos_linea] FOR DELETE AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @CuentaAux varchar(12) \r\n";
            sql += "DECLARE Tb CURSOR LOCAL FAST_FORWARD FOR \r\n";
            // GROUP BY makes each account appear once, so a multi-row delete runs sp_ResaldaCuenta
            // only once per account.
            sql += "\t\t\t\t\t\t\t\t\tSELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta \r\n";
            sql += "\t\t\t\t\t\t\t\t\tFROM deleted \r\n";
            sql += "\t\t\t\t\t\t\t\t\tGROUP BY ISNULL(fk_cuenta_debe, fk_cuenta_haber) \r\n";
            sql += "OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "\tBEGIN \r\n";
            sql += "\t\tEXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux \r\n";
            sql += "\t\tFETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "\tEND \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoDeleted]";
            this.db.ExecuteStoreCommand(sql);

            // New lines only affect the saldo from their own header's date onward, so this trigger
            // uses the partial rebuild.
            sql = "CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoInsert] ON [dbo].[Asientos_linea] FOR INSERT AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @CuentaAux varchar(12), @FechaAux datetime\r\n";
            sql += "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n";
            // No GROUP BY is applied here. A statement inserting several lines for the same
            // account runs sp_ResaldaCuentaDesde once per inserted line, each time from that
            // line's header date.
            sql += "\t\t\t\t\t\t\t\t\t\tSELECT ISNULL(inserted.fk_cuenta_debe, inserted.fk_cuenta_haber) As Cuenta, Asientos_cabecera.fecha\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\tON Asientos_cabecera.id=inserted.fk_asientos_cabecera\r\n";
            sql += "OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux, @FechaAux \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "\tBEGIN \r\n";
            // The date comes from the header joined through fk_asientos_cabecera, because the line
            // itself carries no date in this query.
            sql += "\t\tEXECUTE sp_ResaldaCuentaDesde @Cuenta=@CuentaAux, @Fecha=@FechaAux\r\n";
            sql += "\t\tFETCH NEXT FROM Tb INTO @CuentaAux, @FechaAux \r\n";
            sql += "\tEND \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoInsert]";
            this.db.ExecuteStoreCommand(sql);

            // Rebuilds every account touched by an update that could change a line's ordering,
            // side or amount.
            sql = "CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoUpdate] ON [dbo].[Asientos_linea] FOR UPDATE AS \r\n";
            // This guard makes an update that sets only saldo run none of the body, and that is
            // the kind of update the procedures perform.
            sql += "IF UPDATE(num_linea) OR UPDATE(fk_cuenta_debe) OR UPDATE(fk_cuenta_haber) OR UPDATE(importe) \r\n";
            sql += "BEGIN \r\n";
            sql += "\tSET NOCOUNT ON \r\n";
            sql += "\tDECLARE @CuentaAux varchar(12)\r\n";
            sql += "\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tSELECT Cuenta\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM\r\n";
            // Both old and new account values are collected, so when a line is moved to another
            // account, both the account it left and the one it joined are rebuilt.
            sql += "\t\t\t\t\t\t\t\t\t\t\t(SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tUNION SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta \r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tFROM deleted) As Cuentas\r\n";
            sql += "\t\t\t\t\t\t\t\t\t\t\tGROUP BY Cuenta\r\n";
            sql += "\tOPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "\tWHILE @@FETCH_STATUS = 0 \r\n";
            sql += "\t\tBEGIN \r\n";
            sql += "\t\t\tEXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux \r\n";
            sql += "\t\t\tFETCH NEXT FROM Tb INTO @CuentaAux \r\n";
            sql += "\t\tEND \r\n";
            sql += "\tCLOSE Tb \r\n";
            sql += "\tDEALLOCATE Tb \r\n";
            sql += "END";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoUpdate]";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Recreates FK_Movs_inmovilizado_Activos under the same name, so the old constraint has to
        /// be dropped first. With ON DELETE CASCADE, deleting an Activos row also deletes the
        /// Movs_inmovilizado rows whose Fk_activo points to its Codigo.
        /// </summary>
        [DateTime("18/11/2016")]
        public void Actualizacion_2016_11_18()
        {
            string sql = "ALTER TABLE dbo.Movs_inmovilizado DROP CONSTRAINT FK_Movs_inmovilizado_Activos";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT\r\n";
            sql += "                    FK_Movs_inmovilizado_Activos FOREIGN KEY\r\n";
            sql += "                    (\r\n";
            sql += "                    Fk_activo\r\n";
            sql += "\r\n";
            sql += "                    ) REFERENCES dbo.Activos(Codigo\r\n";
            sql += "\r\n";
            sql += "                    ) ON UPDATE NO ACTION\r\n";
            sql += "                     ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("19/11/2016")]
        public void Actualizacion_2016_11_19()
        {
            // Both columns are nullable, so existing lines get NULL and no default is needed.
            string sql = "ALTER TABLE dbo.Asientos_linea ADD regularizacion bit NULL, importe_regularizacion decimal(14, 5) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("20/11/2016")]
        public void Actualizacion_2016_11_20()
        {
            // A nullable column, so existing rows get NULL.
            string sql = "ALTER TABLE dbo.Movs_inmovilizado ADD Linea int NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/11/2016")]
        public void Actualizacion_2016_11_21()
        {
            // A nullable column, so existing rows get NULL.
            string sql = "ALTER TABLE dbo.Denom_origen ADD Pliego_condiciones nvarchar(MAX) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/11/2016")]
        public void Actualizacion_2016_11_22()
        {
            // Each of these three constraints ties a column of Activos to
            // Asientos_cuentas_contables.Codigo. With NO ACTION, deleting a referenced Codigo, or
            // changing it, fails while any Activos row still refers to it. Adding the constraint
            // also checks existing rows, so a value with no matching Codigo makes this step fail.
            string sql = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n";
            sql += "            FK_Activos_Cuenta_contable_activo FOREIGN KEY\r\n";
            sql += "            (\r\n";
            sql += "            Cuenta_activo\r\n";
            sql += "            ) REFERENCES dbo.Asientos_cuentas_contables\r\n";
            sql += "            (\r\n";
            sql += "            Codigo\r\n";
            sql += "            ) ON UPDATE  NO ACTION \r\n";
            sql += "            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n";
            sql += "            FK_Activos_Cuenta_amort_acumulada FOREIGN KEY\r\n";
            sql += "            (\r\n";
            sql += "            Cuenta_amort_acumulada\r\n";
            sql += "            ) REFERENCES dbo.Asientos_cuentas_contables\r\n";
            sql += "            (\r\n";
            sql += "            Codigo\r\n";
            sql += "            ) ON UPDATE  NO ACTION \r\n";
            sql += "            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n";
            sql += "            FK_Activos_cuenta_dotacion_amortizacion FOREIGN KEY\r\n";
            sql += "            (\r\n";
            sql += "            Cuenta_dotacion_amort\r\n";
            sql += "            ) REFERENCES dbo.Asientos_cuentas_contables\r\n";
            sql += "            (\r\n";
            sql += "            Codigo\r\n";
            sql += "            ) ON UPDATE  NO ACTION \r\n";
            sql += "            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            // Both columns are nullable, so existing Alb_liq_lin rows get NULL.
            sql = "ALTER TABLE Alb_liq_lin ADD Rendimiento_anterior decimal(5,2) NULL,Fecha_cambio_rendimiento datetime NULL";
            this.db.ExecuteStoreCommand(sql);

            // A nullable column, so existing Expediente rows get NULL.
            sql = "ALTER TABLE dbo.Expediente ADD Texto_revision nvarchar(50) NULL\r\n";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("23/11/2016")]
        public void Actualizacion_2016_11_23()
        {
            // Both columns are nullable, so existing Inventario_cabecera rows get NULL.
            string sql = "ALTER TABLE dbo.Inventario_cabecera ADD Cantidad_inventario_completo decimal(16,6) NULL,Lote_inventario_completo nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        
        [DateTime("24/11/2016")]
        public void Actualizacion_2016_11_24()
        {
            // A nullable column, so existing Articulos rows get NULL.
            string sql = "ALTER TABLE dbo.Articulos ADD Numero_decimales tinyint NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("25/11/2016")]
        public void Actualizacion_2016_11_25()
        {
            // All three columns are nullable, so one ALTER can add them without a default.
            string sql = "ALTER TABLE dbo.Facturas_simpl_cabecera ADD\r\n";
            sql += "\t        Codigo_postal_ticket nvarchar(10) NULL,\r\n";
            sql += "\t        Email_ticket nvarchar(80) NULL,\r\n";
            sql += "\t        Notas nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTime("26/11/2016")]
        public void Actualizacion_2016_11_26()
        {
            // The column is NOT NULL, so the DEFAULT (0) is what lets it be added to a table that
            // already has rows, and every existing account starts with 0. The procedures rewritten
            // in the next step read this flag.
            string sql = "ALTER TABLE dbo.Asientos_cuentas_contables ADD iniciar_saldo_ejercicio bit NOT NULL CONSTRAINT DF_Asientos_cuentas_contables_iniciar_saldo_ejercicio DEFAULT (0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTime("27/11/2016")]
        public void Actualizacion_2016_11_27()
        {
            // Adds a reset of the running total. When the account's iniciar_saldo_ejercicio is 1,
            // the total restarts at zero each time fk_ejercicio_contable changes between
            // consecutive lines. Example: +100 and -30 in one ejercicio store 100 and 70, and a
            // following +50 in the next ejercicio stores 50, not 120.
            string sql = "ALTER PROCEDURE [dbo].[sp_ResaldaCuenta] (@Cuenta varchar(12)) AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @SaldoAux float, @EjercicioACTUAL smallint\r\n";
            sql += "DECLARE @Ejercicio smallint, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12), @Saldo float  \r\n";
            sql += "DECLARE @IniciarEjercicio bit\r\n";
            sql += "\r\n";
            // If the account code has no row in Asientos_cuentas_contables, @IniciarEjercicio
            // stays NULL. The test @IniciarEjercicio=1 is then not true, and the balance never
            // resets.
            sql += "SET @IniciarEjercicio=(SELECT iniciar_saldo_ejercicio FROM Asientos_cuentas_contables WHERE Codigo = @Cuenta)\r\n";
            sql += "\r\n";
            sql += "DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_cabecera.fk_ejercicio_contable, Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo \r\n";
            sql += "\t\t\t\t\t\t\t\t\tFROM Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tWHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)\r\n";
            sql += "\t\t\t\t\t\t\t\t\tORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tFOR UPDATE OF saldo \r\n";
            sql += "SET @SaldoAux=0 \r\n";
            // Starting @EjercicioACTUAL at 0 makes the first fetched row count as a change when
            // its ejercicio is not 0. The reset is harmless there because the total is already
            // zero.
            sql += "SET @EjercicioACTUAL=0 \r\n";
            sql += "OPEN Tb \r\n";
            sql += "FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "BEGIN \r\n";
            sql += "\tIF (@IniciarEjercicio=1)\r\n";
            // If fk_ejercicio_contable is NULL, the comparison is not true, so that line continues
            // the current total instead of resetting it.
            sql += "\t\tIF (@EjercicioACTUAL<>@Ejercicio)\r\n";
            sql += "\t\t\tBEGIN\r\n";
            sql += "\t\t\t\tSET @SaldoAux=0\r\n";
            sql += "\t\t\t\tSET @EjercicioACTUAL=@Ejercicio\r\n";
            sql += "\t\t\tEND\r\n";
            sql += "\tSET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END\r\n";
            sql += "\tUPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb \r\n";
            sql += "\tFETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "END \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb \r\n";
            sql += "RETURN";
            this.db.ExecuteStoreCommand(sql);

            // Uses the same reset logic as sp_ResaldaCuenta, but starts from @Fecha. Both the
            // total and the current ejercicio are seeded from the last line before @Fecha.
            sql = "ALTER PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS \r\n";
            sql += "SET NOCOUNT ON \r\n";
            sql += "DECLARE @SaldoAux float, @EjercicioACTUAL smallint\r\n";
            sql += "DECLARE @Ejercicio smallint, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12), @Saldo float  \r\n";
            sql += "DECLARE @IniciarEjercicio bit\r\n";
            sql += "\r\n";
            sql += "SET @IniciarEjercicio=(SELECT iniciar_saldo_ejercicio FROM Asientos_cuentas_contables WHERE Codigo = @Cuenta)\r\n";
            sql += "\r\n";
            sql += "DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_cabecera.fk_ejercicio_contable, Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo \r\n";
            sql += "\t\t\t\t\t\t\t\t\tFROM Asientos_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\t\t\t\t\tWHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)\r\n";
            sql += "\t\t\t\t\t\t\t\t\tAND Asientos_cabecera.fecha >= CONVERT(DATETIME, @Fecha, 102) \r\n";
            sql += "\t\t\t\t\t\t\t\t\tORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea\r\n";
            sql += "\t\t\t\t\t\t\t\t\tFOR UPDATE OF saldo \r\n";
            sql += "\r\n";
            // When no earlier line exists this SELECT assigns nothing, so @EjercicioACTUAL and
            // @SaldoAux keep the 0 set just before it and the balance starts from zero.
            sql += "SET @SaldoAux=0 \r\n";
            sql += "SET @EjercicioACTUAL=0 \r\n";
            // Seeding @EjercicioACTUAL as well as @SaldoAux lets a reset happen on the very first
            // rewritten line. Example: the last earlier line is in ejercicio 3 with saldo 70, and
            // the first line from @Fecha is in ejercicio 4 with +50. With the flag set, that line
            // stores 50, and without it, 120.
            sql += "SELECT TOP 1 @EjercicioACTUAL=ISNULL(Asientos_cabecera.fk_ejercicio_contable,0), @SaldoAux=ISNULL(Asientos_linea.saldo,0)\r\n";
            sql += "\t\t\t\t\tFROM Asientos_linea \r\n";
            sql += "\t\t\t\t\tINNER JOIN Asientos_cabecera\r\n";
            sql += "\t\t\t\t\tON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera\r\n";
            sql += "\t\t\t\t\tWHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta) \r\n";
            sql += "\t\t\t\t\tAND (Asientos_cabecera.fecha < @Fecha) \r\n";
            sql += "\t\t\t\t\tORDER BY Asientos_cabecera.fecha DESC, Asientos_cabecera.numero_asiento DESC, Asientos_linea.num_linea DESC\r\n";
            sql += "OPEN Tb \r\n";
            sql += "FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "WHILE @@FETCH_STATUS = 0 \r\n";
            sql += "BEGIN \r\n";
            sql += "\tIF (@IniciarEjercicio=1)\r\n";
            sql += "\t\tIF (@EjercicioACTUAL<>@Ejercicio)\r\n";
            sql += "\t\t\tBEGIN\r\n";
            sql += "\t\t\t\tSET @SaldoAux=0\r\n";
            sql += "\t\t\t\tSET @EjercicioACTUAL=@Ejercicio\r\n";
            sql += "\t\t\tEND\r\n";
            sql += "\tSET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END\r\n";
            sql += "\tUPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb \r\n";
            sql += "\tFETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo \r\n";
            sql += "END \r\n";
            sql += "CLOSE Tb \r\n";
            sql += "DEALLOCATE Tb \r\n";
            sql += "RETURN";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Makes Alb_liq.Id distinct, then enforces that with a unique constraint. The two
        /// statements must run in this order.
        /// </summary>
        [DateTime("28/11/2016")]
        public void Actualizacion_2016_11_28()
        {
            // Each row whose Id equals the literal in the WHERE gets its own NEWID(), so rows that
            // shared that value no longer collide when the constraint is added. Any other repeated
            // Id would still make the next statement fail.
            string sql = "UPDATE Alb_liq SET Id=NEWID() WHERE Id='00000000-0000-0000-0000-000000000000'";
            this.db.ExecuteStoreCommand(sql);

            // IGNORE_DUP_KEY = OFF makes an insert or update that would repeat an Id fail with an
            // error, rather than being silently discarded.
            sql = "ALTER TABLE dbo.Alb_liq ADD CONSTRAINT\r\n";
            sql += "\t                    Unique_key_id_Alb_liq UNIQUE NONCLUSTERED \r\n";
            sql += "\t                    (\r\n";
            sql += "\t                    Id\r\n";
            sql += "\t                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)";
            sql += " ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTime("29/11/2016")]
        public void Actualizacion_2016_11_29()
        {
            // The column must exist before the constraint that references it, so it is added in
            // its own command first. Being nullable, it leaves existing Retenciones rows with
            // NULL, and NULL is allowed by the foreign key.
            string sql = "ALTER TABLE dbo.Retenciones ADD Fk_campaña int NULL";
            this.db.ExecuteStoreCommand(sql);

            // With NO ACTION, a Campañas row cannot be deleted, and its Codigo cannot be changed,
            // while a Retenciones row refers to it.
            sql = "ALTER TABLE dbo.Retenciones ADD CONSTRAINT\r\n";
            sql += "                    FK_Retenciones_Campañas FOREIGN KEY\r\n";
            sql += "                    (\r\n";
            sql += "                    Fk_campaña\r\n";
            sql += "\r\n";
            sql += "                    ) REFERENCES dbo.Campañas\r\n";
            sql += "                    (\r\n";
            sql += "                    Codigo\r\n";
            sql += "                    ) ON UPDATE  NO ACTION\r\n";
            sql += "\r\n";
            sql += "                     ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Backfills Cantidad_por_bulto on sales lines from each line's article, and only fills
        /// values that are NULL. Lines that already hold a value keep it, and lines whose article
        /// is not found stay NULL because of the INNER JOIN. If the article's own value is NULL,
        /// the line also stays NULL.
        /// </summary>
        [DateTime("30/11/2016")]
        public void Actualizacion_2016_11_30()
        {
            string sql = "UPDATE L\r\n";
            sql += "                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto\r\n";
            sql += "                        FROM dbo.Ped_venta_lineas AS L\r\n";
            sql += "                        INNER JOIN dbo.Articulos AS A\r\n";
            sql += "                               ON L.Fk_articulo = A.Codigo\r\n";
            sql += "                        WHERE L.Cantidad_por_bulto IS NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "UPDATE L\r\n";
            sql += "                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto\r\n";
            sql += "                        FROM dbo.Alb_venta_lineas AS L\r\n";
            sql += "                        INNER JOIN dbo.Articulos AS A\r\n";
            sql += "                               ON L.Fk_articulo= A.Codigo\r\n";
            sql += "                        WHERE L.Cantidad_por_bulto IS NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "UPDATE L\r\n";
            sql += "                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto\r\n";
            sql += "                        FROM dbo.Facturas_venta_lineas AS L\r\n";
            sql += "                        INNER JOIN dbo.Articulos AS A\r\n";
            // Facturas_venta_lineas joins through its Articulo column, whereas the two tables
            // above use Fk_articulo.
            sql += "                               ON L.Articulo= A.Codigo\r\n";
            sql += "                        WHERE L.Cantidad_por_bulto IS NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("01/12/2016")]
        public void Actualizacion_2016_12_01()
        {
            // A nullable bit column, so existing Parametros rows get NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Estadisticas bit NULL");
        }

    }
}

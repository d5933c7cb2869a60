/*
 * Schema updates, one public method per step, each sending raw T-SQL through
 * db.ExecuteStoreCommand. The first redefines the procedure that recomputes running account
 * balances. The others relax or widen columns, add columns and create a price template table.
 * Within a method the statements run in the order written.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {

        [DateTime("02/12/2016")]
        public void Actualizacion_2016_12_02()
        {
            // Rewrites saldo on every line of @Cuenta dated on or after @Fecha, in date, entry
            // number and line order. The opening balance is the saldo of the last earlier line, or
            // 0 when there is none, because TOP 1 then assigns nothing and ISNULL fills the nulls.
            // Debits add importe and credits subtract it, so opening 100, debit 50, credit 30
            // gives 150 then 120. When iniciar_saldo_ejercicio is 1, a change of fiscal year
            // resets the balance to 0.
            string query = @"ALTER PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS 
SET NOCOUNT ON 
DECLARE @SaldoAux float, @EjercicioACTUAL smallint
DECLARE @Ejercicio smallint, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12), @Saldo float  
DECLARE @IniciarEjercicio bit

SET @IniciarEjercicio=(SELECT iniciar_saldo_ejercicio FROM Asientos_cuentas_contables WHERE Codigo = @Cuenta)

DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_cabecera.fk_ejercicio_contable, Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo 
									FROM Asientos_linea
									INNER JOIN Asientos_cabecera
									ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
									WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)
									AND Asientos_cabecera.fecha >= CONVERT(DATETIME, @Fecha, 102) 
									ORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea
									FOR UPDATE OF saldo 

SELECT TOP 1 @EjercicioACTUAL=ISNULL(Asientos_cabecera.fk_ejercicio_contable,0), @SaldoAux=ISNULL(Asientos_linea.saldo,0)
					FROM Asientos_linea 
					INNER JOIN Asientos_cabecera
					ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
					WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta) 
					AND (Asientos_cabecera.fecha < @Fecha) 
					ORDER BY Asientos_cabecera.fecha DESC, Asientos_cabecera.numero_asiento DESC, Asientos_linea.num_linea DESC
SET @SaldoAux=ISNULL(@SaldoAux,0)
SET @EjercicioACTUAL=ISNULL(@EjercicioACTUAL,0)
OPEN Tb 
FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
WHILE @@FETCH_STATUS = 0 
BEGIN 
	IF (@IniciarEjercicio=1)
		IF (@EjercicioACTUAL<>@Ejercicio)
			BEGIN
				SET @SaldoAux=0
				SET @EjercicioACTUAL=@Ejercicio
			END
	SET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END
	UPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb 
	FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
END 
CLOSE Tb 
DEALLOCATE Tb 
RETURN";
            // ALTER PROCEDURE needs the procedure to exist already.
            this.db.ExecuteStoreCommand(query);

        }
        [DateTime("03/12/2016")]
        public void Actualizacion_2016_12_03()
        {
            // Fk_almacen and Lote on both lot tables become nullable nvarchar(15) and
            // nvarchar(20).
            this.db.ExecuteStoreCommand("ALTER TABLE Op_componentes_lotes ALTER COLUMN Fk_almacen nvarchar(15) NULL");
            // Guarded by IF EXISTS so a database without this index passes, and placed before the
            // Lote change on the same table.
            this.db.ExecuteStoreCommand(@"IF EXISTS (SELECT * FROM sys.indexes WHERE name='_dta_index_Op_componentes_lotes_46_110623437__K10_K4_K3_K5_7' AND object_id = OBJECT_ID('[dbo].[Op_componentes_lotes]'))
                                    drop index _dta_index_Op_componentes_lotes_46_110623437__K10_K4_K3_K5_7 ON[Op_componentes_lotes]");
            this.db.ExecuteStoreCommand("ALTER TABLE Op_componentes_lotes ALTER COLUMN Lote nvarchar(20) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Op_componentes_lotes_real ALTER COLUMN Fk_almacen nvarchar(15) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Op_componentes_lotes_real ALTER COLUMN Lote nvarchar(20) NULL");
        }
        [DateTime("04/12/2016")]
        public void Actualizacion_2016_12_04()
        {
            // decimal(5,2) holds values up to 999.99; there is no existence check, so the columns
            // must not already be present.
            this.db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Pc_margen_tiempo_produccion Decimal(5,2) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Pc_margen_materiales  decimal(5,2) NULL");
        }

        [DateTime("05/12/2016")]
        public void Actualizacion_2016_12_05()
        {
            // Every column but Id allows null, and no default is declared for Id, so each insert
            // must supply one.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Plantilla_precios_recalculo
	                (
	                Id uniqueidentifier NOT NULL,
	                Fecha_desde date NULL,
	                Fecha_hasta date NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Lote_etiqueta nvarchar(20) NULL,
	                Precio decimal(16, 6) NULL
	                )  ON [PRIMARY]");
            // Must follow the CREATE; the clustered primary key on Id rejects duplicate Ids.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantilla_precios_recalculo ADD CONSTRAINT
	                PK_Plantilla_precios_recalculo PRIMARY KEY CLUSTERED 
	                (
	                Id
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        [DateTime("06/12/2016")]
        public void Actualizacion_2016_12_06()
        {
            // Existing Op rows get null in the new column.
            this.db.ExecuteStoreCommand("ALTER TABLE Op ADD Añada INT NULL");
        }
        [DateTime("07/12/2016")]
        public void Actualizacion_2016_12_07()
        {
            // Both nullable columns are added in one statement, so they succeed or fail together.
            this.db.ExecuteStoreCommand("ALTER TABLE Articulos ADD Fecha_ultimo_precio Datetime NULL,Ultimo_precio decimal(16,6) NULL");
        }

    }
}

/*
 * Applies a sequence of schema and data changes to a SQL Server database, one public method per
 * step, each passing raw T-SQL text to db.ExecuteStoreCommand and returning nothing. Each method
 * carries a DateTime attribute whose value rises with the method name. Several steps rely on
 * earlier ones having run: Expedientes_pliegos_condiciones is created, then keyed, then filled; a
 * Copages_lineas foreign key is added and later replaced; an Escandallo_linea column is added and
 * then removed; the Movimientos update trigger is altered and then dropped. The methods share no
 * state besides db, so ALTER, CREATE and DROP statements without an existence check fail if a step
 * runs twice or out of order.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds a nullable Id_auxiliar column to Marcajes; existing rows read NULL, which is the
        /// state the later backfill steps look for.
        /// </summary>
        [DateTime("18/02/2017")]
        public void Actualizacion_2017_02_18()
        {
            var sql = @"ALTER TABLE Marcajes
                ADD Id_auxiliar nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds two nullable columns to Inventario_linea, then links Fk_FT_articulos to
        /// FT_articulos.Codigo_FT in a second command, once the column exists.
        /// </summary>
        [DateTime("19/02/2017")]
        public void Actualizacion_2017_02_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD
	            Codigo_barras nvarchar(75) NULL,
	            Fk_FT_articulos nvarchar(15) NULL");
            // With NO ACTION on both rules, deleting an FT_articulos row or changing its Codigo_FT
            // is rejected while any Inventario_linea row still points to it; NULL Fk_FT_articulos
            // values are not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD CONSTRAINT
	            FK_Inventario_linea_FT_articulos FOREIGN KEY
	            (
	            Fk_FT_articulos
	            ) REFERENCES dbo.FT_articulos
	            (
	            Codigo_FT
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Redefines the Movimientos update trigger so that whenever Articulo, Lote, Fecha_hora or
        /// Precio appears in an UPDATE's SET list, sp_ResaldaPMPLoteDesde runs once per affected
        /// row, first with the old values and then with the new ones.
        /// </summary>
        [DateTime("20/02/2017")]
        public void Actualizacion_2017_02_20()
        {
            // UPDATE() is true when the column is in the SET list, even if its value does not
            // change. The pass over deleted covers each row's previous article, lot and time, and
            // the pass over inserted covers the new ones; for example, moving one row from lot A
            // to lot B calls the procedure for lot A and then for lot B. Reusing the cursor name
            // Tb works because the first cursor is closed and deallocated before the second
            // DECLARE.
            db.ExecuteStoreCommand(@"ALTER TRIGGER [dbo].[Movimientos_RecalculaPmpLoteUpdate] ON [dbo].[Movimientos] FOR UPDATE AS 
IF (UPDATE(Articulo) OR UPDATE(Lote) OR UPDATE(Fecha_hora) OR UPDATE(Precio))
BEGIN 
	SET NOCOUNT ON 
	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime
	/*lot esborrat*/
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
										SELECT Articulo, Lote, Fecha_hora
										FROM deleted 
	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha
			--INSERT INTO AAAA SELECT ''UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)
			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
	/*lot insertat*/
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
										SELECT Articulo, Lote, Fecha_hora
										FROM inserted 
	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha
			--INSERT INTO AAAA SELECT ''UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)
			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
END");
        }
        /// <summary>
        /// Adds a nullable Fk_persona_tercero to Fac_compra_lineas and ties it to Personas.Codigo
        /// with NO ACTION rules; both statements go in one batch separated by a semicolon rather
        /// than as two commands.
        /// </summary>
        [DateTime("21/02/2017")]
        public void Actualizacion_2017_02_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_lineas ADD
	            Fk_persona_tercero nvarchar(15) NULL;
                ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
	            FK_Fac_compra_lineas_Personas FOREIGN KEY
	            (
	            Fk_persona_tercero
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Adds the same four columns to Fac_compra and Facturas_venta, plus Mencion_factura on
        /// Fac_compra only.
        /// </summary>
        [DateTime("23/02/2017")]
        public void Actualizacion_2017_02_23()
        {
            // The NOT NULL tinyint columns carry named DEFAULT(0) constraints, which is what
            // allows adding them to tables that already hold rows: every existing row is filled
            // with 0. Constraint names must be unique within the schema, so each name includes its
            // table.
            string sql= @"ALTER TABLE Fac_compra
                ADD Fecha_operacion Datetime NULL,
                Fecha_ultimo_envio Datetime NULL,
                Estado_SII tinyint NOT NULL CONSTRAINT DF_Fac_compra_Estado_SII DEFAULT(0),
                Justificante_SII nvarchar(20) NULL,
                Mencion_factura tinyint NOT NULL CONSTRAINT DF_Fac_compra_Mencion_factura DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            // The sql variable is reused for the second table; the statement repeats the first
            // one's columns except Mencion_factura.
            sql = @"ALTER TABLE Facturas_venta
                ADD Fecha_operacion Datetime NULL,
                Fecha_ultimo_envio Datetime NULL,
                Estado_SII tinyint NOT NULL CONSTRAINT DF_Facturas_venta_Estado_SII DEFAULT(0),
                Justificante_SII nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Drops thirteen triggers on the Alb_compra, Alb_venta, lot-line and Movimientos tables,
        /// including the Movimientos update trigger redefined by the step before. Each DROP TRIGGER
        /// is a separate command with no existence check, so an exception from one leaves the drops
        /// after it unrun.
        /// </summary>
        [DateTime("24/02/2017")]
        public void Actualizacion_2017_02_24()
        {
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteUpdate]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteDeleted]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteInsert]");
            db.ExecuteStoreCommand(@"DROP TRIGGER[dbo].[Movimientos_RecalculaPmpLoteUpdate]");
        }
        /// <summary>
        /// Adds eight columns to Liquidaciones, then three NO ACTION foreign keys:
        /// Codigo_transportista to Personas.Codigo, Porte to Portes.Codigo and Forma_envio to
        /// Formas_envio.Codigo.
        /// </summary>
        [DateTime("25/02/2017")]
        public void Actualizacion_2017_02_25()
        {
            // All eight columns are nullable, so the ALTER needs no defaults on a filled table,
            // and the foreign keys added next only check rows where the column is not NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
                                    Codigo_transportista nvarchar(15) NULL,
                                    Matricula nvarchar(15) NULL,
                                    Notas_internas nvarchar(1000) NULL,
                                    Notas_factura nvarchar(1000) NULL,
                                    Porte nvarchar(8) NULL,
                                    Forma_envio int NULL,
                                    Observaciones nvarchar(MAX) NULL,
                                    Observaciones_internas nvarchar(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Personas1 FOREIGN KEY
	                                (
	                                Codigo_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Portes FOREIGN KEY
	                                (
	                                Porte
	                                ) REFERENCES dbo.Portes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                                FK_Liquidaciones_Formas_envio FOREIGN KEY
	                                (
	                                Forma_envio
	                                ) REFERENCES dbo.Formas_envio
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Adds Inactiva to Personas_direcciones; DEFAULT(0) sets every existing address to 0 and
        /// is what lets the column be NOT NULL.
        /// </summary>
        [DateTime("26/02/2017")]
        public void Actualizacion_2017_02_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas_direcciones ADD Inactiva BIT NOT NULL CONSTRAINT DF_Personas_direcciones_inactiva DEFAULT(0) ");
        }
        /// <summary>
        /// Adds two nullable link columns to Copages_lineas with their foreign keys, then rewrites
        /// one Ivas value.
        /// </summary>
        [DateTime("27/02/2017")]
        public void Actualizacion_2017_02_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD
                                Fk_cc nvarchar(12) NULL,
                                Fk_reparto uniqueidentifier NULL");
            // This key states only ON UPDATE NO ACTION; the ON DELETE rule then takes the SQL
            // Server default, which is also NO ACTION.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
                                FK_Copages_lineas_Asientos_cuentas_contables FOREIGN KEY
                                (
                                Fk_cc
                                ) REFERENCES dbo.Asientos_cuentas_contables
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION ");
            // This key on Fk_reparto is dropped again in the next step, together with its column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
                                FK_Copages_lineas_Asientos_reparto FOREIGN KEY
                                (
                                Fk_reparto
                                ) REFERENCES dbo.Asientos_reparto
                                (
                                id
                                ) ON UPDATE  NO ACTION 
                                 ON DELETE  NO ACTION ");
            // Every Ivas row with Subclase_iva 3 becomes 0, and other values are left as they are;
            // running it again changes nothing, because no 3 is left.
            db.ExecuteStoreCommand("update ivas set Subclase_iva=0 WHERE Subclase_iva=3");
        }
        /// <summary>
        /// Replaces the uniqueidentifier link to Asientos_reparto with a smallint link to
        /// Asientos_codigos_reparto.
        /// </summary>
        [DateTime("28/02/2017")]
        public void Actualizacion_2017_02_28()
        {
            // The constraint has to go first: SQL Server will not drop a column that a constraint
            // still uses, so the DROP COLUMN at the end depends on this line running before it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas DROP CONSTRAINT FK_Copages_lineas_Asientos_reparto");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Fk_codigo_reparto smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
                                FK_Copages_lineas_Asientos_codigos_reparto FOREIGN KEY
                                (
                                Fk_codigo_reparto
                                ) REFERENCES dbo.Asientos_codigos_reparto
                                (
                                codigo
                                ) ON UPDATE  NO ACTION 
                                 ON DELETE  NO ACTION ");
            // Nothing copies Fk_reparto values into Fk_codigo_reparto before this drop, so the new
            // column starts as NULL on every row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas DROP COLUMN Fk_reparto");
        }
        /// <summary>
        /// Adds a nullable smallint Terminal to Alb_venta; existing rows read NULL.
        /// </summary>
        [DateTime("01/03/2017")]
        public void Actualizacion_2017_03_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ADD Terminal smallint NULL");
        }
        /// <summary>
        /// Adds a nullable rpt_copages text column to Parametros.
        /// </summary>
        [DateTime("02/03/2017")]
        public void Actualizacion_2017_03_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD rpt_copages nvarchar(100) NULL");
        }
        /// <summary>
        /// Adds a nullable ISO_copages text column to Parametros.
        /// </summary>
        [DateTime("03/03/2017")]
        public void Actualizacion_2017_03_03()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD ISO_copages nvarchar(190) NULL");
        }
        /// <summary>
        /// Adds two unrelated nullable columns, one on Parametros and one on Series_op, as separate
        /// commands.
        /// </summary>
        [DateTime("04/03/2017")]
        public void Actualizacion_2017_03_04()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Estado_copage_defecto tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD Codigo_centro int NULL");
        }
        /// <summary>
        /// Copies Id_auxiliar from the view V_OpOperacionesEstado into Marcajes rows whose
        /// Id_auxiliar is NULL or blank, matching Fk_op_operaciones to Id_op_operaciones.
        /// </summary>
        [DateTime("05/03/2017")]
        public void Actualizacion_2017_03_05()
        {
            // The IF EXISTS test on sys.views turns the step into a no-op, rather than an error,
            // on databases without that view. Rows that already have a value are skipped, so a
            // rerun only touches rows that are still blank. If the view returns several rows for
            // one Id_op_operaciones, SQL Server uses one of them without a defined choice.
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_OpOperacionesEstado]')) 
UPDATE R 
SET R.Id_auxiliar=p.Id_auxiliar
FROM dbo.Marcajes AS R
INNER JOIN dbo.V_OpOperacionesEstado AS P 
       ON R.Fk_op_operaciones=P.Id_op_operaciones
WHERE ISNULL(R.Id_auxiliar,'')=''");
        }
        /// <summary>
        /// Adds Precio to Copages_lineas only when information_schema.columns does not already list
        /// it, so unlike the other column additions here this step also runs on a database that
        /// already has the column.
        /// </summary>
        [DateTime("06/03/2017")]
        public void Actualizacion_2017_03_06()
        {

            db.ExecuteStoreCommand(@"if not exists (select * from information_schema.columns 
                       where table_name = 'Copages_lineas' 
                       and column_name = 'Precio')
                       begin
                        ALTER TABLE dbo.Copages_lineas ADD Precio decimal(15, 6) NULL
                       end");
        }
        /// <summary>
        /// Runs the same Marcajes backfill as the earlier step; because it only fills rows that are
        /// still NULL or blank, it picks up Marcajes rows added since then and leaves filled ones
        /// alone.
        /// </summary>
        [DateTime("07/03/2017")]
        public void Actualizacion_2017_03_07()
        {
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_OpOperacionesEstado]')) 
UPDATE R 
SET R.Id_auxiliar=p.Id_auxiliar
FROM dbo.Marcajes AS R
INNER JOIN dbo.V_OpOperacionesEstado AS P 
       ON R.Fk_op_operaciones=P.Id_op_operaciones
WHERE ISNULL(R.Id_auxiliar,'')=''");
        }
        /// <summary>
        /// Creates Expedientes_pliegos_condiciones with no primary key; the key on Id is added in
        /// the next step, and the data comes after that.
        /// </summary>
        [DateTime("08/03/2017")]
        public void Actualizacion_2017_03_08()
        {
            // TEXTIMAGE_ON puts the nvarchar(MAX) Texto data in the PRIMARY filegroup along with
            // the rows.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Expedientes_pliegos_condiciones
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_DO smallint NULL,
	            Fecha_inicio datetime NULL,
	            Texto nvarchar(MAX) NULL
	            )  ON [PRIMARY]
	             TEXTIMAGE_ON [PRIMARY]");
        }
        /// <summary>
        /// ADD PRIMARY KEY without a constraint name makes SQL Server generate one, so, unlike
        /// PK_Personas_direcciones_DOs, this key has no fixed name for later scripts to refer to;
        /// it also fails if Id already holds duplicates.
        /// </summary>
        [DateTime("09/03/2017")]
        public void Actualizacion_2017_03_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Expedientes_pliegos_condiciones ADD PRIMARY KEY (Id)");
        }
        /// <summary>
        /// Drops and re-creates FK_Copages_lineas_Movimientos from Fk_movimiento to Movimientos.Id,
        /// with NO ACTION on update and delete. The drop must come first because a constraint name
        /// can exist only once.
        /// </summary>
        [DateTime("10/03/2017")]
        public void Actualizacion_2017_03_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas
                DROP CONSTRAINT FK_Copages_lineas_Movimientos");
            // A new key is checked against existing rows, so any Fk_movimiento without a matching
            // Movimientos.Id makes this ADD fail after the drop has already run, leaving the table
            // without the key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT

                FK_Copages_lineas_Movimientos FOREIGN KEY

                (
                Fk_movimiento

                ) REFERENCES dbo.Movimientos

                (
                Id

                ) ON UPDATE NO ACTION

                 ON DELETE NO ACTION");
        }
        /// <summary>
        /// Inserts one row per Denom_origen into Expedientes_pliegos_condiciones, with Codigo as
        /// Fk_do, pliego_condiciones as Texto, an Id from NEWID() and the same start date for every
        /// row.
        /// </summary>
        [DateTime("11/03/2017")]
        public void Actualizacion_2017_03_11()
        {
            // The start date is a string literal whose day and month are equal, so SQL Server
            // converts it to the same value whether the session reads day or month first.
            db.ExecuteStoreCommand(@"insert into Expedientes_pliegos_condiciones (Id,Fk_do, Fecha_inicio, Texto) select (SELECT NEWID() ), Codigo, '01/01/2000', pliego_condiciones FROM Denom_origen");
        }
        /// <summary>
        /// Creates Personas_direcciones_DOs with two nullable link columns and no foreign keys,
        /// then gives it a clustered primary key on Id with a fixed name.
        /// </summary>
        [DateTime("12/03/2017")]
        public void Actualizacion_2017_03_12()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_direcciones_DOs
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_personas_direcciones uniqueidentifier NULL,
	                                Fk_DO smallint NULL
	                                )  ON [PRIMARY]");
            // The WITH options listed are the SQL Server defaults for a new index, written out;
            // with IGNORE_DUP_KEY = OFF, inserting an existing Id fails instead of being skipped.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                    PK_Personas_direcciones_DOs PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ");
        }
        /// <summary>
        /// Removes eight columns from FT_articulos and drops the FT_Tipos_Palets table.
        /// </summary>
        [DateTime("13/03/2017")]
        public void Actualizacion_2017_03_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Altura_envase, Diametro_envase, Peso_neto_envase, Peso_bruto_envase");
            // Each foreign key is dropped before the column it sits on, and
            // FK_FT_articulos_FT_Tipos_Palets before the table it points to. SQL Server refuses to
            // drop a column used by a constraint or a table referenced by a foreign key, so
            // changing the order of these lines makes the drops fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP CONSTRAINT FK_FT_articulos_FT_Tipos_Palets");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Fk_codigo_tipo_palet");
            db.ExecuteStoreCommand(@"DROP TABLE dbo.FT_Tipos_Palets");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP CONSTRAINT FK_FT_articulos_Articulos10");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Fk_articulo_tipo_palet");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos DROP COLUMN Codigo_barras_contra, Codigo_barras_caja");
        }
        /// <summary>
        /// Groups several unrelated additions: Fk_pais on Personas linked to Paises.Id_isonum, two
        /// columns on Personas_terceros, four on Articulos, Fk_ficha_tecnica on
        /// Escandallo_cabecera, one on Escandallo_linea and two on Fincas.
        /// </summary>
        [DateTime("14/03/2017")]
        public void Actualizacion_2017_03_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD  Fk_pais smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
            FK_Personas_Paises FOREIGN KEY
            (
            Fk_pais
            ) REFERENCES dbo.Paises
            (
            Id_isonum
            ) ON UPDATE  NO ACTION

             ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_terceros ADD
                Notas nvarchar(MAX) NULL,
                Motivo nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	        Desviacion_estandard_control_pesos decimal(15, 3) NULL,
	        Peso_bruto_minimo decimal(15, 3) NULL,
	        Peso_bruto_maximo decimal(15, 3) NULL,
	        Producto_supervisor bit NOT NULL CONSTRAINT DF_Articulos_Producto_supervisor DEFAULT (0)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Fk_ficha_tecnica nvarchar(15) NULL");
            // Unlike the other keys in this file, this one cascades: changing an FT_articulos
            // Codigo_FT rewrites the matching Fk_ficha_tecnica values, and deleting an
            // FT_articulos row deletes every Escandallo_cabecera row that points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
    FK_Escandallo_cabecera_FT_articulos FOREIGN KEY
    (
    Fk_ficha_tecnica

    ) REFERENCES dbo.FT_articulos
    (
    Codigo_FT
    ) ON UPDATE  CASCADE
     ON DELETE CASCADE");
            // This NOT NULL column and its named default are removed again in the next step.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD Tipo_cantidad tinyint NOT NULL CONSTRAINT DF_Escandallo_linea_Tipo_cantidad DEFAULT(0)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Sigpac nvarchar(30) NULL,Recinto nvarchar(10) NULL");
        }
        /// <summary>
        /// Removes Tipo_cantidad from Escandallo_linea. SQL Server will not drop a column while a
        /// default constraint is still bound to it, so the DROP COLUMN succeeds only if the
        /// RemoveDefaultConstraints call before it has removed DF_Escandallo_linea_Tipo_cantidad.
        /// </summary>
        [DateTime("15/03/2017")]
        public void Actualizacion_2017_03_15()
        {
            db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Escandallo_linea]', N'Tipo_cantidad'");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea DROP COLUMN Tipo_cantidad");
        }
        /// <summary>
        /// Creates Archivo_RVC keyed on Codigo with four NO ACTION foreign keys, then adds a
        /// Variedad_cava bit column to Articulos of the same name and type as the one in the new
        /// table.
        /// </summary>
        [DateTime("16/03/2017")]
        public void Actualizacion_2017_03_16()
        {
            // Every column except Codigo is nullable, so a row can be inserted with only Codigo
            // set.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Archivo_RVC
	                                (
	                                Codigo nvarchar(10) NOT NULL,
	                                Codigo_interno nvarchar(10) NULL,
	                                Bodega nvarchar(150) NULL,
	                                NIF nvarchar(10) NULL,
	                                Variedad nvarchar(50) NULL,
	                                Aptitud nvarchar(100) NULL,
	                                Peso decimal(15, 6) NULL,
	                                Grado decimal(15, 6) NULL,
	                                Fecha_hora datetime NULL,
	                                Correcta bit NULL,
	                                Partida nvarchar(50) NULL,
	                                Recibido_DO bit NULL,
	                                Hl decimal(15, 6) NULL,
	                                Fk_campaña int NULL,
	                                Fk_centro int NULL,
	                                Id_articulo nvarchar(15) NULL,
	                                DO1_entrada nvarchar(50) NULL,
	                                DO2_entrada nvarchar(50) NULL,
	                                DO3_entrada nvarchar(50) NULL,
	                                DO_asignada nvarchar(50) NULL,
	                                Kilos_grado decimal(15, 6) NULL,
	                                Kilos_grado_1a decimal(15, 6) NULL,
	                                Kilos_grado_2a decimal(15, 6) NULL,
	                                Lote nvarchar(20) NULL,
	                                Variedad_cava bit NULL,
	                                Tina nvarchar(15) NULL,
	                                Serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha_hora_importacion datetime NULL,
	                                Usuario_importacion nvarchar(50) NULL,
	                                Id_importacion uniqueidentifier NULL
	                                )  ON [PRIMARY]");
            // With Codigo as the clustered key, a second row with the same Codigo is rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                PK_Archivo_RVC PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Articulos FOREIGN KEY
	                                (
	                                Id_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Centros FOREIGN KEY
	                                (
	                                Fk_centro
	                                ) REFERENCES dbo.Centros
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            // Tina is the column tied to Almacenes.Codigo, so each Tina that is not NULL must be
            // an existing Almacenes code.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Archivo_RVC ADD CONSTRAINT
	                                FK_Archivo_RVC_Almacenes FOREIGN KEY
	                                (
	                                Tina
	                                ) REFERENCES dbo.Almacenes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Variedad_cava bit NULL");
        }
        /// <summary>
        /// Adds Dun to Fincas; DEFAULT 0 fills existing rows so the column can be NOT NULL, and the
        /// form without parentheses is accepted the same as DEFAULT(0).
        /// </summary>
        [DateTime("17/03/2017")]
        public void Actualizacion_2017_03_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Dun bit NOT NULL CONSTRAINT DF_Fincas_Dun DEFAULT 0");
        }
        /// <summary>
        /// Drops two columns in one statement; the statement fails if either column is missing or
        /// still has a constraint or index on it.
        /// </summary>
        [DateTime("18/03/2017")]
        public void Actualizacion_2017_03_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera  DROP COLUMN Fecha_desde, Fecha_hasta");
        }
        /// <summary>
        /// Adds a nullable Correcta bit to OP_control_pesos_cabecera, the same name and type as the
        /// Archivo_RVC column.
        /// </summary>
        [DateTime("19/03/2017")]
        public void Actualizacion_2017_03_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Correcta bit NULL");
        }

    }
}

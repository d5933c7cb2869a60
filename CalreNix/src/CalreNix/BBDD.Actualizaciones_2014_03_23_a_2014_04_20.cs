/*
 * Applies a series of database schema changes to SQL Server by sending raw T-SQL strings, one
 * command at a time, through `db.ExecuteStoreCommand`. Each public method is one update step
 * tagged with a `DateTime` attribute holding a day/month/year string. Inside a method, statements
 * run strictly in the order written, because later ones depend on earlier ones: tables exist
 * before constraints point at them, and a named constraint is dropped before one with the same
 * name is re-added. Steps also depend on one another, since several alter tables or columns that
 * an earlier method in this class created. Nothing here checks whether a step already ran, so
 * running one twice makes its CREATE or ADD statements fail.
 */
using Globales;
using Mapster;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class BBDD
    {
        // ---- INICIO ACTUALIZACIONES AUTOMATICAS BASE DE DATOS -----------------

        [DateTime("23/03/2014")]
        public void Actualizacion_2014_03_23_1()
        {
            // Creates the cash-movement table. `Codigo` is an identity starting at 1 and growing
            // by 1, so callers never supply it. `Fk_cierre_caja` is nullable, and SQL Server does
            // not check a foreign key on NULL values, so movements not yet tied to a cash close
            // can exist. Amounts are decimal(20,6): up to 14 integer digits and 6 decimals.
            string sentencia = @"CREATE TABLE [dbo].[Movimientos_caja](
	            [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	            [Terminal] [smallint] NOT NULL,
	            [Fecha] [datetime] NOT NULL,
	            [E_S] [nchar](1) NULL,
	            [Importe] [decimal](20, 6) NULL,
	            [Cerrado_TPV] [bit] NULL,
	            [Fk_cierre_caja] [uniqueidentifier] NULL,
	            [Serie_factura] [nvarchar](4) NULL,
	            [Numero_factura] [bigint] NULL,
             CONSTRAINT [PK_Movimientos_caja] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            // Must run before the ALTER statements below, which all reference this table.
            this.db.ExecuteStoreCommand(sentencia);
            // The default only applies when an insert omits `Cerrado_TPV`. The column stays
            // nullable, so an explicit NULL is still stored as NULL.
            sentencia = @"ALTER TABLE [dbo].[Movimientos_caja] ADD  CONSTRAINT [DF_Movimientos_caja_Cerrado_TPV]  DEFAULT ((0)) FOR [Cerrado_TPV]";
            this.db.ExecuteStoreCommand(sentencia);
            // `Cierres_caja` must already exist, or this statement fails. The new table has no
            // rows yet, so the WITH CHECK validation has nothing to reject.
            sentencia = @"ALTER TABLE [dbo].[Movimientos_caja]  WITH CHECK ADD  CONSTRAINT [FK_Movimientos_caja_Cierres_caja] FOREIGN KEY([Fk_cierre_caja]) REFERENCES [dbo].[Cierres_caja] ([Id])";
            this.db.ExecuteStoreCommand(sentencia);
            // Marks the foreign key as enabled and trusted after it was added.
            sentencia = @"ALTER TABLE [dbo].[Movimientos_caja] CHECK CONSTRAINT [FK_Movimientos_caja_Cierres_caja]";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("24/03/2014")]
        public void Actualizacion_2014_03_24_1()
        {
            // Depends on `Movimientos_caja` created by the preceding step; if run first, the ALTER
            // fails on a missing table. Existing rows get NULL.
            string sentencia = @"ALTER TABLE [dbo].[Movimientos_caja] ADD Concepto nvarchar(100)";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("25/03/2014")]
        public void Actualizacion_2014_03_25_1()
        {
            // The composite key allows one row per payment method per simplified invoice. For
            // example, invoice series A number 15 paid partly in cash and partly by card gives two
            // rows, and a second cash row for the same invoice violates the key.
            string sentencia = @"CREATE TABLE [dbo].[Facturas_simpl_formas_pago](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Fk_forma_pago] [int] NOT NULL,
	            [Importe] [decimal](20, 6) NOT NULL,
             CONSTRAINT [PK_Facturas_simpl_formas_pago] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC,
	            [Fk_forma_pago] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sentencia);
            // `Importe` is NOT NULL, so this default supplies 0 when an insert omits it.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] ADD  CONSTRAINT [DF_Facturas_simpl_formas_pago_Importe]  DEFAULT ((0)) FOR [Importe]";
            this.db.ExecuteStoreCommand(sentencia);
            // The referenced (`Serie`, `Numero`) pair must be the key or a unique constraint of
            // `Facturas_simpl_cabecera` for SQL Server to accept this constraint.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(sentencia);
            // Each payment row must name an existing `Formas_de_pago.Codigo`. With no delete
            // action, deleting a payment method still in use fails.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_formas_pago_Formas_de_pago] FOREIGN KEY([Fk_forma_pago])
                    REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Formas_de_pago]";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("26/03/2014")]
        public void Actualizacion_2014_03_26_1()
        {
            // Adds five nullable decimal(20,6) columns in one statement; existing closes get NULL
            // in all of them.
            string sentencia = @"ALTER TABLE [dbo].[Cierres_caja] ADD Importe_cierre_entradas decimal(20,6),Importe_cierre_salidas decimal(20,6),Importe_final_caja decimal(20,6),Importe_total_efectivo decimal(20,6),Importe_diferencia_esperado_efectivo decimal(20,6)";
            this.db.ExecuteStoreCommand(sentencia);
            // The three drops discard those columns' stored values. No statement here copies them
            // into the new columns, so earlier closes keep only NULLs in the new fields.
            sentencia = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_no_efectivo";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_total";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE Cierres_caja DROP COLUMN Importe_cierre_efectivo";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("28/03/2014")]
        public void Actualizacion_2014_03_28_1()
        {
            // Existing simplified invoices get NULL for the amount tendered and the change due.
            string sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD Importe_total_entregado decimal(20,6),Cambio_entregar decimal(20,6)";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("29/03/2014")]
        public void Actualizacion_2014_03_29_1()
        {
            // Nullable label of up to 20 characters. The same width is used for
            // `Lotes.Lote_etiqueta` further down.
            string sentencia = @"ALTER TABLE dbo.Movimientos_temporales ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("30/03/2014")]
        public void Actualizacion_2014_03_30_1()
        {
            // The constraint has to be dropped before one with the same name can be added again.
            // Afterwards, deleting an invoice header also deletes its payment-method rows.
            string sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  DROP CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(sentencia);
            // ADD CONSTRAINT without WITH NOCHECK validates existing rows, so an orphaned payment
            // row makes this step fail.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago]  ADD CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_formas_pago] CHECK CONSTRAINT [FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(sentencia);
            // Same drop-and-recreate pattern for the VAT rows, so deleting a header also removes
            // its `Facturas_simpl_ivas` rows.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  DROP CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  ADD CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_ivas] CHECK CONSTRAINT [FK_Facturas_simpl_ivas_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(sentencia);
            // `date` stores no time of day, and existing headers get NULL.
            sentencia = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("01/04/2014")]
        public void Actualizacion_2014_04_01_1()
        {
            // decimal(15,2) holds up to 13 integer digits and 2 decimals. tinyint limits
            // `Provisionamiento_habitual` to 0–255. All five columns are nullable, so existing
            // articles are left unset.
            string sentencia = @"ALTER TABLE dbo.Articulos ADD
            Estoc_minimo decimal(15, 2) NULL,
            Estoc_maximo decimal(15, 2) NULL,
            Fk_proveedor_habitual nvarchar(15) NULL,
            Provisionamiento_habitual tinyint NULL,
            Fk_centro_habitual int NULL";
            this.db.ExecuteStoreCommand(sentencia);
            // With NO ACTION, deleting a `Centros` row still named as any article's habitual
            // centre fails.
            sentencia = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Centros FOREIGN KEY
            (
            Fk_centro_habitual
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sentencia);
            // Likewise, deleting a `Personas` row still used as an article's habitual supplier
            // fails. A NULL supplier is not checked.
            sentencia = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Personas FOREIGN KEY
            (
            Fk_proveedor_habitual
            ) REFERENCES dbo.Personas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("03/04/2014")]
        public void Actualizacion_2014_04_03_1()
        {
            // Both columns are nullable, so existing inventory headers have no user or date.
            string sentencia = @"ALTER TABLE dbo.Inventario_cabecera ADD
            Usuario_actualizacion_definitiva nvarchar(15) NULL,
            Fecha_actualizacion_definitiva datetime NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("04/04/2014")]
        public void Actualizacion_2014_04_04_1()
        {
            // Because the column is NOT NULL with a default, SQL Server fills every existing
            // payment method with 0 while adding it.
            string sentencia = @"ALTER TABLE dbo.Formas_de_pago ADD
            Cobrado bit NOT NULL default 0";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("05/04/2014")]
        public void Actualizacion_2014_04_05_1()
        {
            // Existing inventory headers are filled with 0 for the new flag.
            string sentencia = @"ALTER TABLE dbo.Inventario_cabecera ADD Inventario_completo bit NOT NULL default 0";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("06/04/2014")]
        public void Actualizacion_2014_04_06_1()
        {
            // Recreates the same link with WITH CHECK. Any `Inventario_linea` row whose
            // `Fk_movimiento` has no matching `Movimientos.Id` makes the re-add fail.
            string sentencia = @"ALTER TABLE [dbo].[Inventario_linea]  DROP CONSTRAINT [FK_Inventario_linea_Movimientos]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Inventario_linea]  WITH CHECK ADD  CONSTRAINT [FK_Inventario_linea_Movimientos] FOREIGN KEY([Fk_movimiento])
                    REFERENCES [dbo].[Movimientos] ([Id])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Inventario_linea] CHECK CONSTRAINT [FK_Inventario_linea_Movimientos]";
            this.db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("07/04/2014")]
        public void Actualizacion_2014_04_07_1()
        {
            // After this, deleting a centre deletes all its warehouses.
            string sentencia = @"ALTER TABLE [dbo].[Almacenes]  DROP CONSTRAINT [FK_Almacenes_Centros]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE dbo.Almacenes ADD CONSTRAINT FK_Almacenes_Centros FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros
	                (Codigo) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sentencia);
            // The reverse link from a centre to its habitual warehouse is recreated with no delete
            // action, so only the warehouse-to-centre direction cascades.
            sentencia = @"ALTER TABLE [dbo].[Centros]  DROP CONSTRAINT [FK_Centros_Almacenes]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                FK_Centros_Almacenes FOREIGN KEY(Fk_almacen_habitual) REFERENCES dbo.Almacenes
	                (Codigo)";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("08/04/2014")]
        public void Actualizacion_2014_04_08_1()
        {
            // `Codigo` is not an identity here, so whoever inserts a template must supply a unique
            // smallint key.
            string sentencia = @"CREATE TABLE [dbo].[Plantilla_actualizacion](
	            [Codigo] [smallint] NOT NULL,
	            [Fecha] [datetime] NULL,
	            [Desc_corta] [nvarchar](100) NULL,
	            [Descripcion] [nvarchar](300) NULL,
	            [Tipo_plantilla] [smallint] NULL,
	            [Columna_serie] [smallint] NULL,
	            [Columna_documento] [smallint] NULL,
	            [Serie_defecto] [nvarchar](4) NULL,
	            [Formateo_num_documento] [int] NULL,
	            [Fk_seccion] [int] NULL,
             CONSTRAINT [PK_Plantilla_actualizacion] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sentencia);
            // Dropped again further down, when the link moves from sections to section types.
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_Secciones] FOREIGN KEY([Fk_seccion]) REFERENCES [dbo].[Secciones] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion] CHECK CONSTRAINT [FK_Plantilla_actualizacion_Secciones]";
            this.db.ExecuteStoreCommand(sentencia);
            // First shape of the parameter table, with its own `Codigo` key supplied by the
            // caller. A step further down drops and recreates it with a composite key.
            sentencia = @"CREATE TABLE [dbo].[Plantilla_actualizacion_parametro](
	            [Codigo] [int] NOT NULL,
	            [Fk_plantilla_actualizacion] [smallint] NULL,
	            [Fk_parametro] [int] NULL,
	            [Columna_excel] [smallint] NULL,
	            [Valor_maximo] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Plantilla_actualizacion_parametro] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis] FOREIGN KEY([Fk_parametro])
            REFERENCES [dbo].[Parametros_analisis] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis]";
            this.db.ExecuteStoreCommand(sentencia);
            // With ON DELETE CASCADE, deleting a template removes its parameter rows. The
            // recreated constraint further down has no cascade.
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion] FOREIGN KEY([Fk_plantilla_actualizacion])
            REFERENCES [dbo].[Plantilla_actualizacion] ([Codigo]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("09/04/2014")]
        public void Actualizacion_2014_04_09_1()
        {
            // Adds nullable file-path and row-range columns, so existing templates get NULL in
            // each.
            string sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]
                ADD                
	            [Ruta_archivo] [nvarchar](200) NULL,
	            [Numero_fila_desde] [smallint] NULL,
	            [Num_filas_fin_archivo] [smallint] NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("10/04/2014")]
        public void Actualizacion_2014_04_10_1()
        {
            // The constraint must go before the column it depends on can be dropped.
            string sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  DROP CONSTRAINT [FK_Plantilla_actualizacion_Secciones]";
            this.db.ExecuteStoreCommand(sentencia);
            // Dropping the column discards each template's section value. The type-of-section link
            // added next starts empty for existing rows.
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  DROP COLUMN [FK_seccion]";
            this.db.ExecuteStoreCommand(sentencia);
            // Width 2 must match the type of `Tipos_Secciones.Codigo` for the foreign key below to
            // be accepted.
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  ADD Fk_tipo_seccion [nvarchar](2)";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_Tipos_secciones] FOREIGN KEY([Fk_tipo_seccion]) REFERENCES [dbo].[Tipos_Secciones] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion] CHECK CONSTRAINT [FK_Plantilla_actualizacion_Tipos_secciones]";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("11/04/2014")]
        public void Actualizacion_2014_04_11_1()
        {
            // Narrowing to tinyint fails the whole statement if any existing `Tipo_plantilla`
            // value is outside 0–255.
            string sentencia = @"ALTER TABLE dbo.Plantilla_actualizacion ALTER COLUMN Tipo_plantilla tinyint";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("12/04/2014")]
        public void Actualizacion_2014_04_12_1()
        {
            // Dropped first so the CREATE below can run even when the procedure already exists.
            // CREATE PROCEDURE has to be the first statement of its batch, which is why it is sent
            // as a separate command.
            string sentencia = @"IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_AddMilisegundosMovimientos')
                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_AddMilisegundosMovimientos";
            this.db.ExecuteStoreCommand(sentencia);
            // The procedure only defines the logic; this step does not execute it. For each
            // `Fecha_hora` shared by more than one non-CIAP movement, it walks those movements in
            // `Linea` order and adds 0, 1, 2, … seconds. For example, three movements at 10:00:00
            // become 10:00:00, 10:00:01 and 10:00:02. It returns '1' on success, or the error
            // message if anything fails.
            sentencia = @"CREATE PROCEDURE [dbo].[sp_AddMilisegundosMovimientos] 
                AS
                DECLARE @FechaHora datetime
                DECLARE @IdMov uniqueidentifier
                DECLARE @Seconds int = 0
                DECLARE @Return nvarchar(200) = '1'
                BEGIN
	                BEGIN TRY
		                -- SET NOCOUNT ON added to prevent extra result sets from
		                -- interfering with SELECT statements.
		                SET NOCOUNT ON;

		                -- COGEMOS LAS DISTINTAS FECHAS DE MOVIMIENTOS CON LA MISMA FECHA y MÁS DE UN MOVIMIENTO
		                DECLARE fecha_cursor CURSOR FOR
			                Select Fecha_hora from (
				                select Fecha_hora, count(*) AS numero from movimientos
				                where SerieTipoDoc <> 'CIAP'
				                group by Fecha_hora ) T where T.numero > 1

		                OPEN fecha_cursor

		                -- Perform the first fetch.
		                FETCH NEXT FROM fecha_cursor into @FechaHora

		                -- Check @@FETCH_STATUS to see if there are any more rows to fetch.
		                WHILE @@FETCH_STATUS = 0
		                BEGIN
			                -- This is executed as long as the previous fetch succeeds.
			                SET @Seconds = 0

			                DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR 
			                SELECT Id FROM Movimientos where SerieTipoDoc <> 'CIAP' and Fecha_hora=@FechaHora ORDER BY Linea
		
			                open Tb
			                FETCH NEXT FROM Tb into @IdMov
		
			                WHILE @@FETCH_STATUS = 0
				                BEGIN
					                UPDATE Movimientos SET Fecha_hora = DATEADD(SECOND,@Seconds,Fecha_hora) where id = @IdMov
					                SET @Seconds = @Seconds+1;
					                FETCH NEXT FROM Tb into @IdMov
				                END
			                CLOSE Tb 
			                DEALLOCATE Tb 
			                FETCH NEXT FROM fecha_cursor into @FechaHora
		                END

		                CLOSE fecha_cursor
		                DEALLOCATE fecha_cursor
	                END TRY
	                BEGIN CATCH
		                SELECT @Return = ERROR_MESSAGE()
	                END CATCH;
	                SELECT @Return as Mensaje
                END";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("13/04/2014")]
        public void Actualizacion_2014_04_13_1()
        {
            // Same nullable 20-character label as `Movimientos_temporales.Lote_etiqueta`.
            string sentencia = @"ALTER TABLE dbo.Lotes ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("14/04/2014")]
        public void Actualizacion_2014_04_14_1()
        {
            // Removes the cascading link, then drops the table if present, discarding all stored
            // parameter rows before the new shape is created.
            string sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  DROP CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Plantilla_actualizacion_parametro]') AND type in (N'U')) DROP TABLE [dbo].[Plantilla_actualizacion_parametro]";
            this.db.ExecuteStoreCommand(sentencia);
            // `Codigo` is gone, and the key becomes the pair template + parameter, both NOT NULL.
            // For example, template 3 may list parameter 40 only once.
            sentencia = @"CREATE TABLE [dbo].[Plantilla_actualizacion_parametro](
                [Fk_plantilla_actualizacion] [smallint] NOT NULL,
                [Fk_parametro] [int] NOT NULL,
                [Columna_excel] [smallint] NULL,
                [Valor_maximo] [decimal](15, 6) NULL,
                CONSTRAINT [PK_Plantilla_actualizacion_parametro] PRIMARY KEY CLUSTERED 
                (
                [Fk_plantilla_actualizacion] ASC,
                [Fk_parametro] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis] FOREIGN KEY([Fk_parametro])
                REFERENCES [dbo].[Parametros_analisis] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Parametros_analisis]";
            this.db.ExecuteStoreCommand(sentencia);
            // Re-added without ON DELETE CASCADE. Deleting a template that still has parameter
            // rows now fails until those rows are removed first.
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion] FOREIGN KEY([Fk_plantilla_actualizacion])
            REFERENCES [dbo].[Plantilla_actualizacion] ([Codigo])";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] CHECK CONSTRAINT [FK_Plantilla_actualizacion_parametro_Plantilla_actualizacion]";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("15/04/2014")]
        public void Actualizacion_2014_04_15_1()
        {
            // Existing inventory headers are filled with 0 for this flag, as with
            // `Inventario_completo`.
            string sentencia = @"ALTER TABLE dbo.Inventario_cabecera ADD Inventario_completo_negativos bit NOT NULL default 0";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("16/04/2014")]
        public void Actualizacion_2014_04_16_1()
        {
            // Every existing inventory line gets 0, so only lines written after this step can
            // carry 1.
            string sentencia = @"ALTER TABLE dbo.Inventario_linea ADD Generada_automaticamente bit NOT NULL default 0";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("17/04/2014")]
        public void Actualizacion_2014_04_17_1()
        {
            // Nullable integer, so existing lots have no value.
            string sentencia = @"ALTER TABLE dbo.Lotes ADD Añada int NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("18/04/2014")]
        public void Actualizacion_2014_04_18_1()
        {
            // Changes the column type to nullable smallint. Existing values that do not fit
            // smallint make the statement fail.
            string sentencia = @"ALTER TABLE Asientos_codigos_reparto ALTER COLUMN fk_tipo_reparto smallint NULL";
            this.db.ExecuteStoreCommand(sentencia);
            // The new column and its foreign key go in a single command of two ALTER statements,
            // whereas the `Fk_campaña` pair below is sent as two commands. NO ACTION blocks
            // deleting a section still used by a distribution code.
            sentencia = @"ALTER TABLE Asientos_codigos_reparto ADD Fk_seccion int NULL
        ALTER TABLE dbo.Asientos_codigos_reparto ADD CONSTRAINT
        FK_codigos_reparto_secciones FOREIGN KEY
        (
        Fk_seccion
        ) REFERENCES dbo.Secciones
        (
        codigo
        ) ON UPDATE  NO ACTION 
        ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE Asientos_codigos_reparto ADD Fk_campaña int NULL";
            this.db.ExecuteStoreCommand(sentencia);
            sentencia = @"ALTER TABLE dbo.Asientos_codigos_reparto ADD CONSTRAINT
        FK_codigos_reparto_Campañas FOREIGN KEY
        (
        Fk_campaña
        ) REFERENCES dbo.Campañas
        (
        Codigo
        ) ON UPDATE  NO ACTION 
        ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sentencia);
            // Nullable code of up to 15 characters. Existing rows are left NULL.
            sentencia = @"ALTER TABLE Asientos_codigos_reparto ADD Codigo_alralia nvarchar(15)	 NULL";
            this.db.ExecuteStoreCommand(sentencia);
            // NOT NULL with a default, so every existing distribution type is set to 0 when the
            // column is added.
            sentencia = @"ALTER TABLE Asientos_tipo_reparto ADD Tipo_reparto_habitual BIT NOT NULL DEFAULT (0)";
            this.db.ExecuteStoreCommand(sentencia);
            // Every existing distribution code is set to 0 in `Activo` while the column is added.
            sentencia = @"ALTER TABLE Asientos_codigos_reparto ADD Activo BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("19/04/2014")]
        public void Actualizacion_2014_04_19_1()
        {
            // Existing phytosanitary entries are filled with 0.
            string sentencia = @"ALTER TABLE Cat_fitosanitarios ADD Carnet_aplicador BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sentencia);
            // The ten flags are nullable with no default, so existing messages hold NULL rather
            // than 0. Code reading them has to handle NULL separately from false.
            sentencia = @"ALTER TABLE dbo.Mensaje ADD
	        Ped_venta bit NULL,
	        Alb_venta bit NULL,
	        Alb_venta_iiee_vino bit NULL,
	        Alb_venta_fito bit NULL,
	        Fac_venta bit NULL,
	        Fac_venta_iiee_vino bit NULL,
	        Fac_venta_fito bit NULL,
	        Op_lanzada bit NULL,
	        Op_cerrada bit NULL,
	        Traspaso_entre_centros bit NULL";
            this.db.ExecuteStoreCommand(sentencia);
            // Nullable, up to 20 characters. Existing persons have no number.
            sentencia = @"ALTER TABLE dbo.Personas ADD Num_carnet_aplicador nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        [DateTime("20/04/2014")]
        public void Actualizacion_2014_04_20_1()
        {
            // Same pattern as the previous message flags: nullable bits with no default, NULL on
            // existing rows.
            string sentencia = @"ALTER TABLE dbo.Mensaje ADD
	        Pie_documento bit NULL,
	        Lateral_documento bit NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }
    }
}

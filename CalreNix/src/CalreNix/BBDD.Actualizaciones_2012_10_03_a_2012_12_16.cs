/*
 * Applies a series of database schema changes as methods of the partial class BBDD, each sending
 * one or more raw SQL Server statements through db.ExecuteStoreCommand in a fixed sequence. Every
 * method carries a DateTimeAttribute whose string is a day/month/year date, and several methods
 * share a date and differ only by name suffix. The methods build on each other: later ones alter,
 * drop or recreate tables, columns and foreign keys that earlier ones created, so they only
 * succeed against a schema that already has the earlier changes. Within a method the statements
 * run in order, and an exception from one stops the rest from being sent.
 */
namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("3/10/2012")]
        public void Actualizacion03_10_2012_1()
        {
            // NOT NULL DEFAULT(0) lets SQL Server add the column to a table that already holds
            // rows: each existing row gets 0 instead of breaking the NOT NULL rule. If this or a
            // later ALTER here throws, the following statements of the method are not sent.
            string comando = @"ALTER TABLE Alb_liq_lin_part
                ADD Liquidat [bit] NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(comando);
            // One ALTER adds several comma-separated columns; all are NULL with no default, so
            // rows already in Alb_liq get NULL in each.
            comando = @"ALTER TABLE Alb_liq
                ADD Centro_trabajo [bigint] NULL,
                 Tarjeta_rvc_no_socios [nvarchar] (16) NULL,
                 Municipio_no_socios [bigint] NULL
                ";
            db.ExecuteStoreCommand(comando);
            // Only the two bit flags are NOT NULL with a default of 0; the other columns start as
            // NULL on existing rows. Destino_uva is tinyint, so it holds 0 to 255.
            comando = @"ALTER TABLE Alb_liq_lin
                ADD Centro_trabajo [bigint] NULL,
                 Destino_uva [tinyint] NULL,
                 Doc_guia [int] NULL,
                 Doc_relacion [int] NULL,
                 DO_Bodega1 [int] NULL,
                 DO_Bodega2 [int] NULL,
                 DO_Bodega3 [int] NULL,
                 Traspasado_rvc [bit] NOT NULL DEFAULT (0),
                 No_traspasar_rvc [bit] NOT NULL DEFAULT (0)
                ";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("10/10/2012")]
        public void Actualizacion10_10_2012_1()
        {
            // id has no default, so every insert must supply its own uniqueidentifier. decimal(15,
            // 6) holds up to 9 digits before the point and 6 after, for example 123456789.123456.
            string comando = @"CREATE TABLE [dbo].Facturas_venta_repartos(
	                    [id] [uniqueidentifier] NOT NULL,
	                    [fk_codigo_reparto] [smallint] NOT NULL,
	                    [importe] [decimal](15, 6) NOT NULL,
	                    [fk_linea] [uniqueidentifier] NOT NULL,
                     CONSTRAINT [PK_Facturas_venta_repartos] PRIMARY KEY CLUSTERED 
                    (
	                    [id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // ON DELETE CASCADE ties each row to its invoice line: deleting a
            // Facturas_venta_lineas row also deletes its rows here. WITH CHECK makes SQL Server
            // verify rows already present; the table was just created, so it is empty.
            comando = @"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_Fac_venta_lineas] FOREIGN KEY([fk_linea])
                    REFERENCES [dbo].Facturas_venta_lineas ([id])
                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(comando);
            // ON UPDATE CASCADE carries a change of Asientos_codigos_reparto.codigo into
            // fk_codigo_reparto; with no ON DELETE clause, deleting a code still referenced here
            // is refused.
            comando = @"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("30/10/2012")]
        public void Actualizacion30_10_2012_1()
        {
            // Nullable, so existing Personas rows start with no value; smallint is the same type
            // as the fk_codigo_reparto columns in this file that point at the same key.
            string comando = @"ALTER TABLE [dbo].Personas
	                    ADD Fk_cargo_habitual [smallint] NULL";
            db.ExecuteStoreCommand(comando);
            // With no ON DELETE or ON UPDATE clause the action is NO ACTION: a code still used by
            // a persona can be neither deleted nor renumbered.
            comando = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Asientos_codigos_reparto] FOREIGN KEY([Fk_cargo_habitual])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            // Enables the constraint by the exact name added in the previous statement, so
            // renaming it means changing both strings.
            comando = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("31/10/2012")]
        public void Actualizacion31_10_2012_1()
        {
            // SQL Server cannot change the referential actions of an existing foreign key, so the
            // key is dropped and added again under the same name. The DROP fails if no constraint
            // by that name exists.
            string comando = @"ALTER TABLE dbo.Personas_cuentas
	                    DROP CONSTRAINT FK_Cuentas_personas_Personas";
            db.ExecuteStoreCommand(comando);

            // With both cascades, deleting a Personas row deletes its Personas_cuentas rows, and
            // changing Personas.Codigo rewrites Codigo_persona to match.
            comando = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	                FK_Cuentas_personas_Personas FOREIGN KEY
	                (
	                Codigo_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("05/11/2012")]
        public void Actualizacion05_11_2012_1()
        {
            // Sends the same two statements as Actualizacion31_10_2012_1; the DROP relies on
            // FK_Cuentas_personas_Personas being in place, and the method ends with the key in the
            // same cascading form.
            string comando = @"ALTER TABLE dbo.Personas_cuentas
	                    DROP CONSTRAINT FK_Cuentas_personas_Personas";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	                FK_Cuentas_personas_Personas FOREIGN KEY
	                (
	                Codigo_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("09/11/2012")]
        public void Actualizacion09_11_2012_1()
        {
            // Both columns are nullable with no default, so existing Incidencia rows get NULL for
            // Fecha_control and for Notificar.
            string comando = @"ALTER TABLE Incidencia
                ADD
                Fecha_control datetime,
                Notificar bit";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("11/11/2012")]
        public void Actualizacion11_11_2012_1()
        {
            // image column for binary data, nullable, so the Parametros rows already present hold
            // NULL.
            string comando = @"ALTER TABLE Parametros
                ADD
                Logo image NULL";
            db.ExecuteStoreCommand(comando);
        }
        [DateTimeAttribute("12/11/2012")]
        public void Actualizacion12_11_2012_1()
        {
            // nvarchar(6) caps Ine at six characters; SQL Server rejects longer values on insert
            // or update.
            string comando = @"ALTER TABLE Municipios
                ADD Ine nvarchar(6) NULL";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("13/11/2012")]
        public void Actualizacion13_11_2012_1()
        {
            // Needs the Notificar column added by Actualizacion09_11_2012_1. It sets 0 only on
            // rows present when it runs; rows inserted later without a value still get NULL, since
            // the column has no default.
            string comando = @"Update Incidencia set Notificar = 0";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("14/11/2012")]
        public void Actualizacion14_11_2012_1()
        {
            // Same pattern as Ine: nullable, capped at five characters.
            string comando = @"ALTER TABLE Municipios
                ADD Codigo_catastral nvarchar(5) NULL";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("16/11/2012")]
        public void Actualizacion16_11_2012_1()
        {
            // tinyint limits each month count to 0 to 255; the columns are added as NULL and
            // filled by the next statement.
            string comando = @"ALTER TABLE Parametros ADD
                Num_meses_grafico_ventas tinyint,
                Num_meses_grafico_clientes tinyint,
                Num_meses_cliente_inactivo tinyint";
            db.ExecuteStoreCommand(comando);
            // No WHERE clause, so every Parametros row gets 12 for all three counts. It is a
            // separate command after the ALTER because it refers to the columns the ALTER creates.
            comando = @"UPDATE Parametros SET
                Num_meses_grafico_ventas = 12,
                Num_meses_grafico_clientes = 12,
                Num_meses_cliente_inactivo = 12";

            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("16/11/2012")]
        public void Actualizacion16_11_2012_2()
        {
            // Creates three repartos tables with the same shape as Facturas_venta_repartos, one
            // per document line table, each followed by its two foreign keys. A table must exist
            // before ALTER TABLE can add a key to it, so each CREATE precedes its constraints.
            string comando = @"CREATE TABLE [dbo].[Alb_compra_repartos](
	        [id] [uniqueidentifier] NOT NULL,
	        [fk_codigo_reparto] [smallint] NOT NULL,
	        [importe] [decimal](15, 6) NOT NULL,
	        [fk_linea] [uniqueidentifier] NOT NULL,
             CONSTRAINT [PK_Alb_compra_repartos] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            ) ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Alb_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_alb_compra_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
            // Deleting an Alb_compra_lineas row deletes its repartos rows; the referenced Id must
            // be a primary or unique key on Alb_compra_lineas for SQL Server to accept this key.
            comando = @"ALTER TABLE [dbo].[Alb_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_alb_compra_repartos_alb_compra_lineas] FOREIGN KEY([fk_linea])
            REFERENCES [dbo].[Alb_compra_lineas] ([Id])
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(comando);
            // Same four columns and clustered key on id; fk_linea here points at
            // Fac_compra_lineas.
            comando = @"CREATE TABLE [dbo].[Fac_compra_repartos](
	        [id] [uniqueidentifier] NOT NULL,
	        [fk_codigo_reparto] [smallint] NOT NULL,
	        [importe] [decimal](15, 6) NOT NULL,
	        [fk_linea] [uniqueidentifier] NOT NULL,
             CONSTRAINT [PK_Fac_compra_repartos] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            ) ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Fac_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Fac_compra_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Fac_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Fac_compra_repartos_Fac_compra_lineas] FOREIGN KEY([fk_linea])
            REFERENCES [dbo].[Fac_compra_lineas] ([Id])
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(comando);
            // Third table of the set; fk_linea points at Alb_venta_lineas.
            comando = @"CREATE TABLE [dbo].[Alb_venta_repartos](
	        [id] [uniqueidentifier] NOT NULL,
	        [fk_codigo_reparto] [smallint] NOT NULL,
	        [importe] [decimal](15, 6) NOT NULL,
	        [fk_linea] [uniqueidentifier] NOT NULL,
             CONSTRAINT [PK_Alb_venta_repartos] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            ) ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Alb_venta_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Alb_venta_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_repartos_Alb_venta_lineas] FOREIGN KEY([fk_linea])
            REFERENCES [dbo].[Alb_venta_lineas] ([Id])
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(comando);
            
            
        }

        [DateTimeAttribute("19/11/2012")]
        public void Actualizacion19_11_2012_1()
        {
            // Nullable nvarchar(40); existing Alb_liq rows get NULL.
            string comando = @"ALTER TABLE Alb_liq ADD
                Aux_codigo nvarchar(40)";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("26/11/2012")]
        public void Actualizacion26_11_2012_1()
        {
            // IDENTITY(1,1) numbers Codigo from 1 upward in steps of 1, so the insert at the end
            // of this method, on the new empty table, receives Codigo 1.
            string comando = @"CREATE TABLE [dbo].[Tipo_informe](
	            [Codigo] [smallint] IDENTITY(1,1) NOT NULL,
	            [Descripcion] [nvarchar](50) NULL,
             CONSTRAINT [PK_Tipo_Informe] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // The composite key allows one row per pair of report type and interval in days: (1,
            // 30) and (1, 7) can coexist, a second (1, 30) is rejected. Cada_x_dias is tinyint, so
            // at most 255 days.
            comando = @"CREATE TABLE [dbo].[Tipo_informe_parametros](
	            [Fk_tipo_informe] [smallint] NOT NULL,
	            [Cada_x_dias] [tinyint] NOT NULL,
	            [Fecha_ultima_impresion] [datetime] NOT NULL,
             CONSTRAINT [PK_Tipo_informe_parametros] PRIMARY KEY CLUSTERED 
            (
	            [Fk_tipo_informe] ASC,
	            [Cada_x_dias] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // Added once both tables exist; Fk_tipo_informe is smallint like the Codigo it
            // references.
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])
            REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(comando);
            // VALUES gives a single value because SQL Server fills the identity column itself, so
            // the value goes to Descripcion.
            comando = @"Insert into [dbo].[Tipo_informe] values ('Resumen periodicidad mensual')";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("28/11/2012")]
        public void Actualizacion28_11_2012_1()
        {
            // Rebuilds Tipo_informe without IDENTITY. The foreign key from Tipo_informe_parametros
            // must go first, since SQL Server refuses to drop a table a foreign key still
            // references; the IF EXISTS guards let both drops pass when the objects are absent.
            string comando = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Tipo_informe_parametros_Tipo_informe]') AND parent_object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]'))
                ALTER TABLE [dbo].[Tipo_informe_parametros] DROP CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(comando);
            // Dropping the table discards its rows, including the one inserted by
            // Actualizacion26_11_2012_1; the new table starts empty.
            comando = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_informe]') AND type in (N'U'))
                    DROP TABLE [dbo].[Tipo_informe]";
            db.ExecuteStoreCommand(comando);
            // Codigo is no longer an identity column, so every insert must supply it.
            comando = @"CREATE TABLE [dbo].[Tipo_informe](
	            [Codigo] [smallint] NOT NULL,
	            [Descripcion] [nvarchar](50) NULL,
             CONSTRAINT [PK_Tipo_Informe] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // WITH CHECK verifies existing Tipo_informe_parametros rows: any Fk_tipo_informe value
            // with no matching Codigo in the now empty Tipo_informe makes this statement fail.
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])
                    REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("29/11/2012")]
        public void Actualizacion29_11_2012_1()
        {
            // Adds the same nullable nvarchar(1000) column to seven line tables one at a time; an
            // error on one table stops the remaining ones from being sent.
            string comando = @"ALTER TABLE Facturas_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Fac_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Alb_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Alb_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Ped_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Ped_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Pres_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(comando);

        }

        [DateTimeAttribute("29/11/2012")]
        public void Actualizacion29_11_2012_2()
        {
            // Relaxes the NOT NULL set by Actualizacion26_11_2012_1 so inserts may leave
            // Fecha_ultima_impresion empty; values already stored are kept.
            string comando = @"ALTER TABLE Tipo_informe_parametros ALTER COLUMN
                Fecha_ultima_impresion datetime NULL";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE Parametros ADD
                Fecha_ultima_impresion_auto datetime NULL";
            db.ExecuteStoreCommand(comando);
            // Nullable bit with no default, so existing Parametros rows hold NULL rather than 0.
            comando = @"ALTER TABLE Parametros ADD
                Estado_imprimiendo bit";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("29/11/2012")]
        public void Actualizacion29_11_2012_e()
        {
            // Replaces Tipo_informe_parametros with a version keyed by an identity Codigo. The
            // foreign key is dropped before the table, both steps are guarded so they pass when
            // the objects are missing, and dropping the table discards all its rows.
            string comando = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Tipo_informe_parametros_Tipo_informe]') AND parent_object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]'))
ALTER TABLE [dbo].[Tipo_informe_parametros] DROP CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(comando);
            comando = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]') AND type in (N'U'))
DROP TABLE [dbo].[Tipo_informe_parametros]";
            db.ExecuteStoreCommand(comando);
            // With Codigo as the key, the pair Fk_tipo_informe and Cada_x_dias is no longer
            // unique, so the same type and interval may appear in several rows.
            comando = @"CREATE TABLE [dbo].[Tipo_informe_parametros](
	[Codigo] [int] IDENTITY(1,1) NOT NULL,
	[Fk_tipo_informe] [smallint] NOT NULL,
	[Cada_x_dias] [tinyint] NOT NULL,
	[Fecha_ultima_impresion] [datetime] NULL,
 CONSTRAINT [PK_Tipo_informe_parametros_1] PRIMARY KEY CLUSTERED 
(
	[Codigo] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // The recreated table is empty, so the WITH CHECK validation has nothing to reject.
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])
REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(comando);
            // Nullable datetime on Parametros, next to Estado_imprimiendo and
            // Fecha_ultima_impresion_auto from Actualizacion29_11_2012_2.
            comando = @"ALTER TABLE Parametros ADD
                Fecha_imprimiendo datetime NULL";
            db.ExecuteStoreCommand(comando);
        }

        #region Solrelor

        [DateTimeAttribute("10/12/2012")]
        public void Actualizacion10_12_2012()
        {
            // Moves article images to their own table. The column is dropped before the new table
            // exists and no data is copied, so existing images are discarded and
            // Articulos_imagenes starts empty.
            string comando = @"ALTER TABLE Articulos DROP COLUMN Imagen";
            db.ExecuteStoreCommand(comando);
            // TEXTIMAGE_ON puts the image column's data on the PRIMARY filegroup with the rows.
            comando = @"CREATE TABLE dbo.Articulos_imagenes
	                    (
	                    Articulo nvarchar(15) NOT NULL,
	                    Imagen image NOT NULL
	                    )  ON [PRIMARY]
	                     TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // Keyed on Articulo alone, so an article has at most one image row; a second insert
            // for the same code is rejected.
            comando = @"ALTER TABLE dbo.Articulos_imagenes ADD CONSTRAINT
	                    PK_Articulos_imagenes PRIMARY KEY CLUSTERED 
	                    (
	                    Articulo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // NO ACTION: deleting or renumbering an Articulos row that still has an image fails
            // until the image row is removed first.
            comando = @"ALTER TABLE dbo.Articulos_imagenes ADD CONSTRAINT
	                    FK_Articulos_imagenes_Articulos FOREIGN KEY
	                    (
	                    Articulo
	                    ) REFERENCES dbo.Articulos
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("11/12/2012")]
        public void Actualizacion11_12_2012()
        {
            // Same sequence as Actualizacion10_12_2012 for Personas: existing images are
            // discarded, the new table keyed on Persona holds at most one image per persona, and a
            // persona with an image cannot be deleted or renumbered until that row goes.
            string comando = @"ALTER TABLE Personas DROP COLUMN Imagen";
            db.ExecuteStoreCommand(comando);
            comando = @"CREATE TABLE dbo.Personas_imagenes
	                    (
	                    Persona nvarchar(15) NOT NULL,
	                    Imagen image NOT NULL
	                    )  ON [PRIMARY]
	                     TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE dbo.Personas_imagenes ADD CONSTRAINT
	                    PK_Personas_imagenes PRIMARY KEY CLUSTERED 
	                    (
	                    Persona
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE dbo.Personas_imagenes ADD CONSTRAINT
	                    FK_Personas_imagenes_Personas FOREIGN KEY
	                    (
	                    Persona
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);
        }

        [DateTimeAttribute("16/12/2012")]
        public void Actualizacion16_12_2012()
        {
            // Families are created first because Activos.Fk_familia references them; Codigo is
            // nvarchar(5), the same as Fk_familia.
            string comando = @"CREATE TABLE [dbo].[Familias_activos](
	                [Codigo] [nvarchar] (5) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
                    [Tipo_inmovilizado] Tinyint NULL,
                 CONSTRAINT [PK_Familias_activos] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // Created without a key; the primary key is added by a later statement. decimal(15, 2)
            // values reach 13 digits before the point, and the decimal(5, 2) rates at most 999.99.
            // En_curso is the only NOT NULL column besides Codigo and defaults to 0.
            comando = @"CREATE TABLE dbo.Activos
	                    (
	                    Codigo nvarchar(10) NOT NULL,
	                    Descripcion nchar(10) NULL,
	                    Tipo_activo tinyint NULL,
	                    Fk_familia nvarchar(5) NULL,
	                    Serie_doc nvarchar(6) NULL,
	                    Num_doc nvarchar(20) NULL,
	                    Fecha_doc date NULL,
	                    Proveedor int NULL,
	                    Fecha_compra date NULL,
	                    Fecha_alta date NULL,
	                    Fecha_baja date NULL,
	                    Fecha_ultima_amort date NULL,
	                    Valor_compra decimal(15, 2) NULL,
	                    Valor_regularizado decimal(15, 2) NULL,
	                    Tipo_amortizacion tinyint NULL,
	                    Cuenta_activo nvarchar(12) NULL,
	                    Cuenta_amort_acumulada nvarchar(12) NULL,
	                    Cuenta_dotacion_amort nvarchar(12) NULL,
	                    Cuenta_beneficio_amort nvarchar(12) NULL,
	                    Vida_util int NULL,
	                    Horas_turno tinyint NULL,
	                    Turnos tinyint NULL,
	                    Tasa_minima decimal(5, 2) NULL,
	                    Tasa_maxima decimal(5, 2) NULL,
	                    Tasa_actual decimal(5, 2) NULL,
	                    En_curso bit NOT NULL DEFAULT (0),
	                    Observaciones nvarchar(500) NULL
	                    )  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // Stores the list of codes for Tipo_activo as an MS_Description extended property on
            // the column; it must run after CREATE TABLE, and adding the same property a second
            // time fails.
            comando = @"DECLARE @v sql_variant 
                    SET @v = N'0-Material,1-Inmaterial,2-Gtos.establecimiento'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Activos', N'COLUMN', N'Tipo_activo'";
            db.ExecuteStoreCommand(comando);
            // Same for Tipo_amortizacion; the text only documents the codes, and the column itself
            // still accepts any tinyint.
            comando = @"DECLARE @v sql_variant 
                    SET @v = N'1 lineal,2 degresivo, 3 libre'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Activos', N'COLUMN', N'Tipo_amortizacion'";
            db.ExecuteStoreCommand(comando);
            // The primary key must exist before Activos_repartos can reference Activos.Codigo,
            // since a foreign key needs a primary or unique key on the referenced column.
            comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
	            PK_Activos PRIMARY KEY CLUSTERED 
	            (
	            Codigo
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            // ON UPDATE CASCADE carries a new family Codigo into Fk_familia; Fk_familia is
            // nullable, so an activo may have no family.
            comando = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Familias_activos] FOREIGN KEY([Fk_familia])
            REFERENCES [dbo].[Familias_activos] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
            // Same shape as the other repartos tables, but tied to an activo through fk_activo,
            // nvarchar(10) like Activos.Codigo.
            comando = @"CREATE TABLE [dbo].[Activos_repartos](
	                [id] [uniqueidentifier] NOT NULL,
	                [fk_codigo_reparto] [smallint] NOT NULL,
	                [importe] [decimal](15, 6) NOT NULL,
	                [fk_activo] [nvarchar] (10) NOT NULL,
                 CONSTRAINT [PK_Activos_repartos] PRIMARY KEY CLUSTERED 
                (
	                [id] ASC
                )) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Activos_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(comando);
            // Deleting an Activos row deletes its repartos rows.
            comando = @"ALTER TABLE [dbo].[Activos_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_repartos_Activos] FOREIGN KEY([fk_activo])
            REFERENCES [dbo].[Activos] ([Codigo])
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(comando);
        }


        #endregion

    }

}

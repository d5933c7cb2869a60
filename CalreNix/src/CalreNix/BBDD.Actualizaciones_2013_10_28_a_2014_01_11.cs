/*
 * Applies schema changes to a SQL Server database as public parameterless methods on the partial
 * BBDD class, each tagged with a DateTime attribute. Each method builds T-SQL text in a local sql
 * variable and passes it to db.ExecuteStoreCommand, one statement per call, so a statement is
 * issued only after the previous call returns. The steps create tables, add or retype columns, and
 * add primary keys, foreign keys, a unique index and column descriptions. Most statements have no
 * existence check, so SQL Server rejects a second run of the same method. Within a method, tables
 * and keys are created before the constraints that depend on them.
 */
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Replaces Personas_cargos with Personas_contactos_cargos, keyed by person, contact and
        /// Cargo code. Also makes deletion of a Contacto cascade. DROP TABLE discards the old
        /// table's rows; nothing here copies them across.
        /// </summary>
        [DateTime("28/10/2013")]
        public void Actualizacion_2013_10_28_1()
        {
            string sql;
            // The IF EXISTS lookup in sys.foreign_keys lets the drop succeed whether or not the
            // constraint is present. This gives the re-creation below a known starting point.
            sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Personas_contactos_contactos]') AND parent_object_id = OBJECT_ID(N'[dbo].[Personas_contactos]'))\r\n                            ALTER TABLE [dbo].[Personas_contactos] DROP CONSTRAINT [FK_Personas_contactos_contactos]";

            db.ExecuteStoreCommand(sql);

            // WITH CHECK validates existing rows, so the add fails if any
            // Personas_contactos.Fk_contacto has no matching Contacto.Codigo. With ON DELETE
            // CASCADE, deleting Contacto 7 deletes every Personas_contactos row whose Fk_contacto
            // is 7. Through the cascade added further down, it also deletes their
            // Personas_contactos_cargos rows.
            sql = "ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_contactos] FOREIGN KEY([Fk_contacto])\r\n    REFERENCES [dbo].[Contacto] ([Codigo]) ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);

            // CHECK CONSTRAINT enables the key for later inserts and updates. The same
            // add-then-enable pair is used for the new table's two keys below.
            sql = "ALTER TABLE [dbo].[Personas_contactos] CHECK CONSTRAINT [FK_Personas_contactos_contactos]";

            db.ExecuteStoreCommand(sql);

            // Uses the same sys.foreign_keys guard as above, so this drop is skipped without error
            // if the constraint is already gone.
            sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Personas_cargos_personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Personas_cargos]'))\r\n                            ALTER TABLE [dbo].[Personas_cargos] DROP CONSTRAINT [FK_Personas_cargos_personas]";

            db.ExecuteStoreCommand(sql);

            // Unlike the constraint drop, DROP TABLE has no guard, so this statement fails if
            // Personas_cargos does not exist.
            sql = "DROP TABLE Personas_cargos";

            db.ExecuteStoreCommand(sql);

            // All three columns are NOT NULL because together they form the primary key added
            // next. Each row links one Personas_contactos pair to one Cargo code.
            sql = "CREATE TABLE dbo.Personas_contactos_cargos\r\n\t                (\r\n\t                Fk_persona nvarchar(15) NOT NULL,\r\n                    Fk_contacto int NOT NULL,\r\n\t                Fk_cargo int NOT NULL\r\n\t                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // The composite clustered key rejects repeats. Inserting ('P1', 3, 2) a second time
            // fails, while ('P1', 3, 4) is accepted.
            sql = "ALTER TABLE dbo.Personas_contactos_cargos ADD CONSTRAINT\r\n\t            PK_Personas_contactos_cargos PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Fk_persona,Fk_contacto, Fk_cargo\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // A two-column foreign key needs a primary key or unique constraint on (Fk_persona,
            // Fk_contacto) in Personas_contactos. ON DELETE CASCADE means removing a
            // person–contact row removes its cargo rows.
            sql = "ALTER TABLE [dbo].[Personas_contactos_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_cargos_Personas_contactos_cargos] FOREIGN KEY([Fk_persona], [Fk_contacto])\r\n                REFERENCES [dbo].[Personas_contactos] ([Fk_persona], [Fk_contacto]) ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);

            // No delete rule is given, so NO ACTION applies: deleting a Cargo that is still
            // referenced here is rejected.
            sql = "ALTER TABLE [dbo].[Personas_contactos_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_cargos_cargos] FOREIGN KEY([Fk_cargo])\r\n    REFERENCES [dbo].[Cargo] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos_cargos] CHECK CONSTRAINT [FK_Personas_contactos_cargos_Personas_contactos_cargos]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos_cargos] CHECK CONSTRAINT [FK_Personas_contactos_cargos_cargos]";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds nullable nvarchar(4) series columns and phone and email columns to Centros. It then
        /// adds foreign keys from series columns to the Serie key of the matching series tables.
        /// </summary>
        [DateTime("29/10/2013")]
        public void Actualizacion_2013_10_29_1()
        {
            string sql;
            // Every added column is NULL. Existing Centros rows therefore get NULL, and the WITH
            // CHECK keys below find nothing to reject, because NULL keys are not checked.
            sql = "ALTER TABLE Centros ADD                         \t                    \r\n\t                    [Fk_serie_fac_venta] [nvarchar](4) NULL,\t\r\n\t                    [Fk_serie_pres_venta] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_ped_venta] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_alb_venta] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_ped_compra] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_alb_compra] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_fac_compra] [nvarchar](4) NULL,\t\r\n\t                    [Fk_serie_rec_fac_venta] [nvarchar](4) NULL,\r\n\t                    [Fk_serie_op] [nvarchar](4) NULL,\r\n                        [Telefono_1] [nvarchar](20) NULL,\r\n\t                    [Telefono_2] [nvarchar](20) NULL,\r\n\t                    [Movil] [nvarchar](20) NULL,\r\n\t                    [Fax] [nvarchar](20) NULL,\r\n\t                    [Email1] [nvarchar](100) NULL,\r\n\t                    [Email2] [nvarchar](100) NULL\r\n                        ";

            db.ExecuteStoreCommand(sql);

            // Under ON UPDATE CASCADE, renaming Serie 'A' to 'B' in Series_facturas_venta rewrites
            // Fk_serie_fac_venta from 'A' to 'B' in each Centros row using it. Deleting a
            // referenced serie is still rejected.
            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_facturas_venta] FOREIGN KEY([Fk_serie_fac_venta])\r\n                REFERENCES [dbo].[Series_facturas_venta] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_presupuestos_venta] FOREIGN KEY([Fk_serie_pres_venta])\r\n                REFERENCES [dbo].[Series_presupuestos_venta] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_pedidos_venta] FOREIGN KEY([Fk_serie_ped_venta])\r\n                REFERENCES [dbo].[Series_pedidos_venta] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_op] FOREIGN KEY([Fk_serie_op])\r\n                REFERENCES [dbo].[Series_op] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_pedidos_compra] FOREIGN KEY([Fk_serie_ped_compra])\r\n                REFERENCES [dbo].[Series_pedidos_compra] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_albaranes_compra] FOREIGN KEY([Fk_serie_alb_compra])\r\n                REFERENCES [dbo].[Series_albaranes_compra] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_facturas_compra] FOREIGN KEY([Fk_serie_fac_compra])\r\n                REFERENCES [dbo].[Series_facturas_compra] ([Serie])\r\n                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(sql);

            // This second key to Series_facturas_venta has no ON UPDATE CASCADE. A cascading rule
            // here would give Centros two cascade paths from the same table, which SQL Server
            // refuses when creating the constraint. Renaming a serie used in
            // Fk_serie_rec_fac_venta is therefore rejected.
            sql = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_facturas_venta_rec] FOREIGN KEY([Fk_serie_rec_fac_venta])\r\n                REFERENCES [dbo].[Series_facturas_venta] ([Serie])";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Makes both Escandallo_linea columns mandatory. Each ALTER COLUMN fails if any existing
        /// row holds NULL or a value that cannot convert to the new type.
        /// </summary>
        [DateTime("30/10/2013")]
        public void Actualizacion_2013_10_30_1()
        {
            string sql;

            sql = "ALTER TABLE Escandallo_linea ALTER COLUMN Fk_escandallo_cabecera uniqueidentifier NOT NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Escandallo_linea ALTER COLUMN Fk_articulo_inferior nvarchar(15) NOT NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("31/10/2013")]
        public void Actualizacion_2013_10_31_1()
        {
            string sql;

            // Allows at most one Escandallo_cabecera per Fk_articulo. Creation fails if duplicates
            // already exist, and the unique index also accepts only one NULL. IGNORE_DUP_KEY = OFF
            // makes a duplicate insert raise an error instead of being skipped.
            sql = " CREATE UNIQUE NONCLUSTERED INDEX [IX_Escandallo_cabecera_articulo] ON [dbo].[Escandallo_cabecera]\r\n                        ([Fk_articulo] ASC) \r\n                    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) \r\n                    ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("01/11/2013")]
        public void Actualizacion_2013_11_01_1()
        {
            string sql;

            // The two bigint columns are added one statement at a time. They are nullable, so
            // existing Movimientos rows keep NULL until written.
            sql = "ALTER TABLE Movimientos ADD Num_eti_desde bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Movimientos ADD Num_eti_hasta bigint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("02/11/2013")]
        public void Actualizacion_2013_11_02_1()
        {
            string sql;

            sql = "ALTER TABLE Centros ADD Piso nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/11/2013")]
        public void Actualizacion_2013_11_03_1()
        {
            string sql;

            // Retypes Orden in three tables to smallint, range -32,768 to 32,767. A stored value
            // such as 40,000 makes that statement fail with an arithmetic overflow. Stating NULL
            // makes each column nullable.
            sql = "ALTER TABLE Op_componentes ALTER COLUMN  Orden smallint NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Op_componentes_lotes ALTER COLUMN  Orden smallint NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Op_componentes_lotes_real ALTER COLUMN  Orden smallint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/11/2013")]
        public void Actualizacion_2013_11_05_1()
        {
            string sql;

            sql = "ALTER TABLE Parametros ADD Piso nvarchar(10), Sel_empresa_cif nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/11/2013")]
        public void Actualizacion_2013_11_06_1()
        {
            string sql;

            // Retypes Codigo_municipio so it matches Municipios.Id for the key added next.
            // Existing values must convert to uniqueidentifier. A new foreign key is checked by
            // default, so each non-NULL value must also exist in Municipios.
            sql = "alter table Parametros ALTER COLUMN Codigo_municipio uniqueidentifier  NULL";

            db.ExecuteStoreCommand(sql);

            // NO ACTION on both rules: deleting a Municipios row that Parametros references, or
            // changing its Id, is rejected.
            sql = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n\t            FK_Parametros_Municipios FOREIGN KEY (Codigo_municipio) REFERENCES dbo.Municipios  (Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("07/11/2013")]
        public void Actualizacion_2013_11_07_1()
        {
            string sql;

            // Codigo_pais must be smallint to match Paises.Id_isonum. A stored value outside the
            // smallint range, or one with no Paises row, stops these statements.
            sql = "alter table Parametros ALTER COLUMN Codigo_pais smallint  NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n\t            FK_Parametros_Paises FOREIGN KEY (Codigo_pais) REFERENCES dbo.Paises (Id_isonum) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("08/11/2013")]
        public void Actualizacion_2013_11_08_1()
        {
            string sql;

            // Both columns are added in one statement, so either both appear or neither does.
            sql = "ALTER TABLE Parametros ADD Sel_empresa_fax nvarchar(20) NULL, Sel_empresa_telefono nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("09/11/2013")]
        public void Actualizacion_2013_11_09_1()
        {
            string sql;

            sql = "ALTER TABLE Parametros ADD Sel_empresa_email nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("10/11/2013")]
        public void Actualizacion_2013_11_10_1()
        {
            string sql;

            // tinyint holds 0 to 255, so storing 256 in Orden fails with an overflow.
            sql = "ALTER TABLE Ped_compra_lineas ADD Orden tinyint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("11/11/2013")]
        public void Actualizacion_2013_11_11_1()
        {
            string sql;

            // Same tinyint range, 0 to 255, as Orden in Ped_compra_lineas.
            sql = "ALTER TABLE Ped_venta_lineas ADD Orden tinyint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("01/01/2014")]
        public void Actualizacion_2014_01_01_1()
        {
            string sql;

            // NOT NULL with DEFAULT(1) makes SQL Server fill every existing Pres_venta row with 1,
            // which allows a NOT NULL column on a populated table. The default stays in place for
            // inserts that omit Fk_centro.
            sql = "alter table Pres_venta ADD Fk_centro int  NOT NULL DEFAULT(1)";

            db.ExecuteStoreCommand(sql);

            // This key is checked on creation. If Pres_venta has rows and Centros has no row with
            // Codigo 1, the backfilled 1 makes this statement fail.
            sql = "ALTER TABLE dbo.Pres_venta ADD CONSTRAINT\r\n\t    FK_Pres_venta_centros FOREIGN KEY\r\n\t    (\r\n\t    Fk_centro\r\n\t    ) REFERENCES dbo.Centros\r\n\t    (\r\n\t    Codigo\r\n\t    ) ON UPDATE  NO ACTION \r\n\t     ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            // Restates NOT NULL on the column. The default constraint created above stays
            // attached.
            sql = "alter table Pres_venta ALTER COLUMN Fk_centro int  NOT NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("02/01/2014")]
        public void Actualizacion_2014_01_02_1()
        {
            // SQL Server sets a timestamp (rowversion) column on every insert and update of the
            // row. Comparing the value read earlier with the current one shows whether the Alb_liq
            // row changed in between.
            string sql = "ALTER TABLE Alb_liq ADD Bloqueo Timestamp NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/01/2014")]
        public void Actualizacion_2014_01_03_1()
        {
            // The drop has no IF EXISTS guard, so this step needs FK_Fincas_do_Fincas to exist.
            // Re-adding it under the same name with ON DELETE CASCADE means deleting a Fincas row
            // removes the Fincas_do rows whose Fk_finca is its Codigo.
            string sql = "ALTER TABLE dbo.Fincas_do DROP CONSTRAINT FK_Fincas_do_Fincas";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Fincas_do ADD CONSTRAINT\r\n\t                        FK_Fincas_do_Fincas FOREIGN KEY\r\n\t                        (\r\n\t                        Fk_finca\r\n\t                        ) REFERENCES dbo.Fincas\r\n\t                        (\r\n\t                        Codigo\r\n\t                        ) ON UPDATE  NO ACTION \r\n\t                         ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates Calibres_grupos, Calibres and a link table between them, then Precios_campañas
        /// headers and lines that can name a calibre. Parent tables and their keys are created
        /// before each FOREIGN KEY that points at them.
        /// </summary>
        [DateTime("04/01/2014")]
        public void Actualizacion_2014_01_04_1()
        {
            string sql = "CREATE TABLE [dbo].[Calibres_grupos](\r\n\t            [Codigo] [smallint] NOT NULL,\r\n\t            [Descripcion] [nvarchar](100) NULL,\r\n             CONSTRAINT [PK_Calibres_grupos] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Codigo] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "CREATE TABLE [dbo].[Calibres](\r\n\t            [Codigo] [nvarchar] (10) NOT NULL,\r\n\t            [Descripcion] [nvarchar](100) NULL,\r\n             CONSTRAINT [PK_Calibres] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Codigo] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "CREATE TABLE [dbo].[Calibres_grupos_calibres](\r\n\t            [Fk_calibres_grupos] [smallint] NOT NULL,\r\n\t            [Fk_calibres] [nvarchar](10) NOT NULL,\r\n             CONSTRAINT [PK_Calibres_grupos_calibres] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Fk_calibres_grupos] ASC,[Fk_calibres] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // Both link keys cascade on delete. Removing Calibres_grupos 2 or Calibres 'G' deletes
            // every link row carrying that code.
            sql = "ALTER TABLE dbo.Calibres_grupos_calibres ADD CONSTRAINT\r\n\t                        FK_Cal_grup_cal_cal_grup FOREIGN KEY\r\n\t                        (\r\n\t                        Fk_calibres_grupos\r\n\t                        ) REFERENCES dbo.Calibres_grupos\r\n\t                        (\r\n\t                        Codigo\r\n\t                        ) ON UPDATE  NO ACTION \r\n\t                         ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Calibres_grupos_calibres ADD CONSTRAINT\r\n\t                        FK_Cal_grup_cal_calibres FOREIGN KEY\r\n\t                        (\r\n\t                        Fk_calibres\r\n\t                        ) REFERENCES dbo.Calibres\r\n\t                        (\r\n\t                        Codigo\r\n\t                        ) ON UPDATE  NO ACTION \r\n\t                         ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);

            // Precios_campañas gets its primary key in a separate statement. That key must exist
            // before FK_Prec_cam_lin_Prec_cam below can reference Precios_campañas.Id.
            sql = "CREATE TABLE dbo.Precios_campañas\r\n\t                (\r\n\t                Id uniqueidentifier NOT NULL,\r\n\t                Fk_seccion int NULL,\r\n\t                Fk_campaña int NULL,\r\n\t                Fecha_desde date NULL,\r\n\t                Fecha_hasta date NULL\r\n\t                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Precios_campañas ADD CONSTRAINT\r\n\t                PK_Precios_campañas PRIMARY KEY CLUSTERED \r\n\t                (\r\n\t                Id\r\n\t                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Precios_campañas]  WITH CHECK ADD  CONSTRAINT [FK_Precios_campañas_Campañas] FOREIGN KEY([Fk_campaña])\r\n            REFERENCES [dbo].[Campañas] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Precios_campañas]  WITH CHECK ADD  CONSTRAINT [FK_Precios_campañas_Secciones] FOREIGN KEY([Fk_seccion])\r\n            REFERENCES [dbo].[Secciones] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            // Fk_calibre is nullable, so a line with a NULL calibre passes the calibre key
            // unchecked. Precio is decimal(15,6): six decimals and at most 999,999,999.999999.
            sql = "CREATE TABLE [dbo].[Precios_campañas_lineas](\r\n\t        [Id] [uniqueidentifier] NOT NULL,\r\n\t        [Fk_Id] [uniqueidentifier] NOT NULL,\r\n\t        [Fk_articulo] [nvarchar](15) NOT NULL,\r\n\t        [Fk_calibre] [nvarchar](10) NULL,\r\n\t        [Precio] [decimal](15, 6) NULL,\r\n         CONSTRAINT [PK_Precios_campañas_lineas] PRIMARY KEY CLUSTERED \r\n        (\r\n\t        [Id] ASC\r\n        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n        ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // This key has no cascade, so a Precios_campañas row must lose its lines before it can
            // be deleted.
            sql = "ALTER TABLE [dbo].[Precios_campañas_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Prec_cam_lin_Prec_cam] FOREIGN KEY([Fk_Id])\r\n        REFERENCES [dbo].[Precios_campañas] ([Id])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Precios_campañas_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Precios_campañas_lineas_Articulos] FOREIGN KEY([Fk_articulo])\r\n        REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Precios_campañas_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Precios_campañas_lineas_calibres] FOREIGN KEY([Fk_calibre])\r\n        REFERENCES [dbo].[Calibres] ([Codigo])";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/01/2014")]
        public void Actualizacion_2014_01_05_1()
        {
            // The column is nullable, so existing Articulos rows have no group until one is set.
            // The smallint type matches Calibres_grupos.Codigo for the key added next.
            string sql = "ALTER TABLE dbo.Articulos ADD\r\n\t                    Fk_grupo_calibre smallint NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n\t            FK_Articulos_Calibres_grupos FOREIGN KEY\r\n\t            (\r\n\t            Fk_grupo_calibre\r\n\t            ) REFERENCES dbo.Calibres_grupos\r\n\t            (\r\n\t            Codigo\r\n\t            ) ON UPDATE  NO ACTION \r\n\t             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/01/2014")]
        public void Actualizacion_2014_01_06_1()
        {
            // Creates Liq_plantillas and Liq_plantillas_lineas, describes three code columns, then
            // adds keys. The header's primary key exists before
            // FK_Liq_plantillas_lineas_Liq_plantillas references it.
            string sql = "CREATE TABLE dbo.Liq_plantillas(Id uniqueidentifier NOT NULL,Fk_seccion int NULL,Fk_campaña int NULL,Descripcion nvarchar(300) NULL)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas ADD CONSTRAINT PK_Liq_plantillas PRIMARY KEY CLUSTERED (Id ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas ADD CONSTRAINT FK_Liq_plantillas_Secciones FOREIGN KEY(Fk_seccion) REFERENCES dbo.Secciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas ADD CONSTRAINT FK_Liq_plantillas_Campañas FOREIGN KEY (Fk_campaña) REFERENCES dbo.Campañas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            // Tipo_valor is NOT NULL with DEFAULT(0), so inserts that omit it get 0. Valor is
            // decimal(15,6), with six decimals.
            sql = "CREATE TABLE dbo.Liq_plantillas_lineas(Id uniqueidentifier NOT NULL,Fk_id uniqueidentifier NULL,Fk_articulo nvarchar(15) NULL,Fk_parametro int NULL,Descripcion nvarchar(200) NULL,Fecha_alb_desde date NULL,Fecha_alb_hasta date NULL,Penal_bonif tinyint NULL,Quilos_importe tinyint NULL,Tipo_valor tinyint NOT NULL DEFAULT(0),Valor decimal(15,6) NULL, Tipo_aplicacion tinyint NULL)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // sp_addextendedproperty stores an MS_Description on the column, here the meaning of
            // Penal_bonif's 0 and 1 codes. It raises an error if that property already exists, so
            // this step cannot run twice.
            sql = "DECLARE @v sql_variant SET @v = N'Si bonifica o penaliza 0 /Penaliza 1 Bonifica' EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Liq_plantillas_lineas', N'COLUMN', N'Penal_bonif'";

            db.ExecuteStoreCommand(sql);

            // Records the meaning of Quilos_importe's 0 and 1 codes the same way.
            sql = "DECLARE @v sql_variant SET @v = N'Si se aplica a quilos o a importe 0 Quilos / 1 Importe'  EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Liq_plantillas_lineas', N'COLUMN', N'Quilos_importe'";

            db.ExecuteStoreCommand(sql);

            // The description lists codes 0 to 2. Nothing in the schema limits the tinyint, so any
            // value from 0 to 255 is stored.
            sql = "DECLARE @v sql_variant SET @v = N'0-Por exceso; 1-Por falta;2-cada xdias diferencia fecha_alb y fecha_liq' EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Liq_plantillas_lineas', N'COLUMN', N'Tipo_aplicacion'";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT PK_Liq_plantillas_lineas PRIMARY KEY CLUSTERED (Id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // Fk_id is nullable and has no cascade. A line can have no header, and a header with
            // lines cannot be deleted until its lines are removed.
            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT FK_Liq_plantillas_lineas_Liq_plantillas FOREIGN KEY(Fk_id) REFERENCES dbo.Liq_plantillas(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT FK_Liq_plantillas_lineas_Articulos FOREIGN KEY (Fk_articulo) REFERENCES dbo.Articulos(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT FK_Liq_plantillas_lineas_Parametros_analisis FOREIGN KEY(Fk_parametro) REFERENCES dbo.Parametros_analisis(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("07/01/2014")]
        public void Actualizacion_2014_01_07_1()
        {
            // Adds Param_desde and Param_hasta as nullable decimal(15,6), the same type as Valor.
            string sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD Param_desde decimal(15, 6) NULL, Param_hasta decimal(15, 6) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("08/01/2014")]
        public void Actualizacion_2014_01_08_1()
        {
            // Both columns are nvarchar(4) to match the Codigo keys of Tipo_incidencia and
            // Proyecto referenced below. A NULL value leaves its key unchecked.
            string sql = "ALTER TABLE [dbo].[Parametros] ADD          \r\n\t            [Fk_tipo_incidencia_general] [nvarchar](4) NULL,\r\n\t            [Fk_proyecto_general] [nvarchar](4) NULL";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia_general])\r\n                REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Tipo_incidencia]";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Proyecto] FOREIGN KEY([Fk_proyecto_general])\r\n                    REFERENCES [dbo].[Proyecto] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Proyecto]";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("09/01/2014")]
        public void Actualizacion_2014_01_09_1()
        {
            // Makes Tipo_valor nullable. The DEFAULT(0) constraint from the table's creation is
            // not dropped, so inserts omitting the column still get 0, while an explicit NULL is
            // now accepted.
            string sql = "alter table liq_plantillas_lineas ALTER column Tipo_valor tinyint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("10/01/2014")]
        public void Actualizacion_2014_01_10_1()
        {
            // Linea is a nullable smallint (-32,768 to 32,767), so existing lines keep NULL.
            string sql = "alter table liq_plantillas_lineas ADD Linea smallint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("11/01/2014")]
        public void Actualizacion_2014_01_11_1()
        {
            // A nullable tinyint, so Tarifa_habitual_tpv holds 0 to 255 or NULL.
            string sql = "ALTER TABLE [dbo].[Parametros] ADD Tarifa_habitual_tpv [tinyint] NULL";
            db.ExecuteStoreCommand(sql);
        }
    }
}

/*
 * Changes a SQL Server schema one step at a time. Each public method in this part of BBDD has a
 * DateTime attribute with a string argument and runs one or more fixed DDL statements, in source
 * order, by passing each text to ExecuteStoreCommand on db. The methods take no input and share no
 * state other than db, and nothing here decides which of them runs. Some methods depend on objects
 * made by others: Actualizacion_2013_10_22_1 drops and rebuilds tables created by
 * Actualizacion_2013_10_20_1. If any call throws, the rest of that method is skipped, and nothing
 * here undoes the statements that already ran.
 */
using System;
using System.Resources;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("05/10/2013")]
        public void Actualizacion_2013_10_05_1()
        {

            // Builds a non-unique index on Fecha_hora in descending order. Running it again fails,
            // because the index name already exists on Facturas_venta.
            string sql = "CREATE NONCLUSTERED INDEX IX_Facturas_venta_Fecha_desc ON dbo.Facturas_venta(Fecha_hora DESC) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/10/2013")]
        public void Actualizacion_2013_10_06_1()
        {

            // The new column is nullable and has no default, so every existing row gets NULL.
            // nvarchar(2) allows at most two characters.
            string sql = "ALTER TABLE dbo.Patron ADD Tipo_documento nvarchar(2)";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("07/10/2013")]
        public void Actualizacion_2013_10_07_1()
        {

            // Fk_op has to exist before the constraint below can name it. It is nullable, and SQL
            // Server skips foreign-key checks on rows where it is NULL.
            string sql = "alter table OP_control_pesos_cabecera ADD Fk_op uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(sql);

            // WITH CHECK checks existing rows against Op.Id as the constraint is added, so a
            // non-null Fk_op with no matching Op row makes this statement fail. ON DELETE CASCADE
            // removes the cabecera rows when their Op is deleted.
            sql = "ALTER TABLE dbo.OP_control_pesos_cabecera  WITH CHECK ADD CONSTRAINT FK_OP_control_pesos_cabecera_op FOREIGN KEY  (Fk_op) REFERENCES dbo.Op (Id) ON UPDATE NO ACTION ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);

            // Turns on enforcement of the named constraint for later inserts and updates. This
            // requires the constraint from the previous statement to exist.
            sql = "ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_op]";
            this.db.ExecuteStoreCommand(sql);


        }

        [DateTime("08/10/2013")]
        public void Actualizacion_2013_10_08_1()
        {

            // SQL Server cannot change a foreign key's delete rule in place, so each constraint is
            // dropped first and re-added later under the same name. A constraint name must be
            // unique within the schema, so any ADD moved above its matching DROP would fail.
            string sql = "ALTER TABLE dbo.Op_cierres\r\n\tDROP CONSTRAINT FK_Op_cierres_Op";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_Componentes\r\n\tDROP CONSTRAINT FK_Op_Componentes_Op";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes\r\n\tDROP CONSTRAINT FK_Op_componentes_lotes_Op";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real\r\n\tDROP CONSTRAINT FK_Op_componentes_lotes_real_Op";
            this.db.ExecuteStoreCommand(sql);

            // Sets lock escalation on this table to table level. The same setting is applied to
            // each table whose constraints change below.
            sql = "ALTER TABLE dbo.Op SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

            // The constraints from the lotes tables to Op_Componentes are also dropped, so the
            // full set is rebuilt together with the Op links.
            sql = "ALTER TABLE dbo.Op_componentes_lotes\r\n\tDROP CONSTRAINT FK_Op_componentes_lotes_Op_Componentes";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real\r\n\tDROP CONSTRAINT FK_Op_componentes_lotes_real_Op_Componentes";
            this.db.ExecuteStoreCommand(sql);

            // After this, deleting an Op row deletes its Op_Componentes rows.
            sql = "ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT\r\n\tFK_Op_Componentes_Op FOREIGN KEY\r\n\t(\r\n\tFk_op\r\n\t) REFERENCES dbo.Op\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_Componentes SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT\r\n\tFK_Op_componentes_lotes_Op FOREIGN KEY\r\n\t(\r\n\tFk_op\r\n\t) REFERENCES dbo.Op\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);

            // This link uses NO ACTION, while the Op links on either side use CASCADE. If it also
            // cascaded, deleting an Op would reach Op_componentes_lotes by two paths: directly,
            // and through Op_Componentes. SQL Server rejects a foreign key that creates multiple
            // cascade paths.
            sql = "ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT\r\n\tFK_Op_componentes_lotes_Op_Componentes FOREIGN KEY\r\n\t(\r\n\tFk_op_componentes\r\n\t) REFERENCES dbo.Op_Componentes\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

            // Both constraints that point at Op_cierres are dropped before Op_cierres gets its new
            // cascading link to Op. Every drop comes before the ADD that reuses the same name.
            sql = "ALTER TABLE dbo.Movimientos\tDROP CONSTRAINT FK_Movimientos_Op_cierres";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real\tDROP CONSTRAINT FK_op_comp_lot_real_op_cierre";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_cierres ADD CONSTRAINT\r\n\tFK_Op_cierres_Op FOREIGN KEY\r\n\t(\r\n\tFk_op\r\n\t) REFERENCES dbo.Op\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_cierres SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

            // Op_componentes_lotes_real already cascades from Op directly, so its links to
            // Op_cierres and Op_Componentes use NO ACTION to keep a single cascade path from Op.
            sql = "ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT\r\n\tFK_op_comp_lot_real_op_cierre FOREIGN KEY\r\n\t(\r\n\tFk_cierre\r\n\t) REFERENCES dbo.Op_cierres\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT\r\n\tFK_Op_componentes_lotes_real_Op FOREIGN KEY\r\n\t(\r\n\tFk_op\r\n\t) REFERENCES dbo.Op\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT\r\n\tFK_Op_componentes_lotes_real_Op_Componentes FOREIGN KEY\r\n\t(\r\n\tFk_op_componentes\r\n\t) REFERENCES dbo.Op_Componentes\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

            // Deleting an Op cascades to its Op_cierres rows and from there to Movimientos rows. A
            // change to Op_cierres.Id sets Fk_op_cierre to NULL in Movimientos.
            sql = "ALTER TABLE dbo.Movimientos ADD CONSTRAINT\r\n\tFK_Movimientos_Op_cierres FOREIGN KEY\r\n\t(\r\n\tFk_op_cierre\r\n\t) REFERENCES dbo.Op_cierres\r\n\t(\r\n\tId\r\n\t) ON UPDATE  SET NULL \r\n\t ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Movimientos SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("09/10/2013")]
        public void Actualizacion_2013_10_09_1()
        {

            // A NOT NULL column can only be added to a table that has rows if it has a default.
            // DEFAULT(0) fills every existing row with 0 and leaves a named-by-server default
            // constraint on the column.
            string sql = "alter table Parametros ADD Lote_automatico_entradas bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            // tinyint allows whole numbers from 0 to 255.
            sql = "ALTER TABLE dbo.Parametros ADD Formato_lote_entradas tinyint NULL";
            this.db.ExecuteStoreCommand(sql);


        }

        [DateTime("10/10/2013")]
        public void Actualizacion_2013_10_10_1()
        {

            // The composite primary key on persona and artículo allows one external code and
            // description per pair. Inserting the same pair a second time fails.
            string sql = "CREATE TABLE [dbo].[Personas_articulos](\r\n\t    [Fk_persona] nvarchar(15) NOT NULL,\r\n\t    [Fk_articulo] nvarchar(15) NOT NULL,\r\n\t    [Codigo_externo] nvarchar(30) NOT NULL,\r\n\t    [Descripcion] nvarchar(100) NOT NULL\r\n        CONSTRAINT [PK_Personas_articulos] PRIMARY KEY CLUSTERED \r\n    (\r\n\t    [Fk_persona] ASC,[Fk_articulo] ASC\r\n    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n    ) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            // ON UPDATE CASCADE changes Fk_persona here when a Personas.Codigo changes. There is
            // no delete rule, so deleting a persona that still has rows here fails. The Articulos
            // link below works the same way.
            sql = "ALTER TABLE [dbo].[Personas_articulos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_articulos_personas] FOREIGN KEY([Fk_persona])\r\n    REFERENCES [dbo].[Personas] ([Codigo]) ON UPDATE CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_articulos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_articulos_articulos] FOREIGN KEY([Fk_articulo])\r\n    REFERENCES [dbo].[Articulos] ([Codigo]) ON UPDATE CASCADE";

            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("11/10/2013")]
        public void Actualizacion_2013_10_11_1()
        {

            // The same nullable date column is added to five tables and to Cierres_inventario.
            // With no default, every existing row starts as NULL.
            string sql = "ALTER TABLE Movimientos ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_venta ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Fac_compra ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

            // Id has no default, so each insert must supply its own uniqueidentifier. The
            // clustered primary key is added in the next statement, which requires the table to
            // exist.
            sql = "CREATE TABLE dbo.Cierres_inventario\r\n\t                (\r\n\t                Id uniqueidentifier NOT NULL,\r\n\t                Fecha_cierre_inv date NULL,\r\n\t                Observaciones nvarchar(1000) NULL\r\n\t                )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Cierres_inventario ADD CONSTRAINT\r\n\t            PK_Cierres_inventario PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Id\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("12/10/2013")]
        public void Actualizacion_2013_10_12_1()
        {

            // decimal(16,6) holds at most 10 digits before the decimal point. A value such as
            // 12345678901.5 has 11, so converting it fails, and that failure stops this method.
            // Values with more than 6 decimals are rounded to 6.
            string sql = "ALTER TABLE Inventario_linea\r\n                ALTER COLUMN Cantidad_real decimal(16,6) NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("13/10/2013")]
        public void Actualizacion_2013_10_13_1()
        {

            string sql = "ALTER TABLE Tipos_movimientos\r\n                ADD Bloqueado bit NOT NULL DEFAULT 0";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("14/10/2013")]
        public void Actualizacion_2013_10_14_1()
        {

            // decimal(15,6) holds at most 9 integer digits, up to 999999999.999999.
            string sql = "ALTER TABLE Alb_liq_lin\r\n                ADD Pmp decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq_lin ADD Importe_bruto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq_lin ADD No_inventariable bit NOT NULL DEFAULT(0)";
            
            this.db.ExecuteStoreCommand(sql);
            // NEWID() is evaluated once per existing row, so every current Alb_liq_lin row gets
            // its own GUID, and new rows get one when no Id is given. No key constraint is added
            // on Id here.
            sql = "ALTER TABLE Alb_liq_lin ADD Id UniqueIdentifier NOT NULL DEFAULT(NEWID())";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("15/10/2013")]
        public void Actualizacion_2013_10_15_1()
        {

            string sql = "ALTER TABLE Alb_liq ADD Fecha_cierre_inv date NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("16/10/2013")]
        public void Actualizacion_2013_10_16_1()
        {

            // The pair of columns becomes the clustered primary key in the next statement, so each
            // artículo can be linked to a given sección only once. No foreign keys are declared on
            // either column.
            string sql = "CREATE TABLE dbo.Articulos_secciones\r\n\t                (\r\n\t                Fk_articulo nvarchar(15) NOT NULL,\r\n\t                Fk_seccion int NOT NULL\r\n\t                )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos_secciones ADD CONSTRAINT\r\n\t            PK_Articulos_secciones PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Fk_articulo,Fk_seccion\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("17/10/2013")]
        public void Actualizacion_2013_10_17_1()
        {

            // Converting the column to decimal(15,6) fails if an existing value has more than 9
            // integer digits.
            string sql = "ALTER TABLE Op_Componentes ALTER COLUMN Cantidad_unitaria decimal(15,6) NULL";
                this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("18/10/2013")]
        public void Actualizacion_2013_10_18_1()
        {

            // Unlike the guarded drop used later in this file, this statement fails if Alb_liq has
            // no constraint with this name.
            string sql = "ALTER TABLE Alb_liq DROP CONSTRAINT FK_Liquidaciones_Campañas";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("19/10/2013")]
        public void Actualizacion_2013_10_19_1()
        {

            // Dropping the column discards its values, and nothing in this method copies them into
            // the new Fk_transportista or Fk_corredor columns. SQL Server refuses the drop if an
            // index or constraint still depends on the column.
            string sql = "ALTER TABLE Alb_liq DROP COLUMN Transportista";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq DROP COLUMN Corredor";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq ADD Fk_transportista nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);

            // The column is nullable, so NULL rows are not checked. Because no delete rule is
            // given, deleting a Personas row that this column still references fails.
            sql = "ALTER TABLE [dbo].[Alb_liq]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_transportista] FOREIGN KEY([Fk_transportista]) REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq ADD Fk_corredor nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Alb_liq]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_corredor] FOREIGN KEY([Fk_corredor]) REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("20/10/2013")]
        public void Actualizacion_2013_10_20_1()
        {

            // Codigo has no IDENTITY property, so callers must supply each cargo code themselves.
            string sql = "CREATE TABLE [dbo].[Cargo](\r\n\t                [Codigo] [int] NOT NULL,\r\n\t                [Desc_corta] [nvarchar](20) NULL,\r\n\t                [Descripcion] [nvarchar] (100) NULL,\r\n                 CONSTRAINT [PK_Cargo] PRIMARY KEY CLUSTERED \r\n                (\r\n\t                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            // This first version of Contacto uses an nvarchar(15) key. The method below drops this
            // table and recreates it with an int identity key.
            sql=String.Format("CREATE TABLE [dbo].[Contacto](\r\n\t                [Codigo] [nvarchar](15) NOT NULL,\r\n\t                [Nombre_apellidos] [nvarchar](200) NULL,\r\n\t                [Direccion] [nvarchar] (250) NULL,\r\n                    [Telefono_profesional] [nvarchar] (20) NULL,\r\n                    [Telefono_movil] [nvarchar] (20) NULL,\r\n                    [Telefono_particular] [nvarchar] (20) NULL,\r\n                    [Email1] [nvarchar] (100) NULL,\r\n                    [Email2] [nvarchar] (100) NULL,\r\n                    [Url_twitter] [nvarchar] (200) NULL,\r\n                    [Url_facebook] [nvarchar] (200) NULL,\r\n                    [Notas] [nvarchar] (500) NULL,\r\n                 CONSTRAINT [PK_Contacto] PRIMARY KEY CLUSTERED \r\n                (\r\n\t                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY]");
            this.db.ExecuteStoreCommand(sql);

            sql = "CREATE TABLE dbo.Personas_cargos\r\n\t                (\r\n\t                Fk_persona nvarchar(15) NOT NULL,\r\n\t                Fk_cargo int NOT NULL\r\n\t                )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Personas_cargos ADD CONSTRAINT\r\n\t            PK_Personas_cargos PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Fk_persona,Fk_cargo\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);



            // Deleting a persona deletes its cargo links. The link to Cargo has no delete rule, so
            // deleting a cargo that is still assigned fails.
            sql = "ALTER TABLE [dbo].[Personas_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_cargos_personas] FOREIGN KEY([Fk_persona])\r\n    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_cargos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_cargos_cargos] FOREIGN KEY([Fk_cargo])\r\n    REFERENCES [dbo].[Cargo] ([Codigo])";

            this.db.ExecuteStoreCommand(sql);
            // Enables enforcement of both constraints that were just added, which requires that
            // they exist under these names.
            sql = "ALTER TABLE [dbo].[Personas_cargos] CHECK CONSTRAINT [FK_Personas_cargos_personas]";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_cargos] CHECK CONSTRAINT [FK_Personas_cargos_cargos]";

            this.db.ExecuteStoreCommand(sql);

            // The Personas_contactos junction table follows the same pattern as Personas_cargos: a
            // composite key over the pair, cascade from Personas, and a plain foreign key to
            // Contacto. The key prevents a contact being linked to the same persona twice.
            sql = "CREATE TABLE dbo.Personas_contactos\r\n\t                (\r\n\t                Fk_persona [nvarchar](15) NOT NULL,\r\n\t                Fk_contacto [nvarchar](15) NOT NULL\r\n\t                )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Personas_contactos ADD CONSTRAINT\r\n\t            PK_Personas_contactos PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Fk_persona,Fk_contacto\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_personas] FOREIGN KEY([Fk_persona])\r\n    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_contactos] FOREIGN KEY([Fk_contacto])\r\n    REFERENCES [dbo].[Contacto] ([Codigo])";

            this.db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE [dbo].[Personas_contactos] CHECK CONSTRAINT [FK_Personas_contactos_personas]";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos] CHECK CONSTRAINT [FK_Personas_contactos_contactos]";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/10/2013")]
        public void Actualizacion_2013_10_21_1()
        {

            // The table dropped here is Contactos, plural, which is a different table from the
            // Contacto table built above. The statement fails if Contactos does not exist.
            string sql = "DROP TABLE Contactos";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/10/2013")]
        public void Actualizacion_2013_10_22_1()
        {

            // The IF EXISTS check against sys.foreign_keys lets this step go ahead when the
            // constraint is already gone, instead of failing.
            string sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Personas_contactos_personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Personas_contactos]'))\r\n                ALTER TABLE [dbo].[Personas_contactos] DROP CONSTRAINT [FK_Personas_contactos_personas]";
            this.db.ExecuteStoreCommand(sql);

            // Personas_contactos is dropped before Contacto because SQL Server will not drop a
            // table that a foreign key still references. Dropping the junction table also removes
            // its own constraints.
            sql = "DROP TABLE Personas_contactos";
            this.db.ExecuteStoreCommand(sql);

            sql = "DROP TABLE Contacto";

            this.db.ExecuteStoreCommand(sql);

            // IDENTITY(1,1) numbers new contacts 1, 2, 3 and so on, so inserts no longer supply
            // Codigo. All previous Contacto rows are lost with the drop above.
            sql = String.Format("CREATE TABLE [dbo].[Contacto](\r\n\t                [Codigo] [int] IDENTITY(1,1) NOT NULL,\r\n\t                [Nombre_apellidos] [nvarchar](200) NULL,\r\n\t                [Direccion] [nvarchar] (250) NULL,\r\n                    [Telefono_profesional] [nvarchar] (20) NULL,\r\n                    [Telefono_movil] [nvarchar] (20) NULL,\r\n                    [Telefono_particular] [nvarchar] (20) NULL,\r\n                    [Email1] [nvarchar] (100) NULL,\r\n                    [Email2] [nvarchar] (100) NULL,\r\n                    [Url_twitter] [nvarchar] (200) NULL,\r\n                    [Url_facebook] [nvarchar] (200) NULL,\r\n                    [Notas] [nvarchar] (500) NULL,\r\n                 CONSTRAINT [PK_Contacto] PRIMARY KEY CLUSTERED \r\n                (\r\n\t                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY]");
            this.db.ExecuteStoreCommand(sql);


            // Fk_contacto is now int so that it matches the new type of Contacto.Codigo, which the
            // foreign key below requires.
            sql = "CREATE TABLE dbo.Personas_contactos\r\n\t                (\r\n\t                Fk_persona [nvarchar](15) NOT NULL,\r\n\t                Fk_contacto int NOT NULL\r\n\t                )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Personas_contactos ADD CONSTRAINT\r\n\t            PK_Personas_contactos PRIMARY KEY CLUSTERED \r\n\t            (\r\n\t            Fk_persona,Fk_contacto\r\n\t            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_personas] FOREIGN KEY([Fk_persona])\r\n    REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Personas_contactos]  WITH CHECK ADD  CONSTRAINT [FK_Personas_contactos_contactos] FOREIGN KEY([Fk_contacto])\r\n    REFERENCES [dbo].[Contacto] ([Codigo])";

            this.db.ExecuteStoreCommand(sql);
    

        }

        [DateTime("23/10/2013")]
        public void Actualizacion_2013_10_23_1()
        {

            // DEFAULT(1) fills existing Liquidaciones rows with 1. The foreign key that follows is
            // checked against existing rows, so it only succeeds if Centros has a row with Codigo
            // 1 whenever Liquidaciones has any rows.
            string sql = "alter table Liquidaciones ADD Fk_centro int  NOT NULL DEFAULT(1)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT  FK_Liquidaciones_centros FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);

            // Restates the column as int NOT NULL. The default constraint created with the column
            // stays in place.
            sql = "alter table Liquidaciones ALTER COLUMN Fk_centro int NOT NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("24/10/2013")]
        public void Actualizacion_2013_10_24_1()
        {

            // This fails if any existing row has NULL in Fecha, or a value that cannot be
            // converted to datetime.
            string sql = "alter table Liquidaciones ALTER COLUMN Fecha datetime NOT NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("25/10/2013")]
        public void Actualizacion_2013_10_25_1()
        {

            // Each of these three new tinyint columns is nullable and starts as NULL for every
            // existing artículo.
            string sql = "ALTER TABLE Articulos ADD Seleccion_lotes_prod tinyint NULL";
            this.db.ExecuteStoreCommand(sql);
            
            sql = "ALTER TABLE Articulos ADD Opciones_fifo_prod tinyint NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Articulos ADD Tipologia tinyint NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("26/10/2013")]
        public void Actualizacion_2013_10_26_1()
        {

            // The new nullable cost column has the same decimal(15,6) precision used for the other
            // amounts in this file.
            string sql = "ALTER TABLE Articulos ADD Coste_produccion decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("27/10/2013")]
        public void Actualizacion_2013_10_27_1()
        {

            // bigint covers every value that fits in int, so a conversion from int keeps all
            // existing numbers. A source type with values outside bigint's range would make the
            // statement fail.
            string sql = "ALTER TABLE Liquidaciones ALTER COLUMN Numero_factura_socio bigint NULL";
            this.db.ExecuteStoreCommand(sql);

        }



    }
}

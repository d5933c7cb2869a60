/*
 * Changes a SQL Server database schema step by step: each public method of this BBDD part holds
 * one tagged set of T-SQL statements and passes them in turn to db.ExecuteStoreCommand. Most steps
 * add a nullable column and then a foreign key on it. A few change column types, drop columns or
 * rebuild a table. Later methods build on earlier ones; the Almacenes_graficos table created by
 * one method is dropped and rebuilt by the next, so their order matters. No method checks whether
 * its change is already present, so running a method a second time meets SQL errors on columns or
 * constraints that already exist.
 */
using System;
using System.Data.Common;
using BelteFen;

namespace CalreNix
{
    public partial class BBDD
    {
        #region "2013"
        /// <summary>
        /// Gives four document tables a nullable integration date and a nullable account code, each
        /// followed by a foreign key to Asientos_cuentas_contables.Codigo. It then adds two more
        /// columns to Personas. Nothing in the method undoes earlier statements if a later one
        /// throws, so a failure partway leaves the schema half changed, and a rerun fails on the
        /// columns already added.
        /// </summary>
        [DateTime("05/08/2013")]
        public void Actualizacion_2013_08_05_1()
        {
            // One variable is reused for every statement. Each assignment replaces the SQL of the
            // step before, so only the string assigned just before a call is run.
            string query;


            //- ASIENTOS CONTABLES
            //            -	Pagos a cuenta
            //o   Fecha integración
            //		o   Cuenta asiento
            //o   Liquidaciones
            //o  Fecha integración
            //o  Cuenta asiento
            //o   Facturas Venta
            //o  Fecha integración
            //o  Cuenta asiento
            //o   Facturas Compra
            //o  Fecha integración
            //		o   Cuenta asiento

            query = "ALTER TABLE dbo.Pagos_cuenta ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            // Existing rows get NULL in both new columns. That is why the foreign key added next
            // can be validated at once: SQL Server skips foreign key checks for NULL values.
            db.ExecuteStoreCommand(query);

            // The constraint names the column added by the previous statement, so the two steps
            // can't be swapped. SQL Server accepts the key only if the referenced Codigo is a
            // primary key or unique column with a matching type. NO ACTION on update and delete
            // means changing or deleting an account code that Pagos_cuenta still references raises
            // an error instead of cascading.
            query = "ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT\r\n            FK_Pagos_cuenta_Fk_c_contable_integrada FOREIGN KEY\r\n            (\r\n            Fk_c_contable_integrada\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);


            // The same pair of columns and foreign key is repeated here for Liquidaciones. The
            // constraint name must differ per table because constraint names are unique within the
            // schema.
            query = "ALTER TABLE dbo.Liquidaciones ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT\r\n            FK_Liquidaciones_Fk_c_contable_integrada FOREIGN KEY\r\n            (\r\n            Fk_c_contable_integrada\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);


            query = "ALTER TABLE dbo.Facturas_venta ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT\r\n            FK_Facturas_venta_Fk_c_contable_integrada FOREIGN KEY\r\n            (\r\n            Fk_c_contable_integrada\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);


            // The pattern is the same for purchase invoices. This table is named Fac_compra while
            // the sales one is Facturas_venta, so a search for one name misses the other.
            query = "ALTER TABLE dbo.Fac_compra ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Fac_compra ADD CONSTRAINT\r\n            FK_Fac_compra_Fk_c_contable_integrada FOREIGN KEY\r\n            (\r\n            Fk_c_contable_integrada\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);


            // Personas gets a single nullable account column with its own foreign key, not the
            // date and account pair the document tables get.
            query = "ALTER TABLE dbo.Personas ADD Fk_c_contable_cliente_tpv nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Personas ADD CONSTRAINT\r\n            FK_Personas_C_contable_cliente_tpv FOREIGN KEY\r\n            (\r\n            Fk_c_contable_cliente_tpv\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            // No foreign key is added for Codigo_cliente_alralia, so any value up to 10
            // characters, or NULL, is accepted.
            query = "ALTER TABLE dbo.Personas ADD Codigo_cliente_alralia nvarchar(10) NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Adds a nullable smallint Contador to the four tables that received the integration
        /// columns above. smallint holds -32768 to 32767, so a counter past 32767 fails on write.
        /// Existing rows start with NULL, not 0.
        /// </summary>
        [DateTime("06/08/2013")]
        public void Actualizacion_2013_08_06_1()
        {
            string query;
            query = "ALTER TABLE dbo.Pagos_cuenta ADD Contador smallint NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Liquidaciones ADD Contador smallint NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Facturas_venta ADD Contador smallint NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Fac_compra ADD Contador smallint NULL";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("09/08/2013")]
        public void Actualizacion_2013_08_09_1()
        {
            string query;

            // Dev_fecha is datetime, not date, so it keeps a time of day. Existing invoices get
            // NULL.
            query = "ALTER TABLE [dbo].[Facturas_venta] ADD Dev_fecha datetime NULL";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("10/08/2013")]
        public void Actualizacion_2013_08_10_1()
        {
            string query;

            // Proyecto gets a nullable smallint that points at Asientos_codigos_reparto.Codigo,
            // whose type must match for the foreign key that follows.
            query = "ALTER TABLE [dbo].Proyecto\r\n\t                    ADD Fk_cargo_habitual [smallint] NULL";
            db.ExecuteStoreCommand(query);

            // WITH CHECK validates existing rows when the constraint is created. The column was
            // just added and holds only NULL, so validation passes.
            query = "ALTER TABLE [dbo].[Proyecto]  WITH CHECK ADD  CONSTRAINT [FK_Proyecto_Asientos_codigos_reparto] FOREIGN KEY([Fk_cargo_habitual])\r\n                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(query);

            // CHECK CONSTRAINT enables the constraint, so later inserts and updates are checked
            // against Asientos_codigos_reparto.
            query = "ALTER TABLE [dbo].[Proyecto] CHECK CONSTRAINT [FK_Proyecto_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("13/09/2013")]
        public void Actualizacion_2013_09_13_1()
        {
            string query;

            // Movimientos links to Op_cierres through its uniqueidentifier Id. Existing movements
            // start unlinked, with NULL.
            query = "ALTER TABLE dbo.Movimientos ADD\r\n        \tFk_op_cierre uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            // NO ACTION stops an Op_cierres row from being deleted while movements still reference
            // it.
            query = "ALTER TABLE dbo.Movimientos ADD CONSTRAINT\r\n\t        FK_Movimientos_Op_cierres FOREIGN KEY\r\n\t        (\r\n\t        Fk_op_cierre\r\n\t        ) REFERENCES dbo.Op_cierres\r\n\t        (\r\n\t        Id\r\n\t        ) ON UPDATE  NO ACTION \r\n\t         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);


        }

        [DateTime("14/09/2013")]
        public void Actualizacion_2013_09_14_1()
        {
            string query;

            // Fk_almacen is nvarchar(15) to match Almacenes.Codigo. Centros.Fk_almacen_habitual
            // uses the same width further down.
            query = "ALTER TABLE dbo.Op ADD\r\n        \tFk_almacen nvarchar(15) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Op ADD CONSTRAINT\r\n            FK_Op_Almacenes FOREIGN KEY\r\n            (\r\n            Fk_almacen\r\n            ) REFERENCES dbo.Almacenes\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("15/09/2013")]
        public void Actualizacion_2013_09_15_1()
        {
            string query;

            // Converting Estado to tinyint keeps only values 0 to 255. If any existing row holds a
            // value outside that range or one that can't be converted, the statement fails and the
            // column keeps its old type.
            query = "ALTER TABLE dbo.Op ALTER COLUMN Estado tinyint NULL";
            db.ExecuteStoreCommand(query);

        }


        [DateTime("16/09/2013")]
        public void Actualizacion_2013_09_16_1()
        {
            string query;
            // The five Op date columns are changed one by one to datetime. If one conversion
            // fails, the method stops with the earlier columns already changed.
            query = "ALTER TABLE dbo.Op ALTER COLUMN Fecha Datetime NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Op ALTER COLUMN Fecha_entrega Datetime NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Op ALTER COLUMN Fecha_caducidad Datetime NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Op ALTER COLUMN Fecha_inicio Datetime NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Op ALTER COLUMN Fecha_fin Datetime NULL";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("17/09/2013")]
        public void Actualizacion_2013_09_17_1()
        {
            string query;
            // Three columns are added to purchase delivery lines in one statement, so they are
            // added together or not at all. No constraint ties Num_eti_desde to Num_eti_hasta, so
            // keeping their order falls to the code that writes them.
            query = "ALTER TABLE dbo.Alb_compra_lineas ADD\r\n\t        Fk_do smallint NULL,\r\n\t        Num_eti_desde bigint NULL,\r\n\t        Num_eti_hasta bigint NULL";
            db.ExecuteStoreCommand(query);

            // The Denom_origen key follows its column. The same column trio and key are then
            // repeated for invoice lines and for real lot components.
            query = "ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT\r\n\t        FK_Alb_compra_lineas_Denom_origen FOREIGN KEY\r\n\t        (\r\n\t        Fk_do\r\n\t        ) REFERENCES dbo.Denom_origen\r\n\t        (\r\n\t        Codigo\r\n\t        ) ON UPDATE  NO ACTION \r\n\t         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Fac_compra_lineas ADD\r\n\t        Fk_do smallint NULL,\r\n\t        Num_eti_desde bigint NULL,\r\n\t        Num_eti_hasta bigint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT\r\n\t        FK_Fac_compra_lineas_Denom_origen FOREIGN KEY\r\n\t        (\r\n\t        Fk_do\r\n\t        ) REFERENCES dbo.Denom_origen\r\n\t        (\r\n\t        Codigo\r\n\t        ) ON UPDATE  NO ACTION \r\n\t         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);

            // The columns are listed in a different order than for the two line tables, but the
            // names and types match, so code that reads them by name sees the same shape.
            query = "ALTER TABLE dbo.Op_componentes_lotes_real ADD\r\n\t                Num_eti_desde bigint NULL,\r\n\t                Num_eti_hasta bigint NULL,\r\n\t                Fk_do smallint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT\r\n\t                FK_Op_componentes_lotes_real_Denom_origen FOREIGN KEY\r\n\t                (\r\n\t                Fk_do\r\n\t                ) REFERENCES dbo.Denom_origen\r\n\t                (\r\n\t                Codigo\r\n\t                ) ON UPDATE  NO ACTION \r\n\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);


            // Art_sello_do is NOT NULL with DEFAULT (0), so every existing article gets 0 when the
            // column is added. The default constraint gets a name that SQL Server generates, so
            // dropping this column later needs that constraint found and dropped first.
            query = "ALTER TABLE dbo.Articulos ADD\r\n\t                Art_sello_do bit NOT NULL DEFAULT (0),\r\n\t                Fk_do smallint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n\t                FK_Articulos_Denom_origen FOREIGN KEY\r\n\t                (\r\n\t                Fk_do\r\n\t                ) REFERENCES dbo.Denom_origen\r\n\t                (\r\n\t                Codigo\r\n\t                ) ON UPDATE  NO ACTION \r\n\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("18/09/2013")]
        public void Actualizacion_2013_09_18_1()
        {
            string query;
            // Purchase invoice lines get their own nullable account code, alongside the one on the
            // invoice header.
            query = "ALTER TABLE dbo.Fac_compra_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT\r\n\t                FK_Fac_compra_lineas_Asientos_cuentas_contables FOREIGN KEY\r\n\t                (\r\n\t                Fk_cuenta_contable\r\n\t                ) REFERENCES dbo.Asientos_cuentas_contables\r\n\t                (\r\n\t                Codigo\r\n\t                ) ON UPDATE  NO ACTION \r\n\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("19/09/2013")]
        public void Actualizacion_2013_09_19_1()
        {
            string query;
            // Fecha is changed to DATETIME in both lot tables. Existing values must convert, or
            // the statement fails.
            query = "ALTER TABLE dbo.Op_componentes_lotes_real ALTER COLUMN Fecha DATETIME NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Op_componentes_lotes ALTER COLUMN Fecha DATETIME NULL";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("20/09/2013")]
        public void Actualizacion_2013_09_20_1()
        {
            string query;
            // Both columns are added in one statement and start as NULL on existing orders. They
            // sit next to the planned Fecha_inicio and Fecha_fin changed above.
            query = "ALTER TABLE dbo.Op ADD Fecha_inicio_real DATETIME NULL,Fecha_fin_real DATETIME NULL";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("21/09/2013")]
        public void Actualizacion_2013_09_21_1()
        {
            string query;
            // Dropping and re-adding Multiproducto discards its old values, so afterwards every
            // existing warehouse has 0. The drop fails if the column is missing or still has a
            // constraint bound to it.
            query = "ALTER TABLE dbo.Almacenes  DROP COLUMN Multiproducto ";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Almacenes  ADD Multiproducto BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
            // Almacenes and Centros end up pointing at each other. Both new columns are nullable,
            // so rows of either table can be inserted first and linked later.
            query = "ALTER TABLE dbo.Almacenes  ADD Fk_centro int NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Almacenes ADD CONSTRAINT\r\n\t                FK_Almacenes_Centros FOREIGN KEY\r\n\t                (\r\n\t                Fk_centro\r\n\t                ) REFERENCES dbo.Centros\r\n\t                (\r\n\t                Codigo\r\n\t                ) ON UPDATE  NO ACTION \r\n\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Centros  ADD Fk_almacen_habitual nvarchar(15) NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Centros ADD CONSTRAINT\r\n\t                FK_Centros_Almacenes FOREIGN KEY\r\n\t                (\r\n\t                Fk_almacen_habitual\r\n\t                ) REFERENCES dbo.Almacenes\r\n\t                (\r\n\t                Codigo\r\n\t                ) ON UPDATE  NO ACTION \r\n\t                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

        }


        [DateTime("23/09/2013")]
        public void Actualizacion_2013_09_23_1()
        {
            string query;
            // decimal(15,3) holds 12 digits before the point and 3 after. For example, 1234.5678
            // is stored as 1234.568, and any existing value with more than 12 integer digits makes
            // the change fail.
            query = "ALTER TABLE Almacenes\r\n                ALTER COLUMN Capacidad decimal(15,3) NULL";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("24/09/2013")]
        public void Actualizacion_2013_09_24_1()
        {
            string query;
            // This layout keys graphics by the pair Fk_centro and Codigo through a clustered
            // primary key. The xml Grafico column is placed on the PRIMARY filegroup through
            // TEXTIMAGE_ON.
            query = "CREATE TABLE [dbo].[Almacenes_graficos](\r\n\t            [Fk_centro] [int] NOT NULL,\r\n\t            [Codigo] [nvarchar](15) NOT NULL,\r\n\t            [Descripcion] [nvarchar](150) NULL,\r\n\t            [Grafico] [xml] NULL,\r\n             CONSTRAINT [PK_Almacenes_graficos] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Fk_centro] ASC,\r\n\t            [Codigo] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // WITH CHECK validates the empty new table at once, and the following CHECK CONSTRAINT
            // enables the key for later writes.
            query = "ALTER TABLE [dbo].[Almacenes_graficos]  WITH CHECK ADD  CONSTRAINT [FK_Almacenes_graficos_Centros] FOREIGN KEY([Fk_centro])\r\n            REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE [dbo].[Almacenes_graficos] CHECK CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(query);
        }


        /// <summary>
        /// Rebuilds Almacenes_graficos with a uniqueidentifier Id as its primary key. Dropping the
        /// table discards any rows stored under the earlier layout, because no statement copies
        /// them.
        /// </summary>
        [DateTime("25/09/2013")]
        public void Actualizacion_2013_09_25_1()
        {
            string query;
            // The foreign key is dropped before the table. Its name is reused for the new table,
            // which works only because the old constraint no longer exists.
            query = "ALTER TABLE [dbo].[Almacenes_graficos] DROP CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(query);
            query = "DROP TABLE [dbo].[Almacenes_graficos]";
            db.ExecuteStoreCommand(query);
            // Id has no default, so every insert must supply its own uniqueidentifier value.
            query = "CREATE TABLE [dbo].[Almacenes_graficos](\r\n\t            [Id] [uniqueidentifier] NOT NULL,\r\n\t            [Fk_centro] [int] NOT NULL,\r\n\t            [Codigo] [nvarchar](15) NOT NULL,\r\n\t            [Descripcion] [nvarchar](150) NULL,\r\n\t            [Grafico] [xml] NULL,\r\n             CONSTRAINT [PK_Almacenes_graficos_1] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Id] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE [dbo].[Almacenes_graficos]  WITH CHECK ADD  CONSTRAINT [FK_Almacenes_graficos_Centros] FOREIGN KEY([Fk_centro])\r\n            REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE [dbo].[Almacenes_graficos] CHECK CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(query);

            // The unique index keeps the old rule that one centre can't have two graphics with the
            // same Codigo. With IGNORE_DUP_KEY OFF, a duplicate insert raises an error instead of
            // being skipped.
            query = "CREATE UNIQUE NONCLUSTERED INDEX [IX_Almacenes_graficos] ON [dbo].[Almacenes_graficos]\r\n                (\r\n\t                [Fk_centro] ASC,\r\n\t                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("26/09/2013")]
        public void Actualizacion_2013_09_26_1()
        {
            string query;
            // No NULL or NOT NULL is given, so the column's nullability follows the session's ANSI
            // null default setting.
            query = "ALTER TABLE dbo.Movimientos ADD Aux_codigo nvarchar(30) ";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("27/09/2013")]
        public void Actualizacion_2013_09_27_1()
        {
            string query;
            // Nullability again follows the session default. The key added next checks Fk_cliente2
            // against Personas.Codigo, beside the table's existing client link.
            query = "ALTER TABLE dbo.Incidencia ADD Fk_cliente2 nvarchar(15) ";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Personas2] FOREIGN KEY([Fk_cliente2])\r\n               REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Personas2]";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("28/09/2013")]
        public void Actualizacion_2013_09_28_1()
        {
            string query;
            // DEFAULT(1) gives every existing inventory header the value 1. The WITH CHECK key
            // added next validates those rows, so Centros must already hold a row with Codigo 1 or
            // that step fails.
            query = "alter table Inventario_cabecera ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Inventario_cabecera  WITH CHECK ADD CONSTRAINT FK_Inventario_cabecera_centros FOREIGN KEY  (Fk_centro) REFERENCES dbo.Centros (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE [dbo].[Inventario_cabecera] CHECK CONSTRAINT [FK_Inventario_cabecera_centros]";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("29/09/2013")]
        public void Actualizacion_2013_09_29_1()
        {
            string query;
            // Existing Parametros rows get 0 in the new flag, because the column is NOT NULL with
            // a default.
            query = "alter table Parametros ADD Mostrar_solo_clientes_activos bit  NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("30/09/2013")]
        public void Actualizacion_2013_09_30_1()
        {
            string query;
            query = "alter table Personas ADD Fk_banco_habitual_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            query = "alter table Personas ADD Fk_banco_habitual_proveedor nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            query = "alter table cartera_vencimientos ADD Fk_cuenta_banco nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            // Unlike the NOT NULL defaults elsewhere, Cerrado is nullable. Existing rows keep
            // NULL, and only new inserts that omit the column get 0, so code reading it must treat
            // NULL separately from 0.
            query = "alter table cartera_vencimientos ADD Cerrado bit default 0";
            db.ExecuteStoreCommand(query);

            // Both Personas keys point at Cuentas_banco_empresa. Their names differ only by the
            // trailing 1, which belongs to the supplier column.
            query = "ALTER TABLE dbo.Personas  WITH CHECK ADD CONSTRAINT FK_Personas_cuentas_banco_empresa FOREIGN KEY  (Fk_banco_habitual_cliente) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_cuentas_banco_empresa]";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Personas  WITH CHECK ADD CONSTRAINT FK_Personas_cuentas_banco_empresa1 FOREIGN KEY  (Fk_banco_habitual_proveedor) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_cuentas_banco_empresa1]";
            db.ExecuteStoreCommand(query);

            // The new maturity column is checked against the same company bank accounts as the two
            // Personas columns.
            query = "ALTER TABLE dbo.cartera_vencimientos  WITH CHECK ADD CONSTRAINT FK_cartera_vencimientos_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_cuentas_banco_empresa]";
            db.ExecuteStoreCommand(query);
        }


        [DateTime("01/10/2013")]
        public void Actualizacion_2013_10_01_1()
        {
            string query;
            query = "alter table Cuentas_banco_empresa ADD Descripcion nvarchar(100) NULL";
            db.ExecuteStoreCommand(query);

            query = "alter table Facturas_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            // Each key here is added WITH CHECK without a separate CHECK CONSTRAINT call. WITH
            // CHECK already leaves the constraint enabled, so the effect matches the earlier
            // methods.
            query = "ALTER TABLE dbo.Facturas_venta  WITH CHECK ADD CONSTRAINT FK_facturas_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);

            query = "alter table Fac_compra ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Fac_compra  WITH CHECK ADD CONSTRAINT FK_fac_compra_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);

            query = "alter table Liquidaciones ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);
            query = "ALTER TABLE dbo.Liquidaciones  WITH CHECK ADD CONSTRAINT FK_liquidaciones_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("02/10/2013")]
        public void Actualizacion_2013_10_02_1()
        {
            string query;
            // decimal(5,2) holds values up to 999.99. For example, 12.345 is stored as 12.35.
            query = "ALTER TABLE dbo.Alb_compra_repartos ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(query);

            // Porcentaje moves from Alb_compra to Alb_compra_repartos, but no statement copies the
            // old values, so they are lost when the column is dropped. The drop fails if a
            // constraint still refers to the column.
            query = "ALTER TABLE dbo.Alb_compra DROP COLUMN Porcentaje";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("03/10/2013")]
        public void Actualizacion_2013_10_03_1()
        {
            string query;
            // Sales delivery lines get the same nullable account code and foreign key that
            // purchase invoice lines received earlier.
            query = "ALTER TABLE Alb_venta_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Alb_venta_lineas ADD CONSTRAINT\r\n            FK_Alb_venta_lineas_cuenta_contable FOREIGN KEY\r\n            (\r\n            Fk_cuenta_contable\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }
        #endregion
    }
}

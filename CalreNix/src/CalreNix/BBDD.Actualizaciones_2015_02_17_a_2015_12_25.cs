/*
 * Holds a run of database schema and data migration steps for the BBDD partial class. Each public
 * method carries a DateTimeAttribute and sends raw T-SQL through this.db.ExecuteStoreCommand, one
 * command per call. None of these methods opens a transaction, so a failure partway through a
 * method leaves the statements before it applied. None checks the current schema first, so running
 * a step twice fails on the column or constraint it already created. Some steps use columns that
 * an earlier step adds, so they only work when run in attribute order.
 */
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using System.Transactions;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates Persona_socio and then its foreign keys, so the table exists before any
        /// constraint refers to it. Id has no default, so every insert must supply its own Guid.
        /// Fk_persona is NOT NULL, so each member row must point at a person, while the related
        /// person is optional.
        /// </summary>
        [DateTimeAttribute("17/02/2015")]
        public void Actualizacion_2015_02_17()
        {
            string sql = "CREATE TABLE [dbo].[Persona_socio](\r\n" +
               "               [Id] [uniqueidentifier] NOT NULL,\r\n" +
               "               [Fk_persona] [nvarchar](15) NOT NULL,\r\n" +
               "               [Fk_persona_relacionada] [nvarchar](15) NULL,\r\n" +
               "               [Num_socio] [nvarchar](20) NULL,\r\n" +
               "               [Fk_seccion] [int] NOT NULL,\r\n" +
               "               [Tipo_socio] [tinyint] NULL,\r\n" +
               "               [Importe_aportacion] [decimal](15, 6) NULL,\r\n" +
               "               [Fecha_alta] [datetime] NULL,\r\n" +
               "               [Fecha_baja] [datetime] NULL,\r\n" +
               "               [Motivo_baja] [tinyint] NULL,\r\n" +
               "               [Notas] [nvarchar](500) NULL\r\n" +
               "            CONSTRAINT [PK_Persona_socio] PRIMARY KEY CLUSTERED \r\n" +
               "           (\r\n" +
               "               [Id] ASC\r\n" +
               "           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
               "           ) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE means deleting a Personas row also deletes that person's member
            // rows. The related-person key below has no cascade, so deleting a person who is still
            // named as related is rejected.
            sql = "ALTER TABLE dbo.Persona_socio ADD CONSTRAINT\r\n" +
	            "FK_Persona_socio_persona FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Persona_socio ADD CONSTRAINT\r\n" +
	            "FK_Persona_socio_persona_relacionada FOREIGN KEY (Fk_persona_relacionada) REFERENCES dbo.Personas (Codigo)";

            this.db.ExecuteStoreCommand(sql);

            // WITH CHECK makes SQL Server validate rows that already exist, but the table was
            // created empty just above, so nothing is checked here.
            sql = "ALTER TABLE [dbo].[Persona_socio]  WITH CHECK ADD  CONSTRAINT [FK_Persona_socio_Secciones] FOREIGN KEY([Fk_seccion]) REFERENCES [dbo].[Secciones] ([Codigo])";

            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adding a NOT NULL column needs a default on a table that already has rows. SQL Server
        /// fills each existing row with 0, and without DEFAULT(0) the ALTER would fail.
        /// </summary>
        [DateTimeAttribute("18/02/2015")]
        public void Actualizacion_2015_02_18()
        {
            string sql = "ALTER TABLE Asientos_Cuentas_contables\r\n" +
                "ADD Reparto_obligatorio BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("19/02/2015")]
        public void Actualizacion_2015_02_19()
        {
            // Adds the same flag to six document tables, one command each. If one of them fails,
            // for example on Alb_venta, the tables before it keep the column. Rerunning the method
            // then stops at the first table that already has it.
            string sql = "ALTER TABLE Ped_compra\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Pres_venta\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_venta\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("20/02/2015")]
        public void Actualizacion_2015_02_20()
        {
            // These columns are nullable with a default and no WITH VALUES. Existing Parametros
            // rows therefore get NULL, not 0; only rows inserted later without a value get 0.
            string sql = "ALTER TABLE [dbo].[Parametros] ADD \r\n" +
                "                    Tarifa1_compra_iva_incluido bit NULL DEFAULT 0, \r\n" +
                "                    Tarifa2_compra_iva_incluido bit NULL DEFAULT 0";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Parametros ADD Desc_tarifa_compra_1 nvarchar(100) NULL,\r\n" +
                        "Desc_tarifa_compra_2 nvarchar(100) NULL\r\n";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("21/02/2015")]
        public void Actualizacion_2015_02_21()
        {
            // Gives Fac_compra the same NOT NULL flag the earlier step added to the other purchase
            // and sale documents. Existing rows get 0.
            string sql = "ALTER TABLE Fac_compra\r\n" +
                "ADD Tarifa_iva_incluido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("22/02/2015")]
        public void Actualizacion_2015_02_22()
        {
            string sql = "ALTER TABLE Retenciones\r\n" +
                "ADD AuxCodigo nvarchar(30) NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("23/02/2015")]
        public void Actualizacion_2015_02_23()
        {
            string sql = "ALTER TABLE Retenciones\r\n" +
                "ADD Unidades smallint NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("24/02/2015")]
        public void Actualizacion_2015_02_24()
        {
            // The series column is NOT NULL DEFAULT(0), so every existing series gets 0. The
            // columns added to Liquidaciones below are nullable with no default, so existing
            // liquidations get NULL in all four.
            string sql = "ALTER TABLE Series_liquidaciones ADD Regimen_ss tinyint NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(sql);

            sql = "alter table Liquidaciones ADD \r\n" +
                "Serie_fac_proveedor nvarchar(6) NULL,\r\n" +
                "Numero_fac_proveedor bigint NULL,\r\n" +
                "Regimen_ss tinyint NULL,\r\n" +
                "Num_liq_importada bigint NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("25/02/2015")]
        public void Actualizacion_2015_02_25()
        {
            string sql = "alter table Liquidaciones ADD Fecha_recepcion Datetime NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("26/02/2015")]
        public void Actualizacion_2015_02_26_1()
        {
            // Each column is added in its own command before its constraint, because the FOREIGN
            // KEY can only name a column that already exists. Both keys use NO ACTION, so deleting
            // or renaming an account code that Parametros still refers to is rejected.
            string sql = "ALTER TABLE dbo.Parametros ADD\r\n" +
	            "Fk_cc_dto_esp nvarchar(12) NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
	            "FK_Parametros_cc_dto_esp_Asientos_cuentas_contables FOREIGN KEY\r\n" +
	            "(" +
	            "Fk_cc_dto_esp\r\n" +
	            ") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
	            "(" +
	            "Codigo\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Parametros ADD\r\n" +
	            "Fk_cc_dto_pp nvarchar(12) NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
	            "FK_Parametros_cc_dto_pp_Asientos_cuentas_contables FOREIGN KEY\r\n" +
	            "(" +
	            "Fk_cc_dto_pp\r\n" +
	            ") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
	            "(" +
	            "Codigo\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("27/02/2015")]
        public void Actualizacion_2015_02_27_1()
        {
            // Links a liquidation to another one. The composite primary key added next stops the
            // same pair from being stored twice. (A,B) and (B,A) still count as different rows.
            string sql = "CREATE TABLE dbo.Liquidaciones_asociadas\r\n" +
	            "(\r\n" +
	            "Fk_liquidacion bigint NOT NULL,\r\n" +
	            "Fk_liq_asociada bigint NOT NULL\r\n" +
	            ")  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT\r\n" +
	            "PK_Liquidaciones_asociadas PRIMARY KEY CLUSTERED \r\n" +
	            "(\r\n" +
	            "Fk_liquidacion,\r\n" +
	            "Fk_liq_asociada\r\n" +
	            ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            // Deleting a liquidation cascades only to link rows where it is the principal. The
            // second key uses NO ACTION, so a liquidation still listed as associated cannot be
            // deleted until its link rows are gone. SQL Server also rejects two cascading keys
            // from one table to the same parent as multiple cascade paths.
            sql = "ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT\r\n" +
	            "FK_Liquidaciones_asociadas_LiqPrincipal FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_liquidacion\r\n" +
	            ") REFERENCES dbo.Liquidaciones\r\n" +
	            "(\r\n" +
	            "Id\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  CASCADE";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones_asociadas ADD CONSTRAINT\r\n" +
	            "FK_Liquidaciones_asociadas_LiqAsociada FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_liq_asociada\r\n" +
	            ") REFERENCES dbo.Liquidaciones\r\n" +
	            "(\r\n" +
	            "Id\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);

            // The two series tables get a NOT NULL flag with default 0, so every existing series
            // starts with 0.
            sql = "ALTER TABLE dbo.Series_facturas_venta ADD No_integrar BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Series_facturas_compra ADD No_integrar BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("28/02/2015")]
        public void Actualizacion_2015_02_28()
        {
            // Drops the old constraint by name and recreates it with ON DELETE CASCADE under a new
            // name. The drop fails if no constraint with that name exists. Afterwards, deleting a
            // cartera_vencimientos row also deletes its Pagos_cuenta_lineas rows.
            string sql = "ALTER TABLE dbo.Pagos_cuenta_lineas\r\n" +
	            "DROP CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT\r\n" +
	            "FK_Pagos_cuenta_lineas_cartera_vencimientos1 FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_vencimiento\r\n" +
	            ") REFERENCES dbo.cartera_vencimientos\r\n" +
	            "(\r\n" +
	            "id\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  CASCADE";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("01/03/2015")]
        public void Actualizacion_2015_03_01()
        {
            // No NOT NULL is given, so the column is nullable and existing Articulos rows get NULL
            // rather than 0. The next step relies on this column existing.
            string sql = "ALTER TABLE Articulos ADD Seleccion_lotes_compras tinyint DEFAULT(0)";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Articulos ADD Lote_por_defecto_compras nvarchar(20) NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("02/03/2015")]
        public void Actualizacion_2015_03_02()
        {
            // Depends on the Seleccion_lotes_compras column from the previous step. If any
            // Parametros row has Lote_automatico_entradas = 1, every Articulos row is set to 1.
            // Otherwise no row changes and the NULLs from the previous step remain.
            string sql = "IF EXISTS(SELECT Lote_automatico_entradas FROM Parametros WHERE Lote_automatico_entradas=1) " +
                "update Articulos SET Seleccion_lotes_compras=1";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("03/03/2015")]
        public void Actualizacion_2015_03_03()
        {
            // Makes Fecha_pago accept NULL, so payments on account can be stored without a payment
            // date.
            string sql = "ALTER TABLE Pagos_cuenta ALTER COLUMN Fecha_pago datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("04/03/2015")]
        public void Actualizacion_2015_03_04()
        {
            string sql = "ALTER TABLE Series_liquidaciones ADD No_integrar BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("05/03/2015")]
        public void Actualizacion_2015_03_05()
        {
            // The key references Series_liquidaciones.Serie. The constraint is created checked by
            // default, so any existing liquidation whose series is missing from that table makes
            // the ALTER fail. ON UPDATE CASCADE carries a renamed series code into every
            // liquidation that uses it.
            string sql = "ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT\r\n" +
	            "FK_Liquidaciones_Series_liquidaciones FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Serie\r\n" +
	            ") REFERENCES dbo.Series_liquidaciones\r\n" +
	            "(\r\n" +
	            "Serie\r\n" +
	            ") ON UPDATE  CASCADE \r\n" +
	            " ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("06/03/2015")]
        public void Actualizacion_2015_03_06()
        {
            // The three date columns have no NULL clause and no default, so they are created
            // nullable and existing Expediente rows get NULL.
            string sql = "ALTER TABLE Expediente ADD \r\n" +
                "                    Fecha_contracte_us_marca datetime, \r\n" +
                "                    Fecha_comite_certificacion datetime, \r\n" +
                "                    Fecha_plan_auditoria datetime";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("07/03/2015")]
        public void Actualizacion_2015_03_07()
        {
            // Adds the same nullable date to seven movement and document tables, one command per
            // table. Existing rows start with NULL in every table.
            string sql = "ALTER TABLE Movimientos ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_venta ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Fac_compra ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_liq ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_simpl_cabecera ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("08/03/2015")]
        public void Actualizacion_2015_03_08()
        {
            string sql = "ALTER TABLE Divisas ADD Decimales_pvp Tinyint NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("09/03/2015")]
        public void Actualizacion_2015_03_09()
        {
            // Fills the column added in the previous step from Decimales_precio, only where it is
            // still NULL. Rows already given a value keep it, so running this again changes
            // nothing.
            string sql = "UPDATE Divisas SET Decimales_pvp=Decimales_precio WHERE Decimales_pvp IS NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("10/03/2015")]
        public void Actualizacion_2015_03_10()
        {
            // Only the length is given. With no NULL or NOT NULL, the column's nullability follows
            // the session default rather than its previous definition.
            string sql = "ALTER TABLE Movimientos ALTER COLUMN SerieTipoDoc nvarchar(4)";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("11/03/2015")]
        public void Actualizacion_2015_03_11_1()
        {
            // The table is created first and its clustered primary key is added in a separate
            // command. Id has no default, so callers must supply the Guid.
            string sql = "CREATE TABLE dbo.Consolidacion_inventario\r\n" +
	                "(\r\n" +
	                "Id uniqueidentifier NOT NULL,\r\n" +
	                "Fecha_consolidacion_inentario date NULL,\r\n" +
	                "Observaciones nvarchar(1000) NULL\r\n" +
	                ")  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Consolidacion_inventario ADD CONSTRAINT\r\n" +
	            "PK_Consolidacion_inventario PRIMARY KEY CLUSTERED \r\n" +
	            "(\r\n" +
	            "Id\r\n" +
	            ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("12/03/2015")]
        public void Actualizacion_2015_03_12_1()
        {
            // Drops the date column created in the previous step and adds a new date column
            // spelled Fecha_consolidacion_inventario. Any values in the dropped column are lost
            // and the new column starts as NULL.
            string sql = "ALTER TABLE dbo.Consolidacion_inventario DROP COLUMN Fecha_consolidacion_inentario";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Consolidacion_inventario ADD Fecha_consolidacion_inventario date NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("13/03/2015")]
        public void Actualizacion_2015_03_13_1()
        {
            // There is no WHERE, so every Expediente row is divided by 4 each time this runs. For
            // example, 8 becomes 2, and a second run would divide that result by 4 again.
            string sql = "UPDATE Expediente set Tiempo_estimado = Tiempo_estimado/4";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("14/03/2015")]
        public void Actualizacion_2015_03_14_1()
        {
            // Three steps in order: add the column, add its foreign key to Personas, then backfill
            // it. The key has to exist before the backfill, so each copied value is checked
            // against Personas.Codigo. ON UPDATE CASCADE follows a changed person code.
            string sql = "ALTER TABLE dbo.cartera_vencimientos ADD\r\n" +
	            "Fk_representante nvarchar(15) NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT\r\n" +
	            "FK_cartera_vencimientos_Representante FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_representante\r\n" +
	            ") REFERENCES dbo.Personas\r\n" +
	            "(\r\n" +
	            "Codigo\r\n" +
	            ") ON UPDATE  CASCADE \r\n" +
	            " ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sql);

            // Only due dates whose SerieTipoDoc is 'FV' and whose series and number match a
            // Facturas_venta row take that invoice's Representante1. All other rows stay NULL. If
            // a representative code is not present in Personas, the foreign key added above makes
            // the whole update fail.
            sql = "update cartera_vencimientos\r\n" +
            "set Fk_representante=f.Representante1\r\n" +
            "FROM cartera_vencimientos v\r\n" +
            "INNER JOIN Facturas_venta f\r\n" +
            "ON v.serie_documento=f.Serie\r\n" +
            "AND v.numero_documento=f.Numero\r\n" +
            "AND v.SerieTipoDoc='FV'\r\n" +
            "";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("16/03/2015")]
        public void Actualizacion_2015_03_16_1()
        {
            // A second representative column with no backfill, so existing rows stay NULL. Its key
            // uses ON UPDATE NO ACTION, unlike the first one. Changing a person code that is still
            // referenced here is rejected, and SQL Server would refuse a second cascading path
            // from this table to Personas.
            string sql = "ALTER TABLE dbo.cartera_vencimientos ADD\r\n" +
	            "Fk_representante2 nvarchar(15) NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT\r\n" +
	            "FK_cartera_vencimientos_Representante2 FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_representante2\r\n" +
	            ") REFERENCES dbo.Personas\r\n" +
	            "(\r\n" +
	            "Codigo\r\n" +
	            ") ON UPDATE   NO ACTION \r\n" +
	            " ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("17/03/2015")]
        public void Actualizacion_2015_03_17()
        {
            // Nullable and without a default, so existing Articulos rows get NULL.
            string sql = "ALTER TABLE dbo.Articulos ADD\r\n" +
						"Tipo_recuperacion_precio tinyint NULL";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("18/03/2015")]
        public void Actualizacion_2015_03_18()
        {
            // The five account columns are added in one ALTER. The five foreign keys then go to
            // the server as one semicolon-separated batch in a single command, each pointing at
            // Asientos_cuentas_contables.Codigo with NO ACTION on update and delete.
            string sql = "ALTER TABLE dbo.Articulos ADD\r\n" +
							"Fk_cc_existencias nvarchar(12) NULL,\r\n" +
							"Fk_cc_var_existencias nvarchar(12) NULL,\r\n" +
							"Fk_cc_activo nvarchar(12) NULL,\r\n" +
							"Fk_cc_amort_acumulada nvarchar(12) NULL,\r\n" +
							"Fk_cc_deterioro nvarchar(12) NULL";

            this.db.ExecuteStoreCommand(sql);


            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Articulos_cc_existencias FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_cc_existencias\r\n" +
						") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION;\r\n" +
						"ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Articulos_cc_var_existencias FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_cc_var_existencias\r\n" +
						") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION;\r\n" +
						"ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Articulos_cc_activo FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_cc_activo\r\n" +
						") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
							"ON DELETE  NO ACTION;\r\n" +
						"ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Articulos_cc_amort_acumulada FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_cc_amort_acumulada\r\n" +
						") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION;\r\n" +
						"ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Articulos_cc_deterioro FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_cc_deterioro\r\n" +
						") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("23/12/2015")]
        public void Actualizacion_2015_12_23()
        {
            // Creates the variety lookup table with its primary key declared inline. The key is
            // nvarchar(10), the same type as the Articulos column added next, which the foreign
            // key needs.
            string sql = "CREATE TABLE dbo.Denom_origen_variedad\r\n" +
							"(\r\n" +
							"Codigo nvarchar(10) NOT NULL,\r\n" +
							"Descripcion nvarchar(1000) NULL\r\n" +
							"CONSTRAINT\r\n" +
							"PK_Denom_origen_variedad PRIMARY KEY CLUSTERED \r\n" +
							"(\r\n" +
							"Codigo\r\n" +
							") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
						")  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD\r\n" +
						"Fk_denom_origen_variedad nvarchar(10) NULL";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
						"FK_Denom_origen_variedad FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_denom_origen_variedad\r\n" +
						") REFERENCES dbo.Denom_origen_variedad\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sql);

            // Id has no NOT NULL, but being the primary key makes it non-nullable, and it has no
            // default, so inserts must supply a Guid. The key is Id rather than the origin and
            // variety pair, so the same pair can be stored more than once.
            sql = "CREATE TABLE dbo.Denom_origen_variedad_limites\r\n" +
						"(\r\n" +
						"Id uniqueidentifier,\r\n" +
						"Fk_denom_origen smallint NOT NULL,\r\n" +
						"Fk_denom_origen_variedad nvarchar(10) NOT NULL,\r\n" +
						"Quilos_hectarea decimal(15, 2) NULL,\r\n" +
						"CONSTRAINT\r\n" +
							"PK_Denom_origen_variedad_limites PRIMARY KEY CLUSTERED \r\n" +
							"(\r\n" +
							"Id\r\n" +
							") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
						")  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            // Each limit row must point at an existing Denom_origen row and an existing variety.
            // With NO ACTION, neither parent can be deleted while limit rows refer to it.
            sql = "ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT\r\n" +
						"FK_Cantidad_variedad_denom_origen_Denom_origen FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_denom_origen\r\n" +
						") REFERENCES dbo.Denom_origen\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT\r\n" +
						"FK_Denom_origen_variedad_limites_Denom_origen_variedad FOREIGN KEY\r\n" +
						"(\r\n" +
						"Fk_denom_origen_variedad\r\n" +
						") REFERENCES dbo.Denom_origen_variedad\r\n" +
						"(\r\n" +
						"Codigo\r\n" +
						") ON UPDATE  NO ACTION \r\n" +
						" ON DELETE  NO ACTION";

            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("24/12/2015")]
        public void Actualizacion_2015_12_24()
        {
            // NOT NULL with DEFAULT(0), so every existing label row gets 0.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Etiquetas_palets ADD palet_caja_otros tinyint NOT NULL DEFAULT(0)");
        }

        [DateTimeAttribute("25/12/2015")]
        public void Actualizacion_2015_12_25()
        {
            // Nullable with no default, so existing label rows get NULL until they are written.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Etiquetas_palets ADD Numero_cajas int NULL");
        }
    }
}

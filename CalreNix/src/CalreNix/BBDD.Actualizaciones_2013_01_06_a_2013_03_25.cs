/*
 * Applies a dated series of SQL Server schema changes. Each public method in this part of BBDD
 * sends literal T-SQL statements one at a time through db.ExecuteStoreCommand, and each carries a
 * DateTime attribute whose string is a day/month/year date. Inside a method, the statements run in
 * a fixed order so that tables and columns exist before the keys, constraints and defaults that
 * point at them. The methods also build on one another: Pagos_cuenta, created on 15/01, gains
 * columns on 17/01, Controles_aviso gets its key and a column type on later dates, and
 * Denom_origen is dropped on 24/03 and recreated on 25/03. Only the 30/01 step checks whether its
 * change is already present, so running most of these methods a second time fails on objects that
 * already exist.
 */
using System.Data.SqlClient;
using System.Linq;
using System;
using System.Xml.Serialization;
using Globales;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Data.Objects.DataClasses;
using System.Security.Cryptography;
using System.Data.Common;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds an image table for Activos and two new columns on Activos, as four separate
        /// commands.
        /// </summary>
        [DateTime("06/01/2013")]
        public void Actualizacion_2013_01_06()
        {
            // The uniqueidentifier key has no default, so every insert must supply its own id.
            // TEXTIMAGE_ON is given because the table has an image column.
            string SQL = @"CREATE TABLE [dbo].[Activos_imagenes](
                            [id] [uniqueidentifier] NOT NULL,
	                        [Activo] [nvarchar] (10) NOT NULL,
	                        [Imagen] [image] NOT NULL,
                         CONSTRAINT [PK_Activos_imageness] PRIMARY KEY CLUSTERED 
                        (
	                        [id] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

            db.ExecuteStoreCommand(SQL);
            // This runs after the CREATE because the foreign key needs Activos_imagenes to exist.
            // WITH CHECK validates existing rows, and the new table has none, so only later
            // inserts are tested against activos.Codigo.
            SQL = @"ALTER TABLE [dbo].[Activos_imagenes]  WITH CHECK ADD  CONSTRAINT [FK_Activos_imagenes_Activos] FOREIGN KEY([Activo])
            REFERENCES [dbo].[activos] ([Codigo])";

            db.ExecuteStoreCommand(SQL);
            // Tags is nullable, so rows already in Activos take NULL and the ALTER succeeds on a
            // filled table.
            SQL = "ALTER TABLE [dbo].[Activos] ADD Tags nvarchar(max) NULL";
            db.ExecuteStoreCommand(SQL);

            // A timestamp (rowversion) column is filled by the server on every insert and update,
            // and its value changes with each write to the row. A table may hold only one such
            // column.
            SQL = "ALTER TABLE [dbo].[Activos] ADD Bloqueo Timestamp NULL";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("07/01/2013")]
        public void Actualizacion_2013_01_07()
        {
            // Changing the column to nvarchar(100) fails if any existing Descripcion is longer
            // than 100 characters, and leaves the column unchanged in that case.
            string SQL = "ALTER TABLE Activos ALTER COLUMN Descripcion nvarchar(100) NULL";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("10/01/2013")]
        public void Actualizacion_2013_01_10_1()
        {
            // Both new columns are nullable, so existing campaigns and settlements keep NULL until
            // they are set.
            string SQL = "ALTER TABLE CAMPAÑAS ADD Fecha_cierre date NULL";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE LIQUIDACIONES ADD Texto VARCHAR(100) NULL";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("11/01/2013")]
        public void Actualizacion_2013_01_11_1()
        {
            // Serie is nvarchar(4), the same width as the Serie column of Pagos_cuenta created in
            // the next step. Ultimo_numero is bigint and nullable, so a new series row may start
            // with NULL.
            string SQL = @"CREATE TABLE [dbo].[Series_documentos_pago](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
                 CONSTRAINT [PK_Series_documentos_pago] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("15/01/2013")]
        public void Actualizacion_2013_01_15_1()
        {
            // decimal(5,2) holds percentages from -999.99 to 999.99, which covers values such as
            // 15.00 or 19.00.
            string SQL = "ALTER TABLE PERSONAS ADD Porcentaje_IRPF decimal(5, 2) NULL";
            db.ExecuteStoreCommand(SQL);
            // Amounts are decimal(15,6): nine integer digits and six decimals, so 123456789.123456
            // is the largest magnitude that fits. Fk_liquidacion is nullable, so a payment may
            // exist without a settlement. Numero_liquidacion and Serie_liquidacion are plain
            // columns with no key behind them.
            SQL = @"CREATE TABLE [dbo].[Pagos_cuenta](
	            [Id] [bigint] IDENTITY(1,1) NOT NULL,
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Fk_persona] nvarchar(15) NOT NULL,
	            [Fk_campaña] [int] NOT NULL,
	            [Fk_seccion] [int] NOT NULL,
	            [Fk_liquidacion] [bigint] NULL,
	            [Numero_liquidacion] [bigint] NULL,
	            [Serie_liquidacion] [nvarchar](4) NULL,
	            [Fecha_pago] [date] NOT NULL,
	            [Importe_base] [decimal](15, 6) NOT NULL,
	            [Porcentaje_irpf] [decimal](5, 2) NOT NULL,
	            [Importe_irpf] [decimal](15, 6) NOT NULL,
	            [Importe_total] [decimal](15, 6) NOT NULL,
	            [Texto] [nvarchar](100) NULL,
             CONSTRAINT [PK_Pagos_cuenta] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);
            // This is a composite key: Fk_seccion maps to Codigo_seccion and Fk_campaña maps to
            // Codigo, in that order. Both columns are NOT NULL, so every payment must name an
            // existing section and campaign pair.
            SQL = @"ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Campañas] FOREIGN KEY([Fk_seccion], [Fk_campaña])
                    REFERENCES [dbo].[Campañas] ([Codigo_seccion], [Codigo])";
            db.ExecuteStoreCommand(SQL);
            // Enables the constraint for later inserts and updates, using the same add-then-check
            // pattern repeated for each foreign key below.
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Campañas]";
            db.ExecuteStoreCommand(SQL);

            // Rows with a NULL Fk_liquidacion are not checked by this key. Only non-null values
            // must match a Liquidaciones.Id.
            SQL = @"ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Liquidaciones] FOREIGN KEY([Fk_liquidacion])
                    REFERENCES [dbo].[Liquidaciones] ([Id])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Liquidaciones]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Personas] FOREIGN KEY([Fk_persona])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Personas]";
            db.ExecuteStoreCommand(SQL);

            // Both columns are NOT NULL, so these defaults let an insert that omits the IRPF
            // percentage or amount store 0 instead of failing.
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Porcentaje_irpf]  DEFAULT ((0)) FOR [Porcentaje_irpf]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_irpf]  DEFAULT ((0)) FOR [Importe_irpf]";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Adds how IRPF is applied to a person as a small code.
        /// </summary>
        [DateTime("16/01/2013")]
        public void Actualizacion_2013_01_16_1()
        {
            // tinyint holds 0 to 255. Because the column is nullable and no WITH VALUES is given,
            // existing persons get NULL, and only new rows that omit the column get 0.
            string SQL = "ALTER TABLE PERSONAS ADD Aplicacion_IRPF tinyint NULL DEFAULT 0";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("17/01/2013")]
        public void Actualizacion_2013_01_17_1()
        {
            // A temporary default fills existing rows with 0 and is dropped at once; the named
            // defaults for these columns are added only after all five columns exist, in the
            // steps below.
            string SQL = "ALTER TABLE Liquidaciones ADD Importe_pagar decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_pagar_alta] DEFAULT ((0)); ALTER TABLE Liquidaciones DROP CONSTRAINT [DF_Liquidaciones_Importe_pagar_alta]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE Liquidaciones ADD Importe_iva decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_iva_alta] DEFAULT ((0)); ALTER TABLE Liquidaciones DROP CONSTRAINT [DF_Liquidaciones_Importe_iva_alta]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE Liquidaciones ADD Importe_irpf decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_irpf_alta] DEFAULT ((0)); ALTER TABLE Liquidaciones DROP CONSTRAINT [DF_Liquidaciones_Importe_irpf_alta]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE Pagos_cuenta ADD Importe_iva decimal(15,6) NOT NULL CONSTRAINT [DF_Pagos_cuenta_Importe_iva_alta] DEFAULT ((0)); ALTER TABLE Pagos_cuenta DROP CONSTRAINT [DF_Pagos_cuenta_Importe_iva_alta]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE Pagos_cuenta ADD Importe_pagar decimal(15,6) NOT NULL CONSTRAINT [DF_Pagos_cuenta_Importe_pagar_alta] DEFAULT ((0)); ALTER TABLE Pagos_cuenta DROP CONSTRAINT [DF_Pagos_cuenta_Importe_pagar_alta]";
            db.ExecuteStoreCommand(SQL);

            // The permanent, named defaults are attached here, so later inserts that omit any of
            // the five amounts store 0.
            SQL = "ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_pagar]  DEFAULT ((0)) FOR [Importe_pagar]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_iva]  DEFAULT ((0)) FOR [Importe_iva]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_irpf]  DEFAULT ((0)) FOR [Importe_irpf]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_iva]  DEFAULT ((0)) FOR [Importe_iva]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_pagar]  DEFAULT ((0)) FOR [Importe_pagar]";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Adds Importe_base to Liquidaciones, following the pattern of 17/01. Pagos_cuenta already
        /// has Importe_base from its creation.
        /// </summary>
        [DateTime("18/01/2013")]
        public void Actualizacion_2013_01_18_1()
        {
            // The temporary default fills existing settlements with 0 so that the NOT NULL column
            // can be added, and it is then dropped so the named default below can replace it.
            string SQL = "ALTER TABLE Liquidaciones ADD Importe_base decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_base_alta] DEFAULT ((0)); ALTER TABLE Liquidaciones DROP CONSTRAINT [DF_Liquidaciones_Importe_base_alta]";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_base]  DEFAULT ((0)) FOR [Importe_base]";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("20/01/2013")]
        public void Actualizacion_2013_01_20_1()
        {
            // The column is nullable, so existing invoice lines need no account.
            string SQL = "ALTER TABLE Facturas_venta_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(SQL);
            // NO ACTION means that deleting or renaming an account code in
            // Asientos_cuentas_contables fails while any invoice line still points at it.
            SQL = @"ALTER TABLE dbo.Facturas_venta_lineas ADD CONSTRAINT
            FK_Facturas_venta_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Adds a units-per-package figure to Articulos.
        /// </summary>
        [DateTime("21/01/2013")]
        public void Actualizacion_2013_01_20_2()
        {
            // decimal(5,2) allows at most 999.99 per package, with two decimals.
            string SQL = "ALTER TABLE Articulos ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Links both settlement lines and campaigns to a distribution code, each through a
        /// nullable smallint column.
        /// </summary>
        [DateTime("28/01/2013")]
        public void Actualizacion_2013_01_28_1()
        {
            // The column is smallint so that it can reference Asientos_codigos_reparto.Codigo,
            // because SQL Server requires a foreign key to match the referenced column's type.
            string SQL = "ALTER TABLE Alb_liq_lin ADD Fk_codigo_reparto smallint  NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Alb_liq_lin]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_lin_repartos] FOREIGN KEY([Fk_codigo_reparto])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = "ALTER TABLE Campañas ADD Fk_codigo_reparto smallint  NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Campañas]  WITH CHECK ADD  CONSTRAINT [FK_Campañas_repartos] FOREIGN KEY([Fk_codigo_reparto])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

        }
        [DateTime("30/01/2013")]
        public void Actualizacion_2013_01_30_1()
        {
            // The existence check on sys.columns makes this step harmless to repeat: a second run
            // finds Usuario_beldedex and skips the ALTER.
            string SQL = @"if not exists(select * from sys.columns 
            where Name = N'Usuario_beldedex' and Object_ID = Object_ID(N'Users'))    
            begin
                ALTER TABLE USERS
                ADD Usuario_beldedex varchar(30) NULL;
            end";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Creates Controles_aviso without a primary key. The key is added on 11/02, and
        /// Dias_posterior is retyped on 13/02.
        /// </summary>
        [DateTime("05/02/2013")]
        public void Actualizacion_2013_02_05_1()
        {
            // The bit columns get unnamed defaults of 0, so SQL Server generates the constraint
            // names, and inserts that omit Obligado or Aviso store 0.
            string SQL = @"CREATE TABLE dbo.Controles_aviso
	                        (
	                        Nombre nvarchar(50) NOT NULL,
	                        Obligado bit NOT NULL DEFAULT(0),
	                        Dias_anterior smallint NULL,
	                        Dias_posterior nchar(10) NULL,
	                        Valor_min decimal(18, 4) NULL,
	                        Valor_max decimal(18, 4) NULL,
	                        Aviso bit NOT NULL DEFAULT(0)
	                        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("11/02/2013")]
        public void Actualizacion_2013_02_11_1()
        {
            // The key is clustered on Nombre. Adding it fails if the table already holds two rows
            // with the same Nombre.
            string SQL = @"ALTER TABLE dbo.Controles_aviso ADD CONSTRAINT
	                        PK_Controles_aviso PRIMARY KEY CLUSTERED 
	                        (
	                        Nombre
	                        )";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("13/02/2013")]
        public void Actualizacion_2013_02_13_1()
        {
            // The conversion from nchar(10) to smallint fails if any existing value is not a whole
            // number between -32768 and 32767. For example, '12' converts and 'abc' does not.
            string SQL = @"ALTER TABLE Controles_aviso ALTER COLUMN Dias_posterior smallint NULL";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Adds a check-in flag to Incidencia and a visit table that links a representative to a
        /// client.
        /// </summary>
        [DateTime("21/02/2013")]
        public void Actualizacion_2013_02_21_1()
        {
            string SQL = @"ALTER TABLE Incidencia ADD Checkin bit";
            db.ExecuteStoreCommand(SQL);

            // Both Fk_representante and Fk_cliente are nvarchar(15) codes from Personas, so the
            // table needs two foreign keys to the same parent, told apart below by the suffix 1.
            SQL = @"CREATE TABLE [dbo].[Representante_visita](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Fecha] [date] NOT NULL,
	            [Fk_representante] [nvarchar](15) NOT NULL,
	            [Fk_cliente] [nvarchar](15) NOT NULL,
             CONSTRAINT [PK_Representante_visita] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_Personas] FOREIGN KEY([Fk_cliente])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_Personas]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_Personas1] FOREIGN KEY([Fk_representante])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_Personas1]";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Lets a user row point to a person.
        /// </summary>
        [DateTime("26/02/2013")]
        public void Actualizacion_2013_02_26_1()
        {
            // The column is nullable, so existing users stay unlinked and the foreign key checks
            // only the values that are set.
            string SQL = @"ALTER TABLE Users ADD Fk_persona nvarchar(15) NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Users]  WITH CHECK ADD  CONSTRAINT [FK_Users_Personas] FOREIGN KEY([Fk_persona])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Users] CHECK CONSTRAINT [FK_Users_Personas]";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("05/03/2013")]
        public void Actualizacion_2013_03_05_1()
        {
            // The default applies only when an insert omits the column. Existing rows stay NULL,
            // because the column is nullable and no WITH VALUES is given. An UPDATE does not
            // refresh Fecha_ultima_modificacion, so any change to it must be written explicitly.
            string SQL = "ALTER TABLE Incidencia ADD Fecha_ultima_modificacion datetime DEFAULT(getdate())";
            db.ExecuteStoreCommand(SQL);

            SQL = "ALTER TABLE Incidencia ADD Fecha_creacion datetime DEFAULT(getdate())";
            db.ExecuteStoreCommand(SQL);
        }
        [DateTime("08/03/2013")]
        public void Actualizacion_2013_03_08_1()
        {
            // Both columns are added in one statement, so either both are created or neither is.
            db.ExecuteStoreCommand(@"ALTER TABLE Representante_visita
                ADD Realizada bit NULL,
                Cliente_no_previsto bit NULL");
        }
        [DateTime("11/03/2013")]
        public void Actualizacion_2013_03_11_1()
        {
            // Codigo is tinyint, which allows at most 256 parameter rows, numbered 0 to 255. Both
            // foreign key columns are nullable, so a row may omit the incident type or the
            // project.
            string SQL = @"CREATE TABLE [dbo].[Parametros_app_visitas](
	            [Codigo] [tinyint] NOT NULL,
	            [Fk_tipo_incidencia] [nvarchar](4) NULL,
	            [Fk_proyecto] [nvarchar](4) NULL,
             CONSTRAINT [PK_Parametros_app_visitas] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // Fk_tipo_incidencia and Fk_proyecto are nvarchar(4) to match the Codigo columns of
            // Tipo_incidencia and Proyecto that they reference.
            SQL = @"ALTER TABLE [dbo].[Parametros_app_visitas]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_app_visitas_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])
                REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Parametros_app_visitas] CHECK CONSTRAINT [FK_Parametros_app_visitas_Tipo_incidencia]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Parametros_app_visitas]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_app_visitas_Proyecto] FOREIGN KEY([Fk_proyecto])
                    REFERENCES [dbo].[Proyecto] ([Codigo])";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Parametros_app_visitas] CHECK CONSTRAINT [FK_Parametros_app_visitas_Proyecto]";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Adds the same nullable Orden column to five document line tables.
        /// </summary>
        [DateTime("18/03/2013")]
        public void Actualizacion_2013_03_18_1()
        {
            // tinyint limits Orden to 0 through 255 within each table. Existing lines get NULL.
            string SQL = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(SQL);
            SQL = @"ALTER TABLE dbo.Fac_compra_lineas ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(SQL);
            SQL = @"ALTER TABLE dbo.Alb_venta_lineas ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(SQL);
            SQL = @"ALTER TABLE dbo.Alb_compra_lineas ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(SQL);
            SQL = @"ALTER TABLE dbo.Pres_venta_lineas ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Mensaje must be created before Parametros can reference it through the foreign key added
        /// below.
        /// </summary>
        [DateTime("19/03/2013")]
        public void Actualizacion_2013_03_19_1()
        {
            // TEXTIMAGE_ON is given because Descripcion is nvarchar(max).
            string SQL = @"CREATE TABLE [dbo].[Mensaje](
	                [Codigo] [nvarchar](4) NOT NULL,
	                [Descripcion_corta] [nvarchar](100) NULL,
	                [Descripcion] [nvarchar](max) NULL,
                 CONSTRAINT [PK_Mensaje] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // Adds both columns in one statement. Existing persons get NULL in
            // Admite_factura_electronica, and only new rows that omit it get 0.
            SQL = @"ALTER TABLE PERSONAS ADD Admite_factura_electronica bit DEFAULT 0,
                        Correo_electronico_facturas nvarchar(100)";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE Parametros ADD Codigo_mensaje_factura_electronica nvarchar(4) NULL";
            db.ExecuteStoreCommand(SQL);

            // The column is nullable, so a Parametros row without a message code passes the check.
            SQL = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Mensaje] FOREIGN KEY([Codigo_mensaje_factura_electronica])
                    REFERENCES [dbo].[Mensaje] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Mensaje]";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Creates per-person, per-article discount rows with two discount slots.
        /// </summary>
        [DateTime("19/03/2013")]
        public void Actualizacion_2013_03_19_2()
        {
            // The uniqueidentifier key has no default, so inserts must supply Id. Fk_persona and
            // Fk_articulo are both nullable, so a row can leave either side open.
            string SQL = @"CREATE TABLE [dbo].[Dtos_articulo_persona](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_persona] nvarchar(15) NULL,
	            [Fk_articulo] nvarchar(15) NULL,
	            [Fecha_desde] [datetime] NULL,
	            [Fecha_hasta] [datetime] NULL,
	            [Tipo_dto1] [tinyint] NULL,
	            [Valor_dto1] [decimal](15, 2) NULL,
	            [Importe_dto1] [decimal](15, 2) NULL,
	            [Aplicacion_dto2] [tinyint] NULL,
	            [Tipo_dto2] [tinyint] NULL,
	            [Valor_dto2] [decimal](15, 2) NULL,
	            [Importe_dto2] [decimal](15, 2) NULL,
             CONSTRAINT [PK_Dtos_articulo_persona] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // ON UPDATE CASCADE rewrites Fk_articulo here when an Articulos.Codigo changes. No
            // delete rule is given, so deleting a referenced article fails while discount rows
            // still point at it.
            SQL = @"ALTER TABLE [dbo].[Dtos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_articulo_persona_Dtos_articulo_persona] FOREIGN KEY([Fk_articulo])
        REFERENCES [dbo].[Articulos] ([Codigo])
        ON UPDATE CASCADE";
            db.ExecuteStoreCommand(SQL);
            SQL = "ALTER TABLE [dbo].[Dtos_articulo_persona] CHECK CONSTRAINT [FK_Dtos_articulo_persona_Dtos_articulo_persona]";
            db.ExecuteStoreCommand(SQL);

            // Person codes cascade the same way on update, and deleting a referenced person is
            // refused.
            SQL = @"ALTER TABLE[dbo].[Dtos_articulo_persona]
                WITH CHECK 
                ADD
                CONSTRAINT[FK_Dtos_articulo_persona_Personas]
                FOREIGN KEY 
                ([Fk_persona])
                REFERENCES[dbo].[Personas]([Codigo])
                ON UPDATE 
                CASCADE";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER
            TABLE[dbo].[Dtos_articulo_persona]
            CHECK
            CONSTRAINT[FK_Dtos_articulo_persona_Personas]";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Removes the denomination of origin link from settlement lines and drops its table, which
        /// is recreated with a new shape on 25/03.
        /// </summary>
        [DateTime("24/03/2013")]
        public void Actualizacion_2013_03_24_1()
        {
            // The foreign key is dropped first, because SQL Server refuses to drop a column used
            // by a constraint or a table that a foreign key still references.
            string SQL = @"ALTER TABLE alb_liq_lin DROP CONSTRAINT FK_alb_liq_lin_Denom_origen";
            db.ExecuteStoreCommand(SQL);

            SQL = @"alter table alb_liq_lin drop column Do";
            db.ExecuteStoreCommand(SQL);

            SQL = @"alter table alb_liq_lin drop column Do_bodega1";
            db.ExecuteStoreCommand(SQL);

            SQL = @"alter table alb_liq_lin drop column Do_bodega2";
            db.ExecuteStoreCommand(SQL);

            SQL = @"alter table alb_liq_lin drop column Do_bodega3";
            db.ExecuteStoreCommand(SQL);

            // Dropping the table discards all of its rows, so the table recreated on 25/03 starts
            // empty.
            SQL = @"DROP TABLE Denom_origen";
            db.ExecuteStoreCommand(SQL);
        }
        /// <summary>
        /// Recreates Denom_origen and attaches three optional origin columns to settlement lines.
        /// </summary>
        [DateTime("25/03/2013")]
        public void Actualizacion_2013_03_25_1()
        {
            // Codigo is smallint, the type that Do_1, Do_2 and Do_3 use below when they reference
            // it.
            string SQL = @"CREATE TABLE [dbo].[Denom_origen](
                [Codigo] [smallint] NOT NULL,
                [Descripcion] [nvarchar](50) NULL,
                [Tipo_seccion] [nvarchar](2) NULL,
                [Codigo_rvc][nvarchar](10) NULL,
                CONSTRAINT [PK_Denom_origen] PRIMARY KEY CLUSTERED 
                (
                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // ON UPDATE CASCADE carries a changed Tipos_secciones.Codigo into this table. NO
            // ACTION on delete refuses to remove a section type that is still in use here.
            SQL = @"ALTER TABLE dbo.Denom_origen ADD CONSTRAINT
	        FK_Denom_origen_Tipos_secciones FOREIGN KEY
	        (
	        Tipo_seccion
	        ) REFERENCES dbo.Tipos_secciones
	        (
	        Codigo
	        ) ON UPDATE  CASCADE 
	         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(SQL);

            // One statement adds the four columns and three foreign keys together. Each Do column
            // is a nullable smallint that must match a Denom_origen.Codigo when it is set. NO
            // ACTION means a denomination still used by any line cannot be deleted or have its
            // code changed.
            SQL = @"ALTER TABLE [dbo].[Alb_liq_lin] 
                ADD [Do_1] [smallint] NULL,
                [Do_2] [smallint] NULL,
                [Do_3] [smallint] NULL,
                [Codigo_rvc][nvarchar](10) NULL,
                CONSTRAINT
	            FK_Do_1_Denom_origen FOREIGN KEY
	            (
	            Do_1
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION,
                CONSTRAINT
	            FK_Do_2_Denom_origen FOREIGN KEY
	            (
	            Do_2
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION,
                CONSTRAINT
	            FK_Do_3_Denom_origen FOREIGN KEY
	            (
	            Do_3
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(SQL);
        }
    }
}

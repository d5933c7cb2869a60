/*
 * Applies a chain of SQL Server schema and data changes to the database reached through the shared
 * db context. Each method sends one or more fixed T-SQL strings, in order, through
 * ExecuteStoreCommand, and the row counts it returns are ignored. The methods take no input and
 * return nothing. Later steps rely on earlier ones: tables, columns and constraints created in one
 * method are read, altered or dropped in a later one, so the methods must run in their declared
 * order and each only once. If a statement throws, the exception leaves the method and the
 * remaining statements in it are not run.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    /// <summary> 
    /// Esta clase contiene metodos para manipular los datos
    /// </summary>
    public partial class BBDD
    {
        #region Métodos útiles para SQL

        /// <summary>
        /// Copies characters 5 to 8 of each IBAN into Entidad. SUBSTRING is 1-based, so an iban of
        /// "XX00ABCD0000..." gives Entidad "ABCD".
        /// </summary>
        [DateTime("12/10/2014")]
        public void Actualizacion_2014_10_12_1()
        {
            string sql;

            // There is no WHERE clause, so every row is overwritten. A NULL iban yields a NULL
            // Entidad, and an iban shorter than five characters yields an empty string.
            sql = "update Personas_cuentas set Entidad=SUBSTRING(iban,5,4)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a lookup table of file states and links Expediente to it and to Denom_origen
        /// through two new nullable columns.
        /// </summary>
        [DateTime("13/10/2014")]
        public void Actualizacion_2014_10_13_1()
        {
            string sql;
            sql = "CREATE TABLE Expediente_estados \r\n" +
                  "                ( \r\n" +
                  "                Codigo smallint NOT NULL,\r\n" +
                  "\t            Descripcion nvarchar(100) NOT NULL)";

            this.db.ExecuteStoreCommand(sql);

            // The primary key must exist before the foreign key below can reference Codigo,
            // because a foreign key can only target a primary key or unique column.
            sql = "ALTER TABLE Expediente_estados ADD CONSTRAINT PK_Expediente_estados PRIMARY KEY CLUSTERED (Codigo)";
            this.db.ExecuteStoreCommand(sql);

            // Both columns are nullable, so existing Expediente rows get NULL and pass the WITH
            // CHECK validation that follows.
            sql = "ALTER TABLE Expediente ADD Fk_estado smallint, Fk_do smallint";
            this.db.ExecuteStoreCommand(sql);

            // WITH CHECK makes SQL Server validate existing rows against the new key, and the
            // statement fails if any row points to a missing state.
            sql = "ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Expediente_estados] FOREIGN KEY([Fk_estado])\r\n" +
                  "            REFERENCES [dbo].[Expediente_estados] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            // CHECK CONSTRAINT enables the key for later inserts and updates, so each Fk_estado
            // value must be NULL or an existing Codigo.
            sql = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Expediente_estados]";
            this.db.ExecuteStoreCommand(sql);

            // Denom_origen is not created in these methods. It must already exist with a smallint
            // Codigo key, or this statement fails.
            sql = "ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Denom_origen] FOREIGN KEY([Fk_do])\r\n" +
                  "            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Denom_origen]";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds nullable opening and closing timestamps to tasks. Existing rows get NULL in both.
        /// </summary>
        [DateTime("14/10/2014")]
        public void Actualizacion_2014_10_14_1()
        {
            string sql;
            sql = "ALTER TABLE Expediente_tarea ADD Fecha_apertura datetime, Fecha_cierre datetime";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable expiry date and a two-character series code to Documentacion.
        /// </summary>
        [DateTime("15/10/2014")]
        public void Actualizacion_2014_10_15_1()
        {
            string sql;
            sql = "ALTER TABLE Documentacion ADD Fecha_caducidad datetime, SerieTipoDoc nvarchar(2)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the same flag column to the tax tables of all seven sales and purchase document
        /// types, keeping their shapes in step.
        /// </summary>
        [DateTime("16/10/2014")]
        public void Actualizacion_2014_10_16_1()
        {
            string sql;
            // NOT NULL with DEFAULT(0) fills every existing row with 0. The default constraint has
            // no name in the statement, so SQL Server generates one, and any later drop of this
            // column must first find and drop that constraint.
            sql = "ALTER TABLE Facturas_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Pres_venta_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Fac_compra_impuestos ADD Repercutir_total_documento  BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable article description column to Alb_liq_lin.
        /// </summary>
        [DateTime("17/10/2014")]
        public void Actualizacion_2014_10_17_1()
        {
            string sql;
            sql = "ALTER TABLE Alb_liq_lin ADD Articulo_descripcion nvarchar(200)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable portal title to Parametros.
        /// </summary>
        [DateTime("18/10/2014")]
        public void Actualizacion_2014_10_18_1()
        {
            string sql;
            sql = "ALTER TABLE Parametros ADD Portal_web_titulo_inicial nvarchar(100)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds four nullable portal e-mail subject and message columns in one ALTER statement.
        /// Subjects allow 100 characters and messages 200.
        /// </summary>
        [DateTime("19/10/2014")]
        public void Actualizacion_2014_10_19_1()
        {
            string sql;
            sql = "ALTER TABLE Parametros ADD Portal_asunto_email_tarea nvarchar(100),\r\n" +
                  "                        Portal_asunto_email_comentario nvarchar(100),\r\n" +
                  "                        Portal_mensaje_email_tarea nvarchar(200),\r\n" +
                  "                        Portal_mensaje_email_comentario nvarchar(200)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Replaces the task e-mail columns from the previous method with document ones. The
        /// comment columns stay as they were.
        /// </summary>
        [DateTime("20/10/2014")]
        public void Actualizacion_2014_10_20_1()
        {
            string sql;
            // The drops only succeed if the previous method has already added these columns.
            sql = "ALTER TABLE Parametros DROP COLUMN Portal_asunto_email_tarea";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros DROP COLUMN Portal_mensaje_email_tarea";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros ADD \r\n" +
                  "                        Portal_asunto_email_documento nvarchar(100),\r\n" +
                  "                        Portal_mensaje_email_documento nvarchar(200)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Removes Divisa_empresa from Parametros and points FK_Parametros_Divisas at the Divisa
        /// column.
        /// </summary>
        [DateTime("21/10/2014")]
        public void Actualizacion_2014_10_21_1()
        {
            string sql;
            // The constraint has to be dropped first. SQL Server refuses to drop a column that a
            // foreign key still uses, and the key is re-added under the same name below.
            sql = "ALTER TABLE Parametros DROP CONSTRAINT FK_Parametros_Divisas";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros DROP COLUMN Divisa_empresa";
            this.db.ExecuteStoreCommand(sql);

            // This needs a Divisa column already present on Parametros. NO ACTION means deleting
            // or changing a Divisas.Codigo that Parametros uses raises an error.
            sql = "ALTER TABLE Parametros ADD CONSTRAINT\r\n" +
                  "\t                    FK_Parametros_Divisas FOREIGN KEY\r\n" +
                  "\t                    (\r\n" +
                  "\t                    Divisa\r\n" +
                  "\t                    ) REFERENCES dbo.Divisas\r\n" +
                  "\t                    (\r\n" +
                  "\t                    Codigo\r\n" +
                  "\t                    ) ON UPDATE  NO ACTION \r\n" +
                  "\t                     ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Re-creates the key between invoice taxes and invoices with cascading actions on the
        /// composite (Serie, Numero) key.
        /// </summary>
        [DateTime("23/10/2014")]
        public void Actualizacion_2014_10_23_1()
        {
            string sql;
            // The old constraint must be dropped because the new one reuses its name.
            sql = "ALTER TABLE dbo.Facturas_venta_impuestos\r\n" +
                  "\tDROP CONSTRAINT FK_Facturas_venta_impuestos_Facturas_venta";
            this.db.ExecuteStoreCommand(sql);

            // With CASCADE, deleting invoice (Serie, Numero) deletes its tax rows, and renumbering
            // the invoice rewrites Serie and Numero in those rows.
            sql = "ALTER TABLE dbo.Facturas_venta_impuestos ADD CONSTRAINT\r\n" +
                  "\tFK_Facturas_venta_impuestos_Facturas_venta FOREIGN KEY\r\n" +
                  "\t(\r\n" +
                  "\tSerie,\r\n" +
                  "\tNumero\r\n" +
                  "\t) REFERENCES dbo.Facturas_venta\r\n" +
                  "\t(\r\n" +
                  "\tSerie,\r\n" +
                  "\tNumero\r\n" +
                  "\t) ON UPDATE  CASCADE \r\n" +
                  "\t ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates a Marca table and two junction tables that link it many-to-many with Personas
        /// and with Expediente.
        /// </summary>
        [DateTime("24/10/2014")]
        public void Actualizacion_2014_10_24_1()
        {
            string sql;
            sql = "CREATE TABLE Marca \r\n" +
                  "                ( \r\n" +
                  "                Codigo int NOT NULL,\r\n" +
                  "\t            Descripcion nvarchar(200) NOT NULL,\r\n" +
                  "                Num_registro_marca nvarchar(20),\r\n" +
                  "                Fecha_alta datetime,\r\n" +
                  "                Fk_do smallint,\r\n" +
                  "                Notas nvarchar(500))";

            this.db.ExecuteStoreCommand(sql);

            // Marca.Codigo must be a key before the junction tables below can reference it.
            sql = "ALTER TABLE Marca ADD CONSTRAINT PK_Marca PRIMARY KEY CLUSTERED (Codigo)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Marca]  WITH CHECK ADD  CONSTRAINT [FK_Marca_Denom_origen] FOREIGN KEY([Fk_do])\r\n" +
                  "            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            // This re-enables the Expediente key from the earlier Expediente change, not the Marca
            // key just added above.
            sql = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Denom_origen]";
            this.db.ExecuteStoreCommand(sql);

            // Fk_persona is nvarchar(15) to match the Personas.Codigo column it references.
            sql = "CREATE TABLE Persona_marca \r\n" +
                  "                (\r\n" +
                  "                Fk_persona nvarchar(15) NOT NULL,\r\n" +
                  "\t            Fk_marca int NOT NULL)";
            this.db.ExecuteStoreCommand(sql);

            // The composite key stops the same person and brand pair from being stored twice.
            sql = "ALTER TABLE Persona_marca ADD CONSTRAINT PK_Persona_marca PRIMARY KEY CLUSTERED (Fk_persona, Fk_marca)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_persona] FOREIGN KEY([Fk_persona])\r\n" +
                  "            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_marca] FOREIGN KEY([Fk_marca])\r\n" +
                  "            REFERENCES [dbo].[Marca] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_marca]";
            this.db.ExecuteStoreCommand(sql);

            // Fk_expediente is a uniqueidentifier because it references Expediente.Id, not a
            // numeric code.
            sql = "CREATE TABLE Expediente_marca \r\n" +
                  "                (\r\n" +
                  "                Fk_expediente uniqueidentifier NOT NULL,\r\n" +
                  "\t            Fk_marca int NOT NULL)";
            this.db.ExecuteStoreCommand(sql);

            // The composite key allows one row per file and brand pair.
            sql = "ALTER TABLE Expediente_marca ADD CONSTRAINT PK_Expediente_marca PRIMARY KEY CLUSTERED (Fk_expediente, Fk_marca)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_marca] FOREIGN KEY([Fk_marca])\r\n" +
                  "            REFERENCES [dbo].[Marca] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_marca]";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds free-text notes, a decimal(16,6) volume and a required flag to Expediente.
        /// </summary>
        [DateTime("25/10/2014")]
        public void Actualizacion_2014_10_25_1()
        {
            string sql;

            // decimal(16,6) keeps 6 decimals and 10 integer digits, for example 1234567890.123456.
            // The bit column is NOT NULL with default 0, so existing files start at 0.
            sql = "ALTER TABLE [dbo].[Expediente] ADD Notas nvarchar(500), Volumen decimal(16, 6), Tiene_otras_referencias bit not null default 0";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds nullable internal notes and a 15-character alternative identifier to Expediente.
        /// </summary>
        [DateTime("26/10/2014")]
        public void Actualizacion_2014_10_26_1()
        {
            string sql;

            sql = "ALTER TABLE [dbo].[Expediente] ADD Notas_internas nvarchar(500), Id_alternativo nvarchar(15)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Stores one certificate number per person and Denom_origen pair, and adds a certificate
        /// number to Expediente.
        /// </summary>
        [DateTime("27/10/2014")]
        public void Actualizacion_2014_10_27_1()
        {
            string sql;

            sql = "CREATE TABLE Persona_certificado_do \r\n" +
                  "                ( \r\n" +
                  "                Fk_persona nvarchar(15) NOT NULL,\r\n" +
                  "\t            Fk_do smallint NOT NULL,\r\n" +
                  "                Numero_certificado nvarchar(20) NOT NULL)";
            this.db.ExecuteStoreCommand(sql);

            // The composite key (Fk_persona, Fk_do) lets a person hold only one certificate per
            // Denom_origen.
            sql = "ALTER TABLE Persona_certificado_do ADD CONSTRAINT PK_Persona_certificado_do PRIMARY KEY CLUSTERED (Fk_persona, Fk_do)";
            this.db.ExecuteStoreCommand(sql);

            // These keys are created without cascade here. The change after next drops and
            // re-creates the person key with ON DELETE CASCADE.
            sql = "ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Persona] FOREIGN KEY([Fk_persona])\r\n" +
                  "            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Denom_origen] FOREIGN KEY([Fk_do])\r\n" +
                  "            REFERENCES [dbo].[Denom_origen] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Denom_origen]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente] ADD Numero_certificado nvarchar(20)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable Importe_neto to the line tables of all seven document types. Existing
        /// lines get NULL.
        /// </summary>
        [DateTime("28/10/2014")]

        public void Actualizacion_2014_10_28_1()
        { 
            string sql;

            // decimal(15,6) keeps 6 decimals and 9 integer digits, so the largest value is
            // 999999999.999999.
            sql = "ALTER TABLE Facturas_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Fac_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_compra_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Pres_venta_lineas ADD Importe_neto decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Re-creates three keys so that deleting a person or a file also deletes its linked rows.
        /// </summary>
        [DateTime("29/10/2014")]
        
        public void Actualizacion_2014_10_29_1()
        {
            string sql;

            // All three drops come before the re-adds because each new constraint reuses the
            // dropped constraint's name.
            sql = "ALTER TABLE [dbo].[Persona_certificado_do]  DROP CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca]  DROP CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca]  DROP CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE: deleting a Personas row now deletes its Persona_certificado_do
            // rows instead of failing.
            sql = "ALTER TABLE [dbo].[Persona_certificado_do]  WITH CHECK ADD  CONSTRAINT [FK_Persona_certificado_do_Persona] FOREIGN KEY([Fk_persona])\r\n" +
                  "            REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_certificado_do] CHECK CONSTRAINT [FK_Persona_certificado_do_Persona]";
            this.db.ExecuteStoreCommand(sql);

            // Deleting an Expediente now deletes its Expediente_marca rows.
            // FK_Expediente_marca_marca is not changed, so deleting a Marca that is still linked
            // still fails.
            sql = "ALTER TABLE [dbo].[Expediente_marca]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_marca_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_marca] CHECK CONSTRAINT [FK_Expediente_marca_expediente]";
            this.db.ExecuteStoreCommand(sql);

            // Deleting a person removes its Persona_marca rows. The Marca side keeps its default
            // NO ACTION.
            sql = "ALTER TABLE [dbo].[Persona_marca]  WITH CHECK ADD  CONSTRAINT [FK_Persona_marca_persona] FOREIGN KEY([Fk_persona])\r\n" +
                  "            REFERENCES [dbo].[Personas] ([Codigo]) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Persona_marca] CHECK CONSTRAINT [FK_Persona_marca_persona]";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Renames Importe_bruto to Importe_neto in the VAT tables of all seven document types.
        /// </summary>
        [DateTime("30/10/2014")]

        public void Actualizacion_2014_10_30_1()
        {
            string sql;

            // sp_rename with 'COLUMN' renames the column in place and keeps its data. It fails if
            // Importe_bruto is not present on the table.
            sql = "EXECUTE sp_rename N'dbo.Facturas_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Fac_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Alb_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Alb_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Ped_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Ped_compra_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);

            sql = "EXECUTE sp_rename N'dbo.Pres_venta_ivas.Importe_bruto', N'Importe_neto', 'COLUMN' ";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Links sales document lines to files, and adds deadline columns to files, general tasks
        /// and tasks.
        /// </summary>
        [DateTime("31/10/2014")]
        
        public void Actualizacion_2014_10_31_1()
        {
            string sql;

            // Of the three new columns, only Fk_expediente gets a foreign key below.
            // Serie_expediente and Numero_expediente have no constraint tying them to the
            // referenced file.
            sql = "ALTER TABLE Pres_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_venta_lineas ADD Fk_expediente uniqueidentifier, Serie_expediente nvarchar(4), Numero_expediente bigint";
            this.db.ExecuteStoreCommand(sql);

            // All four keys use the default NO ACTION, so a file that is still referenced by a
            // sales line cannot be deleted.
            sql = "ALTER TABLE [dbo].[Pres_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Pres_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Pres_venta_lineas] CHECK CONSTRAINT [FK_Pres_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Alb_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Alb_venta_lineas] CHECK CONSTRAINT [FK_Alb_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Ped_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Ped_venta_lineas] CHECK CONSTRAINT [FK_Ped_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Facturas_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_venta_lineas_expediente] FOREIGN KEY([Fk_expediente])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Facturas_venta_lineas] CHECK CONSTRAINT [FK_Facturas_venta_lineas_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente] ADD Fecha_caducidad datetime, Fecha_limite_cierre datetime";
            this.db.ExecuteStoreCommand(sql);

            // The column is added under this exact spelling. The 02/11 change copies it into
            // Dias_limite_cierre and drops it.
            sql = "ALTER TABLE [dbo].[Expediente_tareas_generales] ADD Dias_limiete_cierre smallint";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_tarea] ADD Fecha_limite_cierre datetime";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Lets a file point to another file through a nullable self-reference.
        /// </summary>
        [DateTime("01/11/2014")]
        
        public void Actualizacion_2014_11_01_1()
        {
            string sql;

            sql = "ALTER TABLE [dbo].[Expediente] ADD Fk_expediente_relacionado uniqueidentifier";
            this.db.ExecuteStoreCommand(sql);

            // Because the column is nullable, files without a related file are allowed. NO ACTION
            // means deleting a file that others point to fails.
            sql = "ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_expediente_relacionado] FOREIGN KEY([Fk_expediente_relacionado])\r\n" +
                  "            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_expediente_relacionado]";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Moves the general-task day limit to a column with a different spelling.
        /// </summary>
        [DateTime("02/11/2014")]

        public void Actualizacion_2014_11_02_1()
        {
            string sql;

            // The new column must exist before the UPDATE below can copy values into it.
            sql = "ALTER TABLE [dbo].[Expediente_tareas_generales] ADD Dias_limite_cierre smallint";
            this.db.ExecuteStoreCommand(sql);

            // Without a WHERE clause every row is copied, and NULLs stay NULL.
            sql = "UPDATE [dbo].[Expediente_tareas_generales] SET Dias_limite_cierre = Dias_limiete_cierre";
            this.db.ExecuteStoreCommand(sql);

            // The new correctly spelled column is added before the misspelled one is dropped, and
            // the values stored in Dias_limiete_cierre are copied into it before the drop.
            sql = "ALTER TABLE [dbo].[Expediente_tareas_generales] DROP COLUMN Dias_limiete_cierre";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a user name of up to 400 characters to task comments and task documents.
        /// </summary>
        [DateTime("03/11/2014")]

        public void Actualizacion_2014_11_03_1()
        {
            string sql;

            sql = "ALTER TABLE [dbo].[Expediente_tarea_comentario] ADD Usuario_nombre nvarchar(400)";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Expediente_tarea_documento] ADD Usuario_nombre nvarchar(400)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable lot label to real component lots. The next change adds the same column
        /// to planned lots.
        /// </summary>
        [DateTime("04/11/2014")]

        public void Actualizacion_2014_11_04_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Op_componentes_lotes_real ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/11/2014")]

        public void Actualizacion_2014_11_05_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Op_componentes_lotes ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Makes the three Traspasos date columns accept NULL.
        /// </summary>
        [DateTime("06/11/2014")]

        public void Actualizacion_2014_11_06_1()
        {
            string sql;

            // T-SQL ALTER COLUMN changes one column per statement, so each date column needs its
            // own command.
            sql = "ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha datetime NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha_salida datetime NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Traspasos ALTER COLUMN Fecha_llegada datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a portal flag that allows comments, and a task validation date.
        /// </summary>
        [DateTime("07/11/2014")]

        public void Actualizacion_2014_11_07_1()
        {
            string sql;

            // NOT NULL default 0 sets the flag to 0 on existing Parametros rows.
            sql = "ALTER TABLE dbo.Parametros ADD Portal_permitir_comentarios bit not null default 0";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_tarea ADD Fecha_validacion datetime";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a row-version column to Liquidaciones.
        /// </summary>
        [DateTime("08/11/2014")]

        public void Actualizacion_2014_11_08_1()
        {
            string sql;

            // In SQL Server, timestamp is rowversion: the server fills it, changes it on every
            // insert or update, and does not accept explicit values. Comparing it with the value
            // read earlier shows whether the row changed since then. A table can have only one
            // such column.
            sql = "ALTER TABLE dbo.Liquidaciones ADD Bloqueo timestamp NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Replaces Tipo_producto with a nullable key to Articulos_tipos.
        /// </summary>
        [DateTime("09/11/2014")]

        public void Actualizacion_2014_11_09_1()
        {
            string sql;

            // Dropping the column discards its values. The new Fk_tipo_producto starts NULL on
            // every row, so the WITH CHECK validation below passes.
            sql = "ALTER TABLE dbo.Libros_movimientos DROP COLUMN Tipo_producto";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Libros_movimientos ADD Fk_tipo_producto smallint NULL ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_articulos_tipos] FOREIGN KEY([Fk_tipo_producto])\r\n" +
                  "            REFERENCES [dbo].[Articulos_tipos] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable two-character manipulation code to Libros_movimientos and binds it to
        /// Libros_manipulaciones.
        /// </summary>
        [DateTime("10/11/2014")]

        public void Actualizacion_2014_11_10_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Libros_movimientos ADD Fk_manipulacion nvarchar(2) NULL ";
            this.db.ExecuteStoreCommand(sql);

            // Existing rows have NULL in the new column, so the check on existing data passes.
            // Later values must match a Libros_manipulaciones.Codigo.
            sql = "ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_manipulaciones] FOREIGN KEY([Fk_manipulacion])\r\n" +
                  "            REFERENCES [dbo].[Libros_manipulaciones] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Same pattern as the previous change, for the book format code and Libros_formatos.
        /// </summary>
        [DateTime("11/11/2014")]

        public void Actualizacion_2014_11_11_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Libros_movimientos ADD Fk_formato nvarchar(2) NULL ";
            this.db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_formatos] FOREIGN KEY([Fk_formato])\r\n" +
                  "            REFERENCES [dbo].[Libros_formatos] ([Codigo])";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a required tinyint that holds values from 0 to 255. Existing rows are set to 0.
        /// </summary>
        [DateTime("13/11/2014")]

        public void Actualizacion_2014_11_13_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Libros_tipos_movimientos ADD Tipo_entradas_salidas tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Makes Representante_visita.Fecha required.
        /// </summary>
        [DateTime("14/11/2014")]

        public void Actualizacion_2014_11_14_1()
        {
            string sql;

            // This fails if any existing row has a NULL Fecha. Such rows must be filled in before
            // this runs.
            sql = "ALTER TABLE dbo.Representante_visita ALTER COLUMN Fecha datetime NOT NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds to Parametros an optional article key for a generic creditor article.
        /// </summary>
        [DateTime("15/11/2014")]

        public void Actualizacion_2014_11_15_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Parametros ADD Fk_articulo_acreedores_generico nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);

            // ON UPDATE CASCADE carries a change to Articulos.Codigo into Parametros. Deletes keep
            // NO ACTION, so deleting the referenced article fails.
            sql = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Articulos] FOREIGN KEY([Fk_articulo_acreedores_generico])\r\n" +
                  "        REFERENCES [dbo].[Articulos] ([Codigo])\r\n" +
                  "        ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable reception date to purchase invoices.
        /// </summary>
        [DateTime("16/11/2014")]
        public void Actualizacion_2014_11_16_1()
        {
            string sql;

            sql = "ALTER TABLE dbo.Fac_compra ADD Fecha_recepcion datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        #endregion

    }
}

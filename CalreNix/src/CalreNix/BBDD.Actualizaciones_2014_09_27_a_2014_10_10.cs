/*
 * Brings the database schema forward one step at a time. Each public method sends a fixed series
 * of SQL Server DDL statements through db.ExecuteStoreCommand and carries a DateTime attribute
 * with its date. Within a method the order matters: columns exist before the keys that use them,
 * and constraints are dropped before the columns or definitions they guard. Later methods build on
 * earlier ones, so they depend on running in sequence. For example, the 29/09 step removes a
 * column added on 28/09, and the 07/10 step rebuilds a key created on 05/10. If a statement
 * throws, the rest of that method does not run, but the statements before it have already been
 * sent.
 */
using System;
using System.Transactions;
using Globales;
using System.Data.Objects;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones
        
        /// <summary>
        /// Nueva columna precio impuestos incluidos. Facltura directa en lineas de venta y compras
        /// </summary>
        [DateTime("27/09/2014")]
        public void Actualizacion_2014_09_27_1()
        {
            // Adds the same two decimal(15,6) columns to seven line tables: four on the sales side
            // and three on the purchase side. decimal(15,6) leaves nine digits before the point
            // and six after, for example 123456789.123456. A second run fails on this first
            // statement because the columns already exist.
            string sql = "ALTER TABLE Alb_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            // ExecuteStoreCommand sends the text straight to the database and returns an
            // affected-row count, which these methods do not read.
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Facturas_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Ped_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Pres_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Ped_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Alb_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Fac_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// dbo.Articulos: clonar / Impresion de documentos con /sin artículos
        /// </summary>
        [DateTime("28/09/2014")]
        public void Actualizacion_2014_09_28_1()
        {
            // The new column refers back to Articulos itself. Its type has to match
            // Articulos.Codigo, or the foreign key below cannot be created.
            string sql = @"ALTER TABLE dbo.Articulos ADD
	            Fk_articulo_agrupacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // With this self-referencing key, an article can point to another article in the same
            // table. Because of NO ACTION, an article cannot be deleted or have its Codigo changed
            // while other articles still point to it.
            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                FK_Articulos_fk_agrupacion_Articulos FOREIGN KEY
	                (
	                Fk_articulo_agrupacion
	                ) REFERENCES dbo.Articulos
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // A NOT NULL column can only be added to a table that already has rows if it has a
            // default, so existing people get 0. The default constraint is named so the next
            // update can drop it by name.
            sql = @"ALTER TABLE dbo.Personas ADD
	            Impresion_agrupada_articulos bit NOT NULL CONSTRAINT DF_Personas_Impresion_agrupada_articulos DEFAULT (0)";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Suprimida columna Impresion_agrupada_articulos y sustituida por Tipo_impresion_documentos tinyint
        /// </summary>
        [DateTime("29/09/2014")]
        public void Actualizacion_2014_09_29_1()
        {
            // The named default must go first, because SQL Server will not drop a column while a
            // constraint depends on it.
            string sql = @"ALTER TABLE dbo.Personas DROP CONSTRAINT DF_Personas_Impresion_agrupada_articulos";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Personas DROP COLUMN Impresion_agrupada_articulos";
            db.ExecuteStoreCommand(sql);
            // This default has no name, so SQL Server generates one. Dropping this column later
            // would mean looking that name up first.
            sql = @"ALTER TABLE dbo.Personas ADD Tipo_impresion_documentos tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Expediente_tarea_seccion: Repetir sección
        /// </summary>
        [DateTime("30/09/2014")]
        public void Actualizacion_2014_09_30_1()
        {
            // Uses the table.index form of DROP INDEX. The index that replaces it is unique over
            // three columns. Creating it fails if existing rows already repeat a combination of
            // expediente type, task and section.
            string sql = @"DROP INDEX Tipo_expediente_tarea_seccion.IX_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);
            sql = @"CREATE UNIQUE INDEX IX_Tipo_expediente_tarea_seccion ON Tipo_expediente_tarea_seccion (Fk_tipo_expediente, Fk_expediente_tarea, Fk_expediente_seccion)";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Expediente.Añadida columna Fk_representante1 y Fk_representante2
        /// </summary>
        [DateTime("01/10/2014")]
        public void Actualizacion_2014_10_01_1()
        {
            // Both columns are nullable, so an expediente may have zero, one or two
            // representatives, and existing rows start with NULL.
            string sql = @"ALTER TABLE Expediente ADD Fk_representante1 nvarchar(15), Fk_representante2 nvarchar(15)";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows against the key. This passes because the new
            // column holds only NULLs at this point.
            sql = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Representante1] FOREIGN KEY([Fk_representante1])
                        REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            // Enables the key so that later inserts and updates must name an existing Personas
            // code or NULL.
            sql = @"ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Representante1]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Representante2] FOREIGN KEY([Fk_representante2])
                        REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Representante2]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Expediente_tarea.Añadida columna Abierta
        /// </summary>
        [DateTime("02/10/2014")]
        public void Actualizacion_2014_10_02_1()
        {
            // The default fills every existing task with 0.
            string sql = @"ALTER TABLE [dbo].[Expediente_tarea] ADD Abierta bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Personas_direcciones.Añadida columna Direccion2
        /// </summary>
        [DateTime("03/10/2014")]
        public void Actualizacion_2014_10_03_1()
        {
            string sql = @"ALTER TABLE [dbo].[Personas_direcciones] ADD Direccion2 nvarchar(100) ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Personas.Añadida columna Vat
        /// </summary>
        [DateTime("04/10/2014")]
        public void Actualizacion_2014_10_04_1()
        {
            string sql = @"ALTER TABLE [dbo].[Personas] ADD Vat nvarchar(20) ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Expediente_tarea_documento.Añadida columna Fk_documentacion, y suprimidas Fecha y Ruta_documento
        /// </summary>
        [DateTime("05/10/2014")]
        public void Actualizacion_2014_10_05_1()
        {
            // The column is nullable so it can be added while the table already has rows;
            // existing rows keep NULL until they are linked to a document.
            string sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] ADD Fk_documentacion bigint NULL";
            db.ExecuteStoreCommand(sql);

            // Dropping a column discards its values. The drop is refused if an index or constraint
            // still uses the column.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] drop column Fecha";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] drop column Ruta_documento";
            db.ExecuteStoreCommand(sql);

            // The check on existing rows passes because Fk_documentacion was just added and is
            // NULL everywhere.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_tarea_documento_Documentacion] 
                FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] CHECK CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Documentacion. Fecha_documento nullable, Fecha_subida obligatoria
        /// </summary>
        [DateTime("06/10/2014")]
        public void Actualizacion_2014_10_06_1()
        {
            string sql = @"ALTER TABLE [dbo].[Documentacion] ALTER COLUMN Fecha_documento datetime NULL";
            db.ExecuteStoreCommand(sql);

            // Making Fecha_subida NOT NULL fails if any Documentacion row currently has NULL in
            // it.
            sql = @"ALTER TABLE [dbo].[Documentacion] ALTER COLUMN Fecha_subida datetime NOT NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Expediente_tarea_documento. Delete cascade
        /// </summary>
        [DateTime("07/10/2014")]
        public void Actualizacion_2014_10_07_1()
        {
            // SQL Server cannot change a foreign key's delete rule in place, so the key is dropped
            // and added again under the same name.
            string sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] DROP CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting a Documentacion row also deletes the
            // Expediente_tarea_documento rows that point to it.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_tarea_documento_Documentacion] 
                FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] CHECK CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Expediente_tecnico. Nueva tabla de Técnicos en expediente
        /// </summary>
        [DateTime("09/10/2014")]
        public void Actualizacion_2014_10_09_1()
        {
            // With IDENTITY(1,1), the first inserted row gets Id 1, the next gets 2, and so on.
            // The primary key is added by a separate statement once the table exists.
            string sql = @"CREATE TABLE Expediente_tecnico ( 
                Id bigint IDENTITY (1,1) NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tecnico nvarchar (15) NOT NULL)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tecnico ADD CONSTRAINT PK_Expediente_tecnico PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // Deleting an expediente removes its technician rows. The Personas key below has no
            // cascade, so a person still listed as a technician cannot be deleted.
            sql = @"ALTER TABLE Expediente_tecnico ADD CONSTRAINT FK_Expediente_tecnico_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tecnico ADD CONSTRAINT FK_Expediente_tecnico_personas FOREIGN KEY (Fk_tecnico) REFERENCES Personas (Codigo)";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Bancos. Nueva tabla de Bancos
        /// </summary>
        [DateTime("10/10/2014")]
        public void Actualizacion_2014_10_10_1()
        {
            // Codigo is the key and holds at most four characters. C_postal allows five.
            string sql = @"CREATE TABLE dbo.Bancos
	                    (
	                    Codigo nvarchar(4) NOT NULL,
	                    Descripcion nvarchar(100) NULL,
	                    Cif nvarchar(12) NULL,
	                    Direccion1 nvarchar(100) NULL,
	                    Direccion2 nvarchar(100) NULL,
	                    C_postal nvarchar(5) NULL,
	                    Poblacion nvarchar(100) NULL,
	                    Provincia nvarchar(100) NULL,
	                    Codigo_pais nchar(10) NULL,
	                    Telefono nvarchar(20) NULL,
	                    Fax nvarchar(20) NULL,
	                    Web nvarchar(200) NULL,
	                    Bic nvarchar(15) NULL
	                    )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // IGNORE_DUP_KEY = OFF makes an insert with an existing Codigo raise an error instead
            // of being silently skipped.
            sql = @"ALTER TABLE dbo.Bancos ADD CONSTRAINT
	                    PK_Bancos PRIMARY KEY CLUSTERED 
	                    (
	                    Codigo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }
        #endregion

    }
}

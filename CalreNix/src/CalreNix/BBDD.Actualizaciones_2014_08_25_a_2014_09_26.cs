/*
 * Applies a run of SQL Server schema changes to the database behind this.db, one public method per
 * change set, each tagged with a DateTimeAttribute holding a dd/MM/yyyy date string. Every method
 * builds T-SQL text in a local query variable and sends it through ExecuteStoreCommand one
 * statement at a time; no transaction is opened here, so a failing statement leaves the earlier
 * statements of the same method applied. Later methods rely on objects made by earlier ones, so
 * the methods must run in date order and each only once, since most statements fail when repeated.
 * Within a method the order follows SQL Server's rules: a constraint is dropped before the column
 * or table it ties up, and a referenced key exists before a foreign key points at it.
 */
using System;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// Creates Tipo_expediente_seccion and moves Tipo_expediente_accion from pointing at
        /// Expediente_seccion to pointing at the new table. The primary key is added before any
        /// foreign key can reference Id, and the old foreign key is dropped before its column,
        /// because SQL Server refuses to drop a column a constraint still uses.
        /// </summary>
        [DateTimeAttribute("25/08/2014")]
        public void Actualizacion_2014_08_25_1()
        {
            string query;
            query = @"CREATE TABLE Tipo_expediente_seccion ( 
                Id smallint IDENTITY(1,1) NOT NULL,
	            Fk_tipo_expediente smallint NOT NULL,
	            Fk_expediente_seccion smallint NOT NULL,
	            Orden smallint NOT NULL)";
            this.db.ExecuteStoreCommand(query);


            query = "ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT PK_Tipo_expediente_seccion PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT FK_Tipo_expediente_seccion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT FK_Tipo_expediente_seccion_Tipo_expediente 
                    FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Expediente_seccion";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_expediente_seccion";

            this.db.ExecuteStoreCommand(query);



            // Added as nullable smallint so it matches the smallint Id it will reference and can
            // be added to a populated table; existing rows get NULL here.
            query = "ALTER TABLE Tipo_expediente_accion ADD Fk_tipo_expediente_seccion smallint";

            this.db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id)";
            this.db.ExecuteStoreCommand(query);
        }





        /// <summary>
        /// Creating the unique index fails if duplicate (Fk_tipo_expediente, Fk_expediente_seccion)
        /// pairs already exist, so this must run before such rows can be inserted.
        /// </summary>
        [DateTimeAttribute("26/08/2014")]
        public void Actualizacion_2014_08_26_1()
        {
            string query;

            //Solo debe haber un registro de cada sección relacionado con un tipo de expediente
            query = "CREATE UNIQUE INDEX IX_Tipo_expediente_seccion ON Tipo_expediente_seccion (Fk_tipo_expediente, Fk_expediente_seccion)";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// The nullable smallint column matches the type of Expediente_seccion.Codigo, which
        /// foreign keys from smallint columns elsewhere in this file already reference; existing
        /// Accion rows get NULL, which the foreign key allows.
        /// </summary>
        [DateTimeAttribute("27/08/2014")]
        public void Actualizacion_2014_08_27_1()
        {
            string query;

            query = "ALTER TABLE Accion ADD Fk_expediente_seccion_habitual smallint NULL";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Accion ADD CONSTRAINT FK_Accion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion_habitual) REFERENCES Expediente_seccion (Codigo)";

            this.db.ExecuteStoreCommand(query);

        }

        /// <summary>
        /// Rebuilds the primary key of Tipo_expediente_accion on (Fk_accion,
        /// Fk_tipo_expediente_seccion). The old key must be dropped before its replacement can be
        /// added under the same name.
        /// </summary>
        [DateTimeAttribute("28/08/2014")]
        public void Actualizacion_2014_08_28_1()
        {
            string query;

            query = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT PK_Accion_tipo_expediente";

            this.db.ExecuteStoreCommand(query);

            // Primary key columns must be NOT NULL, so this ALTER comes before the new key; it
            // fails if any row still holds NULL from when the column was added as nullable in
            // Actualizacion_2014_08_25_1.
            query = "ALTER TABLE Tipo_expediente_accion ALTER COLUMN Fk_tipo_expediente_seccion smallint NOT NULL";

            this.db.ExecuteStoreCommand(query);

            // Adding the key fails if two rows share the same Fk_accion and
            // Fk_tipo_expediente_seccion pair.
            query = "ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente_seccion)";

            this.db.ExecuteStoreCommand(query);

        }

        /// <summary>
        /// The foreign key is dropped first because SQL Server will not drop a column that a
        /// constraint still references.
        /// </summary>
        [DateTimeAttribute("29/08/2014")]
        public void Actualizacion_2014_08_29_1()
        {
            string query;


            query = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_tipo_expediente";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_tipo_expediente";

            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Switches the key of Tipo_expediente_seccion and the column that references it from
        /// smallint to uniqueidentifier. The type change is done by dropping and re-adding both
        /// columns, so existing values are not carried over. Everything that depends on the old
        /// columns (the composite primary key of Tipo_expediente_accion and the foreign key between
        /// the tables) is removed first and rebuilt last.
        /// </summary>
        [DateTimeAttribute("30/08/2014")]
        public void Actualizacion_2014_08_30_1()
        {
            string query;

            query = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT PK_Accion_tipo_expediente";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_tipo_expediente_seccion";

            this.db.ExecuteStoreCommand(query);

            // A NOT NULL column with no DEFAULT can only be added while the table has no rows, so
            // this step requires Tipo_expediente_accion to be empty.
            query = "ALTER TABLE Tipo_expediente_accion ADD Fk_tipo_expediente_seccion uniqueidentifier NOT NULL";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente_seccion)";

            this.db.ExecuteStoreCommand(query);


            query = "ALTER TABLE Tipo_expediente_seccion DROP CONSTRAINT PK_Tipo_expediente_seccion";

            this.db.ExecuteStoreCommand(query);

            // Dropping Id also removes its IDENTITY property; the replacement Id is a plain
            // uniqueidentifier with no default, so rows inserted from now on must supply their own
            // Id value.
            query = "ALTER TABLE Tipo_expediente_seccion DROP COLUMN Id";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_seccion ADD Id uniqueidentifier NOT NULL";

            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT PK_Tipo_expediente_seccion PRIMARY KEY CLUSTERED (Id)";

            this.db.ExecuteStoreCommand(query);


            // Re-added only after PK_Tipo_expediente_seccion exists again, because a foreign key
            // needs a primary or unique key on the referenced column.
            query = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id)";

            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// SQL Server cannot change the delete rule of an existing foreign key, so it is dropped
        /// and re-added with ON DELETE CASCADE; afterwards deleting a Tipo_expediente_seccion row
        /// also deletes every Tipo_expediente_accion row that references it.
        /// </summary>
        [DateTimeAttribute("31/08/2014")]
        public void Actualizacion_2014_08_31_1()
        {
            string query = @"ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("01/09/2014")]
        public void Actualizacion_2014_09_01_1()
        {
            // One ALTER adds four columns. The two bit columns are NOT NULL with DEFAULT(0), so
            // every existing Personas row is filled with 0 and the statement works on a populated
            // table; the two decimal(5,2) columns allow values up to 999.99 and start as NULL.
            string query = @"ALTER TABLE Personas ADD Dto_pp decimal(5,2) NULL,Dto_esp decimal(5,2) NULL,Ped_compra_valorado bit NOT NULL DEFAULT(0),Ped_venta_valorado BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(query);

            // Valorado is nullable with no default on Alb_venta, Ped_venta and Ped_compra, so
            // existing documents keep NULL rather than 0.
            query = @"ALTER TABLE Alb_venta ADD Valorado BIT NULL";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Ped_venta ADD Valorado BIT NULL";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Ped_compra ADD Valorado BIT NULL";
            this.db.ExecuteStoreCommand(query);


            // DEFAULT(0) fills existing Parametros rows, so the NOT NULL column can be added.
            query = @"ALTER TABLE Parametros ADD Mostrar_peso_lineas BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(query);

        }

        /// <summary>
        /// Drops the two decimal columns added in Actualizacion_2014_09_01_1; neither has a default
        /// constraint, so no constraint has to be removed first.
        /// </summary>
        [DateTimeAttribute("02/09/2014")]
        public void Actualizacion_2014_09_02_1()
        {
            string query = @"ALTER TABLE Personas DROP COLUMN Dto_pp";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Personas DROP COLUMN Dto_esp";
            this.db.ExecuteStoreCommand(query);

        }

        /// <summary>
        /// Widens Descripcion to 1000 characters; widening keeps existing values intact.
        /// </summary>
        [DateTimeAttribute("03/09/2014")] 
        public void Actualizacion_2014_09_03_1()
        {
            string query = @"ALTER TABLE Accion ALTER COLUMN Descripcion nvarchar(1000)";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Widens Descripcion again, from 1000 to 1500 characters, so values stored under the
        /// previous limit still fit.
        /// </summary>
        [DateTimeAttribute("04/09/2014")]
        public void Actualizacion_2014_09_04_1()
        {
            string query = @"ALTER TABLE Accion ALTER COLUMN Descripcion nvarchar(1500)";
            this.db.ExecuteStoreCommand(query);
        }


        /// <summary>
        /// The nullable smallint column can be added to a populated table; existing rows get NULL.
        /// </summary>
        [DateTimeAttribute("05/09/2014")]
        public void Actualizacion_2014_09_05_1()
        {
            string query = @"ALTER TABLE Expediente_tarea ADD Orden smallint";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("06/09/2014")]
        public void Actualizacion_2014_09_06_1()
        {
            // Adds a nullable nvarchar(100) column to Parametros, naming the dbo schema
            // explicitly; existing rows get NULL.
            string query = @"ALTER TABLE dbo.Parametros ADD
	        rpt_presupuestos_venta nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Creates Expediente_seccion_especifica and makes Expediente_accion hang off it instead of
        /// its previous link. The bigint type of Fk_expediente_seccion_especifica matches the
        /// bigint IDENTITY Id, which the foreign key requires.
        /// </summary>
        [DateTimeAttribute("07/09/2014")]
        public void Actualizacion_2014_09_07_1()
        {
            string query;
            query = @"CREATE TABLE Expediente_seccion_especifica
                (
                    Id bigint IDENTITY(1,1) NOT NULL,
                    Fk_expediente uniqueidentifier NOT NULL,
                    Fk_expediente_seccion smallint NOT NULL,
                    Orden smallint
                )";
            this.db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT PK_Expediente_seccion_especifica PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente 
                    FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            this.db.ExecuteStoreCommand(query);


            // The only guarded statement in this file: the IF EXISTS check on sys.foreign_keys
            // runs the DROP only when the constraint is present, so this step succeeds either way.
            // Removing this constraint is also what allows Actualizacion_2014_09_16_1 to drop
            // Fk_expediente later.
            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_expediente_accion_expediente]') AND parent_object_id = OBJECT_ID(N'[dbo].[Expediente_accion]'))
                            ALTER TABLE [dbo].[Expediente_accion] DROP CONSTRAINT [FK_expediente_accion_expediente]";
            this.db.ExecuteStoreCommand(query);


            // A NOT NULL column with no DEFAULT can only be added while Expediente_accion has no
            // rows.
            query = @"ALTER TABLE dbo.Expediente_accion ADD
	        Fk_expediente_seccion_especifica bigint NOT NULL";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica
                    FOREIGN KEY (Fk_expediente_seccion_especifica) REFERENCES Expediente_seccion_especifica (Id)";
            this.db.ExecuteStoreCommand(query);

        }

        /// <summary>
        /// Adds a nullable image column to Parametros; existing rows get NULL.
        /// </summary>
        [DateTimeAttribute("08/09/2014")]
        public void Actualizacion_2014_09_08_1()
        {
            string query = @"ALTER TABLE Parametros
                ADD
                Logo_largo image NULL";
            this.db.ExecuteStoreCommand(query);
        }


        /// <summary>
        /// DEFAULT(0) fills every existing Formas_de_pago row, so the NOT NULL bit column can be
        /// added.
        /// </summary>
        [DateTimeAttribute("09/09/2014")]
        public void Actualizacion_2014_09_09_1()
        {
            string query = @"ALTER TABLE Formas_de_pago
                ADD Recoger_banco_cliente BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Adds a nullable date column to Parametros.
        /// </summary>
        [DateTimeAttribute("10/09/2014")]
        public void Actualizacion_2014_09_10_1()
        {
            string query = @"ALTER TABLE Parametros
                ADD Fecha_bloqueo Date NULL";
            this.db.ExecuteStoreCommand(query);
        }


        /// <summary>
        /// Actualizacion_2014_09_10_1 through Actualizacion_2014_09_14_1 drop Fecha_bloqueo and
        /// Logo_largo and add them back with the same definitions. The net result is the same two
        /// columns, with any values stored in them before the drops discarded.
        /// </summary>
        [DateTimeAttribute("11/09/2014")]
        public void Actualizacion_2014_09_11_1()
        {
            string query = @"ALTER TABLE Parametros DROP COLUMN Fecha_bloqueo";
            this.db.ExecuteStoreCommand(query);
        }
        [DateTimeAttribute("12/09/2014")]
        public void Actualizacion_2014_09_12_1()
        {
            string query = @"ALTER TABLE Parametros DROP COLUMN Logo_largo";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("13/09/2014")]
        public void Actualizacion_2014_09_13_1()
        {
            string query = @"ALTER TABLE Parametros
                ADD
                Logo_largo image NULL";
            this.db.ExecuteStoreCommand(query);
        }
        [DateTimeAttribute("14/09/2014")]
        public void Actualizacion_2014_09_14_1()
        {
            string query = @"ALTER TABLE Parametros
                ADD Fecha_bloqueo Date NULL";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("15/09/2014")]
        public void Actualizacion_2014_09_15_1()
        {
            // Tears down and rebuilds Expediente_tarea with its two child tables, discarding all
            // their rows. A table referenced by a foreign key cannot be dropped, so the two
            // constraints pointing into Expediente_tarea are removed first and the children are
            // dropped before the parent.
            string query = @"ALTER TABLE dbo.Expediente_tarea_comentario DROP CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Expediente_tarea_documento DROP CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea";
            this.db.ExecuteStoreCommand(query);

            query = @"drop table Expediente_tarea_comentario";
            this.db.ExecuteStoreCommand(query);

            query = @"drop table Expediente_tarea_documento";
            this.db.ExecuteStoreCommand(query);

            query = @"drop table Expediente_tarea";
            this.db.ExecuteStoreCommand(query);


            // The rebuilt table keeps the nullable Orden column added in
            // Actualizacion_2014_09_05_1; the three bit flags default to 0, so inserts may omit
            // them.
            query = @"CREATE TABLE Expediente_tarea ( 
	            Id bigint IDENTITY (1,1) NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tarea bigint NOT NULL,
	            Cerrada bit DEFAULT 0 NOT NULL,
	            Validada bit DEFAULT 0 NOT NULL,
	            Respuesta_cliente bit DEFAULT 0 NOT NULL,
                Orden smallint NULL)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT PK_Expediente_tarea PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            this.db.ExecuteStoreCommand(query);

            // Fk_tarea is bigint so it can reference Expediente_tareas_generales (Id); the foreign
            // key requires both columns to have the same type.
            query = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            this.db.ExecuteStoreCommand(query);


            // The child tables are created only after PK_Expediente_tarea exists, since their
            // foreign keys reference Expediente_tarea (Id).
            query = @"CREATE TABLE Expediente_tarea_comentario ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Usuario nvarchar(15) NOT NULL,
	            Fecha datetime NOT NULL,
	            Comentario nvarchar(500) NULL
            )";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT PK_Expediente_tarea_comentario PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            this.db.ExecuteStoreCommand(query);


            query = @"CREATE TABLE Expediente_tarea_documento ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Fecha datetime NOT NULL,
	            Ruta_documento nvarchar(200) NULL,
	            Usuario nvarchar(15) NULL)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT PK_Expediente_tarea_documento PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// The foreign key on this column was removed conditionally in Actualizacion_2014_09_07_1,
        /// which is why the column can now be dropped without dropping a constraint here.
        /// </summary>
        [DateTimeAttribute("16/09/2014")]
        public void Actualizacion_2014_09_16_1()
        {
            string query = @"ALTER TABLE Expediente_accion drop column Fk_expediente";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("17/09/2014")]
        public void Actualizacion_2014_09_17_1()
        {
            // Each new NOT NULL bit column gets DEFAULT(0) so it can be added to a populated
            // table; Texto_promocion is nullable nvarchar(50).
            string query = @"ALTER TABLE Pres_venta ADD Es_proforma BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Parametros ADD Rec_precio_cero_facturar BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Parametros ADD Texto_promocion nvarchar(50)";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Pres_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            // Each ALTER adding Promocion is followed by an UPDATE that sets the flag to 1 on
            // existing lines whose Observaciones contains the text Prom anywhere; for example
            // "Promo 2x1" matches, while a NULL Observaciones never matches LIKE and keeps 0. Case
            // sensitivity depends on the column's collation. The same pair of steps repeats for
            // the sales and purchase line tables.
            query = @"update Pres_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Ped_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Ped_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Alb_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Alb_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Facturas_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Facturas_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);


            // The purchase line tables get the same column and the same backfill as the sales line
            // tables above.
            query = @"ALTER TABLE Ped_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Ped_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Alb_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Alb_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Fac_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

            query = @"update Fac_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";

            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Drops Cuenta_banco_tercero from cartera_vencimientos; the statement fails if a
        /// constraint or index still uses the column.
        /// </summary>
        [DateTimeAttribute("18/09/2014")]
        public void Actualizacion_2014_09_18_1()
        {
            string query = @"ALTER TABLE cartera_vencimientos DROP COLUMN Cuenta_banco_tercero";
            this.db.ExecuteStoreCommand(query);
        }



        /// <summary>
        /// tinyint holds 0 to 255; DEFAULT(0) gives every existing tarifa row the value 0.
        /// </summary>
        [DateTimeAttribute("19/09/2014")]
        public void Actualizacion_2014_09_19_1()
        {
            string query = @"ALTER TABLE Tarifas_articulo_persona ADD Tipo_tarifa tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("20/09/2014")]
        public void Actualizacion_2014_09_20_1()
        {
            // decimal(15,6) keeps six decimal places and nine integer digits, so values up to
            // 999999999.999999 fit; both purchase tariffs and Tarifa_habitual_compras start as
            // NULL.
            string query = @"ALTER TABLE Articulos ADD Tarifa1_compra Decimal(15,6) NULL,Tarifa2_compra Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Personas ADD Tarifa_habitual_compras tinyint NULL";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Drops five foreign keys and re-adds them with ON DELETE CASCADE, because an existing
        /// constraint's delete rule cannot be altered. Afterwards deleting an Expediente row
        /// removes its Expediente_tarea rows, whose comentario and documento rows then go too, and
        /// also its Expediente_seccion_especifica rows, which in turn remove their
        /// Expediente_accion rows.
        /// </summary>
        [DateTimeAttribute("21/09/2014")]
        public void Actualizacion_2014_09_21_1()
        {
            string query = @"ALTER TABLE dbo.Expediente_tarea DROP CONSTRAINT Fk_expediente_tarea_expediente";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Expediente_tarea_comentario DROP CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Expediente_tarea_documento DROP CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Expediente_seccion_especifica DROP CONSTRAINT FK_Expediente_seccion_especifica_Expediente";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Expediente_accion DROP CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica";
            this.db.ExecuteStoreCommand(query);


            // The same constraint names are reused, so code or later steps that drop these
            // constraints by name keep working.
            query = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea 
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea 
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente 
                    FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica
                    FOREIGN KEY (Fk_expediente_seccion_especifica) REFERENCES Expediente_seccion_especifica (Id) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(query);


        }

        /// <summary>
        /// DEFAULT(0) fills existing series rows, so the NOT NULL bit column can be added.
        /// </summary>
        [DateTimeAttribute("22/09/2014")]
        public void Actualizacion_2014_09_22_1()
        {
            string query = @"ALTER TABLE Series_albaranes_compra ADD No_calculo_pmp BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Adds the same No_calculo_pmp column to Series_facturas_compra as the previous step added
        /// to Series_albaranes_compra.
        /// </summary>
        [DateTimeAttribute("23/09/2014")]
        public void Actualizacion_2014_09_23_1()
        {
            string query = @"ALTER TABLE Series_facturas_compra ADD No_calculo_pmp BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(query);

        }


        /// <summary>
        /// Renames two tables and ties both to tasks. sp_RENAME is sent without EXEC, which T-SQL
        /// accepts only as the first statement of a batch, so it must stay alone in its command.
        /// </summary>
        [DateTimeAttribute("25/09/2014")]
        public void Actualizacion_2014_09_25_1()
        {
            string query;

            query = @"sp_RENAME 'Tipo_expediente_seccion' , 'Tipo_expediente_tarea_seccion'";

            this.db.ExecuteStoreCommand(query);


            query = @"sp_RENAME 'Expediente_seccion_especifica' , 'Expediente_tarea_seccion_especifica'";

            this.db.ExecuteStoreCommand(query);


            // sp_RENAME renames only the table, so its constraints keep their old names, which is
            // why the old name FK_Expediente_seccion_especifica_Expediente is used here on the
            // renamed table.
            query = @"ALTER TABLE Expediente_tarea_seccion_especifica DROP CONSTRAINT FK_Expediente_seccion_especifica_Expediente";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_tarea_seccion DROP CONSTRAINT FK_Tipo_expediente_seccion_Tipo_expediente";

            this.db.ExecuteStoreCommand(query);

            // A NOT NULL column with no DEFAULT can only be added while
            // Expediente_tarea_seccion_especifica has no rows.
            query = @"ALTER TABLE Expediente_tarea_seccion_especifica ADD Fk_expediente_tarea bigint NOT NULL";

            this.db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE Expediente_tarea_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_expediente_tarea
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);

            // The column can be dropped only because its foreign key was removed above, before
            // this step.
            query = @"ALTER TABLE Expediente_tarea_seccion_especifica DROP COLUMN FK_Expediente";

            this.db.ExecuteStoreCommand(query);



            // Like the column above, this NOT NULL column with no DEFAULT requires
            // Tipo_expediente_tarea_seccion to be empty.
            query = @"ALTER TABLE Tipo_expediente_tarea_seccion ADD Fk_expediente_tarea bigint NOT NULL";

            this.db.ExecuteStoreCommand(query);

            // A composite foreign key needs a primary key or unique constraint on exactly
            // (Fk_tipo_expediente, Fk_expediente_tarea) in Tipos_expediente_tareas;
            // Fk_tipo_expediente now belongs to this composite key in place of its single-column
            // link, which was dropped above.
            query = @"ALTER TABLE Tipo_expediente_tarea_seccion ADD CONSTRAINT FK_Tipo_expediente_tarea_seccion_tipo_expediente_tarea
                    FOREIGN KEY (Fk_tipo_expediente, Fk_expediente_tarea) REFERENCES Tipos_expediente_tareas (Fk_tipo_expediente, Fk_expediente_tarea) ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Renames the column of Tipo_expediente_accion to match the renamed table, re-linking it
        /// with cascade. The foreign key is dropped before the rename and re-added under a new name
        /// afterwards.
        /// </summary>
        [DateTimeAttribute("26/09/2014")]
        public void Actualizacion_2014_09_26_1()
        {
            string query;

            query = @"ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";

            this.db.ExecuteStoreCommand(query);

            // The third argument 'COLUMN' tells sp_RENAME that the first argument is table.column
            // rather than a table name.
            query = @"sp_RENAME 'Tipo_expediente_accion.Fk_tipo_expediente_seccion' , 'Fk_tipo_expediente_tarea_seccion', 'COLUMN'";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_tarea_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_tarea_seccion) REFERENCES Tipo_expediente_tarea_seccion (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);


            query = @"ALTER TABLE Tipos_expediente_tareas DROP CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente";

            this.db.ExecuteStoreCommand(query);


            // With this cascade in place, deleting a Tipos_expediente row removes its
            // Tipos_expediente_tareas rows, then the matching Tipo_expediente_tarea_seccion rows
            // through the composite foreign key, then their Tipo_expediente_accion rows.
            query = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente 
                    FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id) ON DELETE CASCADE";

            this.db.ExecuteStoreCommand(query);
        }
    }
}

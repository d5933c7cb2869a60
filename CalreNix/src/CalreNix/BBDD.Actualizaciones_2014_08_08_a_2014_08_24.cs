/*
 * Applies a run of SQL Server schema changes to the store behind the Entity Framework context in
 * db. Each method sends hand-written T-SQL through ExecuteStoreCommand, one statement per call.
 * Most methods add nullable columns, foreign keys or unique indexes to existing sales, purchase,
 * ledger and parameter tables. The larger ones rebuild the Expediente family of tables and their
 * links. Later methods alter, drop or reference tables and constraints created by earlier ones, so
 * they must run in the order shown and only once, since SQL Server rejects ALTER TABLE ADD for a
 * column or constraint name that already exists.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds the same pair of optional 150-character columns, Descripcion_dto1 and
        /// Descripcion_dto2, to six tables: two discount tables and four document line tables.
        /// Because the columns are NULL, they can be added to tables that already hold rows without
        /// supplying a default.
        /// </summary>
        [DateTime("08/08/2014")]
        public void Actualizacion_2014_08_08()
        {
            String sql = @"ALTER TABLE [dbo].[Dtos_articulo_persona] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Pres_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);
        
            sql = @"ALTER TABLE [dbo].[Ped_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Alb_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Facturas_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds Fk_cuenta_banco_empresa to three document header tables, each followed by a foreign
        /// key to Cuentas_banco_empresa.Codigo. Each column must exist before the constraint
        /// statement that names it runs. The method ends by adding a nullable decimal amount column
        /// to Alb_venta.
        /// </summary>
        [DateTime("10/08/2014")]
        public void Actualizacion_2014_08_10()
        {
            String sql = @"alter table Pres_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(sql);

            // WITH CHECK makes SQL Server validate existing rows when the key is added. They all
            // pass here, because the column was just added and every row holds NULL, which a
            // foreign key does not check.
            sql = @"ALTER TABLE dbo.Pres_venta  WITH CHECK ADD CONSTRAINT FK_Pres_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            this.db.ExecuteStoreCommand(sql);

            sql = @"alter table Ped_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta  WITH CHECK ADD CONSTRAINT FK_Ped_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";

            this.db.ExecuteStoreCommand(sql);

            sql = @"alter table Alb_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta  WITH CHECK ADD CONSTRAINT FK_Alb_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            this.db.ExecuteStoreCommand(sql);

            //Importe entregado a cuenta Albarann
            sql = @"ALTER TABLE dbo.Alb_venta ADD
	Importe_entregado_a_cuenta decimal(15,2) NULL";
            // decimal(15,2) keeps 13 digits before the point and 2 after, so the largest value it
            // stores is 9999999999999.99.
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable two-character Fk_categoria to Libros_movimientos and links it to
        /// Libros_categorias.Codigo. With no WITH clause, SQL Server still checks existing rows
        /// when adding the key. Those rows pass because the new column starts as NULL everywhere.
        /// </summary>
        [DateTime("11/08/2014")]
        public void Actualizacion_2014_08_11()
        {
            String sql = @"ALTER TABLE dbo.Libros_movimientos ADD
	            Fk_categoria nvarchar(2) NULL";
            this.db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	            FK_Libros_movimientos_Libros_categorias FOREIGN KEY
	            (
	            Fk_categoria
	            ) REFERENCES dbo.Libros_categorias
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Rebuilds the Expediente schema. It drops up to seven older tables if present, then
        /// creates Tipos_expediente, Expediente, Accion, Expediente_accion,
        /// Expediente_tareas_generales, Expediente_tarea, two link tables, and per-task comment and
        /// document tables, each with its primary and foreign keys. Each table and its primary key
        /// are created before any foreign key that points at it, because SQL Server needs a primary
        /// or unique key on the referenced column.
        /// </summary>
        [DateTime("12/08/2014")]
        public void Actualizacion_2014_08_12()
        {
            // Each drop is guarded by an existence check on sys.objects with type 'U' (user
            // table), so a missing table is skipped instead of failing. DROP TABLE fails while
            // another table's foreign key still references the target. For that reason the comment
            // and document tables are dropped before Expediente_accion, and Expediente_accion
            // before Expediente, Accion and the type tables.
            String sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion_comentario]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion_comentario]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion_documento]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion_documento]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente]') AND type in (N'U')) DROP TABLE [dbo].[Expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_expediente_accion]') AND type in (N'U')) DROP TABLE [dbo].[Tipo_expediente_accion]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipos_expediente]') AND type in (N'U')) DROP TABLE [dbo].[Tipos_expediente]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Accion]') AND type in (N'U')) DROP TABLE [dbo].[Accion]";
            this.db.ExecuteStoreCommand(sql);



            // Id is a plain smallint, not an identity, so every insert must supply its own Id
            // value.
            sql = @"CREATE TABLE Tipos_expediente ( 
				Id smallint NOT NULL,
				Descripcion nvarchar(200) NULL,
				Descripcion_corta nvarchar(50) NULL,
				Fecha_caducidad datetime NULL)";
            this.db.ExecuteStoreCommand(sql);

         sql= @"ALTER TABLE Tipos_expediente  ADD CONSTRAINT PK_Tipos_expediente PRIMARY KEY CLUSTERED (Id)"; 
         this.db.ExecuteStoreCommand(sql);

         // Id is a uniqueidentifier with no default, so inserts must supply the GUID. Serie is
         // nvarchar(4), the same type later used for Series_expedientes.Serie.
         sql = @"CREATE TABLE Expediente ( 
	            Id uniqueidentifier NOT NULL,
	            Serie nvarchar(4) NOT NULL,
	            Numero bigint NOT NULL,
	            Fecha_apertura datetime NOT NULL,
	            Fecha_finalizacion datetime NULL,
	            Fk_tipo_expediente smallint NOT NULL,
	            Fk_persona nvarchar(15) NOT NULL)"; 
            this.db.ExecuteStoreCommand(sql);

            // The unique index keeps a number from repeating within one series. For example, rows
            // (A, 1) and (B, 1) can coexist, but a second (A, 1) is rejected. Without a CLUSTERED
            // keyword the index is nonclustered, which leaves room for the clustered primary key
            // below.
            sql = @"CREATE UNIQUE INDEX IX_SerieNumero ON Expediente (Serie ASC, Numero ASC)";
            this.db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE Expediente ADD CONSTRAINT PK_Expediente PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(sql);


            // Fk_tipo_expediente is smallint to match Tipos_expediente.Id, whose primary key is
            // added above.
            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_tipos_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            this.db.ExecuteStoreCommand(sql);


            // Personas must already exist with a primary or unique key on Codigo for this key to
            // be accepted.
            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_personas FOREIGN KEY (Fk_persona) REFERENCES Personas (Codigo)";
            this.db.ExecuteStoreCommand(sql);


            // The identity column has the server number actions 1, 2, 3 and so on.
            // Formato_datos_accion, a tinyint, holds values 0 to 255.
            sql= @"CREATE TABLE Accion ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Descripcion nvarchar(300) NULL,
	            Formato_datos_accion tinyint NOT NULL)"; 
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Accion ADD CONSTRAINT PK_Accion PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(sql);


            // Each row ties one Accion to one Expediente and records status, deadlines and the
            // last modifying user and time. Its Id is server-generated.
            sql= @"CREATE TABLE Expediente_accion ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_accion bigint NOT NULL,
	            Valor nvarchar(50) NULL,
	            Propuesta_correccion_cliente nvarchar(1000) NULL,
	            Fecha_limite datetime NULL,
	            Status smallint NULL,
	            Comentario_status nvarchar(500) NULL,
	            Notas_auditor nvarchar(500) NULL,
	            Fecha_realizacion_accion_correctora datetime NULL,
	            Usuario_modificacion nvarchar(15) NULL,
	            Fecha_modificacion datetime NULL)"; 
            this.db.ExecuteStoreCommand(sql);



         sql= @"ALTER TABLE Expediente_accion ADD CONSTRAINT PK_Expediente_accion PRIMARY KEY CLUSTERED (Id)"; 
            this.db.ExecuteStoreCommand(sql);

         // Both foreign keys rely on the primary keys already added to Accion and Expediente.
         sql= @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_expediente_accion_accion FOREIGN KEY (Fk_accion) REFERENCES Accion (Id)"; 
            this.db.ExecuteStoreCommand(sql);
         sql= @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_expediente_accion_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)"; 
            this.db.ExecuteStoreCommand(sql);

         // Id is not an identity here, so inserts must supply it; the rebuild further down changes
         // this. The unnamed DEFAULT clauses make SQL Server generate constraint names that
         // contain part of the table and column names. The later lookups match those generated
         // names by pattern.
         sql= @"CREATE TABLE Expediente_tareas_generales ( 
	            Id bigint NOT NULL,
	            Descripcion nvarchar(200) NULL,
	            Envio_correo bit DEFAULT 0 NOT NULL,
	            Conlleva_documento bit DEFAULT 0 NOT NULL,
	            Publico bit DEFAULT 0 NOT NULL,
	            Es_acta binary(10) DEFAULT 0 NOT NULL)"; 
         this.db.ExecuteStoreCommand(sql);
         sql= @"ALTER TABLE Expediente_tareas_generales ADD CONSTRAINT PK_Expediente_tareas_generales PRIMARY KEY CLUSTERED (Id)"; 
         this.db.ExecuteStoreCommand(sql);

         // Expediente_tarea links an Expediente to a row of Expediente_tareas_generales through
         // Fk_tarea. Its own Id must be supplied on insert.
         sql= @"CREATE TABLE Expediente_tarea ( 
	            Id bigint NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tarea bigint NOT NULL,
	            Cerrada bit DEFAULT 0 NOT NULL,
	            Validada bit DEFAULT 0 NOT NULL,
	            Respuesta_cliente bit DEFAULT 0 NOT NULL)"; 
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT PK_Expediente_tarea PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            this.db.ExecuteStoreCommand(sql);

            // The composite primary key on (Fk_tipo_expediente, Fk_expediente_tarea) stops the
            // same general task from being listed twice for one type.
            sql = @"CREATE TABLE Tipos_expediente_tareas ( 
	            Fk_tipo_expediente smallint NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL)"; 
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT PK_Tipos_expediente_tareas PRIMARY KEY CLUSTERED (Fk_tipo_expediente, Fk_expediente_tarea)";
            this.db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tareas_generales (Id)";
            this.db.ExecuteStoreCommand(sql);


            // The composite key stops an action from being attached twice to the same type.
            // Orden_accion is nullable, so an ordering is optional.
            sql = @"CREATE TABLE Tipo_expediente_accion ( 
	            Fk_accion bigint NOT NULL,
	            Fk_tipo_expediente smallint NOT NULL,
	            Orden_accion smallint NULL)"; 
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente)";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_accion FOREIGN KEY (Fk_accion) REFERENCES Accion (Id)";
            this.db.ExecuteStoreCommand(sql);
            
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_tipo_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            this.db.ExecuteStoreCommand(sql);

            // Comments hang off Expediente_tarea through Fk_expediente_tarea. The foreign key
            // added below needs the primary key of Expediente_tarea, which is created above.
            sql = @"CREATE TABLE Expediente_tarea_comentario ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Usuario nvarchar(15) NOT NULL,
	            Fecha datetime NOT NULL,
	            Comentario nvarchar(500) NULL
            )"; 
            this.db.ExecuteStoreCommand(sql);

         sql= @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT PK_Expediente_tarea_comentario PRIMARY KEY CLUSTERED (Id)"; 
            this.db.ExecuteStoreCommand(sql); 
         sql= @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)"; 
            this.db.ExecuteStoreCommand(sql); 

         // Stores a document path of up to 200 characters per task entry, with the date required
         // and the user optional.
         sql= @"CREATE TABLE Expediente_tarea_documento ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Fecha datetime NOT NULL,
	            Ruta_documento nvarchar(200) NULL,
	            Usuario nvarchar(15) NULL)"; 
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT PK_Expediente_tarea_documento PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            this.db.ExecuteStoreCommand(sql);
        }
         


        /// <summary>
        /// Recreates Series_expedientes keyed on Serie and then links Expediente.Serie to it.
        /// Because the table is recreated empty and SQL Server checks existing rows when adding the
        /// key, the final statement is accepted only if Expediente has no rows yet.
        /// </summary>
        [DateTime("13/08/2014")] 
        public void Actualizacion_2014_08_13_1()
        {

            String sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Series_expedientes]') AND type in (N'U')) DROP TABLE [dbo].[Series_expedientes]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"CREATE TABLE [dbo].[Series_expedientes](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
                 CONSTRAINT [PK_Series_expedientes] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_Series_expedientes FOREIGN KEY (Serie) REFERENCES Series_expedientes (Serie)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates Accion_opciones with a server-generated Id and a foreign key to Accion. Rows
        /// whose Fk_accion is NULL are not checked by the key.
        /// </summary>
        [DateTime("14/08/2014")]
        public void Actualizacion_2014_08_14_1()
        {

        
            String sql = @"CREATE TABLE [dbo].[Accion_opciones](
	            [Id] [bigint] IDENTITY(1,1) NOT NULL,
                [Fk_accion] [bigint] NULL,
	            [Descripcion] [nvarchar](100) NULL	            
             CONSTRAINT [PK_Accion_opciones] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql); 

            // ON DELETE CASCADE removes the options of an Accion row when that row is deleted. ON
            // UPDATE CASCADE carries a changed Accion.Id through to Fk_accion.
            sql = @"ALTER TABLE [dbo].[Accion_opciones]  WITH CHECK ADD  CONSTRAINT [FK_Accion_opciones_Accion] FOREIGN KEY([Fk_accion])
                REFERENCES [dbo].[Accion] ([Id])
                ON UPDATE CASCADE ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql); 

            // Enables the foreign key, so later inserts and updates on Accion_opciones are checked
            // against Accion.
            sql = @"ALTER TABLE [dbo].[Accion_opciones] CHECK CONSTRAINT [FK_Accion_opciones_Accion]";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds Desc_corta to Accion and an Orden column to Tipos_expediente_tareas, both created
        /// by the Expediente rebuild above.
        /// </summary>
        [DateTime("15/08/2014")]
        public void Actualizacion_2014_08_15_1()
        {
            String sql = @"ALTER TABLE [dbo].[Accion] ADD Desc_corta nvarchar(50)";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Tipos_expediente_tareas] ADD Orden smallint";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Changes Es_acta on Expediente_tareas_generales from binary(10) to bit. SQL Server will
        /// not drop a column while a default constraint is bound to it. The constraint therefore
        /// has to be found and dropped first.
        /// </summary>
        [DateTime("16/08/2014")]
        public void Actualizacion_2014_08_16_1()
        {
            // obtiene el nombre de la restriccin... es diferente en cada base de datos
            var sql = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Expediente_tareas_generales') AND name like '%DF__Expedient__Es_ac%'";
            // The query matches the system-generated default name by its fixed prefix. Its result
            // is read once, by FirstOrDefault, and only the first matching name is used.
            System.Data.Objects.ObjectResult<String> nombreRestriccion  =this.db.ExecuteStoreQuery<String>(sql);
            // The name is placed inside square brackets, with any closing bracket doubled so the
            // quoted identifier stays intact.
            sql = "ALTER TABLE dbo.Expediente_tareas_generales DROP CONSTRAINT [" + (nombreRestriccion.FirstOrDefault() ?? "").Replace("]", "]]") + "]";
            this.db.ExecuteStoreCommand(sql);
          
            //cambiar el tipo de campo es acta
            // hay que eliminar y crear de nuevo
            sql = @"ALTER TABLE Expediente_tareas_generales DROP COLUMN Es_acta";
            this.db.ExecuteStoreCommand(sql);
            // A NOT NULL column added to a table that already has rows needs the DEFAULT, which
            // fills every existing row with 0. The new default again gets a system-generated name.
            sql = @"ALTER TABLE Expediente_tareas_generales ADD Es_acta bit NOT NULL DEFAULT 0";
            this.db.ExecuteStoreCommand(sql);
            
       
        }



        /// <summary>
        /// Gives every row in four sales and three purchase document tables a new Id, then puts a
        /// unique nonclustered index on Id in each table. The updates must come first: NEWID is
        /// evaluated per row, so each row gets a distinct value and each index build succeeds. A
        /// unique index also admits at most one NULL Id.
        /// </summary>
        [DateTime("17/08/2014")]
        public void Actualizacion_2014_08_17()
        {


            //asignamos ids a los documentos de venta
            // cambiamos tipo de datos de identidad en documentos de venta a uniqueidentifier
            // agregamos ndice de id en el documento de venta para poder albaranar y facturar
            String sql = @"update facturas_venta SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update alb_venta SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update Ped_venta SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update Pres_venta SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            //asignamos ids a los documentos de compra
            sql = @"update Ped_compra SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update Alb_compra SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update Fac_compra SET Id=NEWID()";
            this.db.ExecuteStoreCommand(sql);
            //creamos ndices

            // venta
           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Facturas_venta ON dbo.Facturas_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Alb_venta ON dbo.Alb_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Ped_venta ON dbo.Ped_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Pres_venta ON dbo.Pres_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

          //compras
           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Ped_compra ON dbo.Ped_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Alb_compra ON dbo.Alb_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

           sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Fac_compra ON dbo.Fac_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
           this.db.ExecuteStoreCommand(sql);

            
        }


        /// <summary>
        /// Turns Expediente_tareas_generales.Id into an identity column. SQL Server cannot add
        /// IDENTITY to an existing column, so the method copies the table aside, recreates it and
        /// copies the rows back. DROP TABLE is refused while foreign keys reference the table, so
        /// the two keys pointing at it are dropped first and restored at the end.
        /// </summary>
        [DateTime("18/08/2014")]
        public void Actualizacion_2014_08_18_1()
        {
            var sql = @"ALTER TABLE Tipos_expediente_tareas DROP CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea DROP CONSTRAINT Fk_expediente_tarea_tarea";
            this.db.ExecuteStoreCommand(sql);

            // The rows are kept in a staging table and copied back with their original Ids, so
            // existing values in Expediente_tarea.Fk_tarea and
            // Tipos_expediente_tareas.Fk_expediente_tarea still match when the keys
            // below are added again.
            sql = @"SELECT * INTO Expediente_tareas_generales_tmp FROM [dbo].[Expediente_tareas_generales]";
            this.db.ExecuteStoreCommand(sql);
            sql = @"DROP TABLE [dbo].[Expediente_tareas_generales]";
            this.db.ExecuteStoreCommand(sql);


            // Same layout as the table it replaces, except that Id is now IDENTITY(1,1). Es_acta
            // is recreated as binary(10) with a fresh system-named default.
            sql = @"CREATE TABLE Expediente_tareas_generales ( 
	            Id bigint IDENTITY(1,1) NOT NULL,
	            Descripcion nvarchar(200) NULL,
	            Envio_correo bit DEFAULT 0 NOT NULL,
	            Conlleva_documento bit DEFAULT 0 NOT NULL,
	            Publico bit DEFAULT 0 NOT NULL,
	            Es_acta binary(10) DEFAULT 0 NOT NULL)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tareas_generales ADD CONSTRAINT PK_Expediente_tareas_generales PRIMARY KEY CLUSTERED (Id)";
            this.db.ExecuteStoreCommand(sql);
            // IDENTITY_INSERT is a session setting, so it is turned on, used and turned off in one
            // batch. The copied Ids can then be written explicitly. After the copy, SQL Server
            // moves the identity seed past the highest inserted value; for example, with copied
            // Ids 1 to 7, the next new row gets 8. The CAST converts the staged Es_acta back to
            // the binary(10) column type.
            sql = @"SET IDENTITY_INSERT Expediente_tareas_generales ON;
                INSERT INTO Expediente_tareas_generales (Id, Descripcion, Envio_correo, Conlleva_documento, Publico, Es_acta)
                SELECT Id, Descripcion, Envio_correo, Conlleva_documento, Publico, CAST(Es_acta AS binary(10)) FROM Expediente_tareas_generales_tmp;
                SET IDENTITY_INSERT Expediente_tareas_generales OFF;";
            this.db.ExecuteStoreCommand(sql);
            sql = @"DROP TABLE Expediente_tareas_generales_tmp";
            this.db.ExecuteStoreCommand(sql);
            // Restoring the keys checks that every existing Fk_tarea and Fk_expediente_tarea value
            // matches an Id in the rebuilt table.
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tareas_generales (Id)";
            this.db.ExecuteStoreCommand(sql);


        }


        /// <summary>
        /// Repeats the default lookup and column swap, because the rebuild above recreated Es_acta
        /// as binary(10) with a new system-named default. After this method, Es_acta is bit NOT
        /// NULL DEFAULT 0 again.
        /// </summary>
        [DateTime("19/08/2014")]
        public void Actualizacion_2014_08_19_1()
        {
            // obtiene el nombre de la restriccin... es diferente en cada base de datos
            var sql = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Expediente_tareas_generales') AND name like '%DF__Expedient__Es_ac%'";
            System.Data.Objects.ObjectResult<String> nombreRestriccion = this.db.ExecuteStoreQuery<String>(sql);
            // Same bracket quoting as before: any closing bracket in the found name is doubled
            // before it is placed in the statement.
            sql = "ALTER TABLE dbo.Expediente_tareas_generales DROP CONSTRAINT [" + (nombreRestriccion.FirstOrDefault() ?? "").Replace("]", "]]") + "]";
            this.db.ExecuteStoreCommand(sql);

            //cambiar el tipo de campo es acta
            // hay que eliminar y crear de nuevo
            sql = @"ALTER TABLE Expediente_tareas_generales DROP COLUMN Es_acta";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tareas_generales ADD Es_acta bit NOT NULL DEFAULT 0";
            this.db.ExecuteStoreCommand(sql);


        }


        /// <summary>
        /// Creates Expediente_seccion, whose smallint Codigo must be supplied on insert. It then
        /// links Tipo_expediente_accion to it through a new nullable Fk_expediente_seccion.
        /// Existing rows hold NULL in that column, so adding the key does not fail on them.
        /// Orden_texto is added in the same ALTER.
        /// </summary>
        [DateTime("20/08/2014")]
        public void Actualizacion_2014_08_20_1()
        {
            var sql = @"CREATE TABLE Expediente_seccion (Codigo smallint NOT NULL,Descripcion nvarchar(150) NULL)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_seccion ADD CONSTRAINT PK_Expediente_seccion PRIMARY KEY CLUSTERED (Codigo)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipo_expediente_accion add Fk_expediente_seccion smallint NULL, Orden_texto nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            this.db.ExecuteStoreCommand(sql);

        }




        [DateTime("21/08/2014")]
        public void Actualizacion_2014_08_21_1()
        {
            // Adds a free-text column of up to 1000 characters to each Hoja_carga_linea row.
            var sql = @"ALTER TABLE Hoja_carga_linea ADD Observaciones nvarchar(1000)";
            this.db.ExecuteStoreCommand(sql);
        }



        [DateTime("22/08/2014")]
        public void Actualizacion_2014_08_22_1()
        {
            // Adds three nullable 100-character columns to Parametros in a single ALTER statement.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_compra nvarchar(100) NULL,
            rpt_albaranes_compra nvarchar(100) NULL,
            rpt_pedidos_compra nvarchar(100) Null";
            this.db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds a tinyint Estado_facturacion to Alb_venta and Alb_compra. NOT NULL with DEFAULT(0)
        /// fills existing rows with 0, and new rows get 0 whenever an insert omits the column.
        /// </summary>
        [DateTime("23/08/2014")]
        public void Actualizacion_2014_08_23_1()
        {
            //venta
            var sql = @"ALTER TABLE Alb_venta ADD Estado_facturacion tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);

            //compra
            sql = @"ALTER TABLE Alb_compra ADD Estado_facturacion tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }


        [DateTime("24/08/2014")]
        public void Actualizacion_2014_08_24_1()
        {
            // Adds a nullable decimal(15,2) amount to Facturas_venta, with the same precision as
            // the amount column added to Alb_venta earlier.
            var sql = @"ALTER TABLE Facturas_venta ADD Importe_entrega_cuenta decimal(15,2) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

    
    }


}

/*
 * Schema and data migration steps for a SQL Server database, each a public method of the partial
 * BBDD class tagged with a DateTime attribute whose string names a day in dd/MM/yyyy form. Most
 * steps send T-SQL text straight to the store through db.ExecuteStoreCommand; two read a .sql
 * script embedded in the assembly, split it and run the pieces one at a time. The steps share only
 * the database and never call each other, yet later steps depend on earlier ones: 15/10 drops a
 * column added on 14/10, 17/10 rebuilds a table created on 09/10, 20/10 re-points constraints
 * added on 11/10 and 12/10, and 23/10 needs a column added on 21/10.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Linq;


namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds creation-audit columns to Liquidaciones_terceros and two premium amounts to its
        /// lines table, in two separate commands. If the second command fails, the first stays
        /// applied. Running the step again fails, because ALTER TABLE ADD rejects a column that
        /// already exists.
        /// </summary>
        [DateTime("29/09/2019")]
        public void Actualizacion29_09_2019()
        {
            // Both columns are nullable, so existing rows take NULL and no default is needed for
            // the ALTER to succeed on a populated table.
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_terceros ADD Usuario_creacion nvarchar(20) NULL,Fecha_creacion datetime NULL");
            // decimal(15,2) keeps two places after the point and thirteen before, so the largest
            // value stored is 9999999999999.99.
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_terceros_lineas ADD Importe_prima_directa decimal(15,2) NULL, Importe_prima_indirecta decimal(15,2) NULL");

        }
        [DateTime("30/09/2019")]
        public void Actualizacion30_09_2019()
        {
            // Nullable bit, so rows that existed before this step read NULL rather than false
            // until something sets the column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Cerrado bit NULL");
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("01/10/2019")]
        public void Actualizacion01_10_2019()
        {
          
        }
        [DateTime("02/10/2019")]
        public void Actualizacion02_10_2019()
        {
            // Builds the table in one batch with the statements in order: the table is created
            // first, then the default, then the primary key, because each later ALTER needs the
            // table to exist.
            db.ExecuteStoreCommand(
                            @"CREATE TABLE dbo.WooEstadoPedidos
                                    (
                                        NumeroPedidoWoo varchar(30) NOT NULL,
                                        Estado tinyint NOT NULL
                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos ADD CONSTRAINT
                                    DF_WooEstadoPedidos_Estado DEFAULT 0 FOR Estado
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos ADD CONSTRAINT
                                    PK_WooEstadoPedidos PRIMARY KEY CLUSTERED
                                    (
                                        NumeroPedidoWoo
                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos SET(LOCK_ESCALATION = TABLE)
                                    ");
        }
        [DateTime("03/10/2019")]
        public void Actualizacion03_10_2019()
        {
            // nvarchar(1) and nvarchar(2) cap the two codes at one and two characters; longer text
            // is rejected by the server on write.
            db.ExecuteStoreCommand(
                            @"ALTER TABLE dbo.Personas ADD Mod_190_clave_percepcion nvarchar(1) NULL,Mod_190_subclave_percepcion nvarchar(2) NULL");
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("04/10/2019")]
        public void Actualizacion04_10_2019()
        {
        }
        [DateTime("05/10/2019")]
        public void Actualizacion05_10_2019()
        {
            // The column is added before the foreign key in the same batch, because the constraint
            // names it. With NO ACTION, an Articulos row whose Codigo is referenced here cannot be
            // deleted, and its Codigo cannot be changed, while that reference exists.
            db.ExecuteStoreCommand(
                            @"ALTER TABLE dbo.Libros_movimientos ADD    Fk_art_agrocoop nvarchar(15) NULL
                                    ;
                                ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                                    FK_Libros_movimientos_Art_agrocoop FOREIGN KEY
                                    (
                                    Fk_art_agrocoop

                                    ) REFERENCES dbo.Articulos
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
        }
        [DateTime("06/10/2019")]
        public void Actualizacion06_10_2019()
        {
            // Requires dbo.Comarcas to exist with Codigo as a primary or unique key, since a
            // foreign key may only reference such a column. Existing Municipios rows get NULL,
            // which the constraint accepts.
            db.ExecuteStoreCommand(
                                           @"ALTER TABLE dbo.Municipios ADD
	                                    Fk_comarca nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Municipios ADD CONSTRAINT
	                                    FK_Municipios_Comarcas FOREIGN KEY
	                                    (
	                                    Fk_comarca
	                                    ) REFERENCES dbo.Comarcas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Runs the embedded resource Script_Comarcas.sql one line at a time. Unlike the 29/10
        /// step, every failure is swallowed, so a partly applied script finishes without raising.
        /// </summary>
        [DateTime("08/10/2019")]
        public void Actualizacion_2019_10_08()
        {
            var result = new ClsEstado<bool>();
            var _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The resource name is the default namespace plus the folder path with dots, and it
            // must match exactly. If it does not, GetManifestResourceStream returns null and the
            // StreamReader constructor throws before any SQL runs.
            var reader = new System.IO.StreamReader(_assembly.GetManifestResourceStream("CalreNix.Scripts.Script_Comarcas.sql"));
            var script = reader.ReadToEnd();
            // The script text goes through QuitaEspaciosFinal before it is split.
            script = QuitaEspaciosFinal(script);
            // Splits on CRLF and drops empty entries, so blank lines produce no command. Each
            // remaining line is sent as a whole command, which only works if every statement in
            // the script fits on one line. A script saved with bare LF endings becomes a single
            // entry.
            var lista = script.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var item in lista)
            {
                // Any exception from one line is discarded and the loop goes on with the next
                // line, so a run can end with some lines applied and others not, and the caller is
                // never told.
                try
                {
                    db.ExecuteStoreCommand(item);
                }
                catch (System.Exception)
                {
                }

            }
            // The reader is closed only after the loop. An exception thrown before this point, for
            // example from ReadToEnd, skips the close.
            reader.Close();
            reader.Dispose();
        }
        /// <summary>
        /// Creates two group tables and then a table linking a person group to an article group
        /// over a date range. The two group tables come first because the foreign keys added at the
        /// end of the batch reference their Codigo keys.
        /// </summary>
        [DateTime("09/10/2019")]
        public void Actualizacion09_10_2019()
        {
            // Id is a uniqueidentifier with no default, so every INSERT must supply its own value
            // or the NOT NULL check fails.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Personas_grupos_comisiones]
                                    (
                                   [Codigo][smallint] NOT NULL,
                                   [Descripcion] [nvarchar] (100) NULL,
                                 CONSTRAINT[PK_Personas_grupos_comisiones] PRIMARY KEY CLUSTERED
                                   (
                                   [Codigo] ASC

                                   )
                                ) ON[PRIMARY]
                                ;
                                CREATE TABLE[dbo].[Articulos_grupos_comisiones]
                                        (

                                   [Codigo][smallint] NOT NULL,

                                   [Descripcion] [nvarchar] (100) NULL,
                                 CONSTRAINT[PK_Articulos_grupos_comisiones] PRIMARY KEY CLUSTERED
                                   (
                                   [Codigo] ASC

                                   )
                                ) ON[PRIMARY]
                                ;
                                CREATE TABLE[dbo].[Comisiones_grupos_articulo_persona]
                                        (
                                   [Id][uniqueidentifier] NOT NULL,
                                   [Fk_grupo_comision_persona] [smallint] NULL,
	                                [Fk_grupo_comision_articulo] [smallint] NULL,
	                                [Fecha_desde] [date] NULL,
	                                [Fecha_hasta] [date] NULL,
	                                [Tipo_dto1] [tinyint] NULL,
	                                [Valor_dto1] [decimal](15, 2) NULL,
	                                [Importe_dto1] [decimal](15, 2) NULL,
	                                [Aplicacion_dto2] [tinyint] NULL,
	                                [Tipo_dto2] [tinyint] NULL,
	                                [Valor_dto2] [decimal](15, 2) NULL,
	                                [Importe_dto2] [decimal](15, 2) NULL,
	                                [Descripcion_dto1] [nvarchar] (150) NULL,
	                                [Descripcion_dto2] [nvarchar] (150) NULL,
                                 CONSTRAINT[PK_Comisiones_grupos_articulo_persona] PRIMARY KEY CLUSTERED
                                (
                                   [Id] ASC
                                )
                                ) ON[PRIMARY]
                                ;
                                ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Articulos_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_articulo])
                                REFERENCES[dbo].[Articulos_grupos_comisiones]
                                        ([Codigo])
                                ON UPDATE CASCADE
                                ;
                                ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Personas_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_persona])
                                REFERENCES[dbo].[Personas_grupos_comisiones]
                                        ([Codigo])
                                ON UPDATE CASCADE
                                ");
        }
        /// <summary>
        /// Adds a representative link to the table created on 09/10, so that step must have run
        /// first. The 17/10 step drops and recreates that table without this column, so after 17/10
        /// both Fk_representante and its constraint are gone.
        /// </summary>
        [DateTime("10/10/2019")]
        public void Actualizacion10_10_2019()
        {
            db.ExecuteStoreCommand(
                            @"ALTER TABLE dbo.Comisiones_grupos_articulo_persona ADD
                                Fk_representante nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Comisiones_grupos_articulo_persona ADD CONSTRAINT
                                FK_Comisiones_grupos_articulo_persona_Representante FOREIGN KEY
                                (
                                Fk_representante
                                ) REFERENCES dbo.Personas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION");
        }
        /// <summary>
        /// The two new Personas columns reference dbo.Comisiones_grupos_personas, which must
        /// already exist. The 20/10 step drops these two constraints by name and re-adds them
        /// against Personas_grupos_comisiones.
        /// </summary>
        [DateTime("11/10/2019")]
        public void Actualizacion11_10_2019()
        {
            // The columns are added before the constraints in the same batch, and each constraint
            // needs its own name because both point at the same target table.
            db.ExecuteStoreCommand(
                            @"ALTER TABLE dbo.Personas ADD
	                                Fk_grupo_comision_cliente smallint NULL,
	                                Fk_grupo_comision_proveedor smallint NULL
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_cliente FOREIGN KEY
	                                (
	                                Fk_grupo_comision_cliente
	                                ) REFERENCES dbo.Comisiones_grupos_personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_proveedor FOREIGN KEY
	                                (
	                                Fk_grupo_comision_proveedor
	                                ) REFERENCES dbo.Comisiones_grupos_personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Same pattern for Articulos, against Comisiones_grupos_articulos. The 20/10 step drops
        /// these constraints by name, drops that table and re-points them to
        /// Articulos_grupos_comisiones.
        /// </summary>
        [DateTime("12/10/2019")]
        public void Actualizacion12_10_2019()
        {
            db.ExecuteStoreCommand(
                            @"ALTER TABLE dbo.Articulos ADD
	                                    Fk_grupo_comisiones_ventas smallint NULL,
	                                    Fk_grupo_comisiones_compras smallint NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_compras FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_compras
	                                    ) REFERENCES dbo.Comisiones_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_ventas FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_ventas
	                                    ) REFERENCES dbo.Comisiones_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("13/10/2019")]
        public void Actualizacion13_10_2019()
        {
           
        }

        [DateTime("14/10/2019")]
        public void Actualizacion14_10_2019()
        {
            // Auto_gen_ped_venta_si_ped_compra lives on this table only until the 15/10 step drops
            // it; Auto_nom_emp_aux stays.
            db.ExecuteStoreCommand("ALTER TABLE PARAMETROS ADD Auto_gen_ped_venta_si_ped_compra BIT NULL,Auto_nom_emp_aux nvarchar(50) NULL");
            
        }
        [DateTime("15/10/2019")]
        public void Actualizacion15_10_2019()
        {
            // Moves the flag from PARAMETROS to Personas. The DROP COLUMN fails unless the 14/10
            // step added the column first. Any value stored in it is lost, because the new
            // Personas column starts as NULL on every row.
            db.ExecuteStoreCommand("ALTER TABLE PARAMETROS DROP COLUMN Auto_gen_ped_venta_si_ped_compra");
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Auto_gen_ped_venta_si_ped_compra BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE PARAMETROS ADD Auto_codigo_persona_emp_aux nvarchar(15) NULL");
            // nvarchar(4) limits the series code held here to four characters.
            db.ExecuteStoreCommand("ALTER TABLE Series_pedidos_compra ADD Serie_ped_venta_emp_aux nvarchar(4) NULL");

        }
        [DateTime("16/10/2019")]
        public void Actualizacion16_10_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE Series_pedidos_compra ADD Auto_empresa_emp_aux INT NULL,Auto_centro_emp_aux INT NULL");
        }
        /// <summary>
        /// Drops Comisiones and then rebuilds Comisiones_grupos_articulo_persona from scratch, so
        /// every row in both tables is lost. The constraint names are reused, which only works
        /// because the DROP TABLE removed the old constraints with the table.
        /// </summary>
        [DateTime("17/10/2019")]
        public void Actualizacion17_10_2019()
        {
            // Runs as a separate command from the table rebuild. If it fails, for example because
            // Comisiones is absent, the step stops before Comisiones_grupos_articulo_persona is
            // touched.
            db.ExecuteStoreCommand("DROP TABLE Comisiones");
            db.ExecuteStoreCommand("DROP TABLE Comisiones_grupos_articulo_persona");
            // The new layout replaces the two discount blocks with a Tipo_calculo code and two
            // commission value/amount pairs. It adds Fk_grupo_comision_representante in place of
            // the 10/10 Fk_representante column.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Comisiones_grupos_articulo_persona]
                                    (
                                    [Id][uniqueidentifier] NOT NULL,

                                    [Fk_grupo_comision_persona] [smallint] NULL,
	                                    [Fk_grupo_comision_articulo] [smallint] NULL,
                                    [Fk_grupo_comision_representante] [smallint] NULL,
	                                    [Fecha_desde] [date] NULL,
	                                    [Fecha_hasta] [date] NULL,
	                                    [Tipo_calculo] [tinyint] NULL,
	                                    [Valor_comision1] [decimal](15, 2) NULL,
	                                    [Importe_comision1] [decimal](15, 2) NULL,	                                
	                                    [Valor_comision2] [decimal](15, 2) NULL,
	                                    [Importe_comision2] [decimal](15, 2) NULL,	   

                                        CONSTRAINT[PK_Comisiones_grupos_articulo_persona] PRIMARY KEY CLUSTERED
                                    (
                                        [Id] ASC
                                    )
                                    ) ON[PRIMARY]
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Articulos_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_articulo])
                                    REFERENCES[dbo].[Articulos_grupos_comisiones]
                                    ([Codigo])
                                   
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Personas_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_persona])
                                    REFERENCES[dbo].[Personas_grupos_comisiones]
                                    ([Codigo])
                                    
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_representante_grupo] FOREIGN KEY([Fk_grupo_comision_representante])
                                    REFERENCES[dbo].[Personas_grupos_comisiones]
                                    ([Codigo])
                                    
                                    ;
                                    ");
        }
        /// <summary>
        /// Adds the same nvarchar(12) Id_filtro column to the sales and purchase invoice tables,
        /// one command each. If the second command fails, the first stays applied.
        /// </summary>
        [DateTime("19/10/2019")]
        public void Actualizacion19_10_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ADD Id_filtro nvarchar(12) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Id_filtro nvarchar(12) NULL");
        }
        /// <summary>
        /// Re-points the Personas and Articulos commission foreign keys from the old group tables
        /// to the tables created on 09/10, in two batches.
        /// </summary>
        [DateTime("20/10/2019")]
        public void Actualizacion20_10_2019()
        {
            // The order inside the batch matters: SQL Server refuses to drop a table that a
            // foreign key still references, so both constraints go first. The table is dropped
            // next, and only then are the constraint names free for reuse.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas DROP Constraint FK_Personas_Comisiones_cliente
                                ;
                                    ALTER TABLE Personas DROP Constraint FK_Personas_Comisiones_proveedor
                                ;
                                    DROP TABLE Comisiones_grupos_personas
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_cliente FOREIGN KEY
	                                (
	                                Fk_grupo_comision_cliente
	                                ) REFERENCES dbo.Personas_grupos_comisiones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_proveedor FOREIGN KEY
	                                (
	                                Fk_grupo_comision_proveedor
	                                ) REFERENCES dbo.Personas_grupos_comisiones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
             // Same three-phase order for Articulos: drop both constraints, drop
             // Comisiones_grupos_articulos, then re-add the constraints against
             // Articulos_grupos_comisiones.
             db.ExecuteStoreCommand(
                             @"ALTER TABLE Articulos DROP Constraint FK_Articulos_Comisiones_grupos_compras
                                ;
                                    ALTER TABLE Articulos DROP Constraint FK_Articulos_Comisiones_grupos_ventas
                                ;
                                    DROP TABLE Comisiones_grupos_articulos
                                ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_compras FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_compras
	                                    ) REFERENCES dbo.Articulos_grupos_comisiones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_ventas FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_ventas
	                                    ) REFERENCES dbo.Articulos_grupos_comisiones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Adds a destination person and address to Alb_compra. The columns and the address foreign
        /// key go in separate commands, so the column exists before the constraint names it.
        /// </summary>
        [DateTime("21/10/2019")]
        public void Actualizacion21_10_2019()
        {
            var sql = @"ALTER TABLE dbo.Alb_compra ADD
	                    Codigo_persona_destino nvarchar(15) NULL,
	                    Codigo_direccion_destino uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);
            // Codigo_direccion_destino is a uniqueidentifier, so Personas_direcciones.Codigo must
            // be a uniqueidentifier key for this constraint to be created.
            sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Personas_direcciones FOREIGN KEY
	                (
	                Codigo_direccion_destino
	                ) REFERENCES dbo.Personas_direcciones
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                    ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Extends the tariff update table with Tarifa11 to Tarifa20. decimal(15,6) keeps six
        /// places after the point and nine before, for example 123456789.123456.
        /// </summary>
        [DateTime("22/10/2019")]
        public void Actualizacion22_10_2019()
        {
            var sql = @"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD
	Tarifa11 decimal(15, 6) NULL,
	Tarifa12 decimal(15, 6) NULL,
	Tarifa13 decimal(15, 6) NULL,
	Tarifa14 decimal(15, 6) NULL,
	Tarifa15 decimal(15, 6) NULL,
	Tarifa16 decimal(15, 6) NULL,
	Tarifa17 decimal(15, 6) NULL,
	Tarifa18 decimal(15, 6) NULL,
	Tarifa19 decimal(15, 6) NULL,
	Tarifa20 decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds the foreign key for Codigo_persona_destino, which the 21/10 step created, so that
        /// step must have run first. Existing non-NULL values must match Personas.Codigo or the
        /// ALTER fails.
        /// </summary>
        [DateTime("23/10/2019")]
        public void Actualizacion23_10_2019()
        {
            var sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FKAlb_compra_Personas1 FOREIGN KEY
	                (
	                Codigo_persona_destino
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// A data correction rather than a schema change. It clears Linea_kit on lines that have no
        /// kit article in both tables. A second run matches no rows, so it can be repeated without
        /// error.
        /// </summary>
        [DateTime("24/10/2019")]
        public void Actualizacion24_10_2019()
        {
            db.ExecuteStoreCommand(
                            @"update Alb_venta_lineas set linea_kit = NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL;
                                    update Hoja_carga_linea set linea_kit=NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL");
        }
        /// <summary>
        /// Adds a nullable printed flag to Hoja_carga_cabecera; existing rows read NULL.
        /// </summary>
        [DateTime("25/10/2019")]
        public void Actualizacion25_10_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_cabecera ADD Impreso bit NULL");
        }
        /// <summary>
        /// Links sales contracts to Incoterm and adds a free-text extension. The foreign key is
        /// created right after its column in the same batch, and dbo.Incoterm must already have
        /// Codigo as a key.
        /// </summary>
        [DateTime("27/10/2019")]
        public void Actualizacion27_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta ADD  Fk_incoterm nvarchar(10) NULL
                                        ;
                                        ALTER TABLE dbo.Contratos_venta ADD CONSTRAINT

                                        FK_Contratos_venta_Incoterm FOREIGN KEY
                                        (
                                        Fk_incoterm
                                        ) REFERENCES dbo.Incoterm
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                        ;
                                        ALTER TABLE dbo.Contratos_venta ADD Desc_incoterm_extension nvarchar(50) NULL");
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("28/10/2019")]
        public void Actualizacion28_10_2019()
        {
           
        }
        /// <summary>
        /// Runs the embedded Script_indices6.sql as separate batches. No exception is caught here,
        /// so the first failing batch stops the step, and the batches before it stay applied.
        /// </summary>
        [DateTime("29/10/2019")]
        public void Actualizacion29_10_2019()
        {
            var _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var reader = new System.IO.StreamReader(_assembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices6.sql"));
            var script = reader.ReadToEnd();
            script = QuitaEspaciosFinal(script);
            // GO is a batch separator for client tools, not T-SQL, so the script is split on it
            // before sending. The match is exact and case-sensitive: GO must be followed by CRLF,
            // so a final GO with no line break or a lowercase go is sent to the server as text.
            var lista = script.Split(new string[] { "GO\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var item in lista)
            {

                // Each batch goes out as its own command, so statements that must start a batch
                // work here.
                db.ExecuteStoreCommand(item);

            }
            reader.Close();
            reader.Dispose();
        }
        /// <summary>
        /// Adds a nullable supervisor flag to Operarios; existing operators read NULL.
        /// </summary>
        [DateTime("01/11/2019")]
        public void Actualizacion01_11_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operarios ADD Supervisor bit NULL");
            
        }
        /// <summary>
        /// Creates an alta/baja history table for operators. The primary key is added before the
        /// foreign key, and the table must exist before either.
        /// </summary>
        [DateTime("02/11/2019")]
        public void Actualizacion02_11_2019()
        {
            // Id has no default, so each insert must supply a uniqueidentifier. Fk_operario is
            // nullable, and a NULL value passes the foreign key check.
            db.ExecuteStoreCommand(
                           @"CREATE TABLE dbo.Operarios_historico
                                    (
                                    Id uniqueidentifier NOT NULL,
	                                Fk_operario nvarchar(10) NULL,
	                                Fecha_alta datetime NULL,
	                                Fecha_baja datetime NULL,
	                                Observaciones nvarchar(500) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Operarios_historico ADD CONSTRAINT
                                    PK_Operarios_historico PRIMARY KEY CLUSTERED
                                    (
                                    Id
                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Operarios_historico ADD CONSTRAINT
                                    FK_Operarios_historico_Operarios FOREIGN KEY
                                    (
                                    Fk_operario
                                    ) REFERENCES dbo.Operarios
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Adds creation and modification audit columns to Operarios in one ALTER, so either all
        /// four are added or none.
        /// </summary>
        [DateTime("03/11/2019")]
        public void Actualizacion03_11_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operarios ADD Fecha_creacion datetime NULL,Usuario_creacion nvarchar(30) NULL, Fecha_modificacion datetime NULL,Usuario_modificacion nvarchar(30) NULL");
        }
        /// <summary>
        /// nvarchar(300) caps the stored description at 300 characters.
        /// </summary>
        [DateTime("04/11/2019")]
        public void Actualizacion_2019_11_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Desc_ultimo_recalculo nvarchar(300) NULL");
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("05/11/2019")]
        public void Actualizacion_2019_11_05()
        {
           
        }
        /// <summary>
        /// The body is empty, so running this step leaves the database unchanged.
        /// </summary>
        [DateTime("06/11/2019")]
        public void Actualizacion_2019_11_06()
        {
            
        }
        /// <summary>
        /// Adds a nullable flag to Operaciones; rows that existed before this step read NULL.
        /// </summary>
        [DateTime("07/11/2019")]
        public void Actualizacion_2019_11_07()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operaciones ADD No_mostrar_marcajes_fases bit NULL");
        }
        /// <summary>
        /// Adds a nullable flag to Personas; rows that existed before this step read NULL.
        /// </summary>
        [DateTime("08/11/2019")]
        public void Actualizacion_2019_11_08()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD No_confidencial bit NULL");
        }
        /// <summary>
        /// Three separate commands touching Personas, Parametros and Ped_compra_lineas. A failure
        /// in a later command leaves the earlier ones applied.
        /// </summary>
        [DateTime("09/11/2019")]
        public void Actualizacion_2019_11_09()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Dias_entrega_ped_compra int NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD  Habilitar_fecha_entrega_lineas bit NULL");
            // Date and time are kept in separate columns. time(7) stores fractions down to 100
            // nanoseconds.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD
	                                Fecha_entrega datetime NULL,
	                                Hora_entrega time(7) NULL,
	                                Fecha_confirmacion datetime NULL,
	                                Hora_confirmacion time(7) NULL");
        }
        /// <summary>
        /// Adds three nullable columns to Personas in one ALTER. No foreign key is created here for
        /// Fk_do.
        /// </summary>
        [DateTime("10/11/2019")]
        public void Actualizacion_2019_11_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD 
                                    Fk_do smallint NULL, 
                                    Expedientes_auditor bit NULL, 
                                    Expedientes_auditor_master bit NULL");
        }
        /// <summary>
        /// Creates Doc_transporte and links Alb_venta to it, all in one batch. Doc_transporte and
        /// its primary key must exist before the Alb_venta foreign key, because a foreign key may
        /// only reference a primary or unique key.
        /// </summary>
        [DateTime("11/11/2019")]
        public void Actualizacion_2019_11_11()
        {
            
                // Numero is a bigint primary key with no IDENTITY, so every insert must supply a
                // number that is not already used.
                db.ExecuteStoreCommand(@"CREATE TABLE dbo.Doc_transporte
                                    (
                                    Numero bigint NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_empresa int NULL,
                                    Fk_persona nvarchar(15) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
                                    PK_Doc_transporte PRIMARY KEY CLUSTERED
                                    (
                                    Numero

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
	                                FK_Doc_transporte_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
	                                FK_Doc_transporte_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Alb_venta ADD
                                    Fk_doc_transporte bigint NULL
                                ;
                                ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
                                    FK_Alb_venta_Doc_transporte FOREIGN KEY

                                    (
                                    Fk_doc_transporte

                                    ) REFERENCES dbo.Doc_transporte

                                    (
                                    Numero

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
       
        }

    }
}

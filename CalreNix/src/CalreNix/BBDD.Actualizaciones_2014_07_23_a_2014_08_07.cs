/*
 * Applies a run of schema and data changes to a SQL Server database, one public method per step,
 * each tagged with a DateTime attribute. Every method builds T-SQL text in a local string and
 * passes it to db.ExecuteStoreCommand, one statement at a time and in the order written. The
 * shared db context is the only state any of them uses. The steps build on each other: later
 * methods alter, rename or fill tables and columns that earlier ones create, such as
 * Libros_movimientos and the Safata yield columns, so each assumes the ones above it have already
 * run once. None of the SQL checks whether an object already exists, so running a step twice makes
 * its CREATE or ADD statements fail.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Crear tablas libros generales del vino
        /// </summary>
        [DateTime("23/07/2014")]
        public void Actualizacion_2014_07_23_1()
        {
            // Libros is keyed by an int Codigo, declared inline as a clustered primary key.
            // Libros_movimientos.Fk_libro is later declared int to match it for its foreign key.
            string t_sql = "CREATE TABLE [dbo].[Libros](\r\n"+
	"\t[Codigo] [int] NOT NULL,\r\n"+
	"\t[Descripcion] [nvarchar](200) NULL\r\n"+
 " CONSTRAINT [PK_Libros] PRIMARY KEY CLUSTERED \r\n"+
"(\r\n"+
	"\t[Codigo] ASC\r\n"+
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n"+
") ON [PRIMARY]";

            // Each ExecuteStoreCommand call sends one statement. The lookup tables below are
            // created first and given their primary key in a second ALTER. That key must exist
            // before any later FOREIGN KEY can reference Codigo.
            db.ExecuteStoreCommand(t_sql);

            // The code width of 10 here must match Fk_clase_doc_acomp nvarchar(10) in
            // Libros_movimientos, because a foreign key needs both columns to have the same type
            // and length.
            t_sql = "CREATE TABLE dbo.Libros_clase_doc_acomp\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(10) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(300) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // This ALTER only succeeds because Codigo was declared NOT NULL above; a nullable
            // column cannot be part of a primary key.
            t_sql = "ALTER TABLE dbo.Libros_clase_doc_acomp ADD CONSTRAINT\r\n"+
	"\tPK_Libros_clase_doc_acomp PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Colour codes are at most two characters, matching Fk_color nvarchar(2) in the
            // movements table.
            t_sql = "CREATE TABLE dbo.Libros_color\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(2) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(100) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_color ADD CONSTRAINT\r\n"+
	"\tPK_Libros_color PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Categories and formats follow the same create-then-key pattern. None of the foreign
            // keys added in these methods points at them.
            t_sql = "CREATE TABLE dbo.Libros_categorias\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(2) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(100) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_categorias ADD CONSTRAINT\r\n"+
	"\tPK_Libros_categorias PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "CREATE TABLE dbo.Libros_formatos\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(2) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(100) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_formatos ADD CONSTRAINT\r\n"+
	"\tPK_Libros_formatos PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Movement type codes are four characters. Fk_tipo_movimiento nvarchar(4) matches
            // them, first on Libros_movimientos and later on Libros_grupo_mov.
            t_sql = "CREATE TABLE [dbo].[Libros_tipos_movimientos](\r\n"+
	"\t[Codigo] [nvarchar](4) NOT NULL,\r\n"+
	"\t[Descripcion] [nvarchar](200) NULL,\r\n"+
 " CONSTRAINT [PK_Libros_tipos_movimientos] PRIMARY KEY CLUSTERED \r\n"+
"(\r\n"+
	"\t[Codigo] ASC\r\n"+
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n"+
") ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "CREATE TABLE dbo.Libros_manipulaciones\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(2) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(200) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_manipulaciones ADD CONSTRAINT\r\n"+
	"\tPK_Libros_manipulaciones PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Practice type codes are two characters, matching Fk_tipo_practica nvarchar(2) in the
            // movements table.
            t_sql = "CREATE TABLE dbo.Libros_tipos_practicas\r\n"+
	"\t(\r\n"+
	"\tCodigo nvarchar(2) NOT NULL,\r\n"+
	"\tDescripcion nvarchar(200) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_tipos_practicas ADD CONSTRAINT\r\n"+
	"\tPK_Libros_tipos_practicas PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tCodigo\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

        }

        /// <summary>
        /// Crear tabla relaciones entre personas
        /// </summary>
        [DateTime("24/07/2014")]
        public void Actualizacion_2014_07_24_1()
        {
            // Id is a bigint identity starting at 1 and stepping by 1, so the server assigns it on
            // insert. Porcentaje_particion decimal(5,2) holds values up to 999.99. Each person
            // column is nvarchar(15) and must match the type of Personas.Codigo, or the foreign
            // keys below cannot be created.
            string t_sql = "CREATE TABLE [dbo].[Relacion_personas](\r\n"+
               "               [Id] [bigint] IDENTITY(1,1) NOT NULL,\r\n"+
               "               [Fk_persona1] [nvarchar](15) NULL,\r\n"+
               "               [Fk_persona2] [nvarchar](15) NULL,\r\n"+
               "               [Tipo_realacion] [smallint] NULL,\r\n"+
               "               [Porcentaje_particion] [decimal](5, 2) NULL,\r\n"+
               "               [Notas] [nvarchar](500) NULL\r\n"+
            "            CONSTRAINT [PK_Relacion_personas] PRIMARY KEY CLUSTERED \r\n"+
           "           (\r\n"+
               "               [Id] ASC\r\n"+
           "           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n"+
           "           ) ON [PRIMARY]";

            // The table must exist before the constraints below, which are added in separate
            // statements rather than inline.
            db.ExecuteStoreCommand(t_sql);

            // WITH CHECK makes the server validate existing rows when the key is added. The table
            // was created empty a moment ago, so no row can fail the check.
            t_sql = "ALTER TABLE [dbo].[Relacion_personas]  WITH CHECK ADD  CONSTRAINT [FK_Relacion_personas_Personas1] FOREIGN KEY([Fk_persona1])\r\n"+
                "                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(t_sql);

            // CHECK CONSTRAINT turns on enforcement of the named key for later inserts and
            // updates. It refers to the constraint by name, so that name must match the one just
            // added.
            t_sql = "ALTER TABLE [dbo].[Relacion_personas] CHECK CONSTRAINT [FK_Relacion_personas_Personas1]";

            db.ExecuteStoreCommand(t_sql);

            // A second key ties Fk_persona2 to Personas as well. Both columns are nullable, so
            // each end of a relation must be either an existing person code or NULL.
            t_sql = "ALTER TABLE [dbo].[Relacion_personas]  WITH CHECK ADD  CONSTRAINT [FK_Relacion_personas_Personas2] FOREIGN KEY([Fk_persona2])\r\n"+
                "                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Relacion_personas] CHECK CONSTRAINT [FK_Relacion_personas_Personas2]";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Crear tablas para libros de vinos
        /// </summary>
        [DateTime("25/07/2014")]
        public void Actualizacion_2014_07_25_1()
        {
            // Zonas_vinicolas is keyed by an nvarchar(10) Codigo. Fk_zona_vinicola nvarchar(10)
            // references it at the end of this method, so this table must be created first.
            string t_sql = "CREATE TABLE dbo.Zonas_vinicolas\r\n"+
                            "                (\r\n"+
	                        "                Codigo nvarchar(10) NOT NULL,\r\n"+
	                        "                Descripcion nvarchar(100) NULL                \r\n"+
	                        "                CONSTRAINT [PK_Zonas_vinicolas] PRIMARY KEY CLUSTERED \r\n"+
                               "                (\r\n"+
	                             "                [Codigo] ASC\r\n"+
                               "                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n"+
                            "                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Id is a uniqueidentifier with no default, so every insert has to supply its own Id.
            // Each Fk_* column is tied to its lookup table by one of the constraints that follow.
            // Movimiento and Fk_tipo_movimiento are reshaped by a later method in this class.
            t_sql = "CREATE TABLE dbo.Libros_movimientos\r\n" +
                                "                (\r\n" +
                                    "                Id uniqueidentifier NOT NULL,\r\n" +
                                    "                Movimiento bigint NULL,\r\n" +
                                    "                Fk_libro int NULL,\r\n" +
                                    "                Orden bigint NULL,\r\n" +
                                    "                Fk_tipo_movimiento nvarchar(4) NULL,\r\n" +
                                    "                Fecha datetime NULL,\r\n" +
                                    "                Fk_clase_doc_acomp nvarchar(10) NULL,\r\n" +
                                    "                Fecha_doc_acomp datetime NULL,\r\n" +
                                    "                Numero_doc_acomp nvarchar(20) NULL,\r\n" +
                                    "                Numero_control_validacion nvarchar(20) NULL,\r\n" +
                                    "                Tipo_producto nvarchar(100) NULL,\r\n" +
                                    "                Fk_persona nvarchar(15) NULL,\r\n" +
                                    "                Fk_municipio uniqueidentifier NULL,\r\n" +
                                    "                Municipio_descripcion nvarchar(200) NULL,\r\n" +
                                    "                Fk_denom_origen smallint NULL,\r\n" +
                                    "                Fk_color nvarchar(2) NULL,\r\n" +
                                    "                Fk_variedad nvarchar(15) NULL,\r\n" +
                                    "                Añada int NULL,\r\n" +
                                    "                Grado_adquirido decimal(5, 2) NULL,\r\n" +
                                    "                Grado_total decimal(5, 2) NULL,\r\n" +
                                    "                Fk_zona_vinicola nvarchar(10) NULL,\r\n" +
                                    "                Cantidad_entrada decimal(15, 2) NULL,\r\n" +
                                    "                Fk_almacen nvarchar(15) NULL,\r\n" +
                                    "                Acidez_total decimal(5, 2) NULL,\r\n" +
                                    "                Hierro_calcio decimal(5, 2) NULL,\r\n" +
                                    "                Dosis decimal(5, 2) NULL,\r\n" +
                                    "                Cantidad_mermas decimal(15, 2) NULL,\r\n" +
                                    "                Cantidad_final decimal(15, 2) NULL,\r\n" +
                                    "                Cantidad_Posos decimal(15, 2) NULL,\r\n" +
                                    "                Otros nvarchar(500) NULL,\r\n" +
                                    "                Numero_registro nvarchar(30) NULL,\r\n" +
                                    "                Lote nvarchar(20) NULL,\r\n" +
                                    "                Capacidad_unitaria decimal(15, 2) NULL,\r\n" +
                                    "                Numero_botellas int NULL,\r\n" +
                                    "                Fecha_cualificacion datetime NULL,\r\n" +
                                    "                Q_D nvarchar(1) NULL,\r\n" +
                                    "                Numero_doc_certificacion nvarchar(20) NULL,\r\n" +
                                    "                Tipo_prod_azucar_resifual nvarchar(50) NULL,\r\n" +
                                    "                Fk_tipo_practica nvarchar(2) NULL,\r\n" +
                                    "                Fk_id_origen uniqueidentifier NULL\r\n" +
                                    "                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // The primary key on Id is added before the foreign keys, because the self-referencing
            // key on Fk_id_origen further down needs it.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                PK_Libros_movimientos PRIMARY KEY CLUSTERED \r\n"+
                                "                (\r\n"+
                                "                Id\r\n"+
                                "                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Each foreign key uses NO ACTION on update and delete. A referenced lookup row
            // therefore cannot be deleted, or have its code changed, while a movement still points
            // at it; the server raises an error instead.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_libro\r\n"+
                                "                ) REFERENCES dbo.Libros\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            // This key references the table made in the earlier method with the matching
            // nvarchar(4) key. A later method drops this constraint by name before it removes the
            // column.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_tipos_movimientos FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_tipo_movimiento\r\n"+
                                "                ) REFERENCES dbo.Libros_tipos_movimientos\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_clase_doc_acomp FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_clase_doc_acomp\r\n"+
                                "                ) REFERENCES dbo.Libros_clase_doc_acomp\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            // Personas, Municipios, Denom_origen, Articulos and Almacenes are not created in these
            // methods. They must already exist, keyed on the referenced column with the same type
            // as the Fk column here; for example, Fk_municipio uniqueidentifier must match
            // Municipios.Id.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Personas FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_persona\r\n"+
                                "                ) REFERENCES dbo.Personas\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Municipios FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_municipio\r\n"+
                                "                ) REFERENCES dbo.Municipios\r\n"+
                                "                (\r\n"+
                                "                Id\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Denom_origen FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_denom_origen\r\n"+
                                "                ) REFERENCES dbo.Denom_origen\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_color FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_color\r\n"+
                                "                ) REFERENCES dbo.Libros_color\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            // Fk_variedad points at Articulos.Codigo rather than at a table of its own.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Articulos FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_variedad\r\n"+
                                "                ) REFERENCES dbo.Articulos\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Almacenes FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_almacen\r\n"+
                                "                ) REFERENCES dbo.Almacenes\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_tipos_practicas FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_tipo_practica\r\n"+
                                "                ) REFERENCES dbo.Libros_tipos_practicas\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            // This is a self-reference: Fk_id_origen holds the Id of another movement in the same
            // table, and NULL means there is no origin row. With NO ACTION, a movement cannot be
            // deleted while another row names it as its origin.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_movimientos FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_id_origen\r\n"+
                                "                ) REFERENCES dbo.Libros_movimientos\r\n"+
                                "                (\r\n"+
                                "                Id\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Zonas_vinicolas FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_zona_vinicola\r\n"+
                                "                ) REFERENCES dbo.Zonas_vinicolas\r\n"+
                                "                (\r\n"+
                                "                Codigo\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Actualización de la tabla Relacion_personas
        /// </summary>
        [DateTime("26/07/2014")]
        public void Actualizacion_2014_07_26_1()
        {
            // Dropping Notas removes its data from every row, and no copy is kept.
            string t_sql = "ALTER TABLE Relacion_personas DROP COLUMN Notas";
            db.ExecuteStoreCommand(t_sql);
            // The relation type moves from a smallint column to a new int column. Old values are
            // not copied, so after this step every existing relation has Tipo_relacion NULL.
            t_sql = "ALTER TABLE Relacion_personas DROP COLUMN Tipo_realacion";
            db.ExecuteStoreCommand(t_sql);
            t_sql = "ALTER TABLE Relacion_personas ADD Tipo_relacion int NULL";
            db.ExecuteStoreCommand(t_sql);            
        }

        /// <summary>
        /// Actualizacion de la tabla de movimientos del libro de registro institucional
        /// </summary>
        [DateTime("27/07/2014")]
        public void Actualizacion_2014_07_27_1()
        {
            // The foreign key must be dropped before its column, because SQL Server refuses to
            // drop a column that a constraint still depends on.
            string t_sql = " ALTER TABLE dbo.Libros_movimientos\r\n"+
	"\tDROP CONSTRAINT FK_Libros_movimientos_Libros_tipos_movimientos";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Libros_movimientos\r\n"+
	"\tDROP COLUMN Fk_tipo_movimiento";
            db.ExecuteStoreCommand(t_sql);

            // Libros_grupo_mov holds a date, a movement type and notes for each Movimiento number,
            // and Movimiento bigint is its key.
            t_sql = "CREATE TABLE dbo.Libros_grupo_mov\r\n"+
	"\t(\r\n"+
	"\tMovimiento bigint NOT NULL,\r\n"+
	"\tFecha datetime NULL,\r\n"+
	"\tFk_tipo_movimiento nvarchar(4) NULL,\r\n"+
	"\tObservaciones nvarchar(1000) NULL\r\n"+
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // The key on Movimiento must exist before the foreign key from Libros_movimientos,
            // which is added at the end of this method.
            t_sql = "ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT\r\n"+
	"\tPK_Libros_grupo_mov PRIMARY KEY CLUSTERED \r\n"+
	"\t(\r\n"+
	"\tMovimiento\r\n"+
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // The column is renamed in two sp_rename calls, through a temporary name, from
            // Movimiento to Fk_movimiento. It keeps its bigint type and its data, and that type
            // matches the bigint key of Libros_grupo_mov.
            t_sql = "EXECUTE sp_rename N'dbo.Libros_movimientos.Movimiento', N'Tmp_Fk_movimiento', 'COLUMN'";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "EXECUTE sp_rename N'dbo.Libros_movimientos.Tmp_Fk_movimiento', N'Fk_movimiento', 'COLUMN'";
            db.ExecuteStoreCommand(t_sql);

            // This key is added WITH CHECK by default, so every existing non-NULL Fk_movimiento
            // must already appear in Libros_grupo_mov. That table is still empty here, so existing
            // rows must have Fk_movimiento NULL for the statement to succeed.
            t_sql = "ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT\r\n"+
                                "                FK_Libros_movimientos_Libros_grupo_mov FOREIGN KEY\r\n"+
                                "                (\r\n"+
                                "                Fk_movimiento\r\n"+
                                "                ) REFERENCES dbo.Libros_grupo_mov\r\n"+
                                "                (\r\n"+
                                "                Movimiento\r\n"+
                                "                ) ON UPDATE  NO ACTION \r\n"+
                                "                ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Añadir entrada/salida en libros de movimientos
        /// </summary>
        [DateTime("28/07/2014")]
        public void Actualizacion_2014_07_28_1()
        {
            // E_S is a single nchar and stays NULL on existing rows until it is filled.
            string t_sql = "ALTER TABLE Libros_movimientos ADD E_S nchar(1) NULL";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Añadir Linea a la tabla Libros_movimientos
        /// </summary>
        [DateTime("29/07/2014")]
        public void Actualizacion_2014_07_29_1()
        {
            // Linea is a tinyint, so line numbers range from 0 to 255.
            string t_sql = "ALTER TABLE dbo.Libros_movimientos ADD Linea tinyint NULL";
            db.ExecuteStoreCommand(t_sql);

            // The unique index makes (Fk_movimiento, Linea) identify one line within a group. SQL
            // Server treats NULLs as equal in a unique index, and Linea was just added as NULL, so
            // creation fails if any two existing rows share the same Fk_movimiento, NULL included.
            // Afterwards, inserting a line number already used in the same group fails.
            t_sql = "CREATE UNIQUE NONCLUSTERED INDEX IX_Libros_movimientos ON dbo.Libros_movimientos\r\n"+
	"\t("+	"\tFk_movimiento,"+	"\tLinea\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);            
        }

        /// <summary>
        /// Maps each person's state text to a numeric code and adds two yield columns to Safata,
        /// which the following methods fill.
        /// </summary>
        [DateTime("30/07/2014")]
        public void Actualizacion_2014_07_30_1()
        {
            // 'ACTIVO' becomes 0 and 'INACTIVO' becomes 1. Rows with any other Estado_descripcion
            // keep their current Estado_codigo.
            string t_sql = "UPDATE Personas set Estado_codigo = 0 where Estado_descripcion = 'ACTIVO'";
            db.ExecuteStoreCommand(t_sql);
            t_sql = "UPDATE Personas set Estado_codigo = 1 where Estado_descripcion = 'INACTIVO'";
            db.ExecuteStoreCommand(t_sql);

            // decimal(7,4) keeps four decimals and three integer digits, so values run up to
            // 999.9999. Both columns start NULL on every row.
            t_sql = "ALTER TABLE Safata ADD Rendimiento decimal (7,4) NULL, Rendimiento_industrial decimal (7,4) NULL";
            db.ExecuteStoreCommand(t_sql);            
        }

        /// <summary>
        /// Fills Rendimiento_industrial and Rendimiento, which the previous method added, from
        /// alb_liq_lin_param rows. It must run after that method, or the columns do not exist.
        /// </summary>
        [DateTime("31/07/2014")]
        public void Actualizacion_2014_07_31_1()
        {
            // The subquery reads Serie_albaran and Numero_albaran from the safata row being
            // updated. When several lines hold the parameter, the lowest line's value is taken. When it
            // finds nothing, the column is set to NULL. Valor is turned into a decimal by swapping
            // a comma for a dot, so "1,2500" becomes 1.2500. A NULL Valor becomes 0. A text that
            // still isn't numeric, or exceeds 999.9999, makes the cast fail.
            string t_sql = "update safata set Rendimiento_industrial =\r\n" +
            "            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) as Rendimiento from alb_liq_lin_param p\r\n" +
            "            inner join alb_liq_lin l\r\n" +
            "            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea\r\n" +
            "            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1020 order by p.Linea)";
            // The inner join keeps only parameter rows whose line exists in alb_liq_lin, so a
            // parameter without its line is ignored. There is no outer WHERE, so every safata row
            // is updated.
            db.ExecuteStoreCommand(t_sql);

            // This uses the same lookup as above, with parameter 1000, and fills Rendimiento. The
            // same lowest-line rule and NULL-on-no-match rule apply.
            t_sql = "update safata set Rendimiento =\r\n" +
            "            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) as Rendimiento from alb_liq_lin_param p\r\n" +
            "            inner join alb_liq_lin l\r\n" +
            "            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea\r\n" +
            "            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1000 order by p.Linea)";
            // The two columns are filled independently of each other, so the order of the two
            // updates does not change the result.
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Refills Rendimiento_industrial from parameter 1021 instead of 1020.
        /// </summary>
        [DateTime("01/08/2014")]
        public void Actualizacion_2014_08_01_1()
        {
            // Every safata row is overwritten. Where no line carries parameter 1021, the column
            // becomes NULL, so the value the previous method took from parameter 1020 is lost for
            // that row. The comma-to-dot conversion and the lowest-line choice are the same as
            // before.
            string t_sql = "update safata set Rendimiento_industrial =\r\n" +
            "            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) from alb_liq_lin_param p\r\n" +
            "            inner join alb_liq_lin l\r\n" +
            "            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea\r\n" +
            "            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1021 order by p.Linea)";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Adds the lookup table Tipos_cyc and two nullable columns on Personas, one of which is
        /// tied to it by a foreign key.
        /// </summary>
        [DateTime("02/08/2014")]
        public void Actualizacion_2014_08_02_1()
        {
            // Codigo is created NOT NULL so that the next statement can make it the primary key.
            string t_sql = "CREATE TABLE dbo.Tipos_cyc\r\n" +
	"\t(\r\n" +
	"\tCodigo int NOT NULL,\r\n" +
	"\tDescripcion nvarchar(100) NULL\r\n" +
	"\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Tipos_cyc ADD CONSTRAINT\r\n" +
	"\tPK_Tipos_cyc PRIMARY KEY CLUSTERED \r\n" +
	"\t(\r\n" +
	"\tCodigo\r\n" +
	"\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(t_sql);

            // Both columns are added as NULL, so existing persons pass the WITH CHECK validation
            // of the foreign key below even though Tipos_cyc is empty.
            t_sql = "ALTER TABLE dbo.Personas ADD\r\n" +
	"\tCodigo_cyc nvarchar(20) NULL,\r\n" +
	"\tFk_tipo_cyc int NULL";
            db.ExecuteStoreCommand(t_sql);

            // Fk_tipo_cyc int matches Tipos_cyc.Codigo int. With NO ACTION, a type cannot be
            // deleted while any person uses it.
            t_sql = "ALTER TABLE dbo.Personas ADD CONSTRAINT\r\n" +
	"\tFK_Personas_Tipos_cyc FOREIGN KEY\r\n" +
	"\t(\r\n" +
	"\tFk_tipo_cyc\r\n" +
	"\t) REFERENCES dbo.Tipos_cyc\r\n" +
	"\t(\r\n" +
	"\tCodigo\r\n" +
	"\t) ON UPDATE  NO ACTION \r\n" +
	"\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Adds the same nullable datetime column to Ped_venta and Ped_compra; existing rows get
        /// NULL.
        /// </summary>
        [DateTime("03/08/2014")]
        public void Actualizacion_2014_08_03_1()
        {
            string t_sql = "ALTER TABLE dbo.Ped_venta ADD\r\n" +
	"\tFecha_prevista_entrega datetime NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE dbo.Ped_compra ADD\r\n" +
	"\tFecha_prevista_entrega datetime NULL";
            db.ExecuteStoreCommand(t_sql);
        }
        /// <summary>
        /// Adds a bit flag to Mensaje. NOT NULL works on a table that already has rows only because
        /// DEFAULT(0) fills every existing row with 0. The default constraint gets a
        /// server-generated name, so dropping the column later means looking that name up first.
        /// </summary>
        [DateTime("04/08/2014")]
        public void Actualizacion_2014_08_04_1()
        {
            string t_sql = "ALTER TABLE dbo.Mensaje ADD\r\n" +
	"\tPres_venta BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(t_sql);
        }
        /// <summary>
        /// Adds a nullable amount with two decimals to Pres_venta, allowing up to 13 integer
        /// digits.
        /// </summary>
        [DateTime("05/08/2014")]
        public void Actualizacion_2014_08_05_1()
        {
            string t_sql = "ALTER TABLE dbo.Pres_venta ADD\r\n" +
	"\tImporte_entrega_previa decimal(15,2) NULL";
            db.ExecuteStoreCommand(t_sql);
        }
        /// <summary>
        /// The string has no line break between ADD and the column name; the tab is the only
        /// separator between them in the statement.
        /// </summary>
        [DateTime("06/08/2014")]
        public void Actualizacion_2014_08_06_1()
        {
            string t_sql = "ALTER TABLE dbo.Alb_liq ADD" +
	"\tFecha_actualizacion_internet datetime NULL";
            db.ExecuteStoreCommand(t_sql);
        }

        /// <summary>
        /// Changes the Peso_bruto and Peso_neto columns to three decimals on Ped_venta,
        /// Hoja_carga_cabecera, Alb_venta and Facturas_venta, and adds the same pair to the four
        /// matching line tables.
        /// </summary>
        [DateTime("07/08/2014")]
        public void Actualizacion_2014_05_07()
        {
            // decimal(15,3) leaves 12 integer digits, so ALTER COLUMN fails if any existing weight
            // exceeds 999999999999.999. Values with fewer decimals are kept and padded with zeros,
            // and the column stays nullable.
            string t_sql = "ALTER TABLE [dbo].[Ped_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Ped_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Hoja_carga_cabecera]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Hoja_carga_cabecera]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Alb_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Alb_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Facturas_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Facturas_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            // Each line table gets both columns in one ALTER, NULL on every existing line. Nothing
            // here copies header weights down to the lines.
            t_sql = "ALTER TABLE [dbo].[Ped_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Alb_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);

            t_sql = "ALTER TABLE [dbo].[Facturas_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
            db.ExecuteStoreCommand(t_sql);
        }
    }
}

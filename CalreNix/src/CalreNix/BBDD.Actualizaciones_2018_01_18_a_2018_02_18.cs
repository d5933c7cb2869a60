/*
 * Schema updates for the application's SQL Server database, one public method per day, each marked
 * with a DateTime attribute whose string gives the date from the method name in day/month/year
 * order. Every method that changes anything builds raw T-SQL text and sends it through
 * ExecuteStoreCommand on the shared db field, so the changes bypass the entity model and none
 * returns a value. Most add nullable columns, foreign keys or tables; one rebuilds the article
 * group tables, one seeds fixed analysis parameters, and several days make no change. Within a
 * method the statements run in the order written, and a later method can depend on an earlier one,
 * as the 23/01/2018 drop of the column added on 22/01/2018 shows.
 */
using System;
using Globales;
using BelteFen;
using Mapster;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Metodos actualizacion base de datos
        /// <summary>
        /// Links buzon_documento rows to Facturas_venta, Liquidaciones and Pagos_cuenta with the
        /// same two steps for each table: add a nullable int column, then add a foreign key on it
        /// to buzon_documento.id. Because of ON DELETE SET NULL, deleting a buzon_documento row
        /// clears the link in those tables instead of being blocked by it.
        /// </summary>
        [DateTime("18/01/2018")]
        public void Actualizacion_2018_01_18()
        {
            // The column is added by its own command, so it already exists when the constraint
            // statement that names it is sent; rows already in the table get NULL. Running this
            // again fails, because SQL Server rejects adding a column that already exists.
            string str = @"ALTER TABLE dbo.Facturas_venta ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                FK_Facturas_venta_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(str);

            str = @"ALTER TABLE dbo.Liquidaciones ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                FK_Liquidaciones_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(str);

            str = @"ALTER TABLE dbo.Pagos_cuenta ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
	                FK_Pagos_cuenta_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Adds a nullable nvarchar(20) Identificacion column to buzon_documento; SQL Server
        /// rejects an insert or update whose value is longer than 20 characters.
        /// </summary>
        [DateTime("19/01/2018")]
        public void Actualizacion_2018_01_19()
        {
            string str = @"ALTER TABLE dbo.buzon_documento ADD Identificacion nvarchar(20) NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Adds a nullable nvarchar(15) column to Parametros that points to Personas.Codigo. With
        /// ON DELETE NO ACTION, a Personas row referenced here cannot be deleted until the
        /// reference is cleared, and NULL in the column means no persona is linked.
        /// </summary>
        [DateTime("21/01/2018")]
        public void Actualizacion_2018_01_21()
        {
            string str = @"ALTER TABLE dbo.Parametros ADD Fk_persona_publico_buzon nvarchar(15) NULL";
            db.ExecuteStoreCommand(str);

            str = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Personas FOREIGN KEY
	                                (
	                                Fk_persona_publico_buzon
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Adds a nullable BIT column to Parametros, which the next day's update removes again.
        /// </summary>
        [DateTime("22/01/2018")]
        public void Actualizacion_2018_01_22()
        {
            string str = @"ALTER TABLE dbo.Parametros ADD No_validar_orden_numeraciones_sellos BIT NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Drops the column added on 22/01/2018, so it needs that update to have run first;
        /// otherwise DROP COLUMN fails because the column does not exist.
        /// </summary>
        [DateTime("23/01/2018")]
        public void Actualizacion_2018_01_23()
        {
            string str = @"ALTER TABLE dbo.Parametros DROP COLUMN No_validar_orden_numeraciones_sellos";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Adds a nullable DATETIME to Parametros; rows present before this update hold NULL there
        /// until something writes a date.
        /// </summary>
        [DateTime("24/01/2018")]
        public void Actualizacion_2018_01_24()
        {
            string str = @"ALTER TABLE dbo.Parametros ADD Fecha_control_cierre_movimientos DATETIME NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("25/01/2018")]
        public void Actualizacion_2018_01_25()
        {
           
        }
        /// <summary>
        /// Adds a nullable BIT flag to Articulos, so each article can hold NULL, 0 or 1, and code
        /// that reads it has to handle NULL separately.
        /// </summary>
        [DateTime("26/01/2018")]
        public void Actualizacion_2018_01_26()
        {
            string str = @"ALTER TABLE dbo.Articulos ADD No_incluir_en_cuadro_necesidades BIT NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Adds three nullable BIT flags to Parametros, each sent as its own command in the order
        /// written.
        /// </summary>
        [DateTime("27/01/2018")]
        public void Actualizacion_2018_01_27()
        {
            string str = @"ALTER TABLE dbo.Parametros ADD Deshabilitar_generar_facturas_hoja_carga BIT NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Parametros ADD Deshabilitar_aragones_hoja_carga BIT NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Parametros ADD Deshabilitar_marca_palets_hoja_carga BIT NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("28/01/2018")]
        public void Actualizacion_2018_01_28()
        {
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("29/01/2018")]
        public void Actualizacion_2018_01_29()
        {
        }
        /// <summary>
        /// decimal(10,2) holds up to eight digits before the point and two after, so 99999999.99 is
        /// the largest value and 12.345 is stored as 12.35.
        /// </summary>
        [DateTime("30/01/2018")]
        public void Actualizacion_2018_01_30()
        {
            string str = @"ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_por_bulto decimal(10,2) NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Rebuilds Articulos_grupos and the three tables tied to it, Articulos_grupos_desc_idioma,
        /// Articulos_grupos_escandallo and Articulos_agrupaciones, in one command. Each table
        /// follows the same pattern: create a Tmp_ table with the new layout, copy the rows, drop
        /// the old table, rename the copy with sp_rename, then add back its primary key and foreign
        /// keys. In the new layout every group code and every column that refers to a group is int.
        /// </summary>
        [DateTime("01/02/2018")]
        public void  Actualizacion_2018_02_01()
        {
            // The foreign keys that reference Articulos_grupos are dropped before its DROP TABLE,
            // because SQL Server refuses to drop a table that a foreign key still references.
            // Every foreign key dropped here is added back under its old name once the tables
            // exist again under their final names. RemoveDefaultConstraints is called with the
            // table and column name before the rebuild, and the new table gets its own default of
            // 0 for No_mostrar_en_abc.
            string str= @"ALTER TABLE dbo.Articulos_grupos_desc_idioma
        	                DROP CONSTRAINT FK_Articulos_grupos_desc_idioma_Idiomas
        ;

                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT FK_Articulos_agrupaciones_Articulos
        ;

                        EXEC RemoveDefaultConstraints 'Articulos_grupos','No_mostrar_en_abc'
        ;

                        CREATE TABLE dbo.Tmp_Articulos_grupos
        	                (
        	                Codigo int NOT NULL,
        	                Descripcion nvarchar(100) NULL,
        	                No_mostrar_en_abc bit NOT NULL,
        	                Notas nvarchar(500) NULL
        	                )  ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Tmp_Articulos_grupos ADD CONSTRAINT
        	                DF__Articulos__No_mo__0E64051E DEFAULT ((0)) FOR No_mostrar_en_abc
                        ;
                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos (Codigo, Descripcion, No_mostrar_en_abc, Notas)
        		                SELECT CONVERT(nvarchar(10), Codigo), Descripcion, No_mostrar_en_abc, Notas FROM dbo.Articulos_grupos WITH (HOLDLOCK TABLOCKX)')
                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT FK_Articulos_agrupaciones_Articulos_grupos
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo
        	                DROP CONSTRAINT FK_Articulos_grupos_escandallo_Articulos_grupos
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo
        	                DROP CONSTRAINT FK_Articulos_grupos_escandallo_Articulos_grupos1
                        ;
                        ALTER TABLE dbo.Articulos_grupos_desc_idioma
        	                DROP CONSTRAINT FK_Articulos_grupos_desc_idioma_Articulos_grupos
                        ;
                        DROP TABLE dbo.Articulos_grupos
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos', N'Articulos_grupos', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos ADD CONSTRAINT
        	                PK_Articulos_grupos PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;
                        CREATE TABLE dbo.Tmp_Articulos_grupos_desc_idioma
        	                (
        	                Id uniqueidentifier NOT NULL,
        	                Fk_articulos_grupos int NULL,
        	                Fk_idioma nvarchar(10) NULL,
        	                Traduccion nvarchar(100) NULL
        	                )  ON [PRIMARY]
                        ;

                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos_desc_idioma)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos_desc_idioma (Id, Fk_articulos_grupos, Fk_idioma, Traduccion)
        		                SELECT Id, Fk_articulos_grupos, Fk_idioma, Traduccion FROM dbo.Articulos_grupos_desc_idioma WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_grupos_desc_idioma
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos_desc_idioma', N'Articulos_grupos_desc_idioma', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                PK_Articulos_grupos_desc_idioma PRIMARY KEY CLUSTERED 
        	                (
        	                Id
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                FK_Articulos_grupos_desc_idioma_Articulos_grupos FOREIGN KEY
        	                (
        	                Fk_articulos_grupos
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                FK_Articulos_grupos_desc_idioma_Idiomas FOREIGN KEY
        	                (
        	                Fk_idioma
        	                ) REFERENCES dbo.Idiomas
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;




                        CREATE TABLE dbo.Tmp_Articulos_grupos_escandallo
        	                (
        	                Codigo_padre int NOT NULL,
        	                Codigo_hijo int NOT NULL
        	                )  ON [PRIMARY]
                        ;

                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos_escandallo)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos_escandallo (Codigo_padre, Codigo_hijo)
        		                SELECT  Codigo_padre, Codigo_hijo FROM dbo.Articulos_grupos_escandallo WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_grupos_escandallo
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos_escandallo', N'Articulos_grupos_escandallo', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                PK_Articulos_grupos_escandallo_1 PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo_padre,
        	                Codigo_hijo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                FK_Articulos_grupos_escandallo_Articulos_grupos FOREIGN KEY
        	                (
        	                Codigo_padre
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                FK_Articulos_grupos_escandallo_Articulos_grupos1 FOREIGN KEY
        	                (
        	                Codigo_hijo
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT DF_Articulos_agrupaciones_Grupo_habitual_inventarios
                        ;
                        CREATE TABLE dbo.Tmp_Articulos_agrupaciones
        	                (
        	                Codigo_articulo nvarchar(15) NOT NULL,
        	                Codigo_grupo int NOT NULL,
        	                Grupo_habitual_inventarios bit NOT NULL
        	                )  ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Tmp_Articulos_agrupaciones ADD CONSTRAINT
        	                DF_Articulos_agrupaciones_Grupo_habitual_inventarios DEFAULT ((0)) FOR Grupo_habitual_inventarios
                        ;
                        IF EXISTS(SELECT * FROM dbo.Articulos_agrupaciones)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_agrupaciones (Codigo_articulo, Codigo_grupo, Grupo_habitual_inventarios)
        		                SELECT Codigo_articulo,  Codigo_grupo, Grupo_habitual_inventarios FROM dbo.Articulos_agrupaciones WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_agrupaciones
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_agrupaciones', N'Articulos_agrupaciones', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                PK_Articulos_agrupaciones PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo_articulo,
        	                Codigo_grupo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                FK_Articulos_agrupaciones_Articulos FOREIGN KEY
        	                (
        	                Codigo_articulo
        	                ) REFERENCES dbo.Articulos
        	                (
        	                Codigo
        	                ) ON UPDATE  CASCADE 
        	                 ON DELETE  CASCADE 
                        ;

                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                FK_Articulos_agrupaciones_Articulos_grupos FOREIGN KEY
        	                (
        	                Codigo_grupo
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;
                        ";
            // Each copy runs only when the source table has rows, and HOLDLOCK TABLOCKX keeps the
            // source locked exclusively for the rest of the transaction. The composite primary
            // keys on Articulos_grupos_escandallo and Articulos_agrupaciones reject a repeated
            // pair, so duplicates already in the data make ADD CONSTRAINT fail.
            // Articulos_agrupaciones now cascades updates and deletes from Articulos, so deleting
            // an article removes its group memberships, while its NO ACTION link to
            // Articulos_grupos still blocks deleting a group that is in use.
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("02/02/2018")]
        public void  Actualizacion_2018_02_02()
        {

        }
        /// <summary>
        /// Adds two Fincas columns and three finca/parcela pairs to Alb_liq_lin in one command, but
        /// only Finca2/Parcela2 gets a foreign key, a composite one to Fincas_parcelas(Id_finca,
        /// Id_parcela). SQL Server skips a composite foreign key check when any of its columns is
        /// NULL, so a row with Finca2 = 5 and Parcela2 NULL is accepted even if finca 5 has no
        /// parcels. Finca3/Parcela3 and Finca4/Parcela4 get no foreign key and are not checked.
        /// </summary>
        [DateTime("03/02/2018")]
        public void Actualizacion_2018_02_03()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD
	                            Paraje2 nvarchar(100) NULL,
	                            Estado_bodega tinyint NULL;

                                ALTER TABLE dbo.Alb_liq_lin ADD
                                Finca2 int NULL,
                                Parcela2 int NULL,
                                Finca3 int NULL,
                                Parcela3 int NULL,
                                Finca4 int NULL,
                                Parcela4 int NULL
                            ;
                            ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
                                FK_Alb_liq_lin_Fincas_parcelas2 FOREIGN KEY
                                (
                                Finca2,
                                Parcela2

                                ) REFERENCES dbo.Fincas_parcelas
                                (
                                Id_finca,
                                Id_parcela
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Seeds three fixed rows in Parametros_analisis, codes 1050, 1051 and 1052, each with
        /// Bloqueado = 1. Each insert is guarded by IF NOT EXISTS on its code, so running the
        /// method again leaves existing rows as they are, including any whose description differs
        /// from the text here.
        /// </summary>
        [DateTime("04/02/2018")]
        public void Actualizacion_2018_02_04()
        {
            //Parametros analisis
            db.ExecuteStoreCommand(@"
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1050 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1050, 'Máquina', 3, 1, 'Parametro fijo de la aplicación. No se puede editar');

                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1051 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1051, 'Rancimat', 0, 1, 'Parametro fijo de la aplicación. No se puede editar');

                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1052 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1052, 'Piezas onza', 0, 1, 'Parametro fijo de la aplicación. No se puede editar');");
        }
        /// <summary>
        /// Creates Poligonos_excluidos, then adds its clustered primary key on Id in a second
        /// command. Id_municipio gets no foreign key here, so its values are not checked against
        /// any table, and two rows with the same municipality and polygon are accepted as long as
        /// their Id values differ.
        /// </summary>
        [DateTime("05/02/2018")]
        public void Actualizacion_2018_02_05()
        {
            //Poligonos excluidos
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Poligonos_excluidos
	            (
	            Id uniqueidentifier NOT NULL,
	            Id_municipio uniqueidentifier NOT NULL,
	            Poligono nvarchar(5) NOT NULL
	            )  ON [PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Poligonos_excluidos ADD CONSTRAINT
                PK_Poligonos_excluidos PRIMARY KEY CLUSTERED 
                (
                Id
                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("06/02/2018")]
        public void Actualizacion_2018_02_06()
        {

        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("07/02/2018")]
        public void Actualizacion_2018_02_07()
        {

        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("08/02/2018")]
        public void Actualizacion_2018_02_08()
        {

        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("09/02/2018")]
        public void Actualizacion_2018_02_09()
        {

        }
        /// <summary>
        /// Adds a creator user and a creation date to Traspasos; no default is given, so rows that
        /// existed before stay NULL in both.
        /// </summary>
        [DateTime("10/02/2018")]
        public void Actualizacion_2018_02_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos ADD
                                    Usuario_creacion nvarchar(30) NULL,
	                                Fecha_creacion datetime NULL");
        }
        /// <summary>
        /// Adds a nullable BIT flag to Asientos_cuentas_contables, where NULL is a third state next
        /// to 0 and 1.
        /// </summary>
        [DateTime("11/02/2018")]
        public void Actualizacion_2018_02_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Asientos_cuentas_contables ADD
                                    No_cruzar_cuenta_personas  BIT NULL");
        }
        /// <summary>
        /// Adds two nullable columns to Personas in one statement: a series of at most two
        /// characters, and a bigint last number that can reach 9223372036854775807.
        /// </summary>
        [DateTime("12/02/2018")]
        public void Actualizacion_2018_02_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Serie_su_factura nvarchar(2) NULL,Ult_num_su_factura bigint NULL");
        }
        /// <summary>
        /// Changes Precintos in Alb_venta to nvarchar(100) NULL; if any stored value is longer than
        /// 100 characters, SQL Server refuses the change rather than cutting the values.
        /// </summary>
        [DateTime("13/02/2018")]
        public void Actualizacion_2018_02_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ALTER COLUMN Precintos nvarchar(100) NULL");
        }
        /// <summary>
        /// tinyint holds whole numbers from 0 to 255, so Tarifa_base_venta cannot store a negative
        /// value or anything above 255.
        /// </summary>
        [DateTime("14/02/2018")]
        public void Actualizacion_2018_02_14()
        {
            string str = @"ALTER TABLE dbo.Parametros ADD Tarifa_base_venta tinyint NULL";
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("15/02/2018")]
        public void Actualizacion_2018_02_15()
        {
          
        }
        [DateTime("16/02/2018")]
        public void Actualizacion_2018_02_16()
        {
            // Precios_autoconsumo has no primary key other than Id, so several rows can share one
            // Fk_campaña. Rows in Precios_autoconsumo_lineas go with their header because of ON
            // DELETE CASCADE on Fk_Id. The second statement adds its foreign key to the table
            // created here, so Fk_campaña is checked against Campañas.
            string str = @"CREATE TABLE [dbo].[Precios_autoconsumo](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_campaña] [int] NULL,
	                                [Descripcion] [nvarchar](200) NULL
                                 CONSTRAINT [PK_Precios_autoconsumo] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY];

                                ALTER TABLE [dbo].[Precios_autoconsumo]  WITH CHECK ADD  CONSTRAINT [FK_Precios_autoconsumo_Campañas] FOREIGN KEY([Fk_campaña])
                                REFERENCES [dbo].[Campañas] ([Codigo]);

                                CREATE TABLE [dbo].[Precios_autoconsumo_lineas](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_Id] [uniqueidentifier] NOT NULL,
	                                [Fk_articulo] [nvarchar](15) NOT NULL,
	                                [Precio1] [decimal](15, 6) NULL,
	                                [Precio2] [decimal](15, 6) NULL,
                                 CONSTRAINT [PK_Precios_autoconsumo_lineas] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY];

                                ALTER TABLE [dbo].[Precios_autoconsumo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Prec_autoconsumo_lin_Prec_cam] FOREIGN KEY([Fk_Id])
                                REFERENCES [dbo].[Precios_autoconsumo] ([Id])
                                ON DELETE CASCADE
                                ";
            // decimal(15,6) in both price columns keeps six digits after the point and nine before
            // it, so 123456789.123456 is the widest value. Fk_articulo is nvarchar(15) but, unlike
            // Fk_campaña, gets no foreign key in this batch.
            db.ExecuteStoreCommand(str);
        }
        /// <summary>
        /// Gives FT_articulos a nullable habitual centre column and then, in a second command sent
        /// after the column exists, a foreign key to Centros.Codigo. NO ACTION on delete means a
        /// centre referenced here cannot be deleted.
        /// </summary>
        [DateTime("17/02/2018")]
        public void Actualizacion_2018_02_17()
        {
            string str = @"ALTER TABLE dbo.FT_articulos ADD
            Fk_centro_habitual int NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.FT_articulos ADD CONSTRAINT
            FK_FT_Articulos_Centros FOREIGN KEY
            (
            Fk_centro_habitual
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(str);

        }
        /// <summary>
        /// Makes no schema change; calling it runs no SQL.
        /// </summary>
        [DateTime("18/02/2018")]
        public void Actualizacion_2018_02_18()
        {
        }
        
        #endregion
    }
}

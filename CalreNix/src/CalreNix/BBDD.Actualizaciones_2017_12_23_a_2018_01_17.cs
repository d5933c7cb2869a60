/*
 * Applies a run of database schema changes, one public method per change, each tagged with a
 * DateTimeAttribute and each passing hard-coded T-SQL to db.ExecuteStoreCommand. The methods never
 * call one another and share only db, yet later ones rely on objects that earlier ones create. The
 * Proyectos_articulos and Proyectos_personas tables are created in one method and given more
 * columns in others, Estados must exist before Proyecto can reference it, and
 * Pres_venta_lineas.Cantidad_por_bulto is added narrow and widened later. Most changes add
 * nullable columns or foreign keys, while one rebuilds Fincas_parcelas through a temporary copy
 * and restores its keys in a second command. No statement checks whether its change is already in
 * place, so each method that alters the schema can succeed only once against a given database.
 */
namespace CalreNix
{
    public partial class BBDD
    {
        /*******************************************************************************************************************************
         * Llamaremos a este método al arrancar para mirar si hay que hacer alguna actualizacion en la BBDD, 
         * Aunque hubo un tiempo en el que los métodos que se llamaban se metían en un tabla me he dado cuenta de que no merece la pena 
         * y que es suficiente con añadir una actualización en un método (con su fecha) y borrar el método una vez actualizada la BBDD
         * **************************************************************************************************************************/

        #region actualizaciones
        [DateTimeAttribute("23/12/2017")]
        public void Actualizacion_2017_12_23()
        {
            //Meto secano, veces que lo hago y tmanien incluyo variedad ya que es como nunca he creido que algún 
            //cliente usará la variedad y me carga la aplicación si no la tenia en secciones
            //TIPOS DE CONTROL DE UNA PARCELA CON TIPO SECCION NULO, ESTE TIPO DE PARCELAS SOLO DEBERIA
            //DARSE DESDE SIGPAC. POR ESO HAGO UN CONTROL DE QUE SI SECCION ES NULO SIGPAC TIENE 
            //QUE SIMPLEMENTE ESTAR INFORMADO

            string consul2 =
            @"ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_ParcelasDo1_Denom_origen
                            ;
                            ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_ParcelasDo2_Denom_origen
                            ;
                            ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_ParcelasDo3_Denom_origen
                            ;

                            ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_Fincas_parcelas_Tipos_secciones
                            ;

                            ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_Fincas_parcelas_Fincas
                            ;
                            ALTER TABLE dbo.Fincas_parcelas
	                            DROP CONSTRAINT FK_Fincas_parcelas_Articulos
                            ;
                            EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Fincas_parcelas]', N'Estado'
                            ;
                            CREATE TABLE dbo.Tmp_Fincas_parcelas
	                            (
	                            Id_finca int NOT NULL,
                                Id_parcela int NOT NULL,
	                            Tipo_seccion nvarchar(2) NULL,
	                            Descripcion nvarchar(100) NULL,
	                            Fecha_baja date NULL,
	                            Observaciones nvarchar(1000) NULL,
	                            Tipo_agricultura tinyint NULL,
	                            Superficie decimal(10, 4) NULL,
	                            Id_recinto nvarchar(50) NULL,
	                            Do_1 smallint NULL,
	                            Do_2 smallint NULL,
	                            Do_3 smallint NULL,
	                            Parcela_vitivinicola nvarchar(16) NULL,
	                            Estado tinyint NOT NULL,
	                            Secano_regadio char(1) NULL,
	                            Num_elementos int NULL,
	                            Tipo_riego char(1) NULL,
	                            Tipo_cultivo tinyint NULL,
	                            Declara_DUN bit NULL,
	                            Fk_variedad nvarchar(15) NULL
	
	                            )  ON [PRIMARY]
                            ;
                            DECLARE @v sql_variant 
                            SET @v = N'0-Activa,1-Inactiva,2-Arrancada'
                            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Estado'
                            ;
                            SET @v = N'S-Secano,R-Regadio,X-Rie;_soporte'
                            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Secano_regadio'
                            ;
                            SET @v = N'M-Manta,G-;teo,A-Aspersion,X-Otros'
                            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Tipo_riego'
                            ;
                            ALTER TABLE dbo.Tmp_Fincas_parcelas ADD CONSTRAINT
	                            DF__Fincas_parcelas_estado DEFAULT ((0)) FOR Estado
                            ;
                            IF EXISTS(SELECT * FROM dbo.Fincas_parcelas)
	                             EXEC('INSERT INTO dbo.Tmp_Fincas_parcelas (Id_finca,Id_parcela, Tipo_seccion, Descripcion, Fecha_baja, Observaciones, Tipo_agricultura, Superficie, Id_recinto, Do_1, Do_2, Do_3, Parcela_vitivinicola, Estado, Secano_regadio, Num_elementos, Tipo_riego, Tipo_cultivo, Declara_DUN, Fk_variedad)
		                            SELECT Id_finca,Id_parcela, Tipo_seccion, Descripcion, Fecha_baja, Observaciones, Tipo_agricultura, Superficie, Id_recinto, Do_1, Do_2, Do_3, Parcela_vitivinicola, Estado, Secano_regadio, Num_elementos, Tipo_riego, Tipo_cultivo, Declara_DUN, Fk_variedad FROM dbo.Fincas_parcelas WITH (HOLDLOCK TABLOCKX)')
                            ;
                            ALTER TABLE dbo.Fincas_cultivos
	                            DROP CONSTRAINT FK_Cultivos_Fincas_parcelas
                            ;
                            ALTER TABLE dbo.Alb_liq_lin
	                            DROP CONSTRAINT FK_alb_liq_lin_Fincas_parcelas
                            ;
                            DROP TABLE dbo.Fincas_parcelas
                            ;
                            EXECUTE sp_rename N'dbo.Tmp_Fincas_parcelas', N'Fincas_parcelas', 'OBJECT' 
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            PK_Fincas_parcelas_1 PRIMARY KEY CLUSTERED 
	                            (
	                            Id_finca,
	                            Id_parcela
	                            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                            ;";
            // First half of the rebuild. It drops the foreign keys that Fincas_parcelas holds,
            // builds Tmp_Fincas_parcelas and copies the rows under HOLDLOCK TABLOCKX. It then
            // drops the keys in Fincas_cultivos and Alb_liq_lin that point at the old table,
            // because SQL Server will not drop a table that a foreign key still references, and
            // renames the copy and adds the composite key. The INSERT sits inside EXEC, so it is
            // compiled only when the old table has rows, and it then reads all twenty listed
            // columns from it. An old row with a NULL Estado stops the copy, because Estado is
            // listed explicitly and the default 0 does not apply.
            db.ExecuteStoreCommand(consul2);
            // Second half of the rebuild. It restores the foreign keys on the renamed table and
            // the ones from Alb_liq_lin and Fincas_cultivos into it. It must run after the first
            // command, because a foreign key can only reference a table that already has a
            // primary key on the referenced columns. If the copied data breaks any of these
            // references, for example a Fk_variedad with no matching Articulos.Codigo, the ADD
            // CONSTRAINT fails.
            consul2 =
            @"ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_Fincas_parcelas_Articulos FOREIGN KEY
	                            (
	                            Fk_variedad
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_Fincas_parcelas_Fincas FOREIGN KEY
	                            (
	                            Id_finca
	                            ) REFERENCES dbo.Fincas
	                            (
	                            Codigo
	                            ) ON UPDATE  CASCADE 
	                             ON DELETE  CASCADE 
	
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_Fincas_parcelas_Tipos_secciones FOREIGN KEY
	                            (
	                            Tipo_seccion
	                            ) REFERENCES dbo.Tipos_secciones
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_ParcelasDo1_Denom_origen FOREIGN KEY
	                            (
	                            Do_1
	                            ) REFERENCES dbo.Denom_origen
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_ParcelasDo2_Denom_origen FOREIGN KEY
	                            (
	                            Do_2
	                            ) REFERENCES dbo.Denom_origen
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	                            FK_ParcelasDo3_Denom_origen FOREIGN KEY
	                            (
	                            Do_3
	                            ) REFERENCES dbo.Denom_origen
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            
	
                            ;
                            ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
	                            FK_Alb_liq_lin_Fincas_parcelas FOREIGN KEY
	                            (
	                            Finca,
	                            Parcela
	                            ) REFERENCES dbo.Fincas_parcelas
	                            (
	                            Id_finca,
	                            Id_parcela
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Fincas_cultivos ADD CONSTRAINT
	                            FK_Cultivos_Fincas_parcelas FOREIGN KEY
	                            (
	                            Id_finca,
	                            Id_parcela
	                            ) REFERENCES dbo.Fincas_parcelas
	                            (
	                            Id_finca,
	                            Id_parcela
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  CASCADE 
	
                            ;
                            ";

            // Only FK_Fincas_parcelas_Fincas cascades updates and deletes, and only
            // FK_Cultivos_Fincas_parcelas cascades deletes. Deleting or recoding a Fincas row
            // carries its plots with it, and deleting a plot carries its crops. Every other
            // reference here blocks the change instead.
            db.ExecuteStoreCommand(consul2);

        }

        [DateTimeAttribute("24/12/2017")]
        public void Actualizacion_2017_12_24()
        {
            // Adds a nullable bit with no default, so every existing Articulos row reads NULL
            // here, not 0, until something writes the column. Code that tests this flag meets
            // three states, not two.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Entrada_inventario_web bit NULL");
        }
        [DateTimeAttribute("25/12/2017")]
        public void Actualizacion_2017_12_25()
        {
            // Added without a foreign key, so any nvarchar(15) value, including a code that
            // matches no row anywhere, can be stored in Fk_entidad_old.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Fk_entidad_old nvarchar(15) NULL");
        }

        /// <summary>
        /// Links Pres_venta_lineas to FT_articulos in two commands: first the nullable
        /// Fk_ficha_tecnica column, then the foreign key on it.
        /// </summary>
        [DateTimeAttribute("26/12/2017")]
        public void Actualizacion_2017_12_26()
        {
            // SQL Server accepts the key in the next command only if this column's type matches
            // FT_articulos.Codigo_FT, so changing nvarchar(15) here means checking that column
            // first.
            string consul2 = "ALTER TABLE dbo.Pres_venta_lineas ADD\r\n\t                Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(consul2);
            // With NO ACTION on update and delete, an FT_articulos row that any quote line names
            // can be neither deleted nor have its Codigo_FT changed. Lines with a NULL
            // Fk_ficha_tecnica are not checked at all.
            consul2 = @"ALTER TABLE dbo.Pres_venta_lineas ADD CONSTRAINT
	                FKPres_venta_lineas_FT_articulos FOREIGN KEY
	                (
	                Fk_ficha_tecnica
	                ) REFERENCES dbo.FT_articulos
	                (
	                Codigo_FT
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            // Adding the key also checks the rows already in the table, but just after the column
            // is added every row holds NULL there, so this step cannot fail on existing data.
            db.ExecuteStoreCommand(consul2);
        }
        [DateTimeAttribute("27/12/2017")]
        public void Actualizacion_2017_12_27()
        {
            // Created as decimal(5,2), which holds at most 999.99. A later method in this class
            // widens this same column to decimal(10,2).
            string consul2 = "ALTER TABLE dbo.Pres_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(consul2);
        }
        [DateTimeAttribute("28/12/2017")]
        public void Actualizacion_2017_12_28()
        {
            // Existing Pres_venta rows get NULL in Fecha_modificacion, and nothing in this method
            // fills it.
            string consul2 = "ALTER TABLE dbo.Pres_venta ADD Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(consul2);
        }

        [DateTimeAttribute("29/12/2017")]
        public void Actualizacion_2017_12_29()
        {
            // Three separate commands add the same column to three tables. If one throws, the
            // commands below it do not run while the ones above stay applied, and a second run
            // then fails on the first table because its column already exists.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD Fecha_modificacion datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta ADD Fecha_modificacion datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra  ADD Fecha_modificacion datetime NULL");
        }
        [DateTimeAttribute("30/12/2017")]
        public void Actualizacion_2017_12_30()
        {
            // decimal(18,15) keeps 15 digits after the point and 3 before it, so values up to
            // 999.999999999999999 in size fit. A latitude such as 89.5 or a longitude such as
            // -179.25 is stored in full, while a value of 1000 or more is rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Municipios ADD
	                                Latitud decimal(18, 15) NULL,
	                                Longitud decimal(18, 15) NULL");
        }
        [DateTimeAttribute("31/12/2017")]
        public void Actualizacion_2017_12_31()
        {
            // Makes Fk_persona nvarchar(15) and nullable, the same length as the Fk_persona
            // columns that later updates here point at Personas.Codigo. SQL Server refuses the
            // change if any stored value is longer than 15 characters, rather than cutting it.
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra_previo ALTER COLUMN Fk_persona nvarchar(15) NULL");
        }
        /// <summary>
        /// Widens Proyecto.Codigo to nvarchar(20) and then adds two link tables that hang off
        /// Proyecto.
        /// </summary>
        [DateTimeAttribute("02/01/2018")]
        public void Actualizacion_2018_01_02()
        {
            // The order is forced. The three foreign keys that point at Proyecto, and then
            // PK_Proyecto, have to go before SQL Server lets Codigo change type. The referencing
            // columns are widened to the same nvarchar(20) so the keys can come back, and the
            // primary key must exist again before any foreign key to Proyecto is added. Codigo
            // stays NOT NULL because a primary key column cannot be nullable. The new tables use a
            // uniqueidentifier Id with no default, so every insert must supply its own Id.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP CONSTRAINT  FK_Parametros_Proyecto ;
ALTER TABLE Parametros_app_visitas DROP CONSTRAINT Fk_Parametros_app_visitas_Proyecto;
ALTER TABLE Incidencia DROP CONSTRAINT Fk_Incidencia_Proyecto;

ALTER TABLE Proyecto DROP CONSTRAINT PK_Proyecto;

ALTER TABLE Proyecto ALTER COLUMN Codigo nvarchar(20) NOT NULL;
ALTER TABLE Parametros ALTER COLUMN Fk_proyecto_general nvarchar(20) NULL;
ALTER TABLE Parametros_app_visitas ALTER COLUMN Fk_proyecto nvarchar(20) NULL;
ALTER TABLE Incidencia ALTER COLUMN Fk_proyecto nvarchar(20) NULL;

ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	PK_Proyecto PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

	
ALTER TABLE dbo.Parametros_app_visitas ADD CONSTRAINT
	FK_Parametros_app_visitas_Proyecto FOREIGN KEY
	(
	Fk_proyecto
	) REFERENCES dbo.Proyecto
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ;

ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	FK_Incidencia_Proyecto FOREIGN KEY
	(
	Fk_proyecto
	) REFERENCES dbo.Proyecto
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION;

	ALTER TABLE dbo.Parametros ADD CONSTRAINT
FK_Parametros_Proyecto FOREIGN KEY
(
Fk_proyecto_general
) REFERENCES dbo.Proyecto
(
Codigo
) ON UPDATE  NO ACTION 
	ON DELETE  NO ACTION;



CREATE TABLE Proyectos_articulos
	(
	Id uniqueidentifier NOT NULL,
	Fk_proyecto nvarchar(20) NULL,
	Fk_articulo nvarchar(15) NULL
	)  ON [PRIMARY];

ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT
	PK_Proyectos_articulos PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];


ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT
	FK_Proyectos_articulos_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ;
	

ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT
	FK_Proyectos_articulos_Proyecto FOREIGN KEY
	(
	Fk_proyecto
	) REFERENCES dbo.Proyecto
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ;
	


CREATE TABLE dbo.Proyectos_personas
	(
	Id uniqueidentifier NOT NULL,
	Fk_proyecto nvarchar(20) NULL,
	Fk_persona nvarchar(15) NULL
	)  ON [PRIMARY];

ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT
	PK_Proyectos_personas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];


ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT
	FK_Proyectos_personas_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ;
	

ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT
	FK_Proyectos_personas_Proyecto FOREIGN KEY
	(
	Fk_proyecto
	) REFERENCES dbo.Proyecto
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

        }

        [DateTimeAttribute("03/01/2018")]
        public void Actualizacion_2018_01_03()
        {
        }
        [DateTimeAttribute("04/01/2018")]
        public void Actualizacion_2018_01_04()
        {
            // Column and key go in one batch. The key is accepted because every existing
            // Incidencia row still has NULL in Fk_articulo at that point.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
	                                    Fk_articulo nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                    FK_Incidencia_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            // Estados is created and given its primary key before Proyecto.Fk_estado refers to it,
            // since a foreign key needs a primary key on the referenced column. Fk_estado is
            // nvarchar(10) to match Estados.Codigo. A later method adds a second reference to
            // Estados through Fk_resultado.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Estados
	                                    (
	                                    Codigo nvarchar(10) NOT NULL,
	                                    Descripcion nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Estados ADD CONSTRAINT
	                                    PK_Estados PRIMARY KEY CLUSTERED 
	                                    (
	                                    Codigo
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
;
                                    ALTER TABLE dbo.Proyecto ADD
	                                    Fecha_inicio datetime NULL,
	                                    Fecha_fin datetime NULL,
	                                    Fk_estado nvarchar(10) NULL,
	                                    Notas nvarchar(1000) NULL
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Estados FOREIGN KEY
	                                    (
	                                    Fk_estado
	                                    ) REFERENCES dbo.Estados
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            // Notas is added without a default, so link rows that already exist keep NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Proyectos_personas ADD
	                                Notas nvarchar(1000) NULL");
            // decimal(15,2) leaves 13 digits before the point and decimal(15,6) leaves 9, so the
            // widest values accepted have the shapes 1234567890123.45 for Cantidad and
            // 123456789.123456 for Precio.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Proyectos_articulos ADD
                                    Cantidad decimal(15, 2) NULL,
	                                Precio decimal(15, 6) NULL,
	                                Notas nvarchar(1000) NULL");

        }

        [DateTimeAttribute("05/01/2018")]
        public void Actualizacion_2018_01_05()
        {
            // The scale stays at 2 and only the precision grows, so every stored value still fits
            // and the largest storable value becomes 99999999.99. For Pres_venta_lineas, created
            // as decimal(5,2), this lifts the limit from 999.99.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL");
        }
        [DateTimeAttribute("06/01/2018")]
        public void Actualizacion_2018_01_06()
        {
            // Existing Municipios rows get NULL in Autorizado_braririx, not 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Municipios ADD Autorizado_braririx bit NULL");
        }
        [DateTimeAttribute("07/01/2018")]
        public void Actualizacion_2018_01_07()
        {
            // rpt_extracto_simple is a nullable nvarchar(100) on Parametros with no default, so it
            // stays NULL until something writes it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD  rpt_extracto_simple nvarchar(100) NULL");
        }
        /// <summary>
        /// One batch adds Documentacion.Codigo_string, then the location, responsible-person and
        /// result columns of Proyecto with one foreign key each, then Descuento and Fk_persona on
        /// Proyectos_articulos.
        /// </summary>
        [DateTimeAttribute("08/01/2018")]
        public void Actualizacion_2018_01_08()
        {
            // SQL Server accepts each key only when the new column's type matches the referenced
            // one: smallint for Paises.Id_isonum, uniqueidentifier for Municipios.Id and
            // nvarchar(10) for Estados.Codigo. Fk_resultado is a second reference to Estados
            // beside Fk_estado, so its key needs its own name, FK_Proyecto_Estados1, because
            // constraint names must be unique within a schema. Codigo_string and Direccion get no
            // key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ADD Codigo_string nvarchar(20) NULL;

                                    ALTER TABLE dbo.Proyecto ADD
	                                    Fk_pais smallint NULL,
	                                    Fk_provincia nvarchar(4) NULL,
	                                    Fk_municipio uniqueidentifier NULL,
	                                    Direccion nvarchar(200) NULL,
	                                    Fk_responsable nvarchar(15) NULL,
	                                    Fk_grupo_persona int NULL,
	                                    Fk_resultado nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Paises FOREIGN KEY
	                                    (
	                                    Fk_pais
	                                    ) REFERENCES dbo.Paises
	                                    (
	                                    Id_isonum
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Provincias FOREIGN KEY
	                                    (
	                                    Fk_provincia
	                                    ) REFERENCES dbo.Provincias
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Municipios FOREIGN KEY
	                                    (
	                                    Fk_municipio
	                                    ) REFERENCES dbo.Municipios
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Personas FOREIGN KEY
	                                    (
	                                    Fk_responsable
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Personas_grupos FOREIGN KEY
	                                    (
	                                    Fk_grupo_persona
	                                    ) REFERENCES dbo.Personas_grupos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	                                    FK_Proyecto_Estados1 FOREIGN KEY
	                                    (
	                                    Fk_resultado
	                                    ) REFERENCES dbo.Estados
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION;
                                    ALTER TABLE dbo.Proyectos_articulos ADD
	                                    Descuento decimal(5, 2) NULL,
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT
	                                    FK_Proyectos_articulos_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ");
        }

        [DateTimeAttribute("09/01/2018")]
        public void Actualizacion_2018_01_09()
        {
            // Codigo_postal has no foreign key, unlike Fk_provincia and Fk_municipio, so it is
            // never checked against them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Proyecto ADD  Codigo_postal nvarchar(10) NULL");
        }
        [DateTimeAttribute("10/01/2018")]
        public void Actualizacion_2018_01_10()
        {
            // One ALTER adds five nullable bit flags. A single statement either adds all five or
            // none, and all start as NULL on existing Personas rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD  Arquitecto BIT NULL,Constructor BIT NULL,Distribuidor BIT NULL,Promotor BIT NULL,Interiorista BIT NULL");
        }
        [DateTimeAttribute("11/01/2018")]
        public void Actualizacion_2018_01_11()
        {
            // Sets Proyecto.Descripcion to nvarchar(200) NULL. If any stored text were longer, SQL
            // Server would refuse the change rather than cut the text.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Proyecto ALTER COLUMN Descripcion nvarchar(200) NULL");
        }
        [DateTimeAttribute("12/01/2018")]
        public void Actualizacion_2018_01_12()
        {
            // Fecha on both link tables is nullable with no default, so link rows created before
            // this change keep NULL there.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Proyectos_articulos ADD Fecha Datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Proyectos_personas ADD Fecha Datetime NULL");
        }

        [DateTimeAttribute("13/01/2018")]
        public void Actualizacion_2018_01_13()
        {
            // rpt_etiqueta_palet goes on Personas, so its value can differ from one Personas row
            // to another, while rpt_extracto_simple sits on Parametros.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD  rpt_etiqueta_palet nvarchar(100) NULL");
            // Sin_logo starts as NULL on every existing Palets row.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD Sin_logo BIT NULL");
        }
        [DateTimeAttribute("14/01/2018")]
        public void Actualizacion_2018_01_14()
        {
            string consul2 = @"ALTER TABLE dbo.Articulos ADD
						Tipo_recuperacion_precio_inv tinyint NULL";
            // The column is added in its own command because SQL Server compiles a batch as a
            // whole and would reject the UPDATE below if it named Tipo_recuperacion_precio_inv in
            // the same batch that creates it.
            db.ExecuteStoreCommand(consul2);
            // There is no WHERE clause, so every Articulos row gets its current
            // Tipo_recuperacion_precio. A row holding 2 reads 2 in the new column too, and NULL
            // stays NULL. A value outside the tinyint range of 0 to 255 makes the whole UPDATE
            // fail.
            db.ExecuteStoreCommand("UPDATE Articulos SET Tipo_recuperacion_precio_inv=Tipo_recuperacion_precio");
        }
        [DateTimeAttribute("15/01/2018")]
        public void Actualizacion_2018_01_15()
        {
            string consul2 = @"ALTER TABLE dbo.Parametros ADD
	                    Serie_inventario_web nvarchar(4) NULL,
	                    Centro_inventario_web int NULL";
            // Both columns are added before either key, and each key then checks only non-NULL
            // values. Right after this ADD every Parametros row is NULL in both, so neither key
            // can fail on existing data.
            db.ExecuteStoreCommand(consul2);
            // Serie_inventario_web is nvarchar(4) and must match the type of
            // Series_otros_documentos.Serie for this key to be accepted. With NO ACTION, a series
            // that Parametros names cannot be deleted or recoded.
            consul2 = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                FK_Parametros_Series_otros_documentos FOREIGN KEY
	                (
	                Serie_inventario_web
	                ) REFERENCES dbo.Series_otros_documentos
	                (
	                Serie
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consul2);
            // Centro_inventario_web is int against Centros.Codigo. As above, a Centros row that
            // Parametros names is blocked from deletion or recoding.
            consul2 = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                FK_Parametros_Centros FOREIGN KEY
	                (
	                Centro_inventario_web
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consul2);
        }
        [DateTimeAttribute("16/01/2018")]
        public void Actualizacion_2018_01_16()
        {
            // Column and key go in one batch, as in the Incidencia change.
            // FK_Productores_Representante points Fk_representante at Personas.Codigo, so a
            // Personas row named there cannot be deleted or recoded while it is referenced.
            string consul2 = @"ALTER TABLE dbo.Productores ADD
                    Fk_representante nvarchar(15) NULL;
                ALTER TABLE dbo.Productores ADD CONSTRAINT
                    FK_Productores_Representante FOREIGN KEY
                    (
                    Fk_representante

                    ) REFERENCES dbo.Personas
                    (
                    Codigo

                    ) ON UPDATE  NO ACTION

                     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(consul2);
        }
        [DateTimeAttribute("17/01/2018")]
        public void Actualizacion_2018_01_17()
        {
        }
        #endregion
    }
}

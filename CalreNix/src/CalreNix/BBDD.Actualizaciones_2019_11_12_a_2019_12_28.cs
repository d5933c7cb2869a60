/*
 * Schema and data upgrade steps for the application's SQL Server database, with one public
 * parameterless method per step. Each method is tagged with a DateTime attribute whose day-first
 * string matches its name suffix. Every step sends raw T-SQL through db.ExecuteStoreCommand, the
 * context field shared across the partial BBDD class. No step returns a value or catches errors,
 * so a failing statement reaches the caller as an exception and the rest of that method is
 * skipped. Most steps add nullable columns, so existing rows get NULL, while a few add foreign
 * keys, create keyed tables, or seed and map lookup rows. Some steps need earlier ones to have
 * run: the province mapping needs the community rows and the Fk_ccaa column, and each DROP COLUMN
 * needs the column an earlier step added.
 */
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds a nullable Centros.Fk_empresa_habitual with a foreign key to Empresas.Codigo, plus
        /// two creation-audit columns on Doc_transporte, all sent as one batch separated by
        /// semicolons.
        /// </summary>
        [DateTime("12/11/2019")]
        public void Actualizacion_2019_11_12()
        {
            // The new column starts as NULL in every existing row, so the constraint has nothing
            // to reject when it is created. Because both rules are NO ACTION, deleting or
            // renumbering an Empresas row that a centre still references fails instead of changing
            // the centre.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD  Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Centros ADD CONSTRAINT
                                        FK_Centros_Empresas FOREIGN KEY
                                        (
                                        Fk_empresa_habitual
                                        ) REFERENCES dbo.Empresas
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION;
                                    ALTER TABLE dbo.Doc_transporte ADD
	                                    Usuario_creacion nvarchar(20) NULL,
	                                    Fecha_creacion datetime NULL");
        }

        /// <summary>
        /// Sets Serie_doc_asociado to nvarchar(6) and keeps it nullable.
        /// </summary>
        [DateTime("13/11/2019")]
        public void Actualizacion_2019_11_13()
        {
            // SQL Server raises a truncation error if any stored value is longer than six
            // characters, and the column then stays as it was.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta_lineas ALTER COLUMN Serie_doc_asociado nvarchar(6) NULL");
        }

        /// <summary>
        /// Links provinces to autonomous communities in two parts: first the nullable
        /// Provincias.Fk_ccaa column and its foreign key, then the lookup rows it can point to.
        /// Actualizacion_2019_11_15 fills in the actual mapping.
        /// </summary>
        [DateTime("14/11/2019")]
        public void Actualizacion_2019_11_14()
        {
            // The constraint is created while every Fk_ccaa is still NULL, so it succeeds even if
            // Com_autonomas has no rows yet.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Provincias ADD Fk_ccaa nvarchar(2) NULL
                                    ;
                                    ALTER TABLE dbo.Provincias ADD CONSTRAINT
                                    FK_Provincias_Com_autonomas FOREIGN KEY
                                    (
                                    Fk_ccaa
                                    ) REFERENCES dbo.Com_autonomas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
            // Each of the 19 inserts, codes '01' to '19', runs only when that code is missing.
            // Re-running the step therefore adds no duplicates and never overwrites the
            // Descripcion of an existing row.
            db.ExecuteStoreCommand(@"
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '01' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('01', 'Andalucía');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '02' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('02', 'Aragón');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '03' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('03', 'Asturias');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '04' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('04', 'Islas Baleares');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '05' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('05', 'Canarias');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '06' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('06', 'Cantabria');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '07' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('07', 'Castilla y León');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '08' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('08', 'Casteilla La Mancha');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '09' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('09', 'Catalunya');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '10' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('10', 'Comunidad Valenciana');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '11' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('11', 'Extremadura');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '12' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('12', 'Galicia');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '13' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('13', 'Comunidad de madrid');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '14' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('14', 'Región de Murcia');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '15' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('15', 'Comunidad de Navarra');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '16' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('16', 'País Vasco');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '17' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('17', 'La Rioja');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '18' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('18', 'Ceuta');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '19' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('19', 'Melilla');");
        }
        /// <summary>
        /// Sets each province's community code with 52 single-row updates, one for every province
        /// code from '01' to '52', each code appearing exactly once. For example, the row with
        /// codigo '28' gets Fk_ccaa '13', which is a code seeded by Actualizacion_2019_11_14.
        /// </summary>
        [DateTime("15/11/2019")]
        public void Actualizacion_2019_11_15()
        {
            // Every value written must already exist in Com_autonomas, or the foreign key rejects
            // that update. A province code missing from Provincias just updates zero rows, and a
            // second run writes the same values again.
            db.ExecuteStoreCommand(@"UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '04';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '11';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '14';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '18';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '21';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '23';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '29';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '41';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '22';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '44';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '50';
                                    UPDATE Provincias SET Fk_ccaa = '03' WHERE codigo = '33';
                                    UPDATE Provincias SET Fk_ccaa = '04' WHERE codigo = '07';
                                    UPDATE Provincias SET Fk_ccaa = '05' WHERE codigo = '35';
                                    UPDATE Provincias SET Fk_ccaa = '05' WHERE codigo = '38';
                                    UPDATE Provincias SET Fk_ccaa = '06' WHERE codigo = '39';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '05';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '09';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '24';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '34';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '37';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '40';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '42';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '47';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '49';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '02';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '13';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '16';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '19';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '45';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '08';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '17';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '25';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '43';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '03';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '12';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '46';
                                    UPDATE Provincias SET Fk_ccaa = '11' WHERE codigo = '06';
                                    UPDATE Provincias SET Fk_ccaa = '11' WHERE codigo = '10';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '15';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '27';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '32';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '36';
                                    UPDATE Provincias SET Fk_ccaa = '13' WHERE codigo = '28';
                                    UPDATE Provincias SET Fk_ccaa = '14' WHERE codigo = '30';
                                    UPDATE Provincias SET Fk_ccaa = '15' WHERE codigo = '31';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '01';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '48';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '20';
                                    UPDATE Provincias SET Fk_ccaa = '17' WHERE codigo = '26';
                                    UPDATE Provincias SET Fk_ccaa = '18' WHERE codigo = '51';
                                    UPDATE Provincias SET Fk_ccaa = '19' WHERE codigo = '52'");
        }
        [DateTime("16/11/2019")]
        public void Actualizacion_2019_11_16()
        {
            // Nullable, so existing articles get NULL and no default is needed.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Unidades_optimas_produccion int NULL");
        }
        [DateTime("17/11/2019")]
        public void Actualizacion_2019_11_17()
        {
            // Values stored in this column are rewritten in place by Actualizacion_2019_12_14.
            db.ExecuteStoreCommand(@"ALTER TABLE Etiquetas_palets ADD Codigo_GS1 nvarchar(50) NULL");
        }
        [DateTime("18/11/2019")]
        public void Actualizacion_2019_11_18()
        {
            // Adds a nullable bit flag to the simplified sales invoice series.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_venta_simpl ADD Sin_factura_resumen BIT NULL");
        }

        /// <summary>
        /// Runs no statement, so calling it leaves the database unchanged.
        /// </summary>
        [DateTime("19/11/2019")]
        public void Actualizacion_2019_11_19()
        {
            
        }
        [DateTime("20/11/2019")]
        public void Actualizacion_2019_11_20()
        {
            // The column and its constraint go out as two separate commands, because the second
            // one references Fk_centro and needs it to exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD Fk_centro int NULL, Interna bit NULL");
            // Unlike the NO ACTION keys elsewhere in this class, ON UPDATE CASCADE is used here.
            // Renumbering a Centros.Codigo rewrites the matching Incidencia.Fk_centro values,
            // while deleting a referenced centre still fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                        FK_Incidencia_Centros FOREIGN KEY
                                        (
                                        Fk_centro

                                        ) REFERENCES dbo.Centros
                                        (
                                        Codigo
                                        ) ON UPDATE  CASCADE
                                         ON DELETE NO ACTION");
        }
        [DateTime("21/11/2019")]
        public void Actualizacion_2019_11_21()
        {
            // Adds a nullable flag to Personas before the signature table is created.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Transporte_nuestro bit NULL");
            // Creates the signature table. Firma has the image type, and TEXTIMAGE_ON keeps its
            // large data on the PRIMARY filegroup together with the rows.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Alb_venta_firma
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                DNI nvarchar(20) NOT NULL,
	                                Nombre nvarchar(100) NOT NULL,
	                                Observaciones nvarchar(1000) NULL,
	                                Fecha datetime NOT NULL,
	                                Usuario nvarchar(15) NOT NULL,
	                                Firma image NULL
	                                ) ON [PRIMARY]
	                                TEXTIMAGE_ON [PRIMARY]");
            // The composite key on Serie and Numero allows only one signature row per pair. With
            // IGNORE_DUP_KEY OFF, a second insert for the same pair fails with an error rather
            // than being skipped. This command must follow the CREATE TABLE above.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_firma ADD CONSTRAINT
	                                PK_Alb_venta_firma PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }
        [DateTime("22/11/2019")]
        public void Actualizacion_2019_11_22()
        {
            // Adds three nullable accounting fields to Movs_inmovilizado. The uniqueidentifier
            // column is tied to Asientos_cabecera.id, so an entry still referenced by a movement
            // cannot be deleted or re-keyed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_inmovilizado ADD
                                    Fecha_contabilizacion datetime NULL,
	                                Usuario_contabilizacion nvarchar(20) NULL,
	                                Fk_asiento_contabilizacion uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
                                    FK_Movs_inmovilizado_Asientos_cabecera FOREIGN KEY
                                    (
                                    Fk_asiento_contabilizacion
                                    ) REFERENCES dbo.Asientos_cabecera
                                    (
                                    id
                                    ) ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION");
        }
        [DateTime("24/11/2019")]
        public void Actualizacion_2019_11_24()
        {
            // Each row stores one optional Valor for an Identificacion and Token pair.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Parametros_web_usuario
	                                (
	                                Identificacion nvarchar(50) NOT NULL,
	                                Token varchar(25) NOT NULL,
	                                Valor nvarchar(200) NULL
	                                )  ON [PRIMARY]");
            // The clustered key makes each pair unique, so saving a second value for the same pair
            // must update the row rather than insert a new one.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_web_usuario ADD CONSTRAINT
	                                PK_Parametros_web_usuario PRIMARY KEY CLUSTERED 
	                                (
	                                Identificacion,
	                                Token
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("25/11/2019")]
        public void Actualizacion_2019_11_25()
        {

        }

        [DateTime("26/11/2019")]
        public void Actualizacion_2019_11_26()
        {
            // Adds a nullable nvarchar(100) column to Denom_origen.
            db.ExecuteStoreCommand(@"ALTER TABLE Denom_origen ADD rpt_expepdiente_boletin_analisis nvarchar(100) NULL");
        }

        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("27/11/2019")]
        public void Actualizacion_2019_11_27()
        {
            
        }

        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("28/11/2019")]
        public void Actualizacion_2019_11_28()
        {

        }

        [DateTime("29/11/2019")]
        public void Actualizacion_2019_11_29()
        {
            // formato_almacen is tinyint, so it can only hold 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD ubicacion_variable bit NULL, formato_almacen tinyint NULL");
        }

        [DateTime("30/11/2019")]
        public void Actualizacion_2019_11_30()
        {
            // Actualizacion_2019_12_02 drops this column again.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD Fecha_ultimo_uso datetime NULL");
        }

        [DateTime("01/12/2019")]
        public void Actualizacion_2019_12_01()
        {
            // Each of these six ALTER statements is its own command and runs in the order written.
            // An exception in one stops the method before the later ones run.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD No_requiere_rend bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Codigo_plant_precios_cosecha nvarchar(2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas ADD Codigo_plantilla_precios_persona nvarchar(2) NULL");
            // decimal(15, 6) allows nine digits before the decimal point and six after it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas_lineas ADD Rendimiento_medio decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Asignar_precio_cosecha_segun_plant_precio bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_dejar_modif_precios_alb_cosecha bit NULL");
        }

        [DateTime("02/12/2019")]
        public void Actualizacion_2019_12_02()
        {
            // The DROP fails if Fecha_ultimo_uso does not exist, so this step depends on
            // Actualizacion_2019_11_30 having run first. Any values stored in the column are lost.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes DROP COLUMN Fecha_ultimo_uso");
        }

        [DateTime("05/12/2019")]
        public void Actualizacion_2019_12_05()
        {
            // Adds both surname columns in a single statement.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Apellido1_rep_legal nvarchar(50) NULL,Apellido2_rep_legal nvarchar(50) NULL");
            // Builds one ALTER statement adding twenty flags, Tarifa1 to Tarifa20. SQL Server then
            // adds all of them or, if any one fails, none.
            string update =@"ALTER TABLE dbo.Parametros ADD
                        Tarifa1_act_tarifa_auto BIT NULL,
                        Tarifa2_act_tarifa_auto BIT NULL,
                        Tarifa3_act_tarifa_auto BIT NULL,
                        Tarifa4_act_tarifa_auto BIT NULL,
                        Tarifa5_act_tarifa_auto BIT NULL,
                        Tarifa6_act_tarifa_auto BIT NULL,
                        Tarifa7_act_tarifa_auto BIT NULL,
                        Tarifa8_act_tarifa_auto BIT NULL,
                        Tarifa9_act_tarifa_auto BIT NULL,
                        Tarifa10_act_tarifa_auto BIT NULL,
                        Tarifa11_act_tarifa_auto BIT NULL,
                        Tarifa12_act_tarifa_auto BIT NULL,
                        Tarifa13_act_tarifa_auto BIT NULL,
                        Tarifa14_act_tarifa_auto BIT NULL,
                        Tarifa15_act_tarifa_auto BIT NULL,
                        Tarifa16_act_tarifa_auto BIT NULL,
                        Tarifa17_act_tarifa_auto BIT NULL,
                        Tarifa18_act_tarifa_auto BIT NULL,
                        Tarifa19_act_tarifa_auto BIT NULL,
                        Tarifa20_act_tarifa_auto BIT NULL";
            db.ExecuteStoreCommand(update);
            // The same column name, Proceso_act_tarifa_auto, is added to both purchase series
            // tables.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_albaranes_compra ADD Proceso_act_tarifa_auto BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_compra ADD Proceso_act_tarifa_auto BIT NULL");
            // tinyint limits Sexo_rep_legal to 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Sexo_rep_legal tinyint NULL");
        }

        [DateTime("06/12/2019")]
        public void Actualizacion_2019_12_06()
        {
            // The column is smallint because the foreign key below requires it to match the type
            // of Ivas_grupos_personas.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fk_grupo_iva_per_act_auto_tarifa  smallint NULL");
            // Runs as a second command, after the column exists. Existing Parametros rows hold
            // NULL here, so creating the constraint does not check any data.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Fk_grupo_iva_per_act_auto_tarifa FOREIGN KEY
                                        (
                                            Fk_grupo_iva_per_act_auto_tarifa

                                        ) REFERENCES dbo.Ivas_grupos_personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION
                                    ;");

        }

        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("07/12/2019")]
        public void Actualizacion_2019_12_07()
        {

        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("08/12/2019")]
        public void Actualizacion_2019_12_08()
        {

        }
        [DateTime("09/12/2019")]
        public void Actualizacion_2019_12_09()
        {
            // Adds two unrelated nullable flags, one to Parametros and one to Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_ver_docs_de_otro_repre bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD No_incluir_alb_fac_compra_OE BIT NULL");
        }
        [DateTime("10/12/2019")]
        public void Actualizacion_2019_12_10()
        {
            // Adds a nullable nvarchar(30) column to Libros_movimientos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_movimientos ADD Silicie_num_operacion nvarchar(30) NULL");
        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("11/12/2019")]
        public void Actualizacion_2019_12_11()
        {

        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("12/12/2019")]
        public void Actualizacion_2019_12_12()
        {

        }
        [DateTime("13/12/2019")]
        public void Actualizacion_2019_12_13()
        {
            // Adds an end timestamp and an end user to the load-sheet header, both nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD
                                        Fecha_hora_carga_fin datetime NULL,
                                        Usuario_fin nvarchar(20) NULL");
        }
        [DateTime("14/12/2019")]
        public void Actualizacion_2019_12_14()
        {
            // With no WHERE clause this touches every row, and REPLACE changes every occurrence of
            // '(02)' anywhere in the string, not only at the start. For example, '(02)123' becomes
            // '(00)123'. NULL values stay NULL, and a second run finds nothing to replace unless
            // new '(02)' values were stored since.
            db.ExecuteStoreCommand(@"update Etiquetas_palets set codigo_gs1 = REPLACE(codigo_gs1, '(02)', '(00)')");
        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("16/12/2019")]
        public void Actualizacion_2019_12_16()
        {

        }
        [DateTime("17/12/2019")]
        public void Actualizacion_2019_12_17()
        {
            // The local string is reused for both commands. The column must be added before the
            // constraint that references it.
            string update = @"alter table Emcs ADD Fk_centro int  NULL";
            db.ExecuteStoreCommand(update);
            // With NO ACTION, a Centros row referenced by an Emcs row cannot be deleted or
            // renumbered.
            update = @"ALTER TABLE dbo.Emcs ADD CONSTRAINT
	            FK_Emcs_Centros FOREIGN KEY
	            (
	            Fk_centro
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(update);
        }

        [DateTime("18/12/2019")]
        public void Actualizacion_2019_12_18()
        {
            // These three nvarchar(20) columns get no FOREIGN KEY here, so nothing checks their
            // values against another table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	            Fk_codigo_cooperativa nvarchar(20) NULL,
	            Fk_codigo_socio nvarchar(20) NULL,
	            Fk_codigo_transportista nvarchar(20) NULL");
        }
        [DateTime("19/12/2019")]
        public void Actualizacion_2019_12_19()
        {
            // Adds a nullable flag to Personas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Newsletter_wc bit NULL");
        }
        [DateTime("20/12/2019")]
        public void Actualizacion_2019_12_20()
        {
            // The same nvarchar(100) column name is added to Parametros here and to Empresas in
            // the next batch.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Num_serie_cert_aeat nvarchar(100) NULL");
            // One batch of three statements: the Empresas column, then Emcs.Fk_empresa, then its
            // foreign key, which needs that column to exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD  Num_serie_cert_aeat nvarchar(100) NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD Fk_empresa int NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Empresas FOREIGN KEY
                                        (
                                        Fk_empresa
                                        ) REFERENCES dbo.Empresas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION ");
        }
        [DateTime("21/12/2019")]
        public void Actualizacion_2019_12_21()
        {
            // Adds two nullable Emcs columns and then a foreign key for each, in one batch. The
            // column types must match Articulos.Codigo and Personas.Codigo for the constraints to
            // be created.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs ADD
                                        Fk_persona nvarchar(15) NULL,
                                        Fk_art_partida1 nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Articulos FOREIGN KEY
                                        (
                                        Fk_art_partida1
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Personas FOREIGN KEY
                                        (
                                        Fk_persona
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION ");
        }
        [DateTime("22/12/2019")]
        public void Actualizacion_2019_12_22()
        {
            // Adds two nullable nvarchar columns to Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                        Emcs_epigrafe nvarchar(2) NULL,
                                        Emcs_codigo_nc nvarchar(10) NULL");
        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("23/12/2019")]
        public void Actualizacion_2019_12_23()
        {

        }
        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("24/12/2019")]
        public void Actualizacion_2019_12_24()
        {

        }
        [DateTime("25/12/2019")]
        public void Actualizacion_2019_12_25()
        {
            // Actualizacion_2019_12_26 drops this column again.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD no_efectuarle_ningun_pago bit NULL");
            // Of these three columns, only imp_max_sin_iva_para_pago_auto is dropped by
            // Actualizacion_2019_12_26. rpt_pago_con_cheque and print_alb_liq_bascula remain.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD rpt_pago_con_cheque nvarchar(100) NULL
                                        , imp_max_sin_iva_para_pago_auto decimal(15, 6) NULL
                                        , print_alb_liq_bascula bit NULL");
        }
        [DateTime("26/12/2019")]
        public void Actualizacion_2019_12_26()
        {
            // Both drops fail unless Actualizacion_2019_12_25 has run first, and any data in the
            // dropped columns is lost.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas DROP COLUMN no_efectuarle_ningun_pago");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN imp_max_sin_iva_para_pago_auto");
        }

        [DateTime("27/12/2019")]
        public void Actualizacion_2019_12_27()
        {
            // Fk_forma_pago_liq_inmediata is added to Parametros here and to Personas on the next
            // command. Neither column gets a foreign key, so their values are not checked against
            // Formas_de_pago.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_forma_pago_liq_inmediata int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD No_efectuar_liq_inmediata bit NULL, Fk_forma_pago_liq_inmediata int NULL");
            // decimal(15, 6) gives nine integer digits and six decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD Imp_max_sin_iva_liq_inmediata decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD Emision_pago_y_pagare bit NULL");
        }

        /// <summary>
        /// Runs no statement.
        /// </summary>
        [DateTime("28/12/2019")]
        public void Actualizacion_2019_12_28()
        {

        }
    }
}

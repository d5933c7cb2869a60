/*
 * Schema and data upgrade steps for a SQL Server database, one public method per step, each tagged
 * with a [DateTime] attribute holding a day/month/year string. Each method sends hand-written
 * T-SQL to db.ExecuteStoreCommand. Most steps add nullable columns, tables or foreign keys, and a
 * few drop columns, constraints or a table, rebuild a table or backfill data. Some steps rely on
 * earlier ones, so they must run in date order: Actualizacion_2019_04_24 constrains the table and
 * column that Actualizacion_2019_04_23 creates, Actualizacion_2019_04_12 drops a table whose
 * constraints Actualizacion_2019_04_11 removes, and Actualizacion_2019_05_04 drops columns added
 * by Actualizacion_2019_05_03. Most steps have no existence checks, so running one a second time
 * fails on the column, table or constraint it already created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones_2019
        /// <summary>
        /// Replaces the foreign key from Documentacion_hist_accesos.Fk_documentacion to
        /// Documentacion.Codigo with one that cascades both ways, so deleting or renumbering a
        /// Documentacion row also deletes or updates its access-history rows.
        /// </summary>
        [DateTime("06/04/2019")]
        public void Actualizacion_2019_04_06()
        {
            // A constraint's rules cannot be altered in place, so the old one is dropped first;
            // the new constraint reuses the same name, which would clash if this drop had not run.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion_hist_accesos DROP CONSTRAINT FK_Documentacion_hist_accesos_Documentacion");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
	                                FK_Documentacion_hist_accesos_Documentacion FOREIGN KEY
	                                (
	                                Fk_documentacion
	                                ) REFERENCES dbo.Documentacion
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE");

        }
        /// <summary>
        /// Three nullable Parametros columns in one statement; existing rows get NULL in each, and
        /// the tinyint copy count is limited to 0 to 255.
        /// </summary>
        [DateTime("07/04/2019")]
        public void Actualizacion_2019_04_07()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Bascula_rpt_alb_cosecha nvarchar(100) NULL,Bascula_num_copias_alb_cosecha tinyint NULL,FV_control_representante_vacio BIT NULL");
        }
        [DateTime("08/04/2019")]
        public void Actualizacion_2019_04_08()
        {
            // Nullable bit flag on Formas_de_pago; existing rows hold NULL until set.
            db.ExecuteStoreCommand("ALTER TABLE Formas_de_pago ADD Recoger_banco_empresa BIT NULL");
        }
        [DateTime("09/04/2019")]
        public void Actualizacion_2019_04_09()
        {
            // Nullable nvarchar(100) column on Parametros.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Rpt_etiquetas_entrada_palet_interna nvarchar(100) NULL");
        }
        [DateTime("10/04/2019")]
        public void Actualizacion_2019_04_10()
        {
            // Three separate statements, each adding one nullable nvarchar(100) Woo_* column to
            // Parametros; a column name already present makes its statement fail.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Url nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Usuario nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Clave nvarchar(100) NULL");
        }
        /// <summary>
        /// Removes the channel link from Articulos, Parametros and every header table listed below
        /// by dropping each foreign key constraint and then its column, clears some statistics on
        /// cartera_vencimientos along the way, and finally gives Ped_venta alone a new Fk_canal
        /// column pointing at FT_canales. Articulos' constraint points at FT_canales, while the
        /// header tables' constraints are named after Asientos_Canales.
        /// </summary>
        [DateTime("11/04/2019")]
        public void Actualizacion_2019_04_11()
        {
            //10/04/2019 Ahora cada documento gestiona su propio canal.
            //Así que hay que borrar la FK de los artículos, los parámetros y de cada documento de cabecera

            db.ExecuteStoreCommand("ALTER TABLE Articulos  DROP CONSTRAINT FK_Articulos_FT_canales");
            // The constraint must go before the column: SQL Server refuses to drop a column that a
            // foreign key constraint still uses.
            db.ExecuteStoreCommand("ALTER TABLE Articulos  DROP COLUMN Fk_canal");
            // Drops several statistics objects on cartera_vencimientos in one batch. They run
            // before the Fk_canal column of that table is dropped further down, since SQL Server
            // will not drop a column while a statistics object still references it.
            db.ExecuteStoreCommand(@"DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_13_8_19_4_2_20_5_6_14_9_15_22_24_37]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_2_5_6_4_14_13_20_19]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_22_8_19_4_2_20_5_6_14_13_9]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_4_5_6_14_13_20_19_8]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_5_6_14_13_9_15_22_19_24_37_4_20_8]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_24_5_6_14_13_9_15]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_9_37_5_6_14_13_15_22]
        DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_15_8_19_4_2_20_5_6_14_13]
        ");

            // Same constraint-then-column pair for each header table. A table that any foreign key
            // still references cannot be dropped, and Actualizacion_2019_04_12 relies on these
            // Asientos_Canales constraints being gone.
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra  DROP CONSTRAINT Fk_Alb_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE  Alb_venta  DROP CONSTRAINT Fk_Alb_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Alb_venta  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos  DROP CONSTRAINT Fk_cartera_vencimientos_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra  DROP CONSTRAINT Fk_Contratos_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_venta  DROP CONSTRAINT Fk_Contratos_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_venta  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra  DROP CONSTRAINT Fk_Fac_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_cabecera  DROP CONSTRAINT Fk_Facturas_simpl_cabecera_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_cabecera  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta  DROP CONSTRAINT Fk_Facturas_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta  DROP COLUMN Fk_canal");
            // Parametros differs from the rest: its column is Fk_canal_defecto rather than
            // Fk_canal.
            db.ExecuteStoreCommand("ALTER TABLE Parametros  DROP CONSTRAINT Fk_Parametros_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Parametros  DROP COLUMN Fk_canal_defecto");
            db.ExecuteStoreCommand("ALTER TABLE Patron  DROP CONSTRAINT Fk_Patron_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Patron  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra  DROP CONSTRAINT Fk_Ped_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Ped_venta  DROP CONSTRAINT Fk_Ped_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Ped_venta  DROP COLUMN Fk_canal");
            db.ExecuteStoreCommand("ALTER TABLE Pres_venta  DROP CONSTRAINT Fk_Pres_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Pres_venta  DROP COLUMN Fk_canal");

            // Ped_venta, stripped of its old Fk_canal above, gets a new nullable nvarchar(4)
            // Fk_canal referencing FT_canales.Codigo with NO ACTION rules, so an FT_canales row
            // used by any Ped_venta row cannot be deleted or have its Codigo changed. Column and
            // constraint travel in one command, the column first, because the constraint names it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD

                                    Fk_canal nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
                                    FK_Ped_venta_FT_canales FOREIGN KEY
                                    (
                                    Fk_canal

                                    ) REFERENCES dbo.FT_canales
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
        }
        /// <summary>
        /// SQL Server rejects DROP TABLE while any foreign key still references the table, so this
        /// depends on the constraints removed in Actualizacion_2019_04_11.
        /// </summary>
        [DateTime("12/04/2019")]
        public void Actualizacion_2019_04_12()
        {
            string sentencia = "drop table Asientos_canales";
            db.ExecuteStoreCommand(sentencia);
        }
        [DateTime("13/04/2019")]
        public void Actualizacion_2019_04_13()
        {

        }
        [DateTime("14/04/2019")]
        public void Actualizacion_2019_04_14()
        {

        }
        [DateTime("15/04/2019")]
        public void Actualizacion_2019_04_15()
        {

        }
        [DateTime("16/04/2019")]
        public void Actualizacion_2019_04_16()
        {
            // Nullable bit flag on Formas_de_pago; existing rows hold NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Formas_de_pago ADD Firma_digital_tpv bit NULL");
        }
        [DateTime("17/04/2019")]
        public void Actualizacion_2019_04_17()
        {
            // Two nullable bit flags added to Param_analisis_seccion in a single ALTER.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Param_analisis_seccion ADD
                                Ver_en_bascula bit NULL,
                                Obligatorio_en_bascula bit NULL");
        }
        [DateTime("18/04/2019")]
        public void Actualizacion_2019_04_18()
        {
            // Orden is tinyint, so it holds values from 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_do ADD  Orden tinyint NULL");
        }
        /// <summary>
        /// Adds the machine-maintenance schema and then rebuilds Terminales with a smallint Codigo.
        /// The rebuild creates Tmp_Terminales, copies existing rows only if there are any, drops
        /// the old table, renames the copy and adds the clustered key on Codigo. The copy converts
        /// each Codigo implicitly, so '2201' becomes 2201; a value that is NULL or not a whole
        /// number from -32768 to 32767 makes the INSERT fail. Two codes that convert to the same
        /// number, such as '01' and '1', make the primary key step fail.
        /// </summary>
        [DateTime("19/04/2019")]
        public void Actualizacion_2019_04_19()
        {
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Operaciones ADD Crm_mantenimientos bit NULL");

            // Maquinas_operaciones links a machine to an operation with maintenance periods by
            // running hours and by days, duration, cost, number of people and an optional Personas
            // reference in Fk_externo_habitual. Its uniqueidentifier key has no default, so every
            // insert must supply the Id. All three foreign keys use NO ACTION, so a referenced
            // machine, operation or person cannot be deleted while a row points at it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Maquinas_operaciones
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_maquina nvarchar(10) NULL,
	                                Fk_operacion nvarchar(10) NULL,
	                                Periodo_mant_horas_funcionamiento int NULL,
	                                Periodo_mant_dias int NULL,
	                                Duracion int NULL,
	                                Coste decimal(9, 2) NULL,
	                                Numero_personas int NULL,
	                                Operacion_externa bit NULL,
	                                Fk_externo_habitual nvarchar(15) NULL,
	                                Notas nvarchar(MAX) NULL
	                                )  ON [PRIMARY]
	                                 TEXTIMAGE_ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                PK_Maquinas_operaciones PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Externo_habitual FOREIGN KEY
	                                (
	                                Fk_externo_habitual
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Maquinas FOREIGN KEY
	                                (
	                                Fk_maquina
	                                ) REFERENCES dbo.Maquinas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Operaciones FOREIGN KEY
	                                (
	                                Fk_operacion
	                                ) REFERENCES dbo.Operaciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Incidencia gains Prioridad (tinyint, 0 to 255) plus nullable machine and operation
            // references; the foreign keys require each non-null value to exist as a Codigo in
            // Maquinas or Operaciones respectively.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD

                                Prioridad tinyint NULL,
	                            Fk_maquina nvarchar(10) NULL,
	                            Fk_operacion nvarchar(10) NULL
                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Maquinas FOREIGN KEY
                                (
                                Fk_maquina

                                ) REFERENCES dbo.Maquinas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION


                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Operaciones FOREIGN KEY
                                (
                                Fk_operacion

                                ) REFERENCES dbo.Operaciones
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION");

            //Primero hay que pasar todos los registros de tipo cadena, como '2201' a tipo entero, con valor 2201

            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tmp_Terminales
	                                (
	                                Codigo smallint NOT NULL,
	                                Descripcion nvarchar(100) NULL,
	                                Notas nvarchar(500) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Tmp_Terminales SET (LOCK_ESCALATION = TABLE)
                                ;
                                IF EXISTS(SELECT * FROM dbo.Terminales)
	                                 EXEC('INSERT INTO dbo.Tmp_Terminales (Codigo, Descripcion, Notas)
		                                SELECT Codigo, Descripcion, Notas FROM dbo.Terminales WITH (HOLDLOCK TABLOCKX)')
                                ;
                                DROP TABLE dbo.Terminales
                                ;
                                EXECUTE sp_rename N'dbo.Tmp_Terminales', N'Terminales', 'OBJECT' 
                                ;
                                ALTER TABLE dbo.Terminales ADD CONSTRAINT
	                                PK_Terminales PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }
        [DateTime("20/04/2019")]
        public void Actualizacion_2019_04_20()
        {
            // Digitos_codigo_articulo is tinyint, limited to 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Digitos_codigo_articulo tinyint NULL");
        }
        [DateTime("21/04/2019")]
        public void Actualizacion_2019_04_21()
        {
            // Entrada_linea is smallint, so it holds -32768 to 32767.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD Entrada_linea smallint NULL");

            // Five nullable Maquinas columns in one ALTER; Fk_departamento has to exist before the
            // next statement can constrain it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Fecha_alta datetime NULL, Fecha_baja datetime NULL, Codigo_alternativo nvarchar(20) NULL, Observaciones nvarchar(MAX) NULL, Fk_departamento nvarchar(10) NULL");
            // ON UPDATE CASCADE rewrites Maquinas.Fk_departamento when a Departamentos.Id changes,
            // while NO ACTION on delete blocks removing a department that any machine still uses.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD CONSTRAINT FK_Maquinas_Departamentos FOREIGN KEY (Fk_departamento) REFERENCES dbo.Departamentos (Id) ON UPDATE CASCADE ON DELETE NO ACTION");
        }
        [DateTime("22/04/2019")]
        public void Actualizacion_2019_04_22()
        {

        }
        [DateTime("23/04/2019")]
        public void Actualizacion_2019_04_23()
        {
            // Codigo_RVC gets no constraint here; its foreign key is added in
            // Actualizacion_2019_04_24, once Variedades_rvc exists.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Codigo_RVC nvarchar(10) NULL");


            // The primary key on Codigo is NONCLUSTERED, so the table has no clustered index and
            // its rows are stored as a heap.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Variedades_rvc]
                                        (
                                        Codigo nvarchar (10) NOT NULL,
                                        Descripcion nvarchar (100) NULL,
                                        Tipo_variedad nvarchar (10) NULL,
                                        CONSTRAINT[aaaaaVariedades_rvc_PK] PRIMARY KEY NONCLUSTERED
                                        (Codigo ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]");
        }
        [DateTime("24/04/2019")]
        public void Actualizacion_2019_04_24()
        {
            // Three nullable text columns on Centros in one ALTER.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros 
                                    ADD Rvc_punto_descarga nvarchar(50) NULL,
	                                Rvc_usuario nvarchar (30) NULL,
	                                Rvc_password nvarchar (30) NULL");

            // Adding the constraint checks existing rows, so every non-null Codigo_RVC must
            // already match a Variedades_rvc Codigo. ON UPDATE CASCADE carries a changed variety
            // code into Articulos, and NO ACTION on delete blocks removing a variety still in use.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Variedades_rvc 
                                    FOREIGN KEY	(Codigo_RVC) 
                                    REFERENCES dbo.Variedades_rvc (Codigo) 
                                    ON UPDATE CASCADE 
	                                ON DELETE NO ACTION");
        }
        /// <summary>
        /// Runs the embedded script CalreNix.Scripts.Script_Variedades_rvc.sql piece by piece. The
        /// text is read whole, passed through QuitaEspaciosFinal and split wherever the exact
        /// sequence GO followed by CRLF appears, because GO is a batch separator understood by
        /// client tools rather than T-SQL and the server would reject it. Empty pieces are
        /// discarded by RemoveEmptyEntries. Each piece runs on its own, and one that throws is
        /// skipped so the rest still run; script errors therefore never make this step fail.
        /// </summary>
        [DateTime("25/04/2019")]
        public void Actualizacion_2019_04_25()
        {
            Globales.ClsEstado<bool> result = new Globales.ClsEstado<bool>();

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // If no embedded resource has exactly this name, GetManifestResourceStream returns
            // null and the StreamReader constructor throws ArgumentNullException before any SQL
            // runs.
            StreamReader readerResource = new StreamReader(assembly.GetManifestResourceStream("CalreNix.Scripts.Script_Variedades_rvc.sql"));
            string Sql = readerResource.ReadToEnd();

            Sql = QuitaEspaciosFinal(Sql);

            //Así entronces de cada tabla que se elimina, se grabaría un GO\r\n.
            List<string> sentencias = Sql.Split(new string[] { "GO\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();

            // The split is ordinal and case-sensitive: a lowercase go, or a final GO with no line
            // break after it, does not split and stays inside the text of its piece.
            foreach (var txt in sentencias)
            {
                try
                {
                    db.ExecuteStoreCommand(txt);
                }
                catch (Exception)
                {
                    //No hacemos nada, porque en este método, se ejecutan sentencias que pueden haberse ejecutado, y que den error porque la tabla ya no existe,
                    //porque se ejecutó con la versión anterior por ejemplo
                }
            }
            // Releases the reader and its resource stream once every piece has been attempted.
            readerResource.Close();
            readerResource.Dispose();
        }
        [DateTime("26/04/2019")]
        public void Actualizacion_2019_04_26()
        {
            // Widens or narrows Notas to nvarchar(500); existing values longer than 500 characters
            // make the statement fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ALTER COLUMN Notas nvarchar(500) NULL");
        }
        [DateTime("27/04/2019")]
        public void Actualizacion_2019_04_27()
        {
            // Adds Fk_cierre_caja (uniqueidentifier) to Alb_venta with a NO ACTION foreign key to
            // Cierres_caja.Id, so a Cierres_caja row referenced by any Alb_venta row cannot be
            // deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                                    Fk_cierre_caja uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                                    FK_Alb_venta_Cierres_caja FOREIGN KEY
	                                    (
	                                    Fk_cierre_caja
	                                    ) REFERENCES dbo.Cierres_caja
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        [DateTime("28/04/2019")]
        public void Actualizacion_2019_04_28()
        {
            // Two nullable contact columns on Personas_TPV.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_TPV ADD
	                                Telefono nvarchar(20) NULL,
	                                Email nvarchar(100) NULL");
        }
        [DateTime("29/04/2019")]
        public void Actualizacion_2019_04_29()
        {
            // A NOT NULL column can only be added to a table that already has rows when it has a
            // default, so the DEFAULT 0 constraint fills every existing row with 0;
            // orden_rpt_FT_Articulos stays nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_tipos 
                                     ADD mostrar_en_rpt_FT_Articulos bit NOT NULL CONSTRAINT DF_Articulos_tipos_mostrar_en_rpt_FT_Articulo DEFAULT 0,
                                     orden_rpt_FT_Articulos int NULL");
        }
        [DateTime("30/04/2019")]
        public void Actualizacion_2019_04_30()
        {
            // Nullable nvarchar(50) column on FT_articulos.
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ADD configuracion_palet nvarchar(50) NULL");
        }
        [DateTime("01/05/2019")]
        public void Actualizacion_2019_05_01()
        {
            // One command builds Zonas_vinicolas_campanyas, holding Grado_minimo and
            // Factor_correccion per zone and campaign under a uniqueidentifier Id with foreign
            // keys to Zonas_vinicolas and Campañas. It then adds Fk_campanya, Grado_minimo and
            // Factor_correcion to Denom_origen_variedad_limites with its own foreign key to
            // Campañas. decimal(5, 2) holds values up to 999.99.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Zonas_vinicolas_campanyas
                                        (
                                        Id uniqueidentifier NOT NULL,
                                        Fk_zona nvarchar(10) NULL,
                                        Fk_campanya int NULL,
                                        Grado_minimo decimal(5, 2) NULL,
                                        Factor_correccion decimal(5, 2) NULL
                                        )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        PK_Zonas_vinicolas_campanyas PRIMARY KEY CLUSTERED
                                        (
                                        Id
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        FK_Zonas_vinicolas_campanyas_Zonas_vinicolas FOREIGN KEY
                                        (
                                        Fk_zona
                                        ) REFERENCES dbo.Zonas_vinicolas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        FK_Zonas_vinicolas_campanyas_Campanyas FOREIGN KEY
                                        (
                                        Fk_campanya
                                        ) REFERENCES dbo.Campañas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                        ;
                                        ALTER TABLE dbo.Denom_origen_variedad_limites ADD
	                                        Fk_campanya int NULL,
	                                        Grado_minimo decimal(5, 2) NULL,
	                                        Factor_correcion decimal(5, 2) NULL
                                        ;
                                        ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
	                                        FK_Denom_origen_variedad_limites_campanya FOREIGN KEY
	                                        (
	                                        Fk_campanya
	                                        ) REFERENCES dbo.Campañas
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                         ON DELETE  NO ACTION 
	
                                        ");
        }
        [DateTime("02/05/2019")]
        public void Actualizacion_2019_05_02()
        {
            // Four nullable bit flags on Mensaje in one ALTER.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensaje ADD Fac_compra bit NULL, Hoja_carga bit NULL, Ped_compra bit NULL, Alb_compra bit NULL");
        }
        [DateTime("03/05/2019")]
        public void Actualizacion_2019_05_03()
        {
            // Four nullable columns on Alb_liq, two nvarchar(6) and two bigint;
            // Actualizacion_2019_05_04 drops all four again.
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Serie_variedad_pri nvarchar(6) NULL,Serie_variedad_ori nvarchar(6) NULL,Numero_variedad_pri bigint NULL,Numero_variedad_ori Bigint NULL");
            // The column must exist before the constraint below refers to it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fk_almacen_variedad_prioritaria nvarchar(15) NULL");

            // NO ACTION blocks deleting or recoding an Almacenes row while Parametros points at
            // it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                    FK_Parametros_Almacen_variedad_pri FOREIGN KEY
                                    (
                                    Fk_almacen_variedad_prioritaria
                                    ) REFERENCES dbo.Almacenes
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION     ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Drops the four Alb_liq columns added by Actualizacion_2019_05_03, one statement each;
        /// any data stored in them is lost, and each statement fails if its column is already gone.
        /// </summary>
        [DateTime("04/05/2019")]
        public void Actualizacion_2019_05_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_pri");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_ori");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_pri");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_ori");
        }
        [DateTime("05/05/2019")]
        public void Actualizacion_2019_05_05()
        {
            // Three nullable bit flags on Parametros in one ALTER.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Limite_do_variedad bit NULL, Limite_do_municipio_variedad bit NULL, Limite_parcela_vitivinicola bit NULL");
        }
        [DateTime("06/05/2019")]
        public void Actualizacion_2019_05_06()
        {
            // Woo_Auth is varchar rather than nvarchar like the other Woo_* columns, so it stores
            // non-Unicode text of up to 20 characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Woo_Auth VARCHAR(20) NULL");
        }
        [DateTime("07/05/2019")]
        public void Actualizacion_2019_05_07()
        {
            // Backfills Fincas_parcelas.Fk_variedad from the Fincas_cultivos row matched on both
            // Id_finca and Id_parcela. Only parcels with a NULL variety and a cultivo with a
            // non-null Article change: parcel (finca 7, parcela 2) with no variety and a cultivo
            // carrying Article 'A1' gets 'A1', while a parcel that already has a variety keeps it.
            // If several cultivo rows match one parcel, SQL Server picks one of their Article
            // values in no defined order. A second run changes nothing, as filled parcels no
            // longer pass the NULL filter.
            db.ExecuteStoreCommand(@"update FP
                                    SET FP.Fk_variedad = FC.Article
                                    FROM Fincas_parcelas FP
                                    INNER JOIN Fincas_cultivos FC ON FP.Id_finca = FC.Id_finca AND FP.Id_parcela = FC.Id_parcela
                                    WHERE FP.Fk_variedad IS NULL AND FC.Article IS NOT NULL");
        }
        [DateTime("08/05/2019")]
        public void Actualizacion_2019_05_08()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Control_grado_por_do bit NULL, Quitar_do_por_debajo_minimo bit NULL");
        }
        [DateTime("10/05/2019")]
        public void Actualizacion_2019_05_09()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD no_logo_tiquet bit NULL");
        }
        [DateTime("11/05/2019")]
        public void Actualizacion_2019_05_11()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_actualitzar_FT_Articulos bit NULL");
        }
        [DateTime("12/05/2019")]
        public void Actualizacion_2019_05_12()
        {
            // Two nullable bit flags on Liquidaciones, one statement each.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD Gen_irpf_negativos bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD No_gen_venc_rect_y_borrar_pend_prov bit NULL");
        }
        [DateTime("13/05/2019")]
        public void Actualizacion_2019_05_13()
        {
            // Five nullable nvarchar(15) Portal_Def columns on Personas, one statement each and
            // with no foreign keys, so any text of up to 15 characters is accepted.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefRepresentante nvarchar(15) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefEmpresa nvarchar(15) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefCliente nvarchar(15) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefBBDD nvarchar(15) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefBBDD_Aux nvarchar(15) NULL");
        }

        #endregion
    }
}

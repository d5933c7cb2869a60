/*
 * Applies a series of SQL Server schema changes: each public method carries a DateTime attribute,
 * and those with a body send fixed SQL text through db.ExecuteStoreCommand to add tables, columns,
 * primary and foreign keys, to widen or relax columns, or to patch existing rows. The methods take
 * no arguments, return nothing and use only db, so the database schema itself is the state they
 * hand on from one to the next. That makes their order matter: the method that widens the
 * Dia_preferente columns of Personas needs the one that created them, and the method that drops
 * and re-adds Tarifa11 to Tarifa20 needs the one that first added them. No statement checks
 * whether its change already exists, so a method that adds a column, constraint or table succeeds
 * only once against a given database, and a repeat run fails with an error from SQL Server.
 */
using System;
using System.Data.SqlClient;
using Globales;
namespace CalreNix
{
    public partial class BBDD
    {
        #region "ACTUALIZACIONES - 2019"

        /// <summary>
        /// Adds two nullable link columns to Centros and then ties them to
        /// Series_albaranes_liq.Serie and Secciones.Codigo. Because the columns are new, every
        /// existing row holds NULL in them, and SQL Server does not check a foreign key on NULL, so
        /// creating the constraints cannot fail on existing data.
        /// </summary>
        [DateTime("14/05/2019")]
        public void Actualizacion_2019_05_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD
                                    Fk_serie_alb_liq nvarchar(6) NULL,
                                    Fk_seccion int NULL");

            // This call depends on the columns added by the previous call, so the two calls cannot
            // swap. Both constraints travel in one batch, separated by a semicolon. NO ACTION
            // means updating or deleting a serie or section that a centre still references fails
            // instead of cascading. SQL Server accepts each constraint only if the referenced
            // column is a primary or unique key of its table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD CONSTRAINT

                                    FK_Centros_Series_albaranes_liq FOREIGN KEY

                                    (
                                    Fk_serie_alb_liq

                                    ) REFERENCES dbo.Series_albaranes_liq

                                    (
                                    Serie

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT
                                    FK_Centros_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ");

        }

        /// <summary>
        /// Adds nullable room for two MailJet credentials on Parametros, up to 50 characters each,
        /// and a MailJetID integer on Personas. Every existing row starts with NULL in all three
        /// columns.
        /// </summary>
        [DateTime("15/05/2019")]
        public void Actualizacion_2019_05_15()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD MailJet_ClaveAPI nvarchar(50) NULL, MailJet_ClaveSecreta nvarchar(50) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD MailJetID int NULL");

        }

        /// <summary>
        /// All five new Inventario_linea columns are nullable, so existing lines keep loading with
        /// NULL in them. This method adds no foreign key for Fk_cliente or Fk_proveedor, so at this
        /// point nothing ties those codes to another table.
        /// </summary>
        [DateTime("16/05/2019")]
        public void Actualizacion_2019_05_16()
        {
            //comentarios economicos lineas inventario
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD
                                    Fecha_caducidad datetime NULL,
                                    Fecha_consumo_pref datetime NULL,
                                    Fk_cliente nvarchar(15) NULL,
                                    Fk_proveedor nvarchar(15) NULL,
                                    Fecha_alta_lote datetime NULL");


        }


        /// <summary>
        /// Precio_tarifa uses decimal(15,6), the same type as the Articulos tariff columns added
        /// further down, so it holds up to nine integer digits and six decimals. Promocion is a
        /// nullable bit without a default, so existing lines read NULL, not 0.
        /// </summary>
        [DateTime("17/05/2019")]
        public void Actualizacion_2019_05_17()
        {


            //albaranes simplificados
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_lineas ADD
                                    Precio_tarifa decimal(15,6) NULL,
                                    Promocion BIT NULL");

        }


        /// <summary>
        /// The order matters because SQL Server refuses to drop a table that a foreign key still
        /// references, or a column that a constraint still uses. So the constraint goes first, then
        /// the two Articulos columns, then Variedades_rvc. Their data is removed with no copy kept.
        /// Contacto then gains a MailJetID of the same int type that Personas received above.
        /// </summary>
        [DateTime("18/05/2019")]
        public void Actualizacion_2019_05_18()
        {
            //Eliminar relacion articulos con Variedades RVC y borrar tablas de las mismas  
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP CONSTRAINT FK_Articulos_Variedades_rvc");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Codigo_RVC");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Entrada_inventario_web");
            db.ExecuteStoreCommand(@"DROP TABLE dbo.Variedades_rvc");

            //poner nuevos campos en contacto (fecha nacimiento, sexo, mailjetid)
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contacto ADD Fecha_nacimiento datetime NULL, Sexo_codigo tinyint NULL, MailJetID int NULL");


        }

        /// <summary>
        /// Contacto.Fk_pais is smallint and points at Paises.Id_isonum. SQL Server only accepts the
        /// constraint if that column has the same type and is a primary or unique key. The new
        /// column is NULL on every existing contact, so creating the constraint checks nothing yet.
        /// </summary>
        [DateTime("19/05/2019")]
        public void Actualizacion_2019_05_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contacto ADD Provincia nvarchar(100) NULL, Fk_pais smallint NULL");

            // Under NO ACTION, deleting a country or changing its Id_isonum fails while any
            // contact still points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contacto ADD CONSTRAINT
                                    FK_Contacto_Paises FOREIGN KEY (Fk_pais) 
                                    REFERENCES dbo.Paises (Id_isonum) 
                                    ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION ");

        }

        [DateTime("20/05/2019")]
        public void Actualizacion_2019_05_20()
        {
            string sql = "ALTER TABLE dbo.Empresas ADD Logo_etiqueta_palet image NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Both ALTER COLUMN statements redeclare the column as nvarchar(30) NULL, so rows may
        /// leave it empty. If an existing value were longer than 30 characters, SQL Server would
        /// reject the change rather than cut the value. The four updates that follow fill whichever
        /// of the two code columns is blank from the other one.
        /// </summary>
        [DateTime("21/05/2019")]
        public void Actualizacion_2019_05_21()
        {
            //cambiar parcela vitivinicola a NULL en fincas
            db.ExecuteStoreCommand("ALTER TABLE Fincas ALTER COLUMN Parcela_vitivinicola nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Fincas_parcelas ALTER COLUMN Parcela_vitivinicola nvarchar(30) NULL");

            //Pasar los codigo pv_rvc a parcela_vitivinicola y viceversa (suele estar tan solo en uno de ellos)
            db.ExecuteStoreCommand("update Fincas set Codigo_pv_rvc=Parcela_vitivinicola where ISNULL(Codigo_pv_rvc,'')='' AND ISNULL(Parcela_vitivinicola,'')<>''");
            // ISNULL(x,'')='' treats NULL and '' alike, and since SQL Server ignores trailing
            // spaces when comparing with =, a value made only of spaces also counts as blank.
            // Example: Codigo_pv_rvc NULL and Parcela_vitivinicola 'X1': the update above copies
            // 'X1', and this one then finds Parcela_vitivinicola not blank and skips the row. Rows
            // where both columns hold different non-blank values are left untouched.
            db.ExecuteStoreCommand("update Fincas set Parcela_vitivinicola=Codigo_pv_rvc where ISNULL(Parcela_vitivinicola,'')='' AND ISNULL(Codigo_pv_rvc,'')<>''");

            // The same two-way fill is repeated for Fincas_parcelas. The result does not depend on
            // which of the pair runs first, since the first update never creates a row that the
            // second would match.
            db.ExecuteStoreCommand("update Fincas_parcelas set Codigo_pv_rvc=Parcela_vitivinicola where ISNULL(Codigo_pv_rvc,'')='' AND ISNULL(Parcela_vitivinicola,'')<>''");
            db.ExecuteStoreCommand("update Fincas_parcelas set Parcela_vitivinicola=Codigo_pv_rvc where ISNULL(Parcela_vitivinicola,'')='' AND ISNULL(Codigo_pv_rvc,'')<>''");
        }

        /// <summary>
        /// Creates Param_analisis_opciones as a list of options per analysis parameter, with the
        /// table, its key and its foreign key in one batch, the CREATE first. The composite primary
        /// key (Fk_parametro, Codigo_opcion) lets the same option code appear under different
        /// parameters but only once per parameter. With IGNORE_DUP_KEY = OFF, a duplicate insert
        /// raises an error instead of being skipped silently.
        /// </summary>
        [DateTime("22/05/2019")]
        public void Actualizacion_2019_05_22()
        {
            // Fk_parametro is NOT NULL, so every row is checked against
            // Parametros_analisis.Codigo. Under NO ACTION, deleting a parameter that still has
            // options fails.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Param_analisis_opciones
                                        (
                                        Fk_parametro int NOT NULL,
	                                    Codigo_opcion nvarchar(10) NOT NULL,
                                        Descripcion nvarchar(50) NULL
	                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisis_opciones ADD CONSTRAINT
                                        PK_Param_analisis_opciones PRIMARY KEY CLUSTERED
                                        (
                                        Fk_parametro,
                                        Codigo_opcion

                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Param_analisis_opciones ADD CONSTRAINT
                                        FK_Param_analisis_opciones_Parametros_analisis FOREIGN KEY
                                        (
                                        Fk_parametro

                                        ) REFERENCES dbo.Parametros_analisis
                                        (
                                        Codigo

                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION");
        }



        /// <summary>
        /// Only the row whose Codigo is 1018 is touched. If that row is absent, the UPDATE changes
        /// nothing and raises no error. Running it again is harmless because it sets a fixed value.
        /// </summary>
        [DateTime("23/05/2019")]
        public void Actualizacion_2019_05_23()
        {
            db.ExecuteStoreCommand("UPDATE Parametros_analisis SET Bloqueado=0 WHERE Codigo=1018");
        }

        [DateTime("24/05/2019")]
        public void Actualizacion_2019_05_24()
        {
        }



        /// <summary>
        /// Fecha_ult_envio_rvc starts as NULL on every existing Alb_liq_lin row.
        /// </summary>
        [DateTime("26/05/2019")]
        public void Actualizacion_2019_05_26()
        {

            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Fecha_ult_envio_rvc Datetime NULL");
        }

        /// <summary>
        /// Alb_liq gains two nullable nvarchar(20) columns. Fincas_parcelas.Destino_uva is tinyint,
        /// so it holds 0 to 255, or NULL.
        /// </summary>
        [DateTime("27/05/2019")]
        public void Actualizacion_2019_05_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
	                                    Volante_eco nvarchar(20) NULL,
	                                    Volante_otros nvarchar(20) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas ADD Destino_uva tinyint NULL");
        }

        [DateTime("28/05/2019")]
        public void Actualizacion_2019_05_28()
        {
        }

        /// <summary>
        /// Personas gets thirteen nullable columns. The two Dia_preferente columns start at
        /// nvarchar(10) and are widened by the next method, which therefore must run after this
        /// one. The Hora_preferente columns are tinyint, range 0 to 255. Contacto gets six columns
        /// with the same names and types, but not Dias_cierre_semanal or the Dia_preferente,
        /// Frecuencia or Comentarios columns.
        /// </summary>
        [DateTime("29/05/2019")]
        public void Actualizacion_2019_05_29()
        {
            //campos nuevos en personas y contactos
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                    Dias_cierre_semanal nvarchar(50) NULL,
	                                    Dia_preferente_visita_comercial nvarchar(10) NULL,
	                                    Hora_preferente_visita_comercial_1 tinyint NULL,
	                                    Hora_preferente_visita_comercial_2 tinyint NULL,
	                                    Ampliacion_horario_visita_comercial nvarchar(300) NULL,
	                                    Frecuencia_preferente_visita_comercial int NULL,
	                                    Comentarios_visita_comercial varchar(MAX) NULL,
	                                    Dia_preferente_preventa_telf nvarchar(10) NULL,
	                                    Hora_preferente_preventa_telf_1 tinyint NULL,
	                                    Hora_preferente_preventa_telf_2 tinyint NULL,
	                                    Ampliacion_horario_preventa_telf nvarchar(300) NULL,
	                                    Frecuencia_preferente_preventa_telf int NULL,
	                                    Comentarios_preventa_telf varchar(MAX) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contacto ADD
	                                    Hora_preferente_visita_comercial_1 tinyint NULL,
	                                    Hora_preferente_visita_comercial_2 tinyint NULL,
	                                    Ampliacion_horario_visita_comercial nvarchar(300) NULL,
	                                    Hora_preferente_preventa_telf_1 tinyint NULL,
	                                    Hora_preferente_preventa_telf_2 tinyint NULL,
	                                    Ampliacion_horario_preventa_telf nvarchar(300) NULL");


        }

        /// <summary>
        /// Widening nvarchar(10) to nvarchar(50) never loses data, so both ALTER COLUMN calls
        /// succeed whatever values exist, and the columns stay nullable. They fail only if the
        /// columns have not been created yet.
        /// </summary>
        [DateTime("30/05/2019")]
        public void Actualizacion_2019_05_30()
        {
            //cambios en campos personas
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Dia_preferente_visita_comercial nvarchar(50) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Dia_preferente_preventa_telf nvarchar(50) NULL");


        }

        /// <summary>
        /// Envio_rvc is NOT NULL with a named default of 0, so SQL Server fills every existing
        /// Centros row with 0 while adding the column. Any later removal of that default, which
        /// must happen before the column itself can be dropped, refers to it by the name
        /// DF_Centros_Envio_rvc.
        /// </summary>
        [DateTime("31/05/2019")]
        public void Actualizacion_2019_05_31()
        {
            //campos nuevos en centros (liquidaciones envio_rvc y series_albaranes_liq)
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Envio_rvc bit NOT NULL CONSTRAINT DF_Centros_Envio_rvc DEFAULT 0");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fk_empresa int NULL");

            // Liquidaciones.Fk_empresa was just added as NULL on every row, so this foreign key to
            // Empresas.Codigo validates nothing yet. From now on, any non-NULL value must exist in
            // Empresas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Empresas 
                                        FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");


        }

        /// <summary>
        /// This follows the same two steps as the company link above: the column is added first,
        /// then the foreign key to Centros.Codigo, which cannot be created before the column
        /// exists. A NULL centre stays allowed.
        /// </summary>
        [DateTime("01/06/2019")]
        public void Actualizacion_2019_06_01()
        {
            //campo nuevo centro en liquidaciones
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fk_centro int NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Centros 
                                        FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros (Codigo) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");


        }

        /// <summary>
        /// decimal(6,2) allows values up to 9999.99 in each of Margen_absoluto1 to
        /// Margen_absoluto10, and the tariff method below uses the same type for 11 to 20. This
        /// method adds no foreign key for Series_albaranes_liq.Empresa_habitual, unlike the
        /// Fk_empresa columns elsewhere in this class.
        /// </summary>
        [DateTime("02/06/2019")]
        public void Actualizacion_2019_06_02()
        {
            //campos nuevos series_alb_liq y empresas para alralia, y nuevos campos artículos margen absoluto
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD Empresa_habitual int NULL");
            // alralia_codigo_empresa holds at most two characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD alralia_codigo_empresa nvarchar(2) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                        Margen_absoluto1 decimal(6, 2) NULL,
	                                    Margen_absoluto2 decimal(6, 2) NULL,
	                                    Margen_absoluto3 decimal(6, 2) NULL,
                                        Margen_absoluto4 decimal(6, 2) NULL,
                                        Margen_absoluto5 decimal(6, 2) NULL,
                                        Margen_absoluto6 decimal(6, 2) NULL,
                                        Margen_absoluto7 decimal(6, 2) NULL,
                                        Margen_absoluto8 decimal(6, 2) NULL,
                                        Margen_absoluto9 decimal(6, 2) NULL,
                                        Margen_absoluto10 decimal(6, 2) NULL");


        }

        [DateTime("03/06/2019")]
        public void Actualizacion_2019_06_03()
        {
            //campos alralia paramet
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD BDD_Alta_Clientes VARCHAR(20) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD BDD_Alta_Articulos VARCHAR(20) NULL");
        }


        /// <summary>
        /// Adds tariffs 11 to 20 to Articulos. Each tariff gets a price in decimal(15,6) (up to
        /// 999999999.999999), an update date, a purchase margin in decimal(5,2) (up to 999.99) and
        /// an absolute margin in decimal(6,2). All forty columns go in one ALTER statement, so they
        /// are added together or not at all.
        /// </summary>
        [DateTime("04/06/2019")]
        public void Actualizacion04_06_2019()
        {
            //Cambios en articulos y parámetros para Diferentes Tarifas
            string sql = @"ALTER TABLE dbo.Articulos ADD
                        Tarifa11 decimal(15,6) NULL,
                        Tarifa12 decimal(15,6) NULL,
                        Tarifa13 decimal(15,6) NULL,
                        Tarifa14 decimal(15,6) NULL,
                        Tarifa15 decimal(15,6) NULL,
                        Tarifa16 decimal(15,6) NULL,
                        Tarifa17 decimal(15,6) NULL,
                        Tarifa18 decimal(15,6) NULL,
                        Tarifa19 decimal(15,6) NULL,
                        Tarifa20 decimal(15,6) NULL,
                        Fecha_act_tarifa11 datetime NULL,
                        Fecha_act_tarifa12 datetime NULL,
                        Fecha_act_tarifa13 datetime NULL,
                        Fecha_act_tarifa14 datetime NULL,
                        Fecha_act_tarifa15 datetime NULL,
                        Fecha_act_tarifa16 datetime NULL,
                        Fecha_act_tarifa17 datetime NULL,
                        Fecha_act_tarifa18 datetime NULL,
                        Fecha_act_tarifa19 datetime NULL,
                        Fecha_act_tarifa20 datetime NULL,
                        Margen_compra_tarifa11 decimal(5,2) NULL,
                        Margen_compra_tarifa12 decimal(5,2) NULL,
                        Margen_compra_tarifa13 decimal(5,2) NULL,
                        Margen_compra_tarifa14 decimal(5,2) NULL,
                        Margen_compra_tarifa15 decimal(5,2) NULL,
                        Margen_compra_tarifa16 decimal(5,2) NULL,
                        Margen_compra_tarifa17 decimal(5,2) NULL,
                        Margen_compra_tarifa18 decimal(5,2) NULL,
                        Margen_compra_tarifa19 decimal(5,2) NULL,
                        Margen_compra_tarifa20 decimal(5,2) NULL,
                        Margen_absoluto11 decimal(6,2) NULL,
                        Margen_absoluto12 decimal(6,2) NULL,
                        Margen_absoluto13 decimal(6,2) NULL,
                        Margen_absoluto14 decimal(6,2) NULL,
                        Margen_absoluto15 decimal(6,2) NULL,
                        Margen_absoluto16 decimal(6,2) NULL,
                        Margen_absoluto17 decimal(6,2) NULL,
                        Margen_absoluto18 decimal(6,2) NULL,
                        Margen_absoluto19 decimal(6,2) NULL,
                        Margen_absoluto20 decimal(6,2) NULL
                        ";
            db.ExecuteStoreCommand(sql);


            // On a nullable column, DEFAULT 0 fills existing Parametros rows with NULL, not 0,
            // because SQL Server applies a default to existing rows only for NOT NULL columns or
            // when WITH VALUES is given. Later inserts that omit these columns get 0. The defaults
            // have no names here, so SQL Server generates them, and dropping one later means
            // looking its name up first.
            sql = @"ALTER TABLE [dbo].[Parametros] ADD 
                    Tarifa11_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa12_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa13_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa14_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa15_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa16_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa17_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa18_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa19_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa20_iva_incluido bit NULL DEFAULT 0,
                    Desc_tarifa_11 nvarchar(100) NULL,
                    Desc_tarifa_12 nvarchar(100) NULL,
                    Desc_tarifa_13 nvarchar(100) NULL,
                    Desc_tarifa_14 nvarchar(100) NULL,
                    Desc_tarifa_15 nvarchar(100) NULL,
                    Desc_tarifa_16 nvarchar(100) NULL,
                    Desc_tarifa_17 nvarchar(100) NULL,
                    Desc_tarifa_18 nvarchar(100) NULL,
                    Desc_tarifa_19 nvarchar(100) NULL,
                    Desc_tarifa_20 nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// This must run after the method that added Tarifa11 to Tarifa20, or the first DROP fails.
        /// Dropping and re-adding discards any values stored in those ten price columns: afterwards
        /// every row holds NULL in them, and they come after all other Articulos columns. Their
        /// Fecha_act_tarifa, Margen_compra_tarifa and Margen_absoluto columns are not touched. Each
        /// DROP is a separate command, so an error partway leaves the earlier drops applied unless
        /// the caller runs the method inside a transaction.
        /// </summary>
        [DateTime("05/06/2019")]
        public void Actualizacion05_06_2019()
        {
            //Como los redondeos se hacian a 6 decimales en el mysql, en el sqlserver hay que reducir las columnas a 6 decimales para que coincida con los calculos de centralizacion
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa11");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa12 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa13 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa14 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa15 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa16 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa17 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa18 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa19 ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN Tarifa20 ");
            // The ten columns come back as decimal(15,6) NULL in a single ALTER statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos
                        ADD Tarifa11 decimal(15,6) NULL,                        
                        Tarifa12 decimal(15,6) NULL,
                        Tarifa13 decimal(15,6) NULL,
                        Tarifa14 decimal(15,6) NULL,
                        Tarifa15 decimal(15,6) NULL,
                        Tarifa16 decimal(15,6) NULL,
                        Tarifa17 decimal(15,6) NULL,
                        Tarifa18 decimal(15,6) NULL,
                        Tarifa19 decimal(15,6) NULL,
                        Tarifa20 decimal(15,6) NULL");
        }


        [DateTime("06/06/2019")]
        public void Actualizacion06_06_2019()
        {
            //subida a produccion
        }


        [DateTime("07/06/2019")]
        public void Actualizacion07_06_2019()
        {
            //subida a produccion
        }




        [DateTime("08/06/2019")]
        public void Actualizacion08_06_2019()
        {
        }

        /// <summary>
        /// The new Parametros flag is a nullable bit with no default, so existing rows read NULL
        /// rather than 0 until someone sets it.
        /// </summary>
        [DateTime("09/06/2019")]
        public void Actualizacion09_06_2019()
        {
            //campo modificar albaran o anticipo consumado
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Modif_alb_cosecha_con_liqs BIT NULL");
        }


        [DateTime("10/06/2019")]
        public void Actualizacion10_06_2019()
        {
            //subida prod
        }


        /// <summary>
        /// Alralia64 is also a nullable bit without a default, so code that reads it sees NULL as
        /// well as 0 and 1.
        /// </summary>
        [DateTime("11/06/2019")]
        public void Actualizacion11_06_2019()
        {
            //campo para alralia64
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Alralia64 BIT NULL");

        }


        /// <summary>
        /// nvarchar(30) limits Alralia_nombre_conexion to 30 characters.
        /// </summary>
        [DateTime("12/06/2019")]
        public void Actualizacion12_06_2019()
        {
            //campo para alralia64
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Alralia_nombre_conexion nvarchar(30) NULL");
        }

        /// <summary>
        /// The two columns are added by separate ALTER statements. If the second fails,
        /// Alralia_usuario already exists, and a repeat run then fails on the first statement.
        /// </summary>
        [DateTime("13/06/2019")]
        public void Actualizacion13_06_2019()
        {
            //campo para alralia64
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Alralia_usuario nvarchar(50) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Alralia_contraseña nvarchar(50) NULL");
        }


        /// <summary>
        /// As tinyint, Tipo_dto_venta_intranet ranges from 0 to 255.
        /// </summary>
        [DateTime("14/06/2019")]
        public void Actualizacion14_06_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tipo_dto_venta_intranet tinyint NULL");
        }


        /// <summary>
        /// Precio_neto uses decimal(15,6), the same precision as the other price columns in this
        /// class.
        /// </summary>
        [DateTime("15/06/2019")]
        public void Actualizacion15_06_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD Precio_neto decimal(15, 6) NULL");
        }


        /// <summary>
        /// Representante_master is NOT NULL with a named default of 0, so every existing person
        /// gets 0 when the column is added. Perm_liquidar_alb_ya_liquidado_def, by contrast, is
        /// nullable with no default and starts as NULL.
        /// </summary>
        [DateTime("16/06/2019")]
        public void Actualizacion16_06_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Representante_master bit NOT NULL CONSTRAINT DF_Personas_Representante_master DEFAULT 0");

            //liquidar albaran ya liquidado
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Perm_liquidar_alb_ya_liquidado_def bit NULL");
        }


        /// <summary>
        /// Id is a NOT NULL uniqueidentifier primary key with no default, so every insert must
        /// supply its own value, and a repeated Id is rejected. Nombre_form and Descripcion are
        /// also NOT NULL, so each insert must give both. TEXTIMAGE_ON [PRIMARY] stores the
        /// large-value varbinary(MAX) data of Lista_controles in the PRIMARY filegroup. Table and
        /// key are sent in one batch, CREATE first.
        /// </summary>
        [DateTime("18/06/2019")]
        public void Actualizacion18_06_2019()
        {

            //crear tabla Controles_pantallas
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Controles_pantallas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Nombre_form nvarchar(100) NOT NULL,
	                                    Descripcion nvarchar(100) NOT NULL,
	                                    Lista_controles varbinary(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                   ;
                                    ALTER TABLE dbo.Controles_pantallas ADD CONSTRAINT
	                                    PK_Controles_pantallas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");



        }

        /// <summary>
        /// smallint gives Alta_cliente_grupo_iva a range of -32768 to 32767.
        /// </summary>
        [DateTime("19/06/2019")]
        public void Actualizacion19_06_2019()
        {
            //alta cliente grupo iva
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Alta_cliente_grupo_iva smallint NULL");
        }


        [DateTime("20/06/2019")]
        public void Actualizacion20_06_2019()
        {
            //prueba nuevo sistema de conexion daconex
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Ejecutar_daconex_lanzador_en_local BIT NULL");
        }



        [DateTime("21/06/2019")]
        public void Actualizacion21_06_2019()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD
            rpt_carga_descarga nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("22/06/2019")]
        public void Actualizacion22_06_2019()
        {
            //campo para saber si un articulo está disponible para el representante estructura (caravana)
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD disponible_est_repre bit NULL");
        }


        /// <summary>
        /// The Parametros flag and the six Personas mail columns are added by independent
        /// statements. Mail_port is smallint, so it holds values from -32768 to 32767. All the new
        /// Personas columns are nullable, so existing people start with NULL in each of them.
        /// </summary>
        [DateTime("23/06/2019")]
        public void Actualizacion23_06_2019()
        {
            //prueba nuevo sistema de conexion daconex
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Alralia_ejecucion_local BIT NULL");


            //conexion propia del representante para poder realizar pruebas y pedir por aki
            string sql = @"ALTER TABLE dbo.Personas ADD
    Mail_port smallint NULL,
    Mail_host nvarchar(100) NULL,
    Mail_username nvarchar(100) NULL,
    Mail_password nvarchar(100) NULL,
    Mail_servidor_conexion_segura bit NULL,
    Mails_envio_prepedidos_online nvarchar(300) NULL";
            db.ExecuteStoreCommand(sql);
        }



        [DateTime("24/06/2019")]
        public void Actualizacion24_06_2019()
        {
            string sql = "ALTER TABLE dbo.Ped_venta_previo ADD Tipo_documento smallint NULL";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("25/06/2019")]
        public void Actualizacion25_06_2019()
        {
            //subir a produccion
        }




        [DateTime("26/06/2019")]
        public void Actualizacion26_06_2019()
        {

            //campo en articulo para saber en tienda online si se pueder hacer pedido de ese articulo
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Pedidos_tienda_online bit NULL");
        }



        [DateTime("27/06/2019")]
        public void Actualizacion27_06_2019()
        {
            //campos documentos inventario (faltaba)
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_cabecera ADD Id_filtro nvarchar(2) NULL");


        }

        [DateTime("28/06/2019")]
        public void Actualizacion28_06_2019()
        {

            //cambio plantilla alta cliente a crm
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Plantilla_cliente_alta nvarchar(15) NULL");


        }


        /// <summary>
        /// Albaran_fecha is DATETIME NULL, so existing Liquidaciones_lineas rows hold NULL until a
        /// value is written.
        /// </summary>
        [DateTime("29/06/2019")]
        public void Actualizacion29_06_2019()
        {
            //campos nuevos en liquidaciones lineas
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas ADD Albaran_fecha DATETIME NULL");
        }



        [DateTime("30/06/2019")]
        public void Actualizacion30_06_2019()
        {
            //campos nuevos en contratos venta lineas
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta_lineas ADD Fecha_entrega DATETIME NULL");
        }


        /// <summary>
        /// Fecha_hora is datetime, so it keeps both date and time in one column.
        /// </summary>
        [DateTime("01/07/2019")]
        public void Actualizacion01_07_2019()
        {
            //campos nuevos fecha y hora en copages (para alralia)
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Fecha_hora datetime NULL");
        }


        /// <summary>
        /// Five tables each get a nullable Fk_empresa followed by a foreign key to Empresas.Codigo,
        /// and each constraint call must follow the ALTER that adds its column. Existing rows hold
        /// NULL, which the constraints do not check, so creating them succeeds. New non-NULL values
        /// must exist in Empresas, and NO ACTION blocks deleting or renumbering a company that any
        /// of these rows still references. Each step is a separate command, so an error partway
        /// leaves the earlier tables already altered.
        /// </summary>
        [DateTime("02/07/2019")]
        public void Actualizacion02_07_2019()
        {
            //campos nuevos empresa para series de pedidos, albaranes, facturas
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra ADD Fk_empresa int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT FK_Contratos_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta ADD Fk_empresa int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta ADD CONSTRAINT FK_Contratos_venta_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra ADD Fk_empresa int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT FK_Ped_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Fk_empresa int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT FK_Alb_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Fk_empresa int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT FK_Fac_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

        }


        [DateTime("03/07/2019")]
        public void Actualizacion03_07_2019()
        {
            //campos nuevos en parámetros
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Alralia32_dawin BIT NULL");
        }


        [DateTime("04/07/2019")]
        public void Actualizacion04_07_2019()
        {
            //subir parches a producción
        }



        #endregion


    }
}

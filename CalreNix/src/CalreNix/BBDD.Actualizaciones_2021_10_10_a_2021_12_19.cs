/*
 * Schema upgrade steps for the application's SQL Server database. Each step is a public method of
 * BBDD that sends raw T-SQL text through db.ExecuteStoreCommand, with no parameters and no use of
 * the returned count. Every method carries a DateTimeAttribute whose day/month/year string matches
 * the year_month_day suffix of its name, and some method bodies are empty. Several steps build on
 * earlier ones: the Dav and Dav_lineas tables are created first and widened later, and some
 * columns are added in one step and then filled, tightened, or dropped in a later one. None of the
 * statements test whether an object already exists, so each step expects the schema exactly as the
 * earlier steps leave it.
 */
using System;
using Globales;
using System.Data.Entity;
using Mapster;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// The DateTimeAttribute string is written day/month/year and mirrors the year_month_day
        /// suffix of the method name; every step in this class follows that pairing.
        /// </summary>
        [DateTimeAttribute("10/10/2021")]
        public void Actualizacion_2021_10_10()
        {
            // The column is added as NULL so the ALTER succeeds on a table that already holds
            // rows. Actualizacion_2021_10_11 then fills it and makes it NOT NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Estado_desglose_albaranes tinyint NULL");
            // One command carries the whole batch, with statements separated by semicolons. Dav is
            // keyed by Numero_referencia through a clustered primary key with no identity or
            // default, so every insert must supply the number. Fk_destinatario and
            // Fk_transportista both reference Personas.Codigo. Dav_lineas is keyed by a
            // uniqueidentifier Id with no default, so callers must supply the Guid. Its NO ACTION
            // link to Dav blocks deleting a Dav that still has lines until
            // Actualizacion_2021_11_02 replaces that constraint.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Dav
	                                    (
	                                    Numero_referencia bigint NOT NULL,
	                                    Usuario_creacion nvarchar(20) NULL,
	                                    Usuario_modificacion nvarchar(20) NULL,
	                                    Fecha_creacion datetime NULL,
	                                    Fecha_modificacion datetime NULL,
	                                    Fecha_expedicion datetime NULL,
	                                    Fk_centro_salida int NULL,
	                                    Fk_destinatario nvarchar(15) NULL,
	                                    Fk_transportista nvarchar(15) NULL,
	                                    Indicaciones_transportista nvarchar(500) NULL,
	                                    Lugar_de_entrega nvarchar(500) NULL,
	                                    Autoridad_competente_lugar_salida nvarchar(1000) NULL,
	                                    Datos_complementarios_ac nvarchar(1000) NULL,
	                                    Certificados nvarchar(500) NULL,
	                                    Controles_ac nvarchar(1000) NULL,
	                                    Fk_empresa int NULL,
	                                    Firma_nombre nvarchar(100) NULL,
	                                    Firma_fecha datetime NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    PK_Dav PRIMARY KEY CLUSTERED 
	                                    (
	                                    Numero_referencia
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro_salida
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Destinatario FOREIGN KEY
	                                    (
	                                    Fk_destinatario
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Transportista FOREIGN KEY
	                                    (
	                                    Fk_transportista
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    CREATE TABLE dbo.Dav_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Numero_linea int NULL,
	                                    Fk_numero_referencia bigint NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Articulo_descripcion nvarchar(100) NULL,
	                                    Lote nvarchar(20) NULL,
	                                    Cantidad decimal(15, 2) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    PK_Dav_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    FK_Dav_lineas_Dav FOREIGN KEY
	                                    (
	                                    Fk_numero_referencia
	                                    ) REFERENCES dbo.Dav
	                                    (
	                                    Numero_referencia
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    FK_Dav_lineas_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// This step turns the nullable column from the previous step into a required one with a
        /// default of 0. The three commands only work in the order written.
        /// </summary>
        [DateTimeAttribute("11/10/2021")]
        public void Actualizacion_2021_10_11()
        {
            // This runs first because the NOT NULL change below fails while any row still holds
            // NULL. There is no WHERE clause, so every existing row is set to 0.
            this.db.ExecuteStoreCommand("UPDATE Alb_liq set Estado_desglose_albaranes=0");

            // Restating the column with NOT NULL makes SQL Server check every row. The UPDATE
            // above guarantees that this check passes.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ALTER COLUMN Estado_desglose_albaranes tinyint NOT NULL");

            // The default covers inserts that omit the column. Without it, those inserts would
            // fail now that the column rejects NULL.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
                                    DF_Alb_liq_Estado_desglose_albaranes DEFAULT 0 FOR Estado_desglose_albaranes");
        }

        [DateTimeAttribute("12/10/2021")]
        public void Actualizacion_2021_10_12()
        {
            // Both flags are nullable bits, so existing Secciones rows read NULL, which is neither
            // true nor false, until a value is stored.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Liq_inm_bascula_quilos_brutos BIT NULL,
	                                Liq_rend_quilos_brutos BIT NULL
                                 ");

        }

        [DateTimeAttribute("13/10/2021")]
        public void Actualizacion_2021_10_13()
        {
            // Columns with the same names are removed from Parametros in a single two-statement
            // command. Each DROP COLUMN raises an error if its column is absent.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN Liq_inm_bascula_quilos_brutos;
	                                ALTER TABLE dbo.Parametros DROP COLUMN Liq_rend_quilos_brutos
                                 ");
        }

        [DateTimeAttribute("14/10/2021")]
        public void Actualizacion_2021_10_14()
        {
            // One ADD list adds both Sage-named columns in a single statement.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta ADD Serie_sage nvarchar(2) NULL,Canal_sage nvarchar(3) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Proyecto] ADD Fk_cliente nvarchar(15) NULL");

            // WITH CHECK makes SQL Server validate existing rows. Fk_cliente was added just above
            // as NULL everywhere, so the check finds nothing to reject, and only later values must
            // match a Personas.Codigo.
            this.db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Proyecto]  WITH CHECK ADD  CONSTRAINT [FK_Proyecto_cliente] FOREIGN KEY([Fk_cliente])
                REFERENCES [dbo].[Personas] ([Codigo])");
        }

        /// <summary>
        /// The body is empty, so invoking this step changes nothing.
        /// </summary>
        [DateTimeAttribute("15/10/2021")]
        public void Actualizacion_2021_10_15()
        {}

        [DateTimeAttribute("16/10/2021")]
        public void Actualizacion_2021_10_16()
        {
            // This extends the Dav table created by Actualizacion_2021_10_10 with three nullable
            // text columns. Existing Dav rows get NULL in each.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav ADD
	                                Firma_localidad nvarchar(100) NULL,
	                                Autorizado_por nvarchar(1000) NULL,
	                                Numero_autorizacion nvarchar(100) NULL
                                                                    ");
        }

        [DateTimeAttribute("17/10/2021")]
        public void Actualizacion_2021_10_17()
        {
        }

        [DateTimeAttribute("18/10/2021")]
        public void Actualizacion_2021_10_18()
        {
        }
        

        [DateTimeAttribute("19/10/2021")]
        public void Actualizacion_2021_10_19()
        {
            // Each of the four commands here is sent separately, and each touches a different
            // column set.
            this.db.ExecuteStoreCommand("ALTER TABLE Articulos ADD No_act_tarifas_fenrinex BIT NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Dav ADD Medio_transporte nvarchar(100) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Dav ADD Matricula nvarchar(50) NULL");
            // Four columns go to Dav_lineas in one ADD list. decimal(5,2) on Grado and Densidad
            // allows values up to 999.99, so 12.5 is stored as 12.50.
            this.db.ExecuteStoreCommand("ALTER TABLE Dav_lineas ADD Cosecha nvarchar(50) NULL,Grado decimal(5,2) NULL,Densidad decimal(5,2) NULL,Residuos nvarchar(50) NULL");
        }

        [DateTimeAttribute("20/10/2021")]
        public void Actualizacion_2021_10_20()
        {
            // This adds twenty sales columns, Tarifa1_anterior to Tarifa20_anterior, and two
            // purchase columns. Each is decimal(15,6), which keeps six decimals and up to nine
            // integer digits, so 123456789.123456 fits and 1000000000 does not.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                        Tarifa1_anterior decimal(15,6) NULL,
                        Tarifa2_anterior decimal(15,6) NULL,
                        Tarifa3_anterior decimal(15,6) NULL,
                        Tarifa4_anterior decimal(15,6) NULL,
                        Tarifa5_anterior decimal(15,6) NULL,
                        Tarifa6_anterior decimal(15,6) NULL,
                        Tarifa7_anterior decimal(15,6) NULL,
                        Tarifa8_anterior decimal(15,6) NULL,
                        Tarifa9_anterior decimal(15,6) NULL,
                        Tarifa10_anterior decimal(15,6) NULL,
                        Tarifa11_anterior decimal(15,6) NULL,
                        Tarifa12_anterior decimal(15,6) NULL,
                        Tarifa13_anterior decimal(15,6) NULL,
                        Tarifa14_anterior decimal(15,6) NULL,
                        Tarifa15_anterior decimal(15,6) NULL,
                        Tarifa16_anterior decimal(15,6) NULL,
                        Tarifa17_anterior decimal(15,6) NULL,
                        Tarifa18_anterior decimal(15,6) NULL,
                        Tarifa19_anterior decimal(15,6) NULL,
                        Tarifa20_anterior decimal(15,6) NULL,
                        Tarifa1_compra_anterior decimal(15,6) NULL,
                        Tarifa2_compra_anterior decimal(15,6) NULL");
        }

        [DateTimeAttribute("21/10/2021")]
        public void Actualizacion_2021_10_21()
        {
        }

        [DateTimeAttribute("22/10/2021")]
        public void Actualizacion_2021_10_22()
        {
            // These columns are only added here and are filled by Actualizacion_2021_10_23. The
            // SerieTipoDoc width of 4 holds the three-letter code written there.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    SerieTipoDoc nvarchar(4) NULL,
	                                Serie_documento nvarchar(4) NULL,
	                                Numero_documento bigint NULL");
        }

        [DateTimeAttribute("23/10/2021")]
        public void Actualizacion_2021_10_23()
        {
            // Only lines whose Fk_liquidacion matches a Liquidaciones.Id are changed: they get the
            // literal 'LIQ' plus that liquidation's Serie and Numero. Lines with a NULL or
            // unmatched Fk_liquidacion keep NULL in all three columns.
            this.db.ExecuteStoreCommand(@"update P
                                        SET P.SerieTipoDoc='LIQ', P.Serie_documento= L.Serie, P.Numero_documento= L.Numero
                                        FROM Pagos_cuenta_lineas P INNER JOIN Liquidaciones L ON P.Fk_liquidacion= L.Id");
        }

        

        [DateTimeAttribute("24/10/2021")]
        public void Actualizacion_2021_10_24()
        {
           // The new flag is nullable, so existing articles hold NULL rather than a false bit.
           this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Reto_denominacion_comun BIT NULL
                               ");
        }

        [DateTimeAttribute("25/10/2021")]
        public void Actualizacion_2021_10_25()
        {
        }

        [DateTimeAttribute("26/10/2021")]
        public void Actualizacion_2021_10_26()
        {
            // ALTER COLUMN restates the whole column, so besides the width of 6 it leaves
            // Serie_defecto nullable whatever it was before.
            this.db.ExecuteStoreCommand(@"ALTER TABLE  Plantilla_actualizacion ALTER COLUMN Serie_defecto nvarchar(6) NULL");
        }

        [DateTimeAttribute("27/10/2021")]
        public void Actualizacion_2021_10_27()
        {
            // The column and its foreign key are added in one batch. The new Fk_serie_ped_venta
            // must be nvarchar(4) so it can reference Series_pedidos_venta.Serie, and existing
            // articles start as NULL, which the constraint does not check.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                        Fk_serie_ped_venta nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT

                                        FK_Articulos_Series_pedidos_venta FOREIGN KEY
                                        (
                                        Fk_serie_ped_venta
                                        ) REFERENCES dbo.Series_pedidos_venta
                                        (
                                        Serie
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION ");

            // Dav gets the same document-reference column trio, with the same types and widths,
            // that Pagos_cuenta_lineas received in Actualizacion_2021_10_22.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav ADD SerieTipoDoc nvarchar(4) NULL,Serie_documento nvarchar(4) NULL,Numero_documento bigint NULL");
        }

        [DateTimeAttribute("28/10/2021")]
        public void Actualizacion_2021_10_28()
        {
        }

        [DateTimeAttribute("29/10/2021")]
        public void Actualizacion_2021_10_29()
        {
        }

        [DateTimeAttribute("30/10/2021")]
        public void Actualizacion_2021_10_30()
        {
            // Three nullable columns are added to Calidad in one statement. The following step
            // adds a fourth column of the same group.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Serie_doc_ext nvarchar(10) NULL, Numero_doc_ext bigint NULL, Fecha_doc_ext datetime NULL");
        }

        [DateTimeAttribute("31/10/2021")]
        public void Actualizacion_2021_10_31()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Codigo_persona_doc_ext nvarchar(10) NULL");
        }

        [DateTimeAttribute("01/11/2021")]
        public void Actualizacion_2021_11_01()
        {
            // Notas_planificacion holds up to 1000 characters. Cantidad_proxima_produccion uses
            // decimal(15,2), so a value such as 2500.5 is stored as 2500.50.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
                                    Notas_planificacion nvarchar(1000) NULL,
                                    Cantidad_proxima_produccion decimal(15, 2) NULL");
        }

        [DateTimeAttribute("02/11/2021")]
        public void Actualizacion_2021_11_02()
        {
            // The old constraint has to be dropped first because a constraint name can exist only
            // once in a schema. Recreating FK_Dav_lineas_Dav under the same name would otherwise
            // fail.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav");
            // The recreated link cascades deletes, so deleting a Dav row now removes its
            // Dav_lineas rows as well instead of being blocked. Updates of Numero_referencia are
            // still refused while lines point to it.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
                                       FK_Dav_lineas_Dav FOREIGN KEY
                                       (
                                       Fk_numero_referencia
                                       ) REFERENCES dbo.Dav
                                       (
                                       Numero_referencia
                                       ) ON UPDATE  NO ACTION
                                         ON DELETE CASCADE");

             }

        [DateTimeAttribute("03/11/2021")]
        public void Actualizacion_2021_11_03()
        {
            // decimal(5,2) caps the percentage at 999.99, and a value like 7.125 is rounded to two
            // decimals.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Porcent_desviacion_prod decimal(5,2) NULL");
        }

        [DateTimeAttribute("04/11/2021")]
        public void Actualizacion_2021_11_04()
        {
            // Orden is a plain nullable int. No index or uniqueness is placed on it.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op  ADD Orden INT null");
        }

        [DateTimeAttribute("05/11/2021")]
        public void Actualizacion_2021_11_05()
        {
            // This adds creation and modification audit columns to Fincas. The user columns are
            // nvarchar(30), and existing rows hold NULL in all four.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion datetime NULL");
        }

        [DateTimeAttribute("06/11/2021")]
        public void Actualizacion_2021_11_06()
        {
            // GTIN13 is sized to exactly 13 characters, so longer codes are rejected on write.
            // Bultos is decimal(15,2), while the unit and box counts are whole-number ints.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets_lineas ADD
                                    GTIN13 nvarchar(13) NULL,
	                                Unidades_por_caja int NULL,
                                    Cajas_por_palet int NULL,
                                    Bultos decimal (15, 2) NULL,
	                                Fecha_caducidad datetime NULL");
        }

        [DateTimeAttribute("07/11/2021")]
        public void Actualizacion_2021_11_07()
        {
        }

        [DateTimeAttribute("08/11/2021")]
        public void Actualizacion_2021_11_08()
        {
            // Replica_serie is nvarchar(6), and together with Replica_numero it forms a
            // series/number pair on Alb_liq.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                    Replica_serie nvarchar(6) NULL,Replica_numero bigint NULL");
            // The decimal(15,6) type here keeps six decimals on the line quantity.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Replica_cantidad_original decimal(15,6) NULL");
        }

        /// <summary>
        /// The body is empty, so invoking this step changes nothing.
        /// </summary>
        [DateTimeAttribute("12/11/2021")]
        public void Actualizacion_2021_11_12()
        {
        }

        [DateTimeAttribute("13/11/2021")]
        public void Actualizacion_2021_11_13()
        {
            // Serie_entrada is added nullable, so existing Safata rows read NULL.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ADD Serie_entrada nvarchar(6) NULL");
        }

        [DateTimeAttribute("14/11/2021")]
        public void Actualizacion_2021_11_14()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Socio_doc_origen nvarchar(20) NULL");
        }

        [DateTimeAttribute("15/11/2021")]
        public void Actualizacion_2021_11_15()
        {
        }

        [DateTimeAttribute("16/11/2021")]
        public void Actualizacion_2021_11_16()
        {
        }

        [DateTimeAttribute("17/11/2021")]
        public void Actualizacion_2021_11_17()
        {
        }

        [DateTimeAttribute("18/11/2021")]
        public void Actualizacion_2021_11_18()
        {
           // Five nullable columns are added in one statement: a series/number pair plus three
           // decimal(15,2) amounts.
           this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD
	                                Pa_serie_copage nvarchar(4) NULL,
	                                Pa_numero_copage bigint NULL,
	                                Pa_rend_copage decimal(15, 2) NULL,
	                                Pa_rend_salidas_copage decimal(15, 2) NULL,
	                                Pa_estimacion_ri decimal(15, 2) NULL");
        }

        [DateTimeAttribute("19/11/2021")]
        public void Actualizacion_2021_11_19()
        {
            // The column goes in first, then the foreign key in a separate command, because the
            // constraint below names Fk_perfil_jornada. The key only accepts values present in
            // Perfiles_jornadas.Id, while NULL stays allowed.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD Tipo_uso_perfil tinyint NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Fk_perfil_jornada nvarchar(10) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	                                    FK_Hoja_carga_cabecera_Perfiles_jornadas FOREIGN KEY
	                                    (Fk_perfil_jornada) 
                                        REFERENCES dbo.Perfiles_jornadas
	                                    (Id) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");
        }

        [DateTimeAttribute("20/11/2021")]
        public void Actualizacion_2021_11_20()
        {
        }

        [DateTimeAttribute("21/11/2021")]
        public void Actualizacion_2021_11_21()
        {
            // The column name contains the letter ñ, and SQL Server accepts it because the literal
            // is sent as Unicode text.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Control_añada_variedad_compras BIT NULL");
        }

        [DateTimeAttribute("22/11/2021")]
        public void Actualizacion_2021_11_22()
        {
            // This adds a nullable bit to Parametros; existing rows read NULL until set.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_validar_lote_utilizado BIT NULL");
        }

        [DateTimeAttribute("23/11/2021")]
        public void Actualizacion_2021_11_23()
        {
        }

        [DateTimeAttribute("24/11/2021")]
        public void Actualizacion_2021_11_24()
        {
            // Building the SQL in a local string before the call behaves the same as passing the
            // literal directly, as the other steps do.
            String sql = @"ALTER TABLE dbo.Op ADD
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_modificacion datetime null";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("25/11/2021")]
        public void Actualizacion_2021_11_25()
        {
            // Situacion_anterior allows up to 2000 characters on each Op row.
            String sql = @"ALTER TABLE dbo.Op ADD
            Situacion_anterior nvarchar(2000) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("26/11/2021")]
        public void Actualizacion_2021_11_26()
        {
            // This adds a nullable bit to Parametros.
            String sql = @"ALTER TABLE dbo.Parametros ADD  No_modificar_cod_barras_en_ft bit NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("27/11/2021")]
        public void Actualizacion_2021_11_27()
        {
            // Serie_numero_factura_sii allows up to 40 characters on Fac_compra.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Serie_numero_factura_sii nvarchar(40) NULL");
        }

        [DateTimeAttribute("28/11/2021")]
        public void Actualizacion_2021_11_28()
        {
            // The same five-column state block is added to both Personas_direcciones and Marca.
            // Actualizacion_2021_12_01 later removes all five from Marca and four from
            // Personas_direcciones.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD
                                                    Estado tinyint NULL,
                                                    Fecha_hora_temporal datetime NULL,
                                                    Fecha_hora_validado datetime NULL,
                                                    Codigo_usuario_temporal nvarchar(20) NULL,
                                                    Codigo_usuario_validado nvarchar(20) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD
                                                    Estado tinyint NULL,
                                                    Fecha_hora_temporal datetime NULL,
                                                    Fecha_hora_validado datetime NULL,
                                                    Codigo_usuario_temporal nvarchar(20) NULL,
                                                    Codigo_usuario_validado nvarchar(20) NULL");
        }

        [DateTimeAttribute("29/11/2021")]
        public void Actualizacion_2021_11_29()
        {
            // The unique index makes the pair Fk_serie plus Numero unique across Op. Creating it
            // fails if existing rows already repeat a pair. With IGNORE_DUP_KEY OFF, any later
            // insert or update that repeats a pair fails with an error instead of being skipped.
            this.db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_OpPK2 ON dbo.Op
	                                    (
	                                    Fk_serie,
	                                    Numero
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

        }

        [DateTimeAttribute("01/12/2021")]
        public void Actualizacion_2021_12_01()
        {
            // All five Marca columns added by Actualizacion_2021_11_28 are removed. This works
            // only because no constraint or index was created on them.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca
                                    DROP COLUMN Estado, Fecha_hora_temporal, Fecha_hora_validado, Codigo_usuario_temporal, Codigo_usuario_validado");


            // Expediente_marca receives a three-column state group: a tinyint, a datetime, and a
            // user code.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_marca ADD
                                        Estado tinyint NULL,
	                                    Fecha_estado datetime NULL,
	                                    Usuario_estado nvarchar(20) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Ruta_hc nvarchar(10) NULL");


            // Estado is left out of the drop list, so Personas_direcciones keeps its tinyint state
            // and only loses the four timestamp and user columns.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones
                                    DROP COLUMN Fecha_hora_temporal, Fecha_hora_validado, Codigo_usuario_temporal, Codigo_usuario_validado");

            // After the drop above, Personas_direcciones has the same Estado, Fecha_estado and
            // Usuario_estado shape that Expediente_marca received in this step.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD
	                                    Fecha_estado datetime NULL,
	                                    Usuario_estado nvarchar(20) NULL");

        }

        [DateTimeAttribute("02/12/2021")]
        public void Actualizacion_2021_12_02()
        {
            // ALTER COLUMN fixes the Socio column as nvarchar(15) and nullable. If it held longer
            // values, SQL Server refuses the change rather than truncating them.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ALTER COLUMN Socio nvarchar(15) NULL");
        }

        [DateTimeAttribute("03/12/2021")]
        public void Actualizacion_2021_12_03()
        {
        }

        [DateTimeAttribute("04/12/2021")]
        public void Actualizacion_2021_12_04()
        {
        }

        [DateTimeAttribute("05/12/2021")]
        public void Actualizacion_2021_12_05()
        {
        }

        [DateTimeAttribute("06/12/2021")]
        public void Actualizacion_2021_12_06()
        {
            // Codigo_origen is restated as nvarchar(100) and nullable.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantilla_conversion_linea ALTER COLUMN Codigo_origen nvarchar(100) NULL");
        }

        [DateTimeAttribute("07/12/2021")]
        public void Actualizacion_2021_12_07()
        {
            // Transformar_lote_edi is a nullable tinyint, so it holds 0 to 255 or NULL.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Transformar_lote_edi tinyint NULL");
        }

        [DateTimeAttribute("08/12/2021")]
        public void Actualizacion_2021_12_08()
        {
        }

        [DateTimeAttribute("09/12/2021")]
        public void Actualizacion_2021_12_09()
        {
            // This adds a nullable Notas column of up to 1000 characters.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calendarios_operarios ADD Notas nvarchar(1000) NULL");
        }

        [DateTimeAttribute("10/12/2021")]
        public void Actualizacion_2021_12_10()
        {
            // decimal(5,2) lets Dias_efectivos hold fractional days, such as 0.50, up to 999.99.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos ADD Dias_efectivos decimal (5, 2) NULL");
        }

        [DateTimeAttribute("11/12/2021")]
        public void Actualizacion_2021_12_11()
        {
            // The column and its foreign key to Operarios.Codigo are added in one batch. Existing
            // Op rows start with NULL, which the constraint does not check.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
                                            Fk_operario nvarchar(10) NULL
                                        ;
                                        ALTER TABLE dbo.Op ADD CONSTRAINT
                                            FK_Op_Operarios FOREIGN KEY
                                            (
                                            Fk_operario

                                            ) REFERENCES dbo.Operarios
                                            (
                                            Codigo

                                            ) ON UPDATE  NO ACTION
                                             ON DELETE  NO ACTION");
        }

        [DateTimeAttribute("12/12/2021")]
        public void Actualizacion_2021_12_12()
        {
            // rpt_op_sat is added to Parametros as text of up to 100 characters.
            String sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_op_sat nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("13/12/2021")]
        public void Actualizacion_2021_12_13()
        {
            // Usuario and Password are stored as plain nvarchar(50) columns on Maquinas.
            String sql = @"ALTER TABLE dbo.Maquinas ADD
                            Usuario nvarchar(50) NULL,
	                        Password nvarchar(50) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("14/12/2021")]
        public void Actualizacion_2021_12_14()
        {
            // This adds a nullable bit to Formas_de_pago.
            String sql = @"ALTER TABLE dbo.Formas_de_pago ADD Maquina_automatica_efectivo bit NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("16/12/2021")]
        public void Actualizacion_2021_12_16()
        {
        }

        [DateTimeAttribute("17/12/2021")]
        public void Actualizacion_2021_12_17()
        {
            // Horas_previstas is created here as int. Actualizacion_2021_12_18 widens it to
            // decimal.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD Fk_contacto int NULL, Prioridad_proceso tinyint NULL, Horas_previstas int NULL");
            // The composite key pairs the existing Fk_persona with the new Fk_contacto, so
            // Personas_contactos must have a unique key on those two columns. SQL Server skips the
            // check on any row where either column is NULL, so existing rows pass.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Personas_contactos FOREIGN KEY
	                                    (Fk_persona, Fk_contacto) 
                                        REFERENCES dbo.Personas_contactos
	                                    (Fk_persona, Fk_contacto)
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION");
        }

        [DateTimeAttribute("18/12/2021")]
        public void Actualizacion_2021_12_18()
        {
            // Converting int to decimal(10,2) keeps whole numbers exactly, so 8 becomes 8.00. Any
            // stored value above 99999999.99 makes the ALTER fail with an overflow.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ALTER COLUMN Horas_previstas decimal (10,2) NULL");
        }


        /// <summary>
        /// The body is empty, so invoking this step changes nothing.
        /// </summary>
        [DateTimeAttribute("19/12/2021")]
        public void Actualizacion_2021_12_19()
        {
        }

 


    }
}

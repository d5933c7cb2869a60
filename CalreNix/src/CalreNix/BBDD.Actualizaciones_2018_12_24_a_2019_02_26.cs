/*
 * Each method of this partial class is one step of a schema migration run against the database
 * behind the shared `db` field. Each step sends SQL Server DDL or data updates through
 * `db.ExecuteStoreCommand`, and each carries a `DateTime` attribute whose day/month/year string
 * matches the suffix of the method name. Many steps depend on earlier ones: they alter, fill or
 * drop columns and tables that a previous step created. So the steps must run once each and in
 * their name order. Running one twice fails, because none of them checks whether a column, table
 * or constraint already exists.
 */
using BelteFen;
using Globales;
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// Creates a lookup table keyed by `Codigo` and links `Personas_grupos` to it. The table
        /// and its primary key must exist before the foreign key is added, because a foreign key
        /// has to reference a primary key or unique constraint. `Fk_clase` is nullable, so existing
        /// group rows (all NULL after the ADD) satisfy the new constraint without any data change.
        /// </summary>
        [DateTime("24/12/2018")]
        public void Actualizacion_2018_12_24()
        {
            string sql = @"CREATE TABLE dbo.Clases_grupos_persona
                        (
                        Codigo nvarchar(10) NOT NULL,
                        Descripcion nvarchar(100) NULL
	                    )  ON[PRIMARY];

                    ALTER TABLE dbo.Clases_grupos_persona ADD CONSTRAINT
                        PK_Clases_grupos_persona PRIMARY KEY CLUSTERED
                        (
                        Codigo

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE dbo.Personas_grupos ADD
                        Fk_clase nvarchar(10) NULL;

                    ALTER TABLE dbo.Personas_grupos ADD CONSTRAINT
                        FK_Personas_grupos_Clases_grupos_persona FOREIGN KEY
                        (
                        Fk_clase

                        ) REFERENCES dbo.Clases_grupos_persona
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";//Fin sql

            // The four statements go as one batch in a single call. A failure partway can leave
            // the earlier statements applied, and that blocks a plain rerun.
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds two nullable percentage-style columns. decimal(5,2) holds at most 999.99, so a
        /// value such as 1000 is rejected on write.
        /// </summary>
        [DateTime("25/12/2018")]
        public void Actualizacion_2018_12_25()
        {
            string sql = @"ALTER TABLE Personas ADD Descuento_pp_prov decimal(5,2) NULL,Descuento_esp_prov decimal(5,2) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("26/12/2018")]
        public void Actualizacion_2018_12_26()
        {
            // Creates a table keyed by the web user name. `Fk_persona` gets no foreign key here,
            // so nothing ties it to an existing person row.
            string sql = @"CREATE TABLE dbo.Web_personas_socios
                        (
                        Usuario_web nvarchar(50) NOT NULL,
                        Nombre_usuario nvarchar(200) NULL,
                        Fk_persona nvarchar(15) NULL,
                        Codigo_socio nvarchar(20) NULL
                        )  ON[PRIMARY]
                        ;
                        ALTER TABLE dbo.Web_personas_socios ADD CONSTRAINT
                        PK_Web_personas_socios PRIMARY KEY CLUSTERED
                        (
                        Usuario_web

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Same pattern as the person-group step, applied to article groups: first the lookup table
        /// with its primary key, then the nullable `Fk_clase` on `articulos_grupos`, then the
        /// foreign key.
        /// </summary>
        [DateTime("27/12/2018")]
        public void Actualizacion_2018_12_27()
        {
            string sql = @"CREATE TABLE dbo.Clases_grupos_articulos
                        (
                        Codigo nvarchar(10) NOT NULL,
                        Descripcion nvarchar(100) NULL
	                    )  ON[PRIMARY];

                    ALTER TABLE dbo.Clases_grupos_articulos ADD CONSTRAINT
                        PK_Clases_grupos_articulos PRIMARY KEY CLUSTERED
                        (
                        Codigo

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE dbo.articulos_grupos ADD
                        Fk_clase nvarchar(10) NULL;

                    ALTER TABLE dbo.articulos_grupos ADD CONSTRAINT
                        FK_articulos_grupos_Clases_grupos_articulos FOREIGN KEY
                        (
                        Fk_clase

                        ) REFERENCES dbo.Clases_grupos_articulos
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";//Fin sql

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("28/12/2018")]
        public void Actualizacion_2018_12_28()
        {
            // Both new `Parametros` columns are nullable ints, so existing rows read NULL until
            // something sets them.
            string sql = @"ALTER TABLE Parametros ADD Cp_fraccion_minutos int NULL,Cp_desprecio_primeros_minutos int NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// The body is empty: invoking this step changes nothing in the database.
        /// </summary>
        [DateTime("29/12/2018")]
        public void Actualizacion_2018_12_29()
        {

        }

        [DateTime("30/12/2018")]
        public void Actualizacion_2018_12_30()
        {

        }

        [DateTime("01/01/2019")]
        public void Actualizacion_2019_01_01()
        {
            // One ALTER adds all three columns at once. If it fails, none of them is added.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Fecha_ult_cierre_inv Datetime NULL,Usuario_ult_cierre_inv nvarchar(30) NULL,Fecha_real_ult_cierre_inv Datetime NULL");

        }
        [DateTime("02/01/2019")]
        public void Actualizacion_2019_01_02()
        {

        }
        [DateTime("03/01/2019")]
        public void Actualizacion_2019_01_03()
        {

        }
        [DateTime("04/01/2019")]
        public void Actualizacion_2019_01_04()
        {
            // Nullable bit: existing person rows hold NULL, not 0, after this runs.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Firma_digital_tpv bit NULL");
        }
        [DateTime("05/01/2019")]
        public void Actualizacion_2019_01_05()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Firma_digital_tpv_alb bit NULL");
        }
        [DateTime("06/01/2019")]
        public void Actualizacion_2019_01_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.OP_control_pesos_cabecera ADD Terminal_creacion smallint NULL");
        }

        [DateTime("07/01/2019")]
        public void Actualizacion_2019_01_07()
        {

        }
        [DateTime("08/01/2019")]
        public void Actualizacion_2019_01_08()
        {
            // Two separate calls. If the second fails, `Alb_liq` already has `Id_filtro`, and a
            // rerun would fail on the first ALTER.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Id_filtro nvarchar(4) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Id_filtro nvarchar(4) NULL");
        }
        [DateTime("09/01/2019")]
        public void Actualizacion_2019_01_09()
        {
            // These three columns start as int. A later step converts them to decimal(10,2).
            db.ExecuteStoreCommand("ALTER TABLE Operarios ADD Horas_semanales int NULL,Horas_complementarias INT NULL,Horas_comp_voluntarias int NULL");
        }
        [DateTime("10/01/2019")]
        public void Actualizacion_2019_01_10()
        {
            // The column is NOT NULL, so the DEFAULT 0 is what lets SQL Server add it to a table
            // that already has rows. Each existing row gets 0, and the default constraint receives
            // a system-generated name.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Precios_campañas ADD Desactivado bit NOT NULL DEFAULT 0");
        }
        [DateTime("11/01/2019")]
        public void Actualizacion_2019_01_11()
        {
            // The unique constraint on (`Serie`, `Numero`) must be created before the `Alb_liq`
            // foreign key below, which references those two columns. It fails if `Liquidaciones`
            // already holds duplicate `Serie`/`Numero` pairs.
            string sql = @" ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
                                    IX_Liquidaciones UNIQUE NONCLUSTERED
                                    (
                                    Serie,
                                    Numero

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // Adds the two referencing columns and then the composite foreign key in one batch.
            // The columns are nullable, so existing `Alb_liq` rows (NULL in both) pass the
            // constraint check.
            sql = @" ALTER TABLE dbo.Alb_liq ADD
                                        Fk_serie_liq_def nvarchar(4) NULL,
	                                    Fk_numero_liq_def bigint NULL
                                    ;
                                    ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
                                        FK_Alb_liq_Liquidaciones FOREIGN KEY
                                        (
                                        Fk_serie_liq_def,
                                        Fk_numero_liq_def

                                        ) REFERENCES dbo.Liquidaciones
                                        (
                                        Serie,
                                        Numero
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION";
            // Runs only after the first call has succeeded. An exception there stops the method
            // before this line.
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Converts the int hour columns added earlier to decimal(10,2), one column per call.
        /// Existing values keep their amount, for example 40 becomes 40.00. decimal(10,2) allows at
        /// most 8 integer digits, so any stored int above 99,999,999 makes that ALTER fail.
        /// </summary>
        [DateTime("12/01/2019")]
        public void Actualizacion_2019_01_12()
        {
            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_semanales decimal(10, 2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_complementarias decimal(10, 2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_comp_voluntarias decimal(10, 2) NULL");
        }
        [DateTime("13/01/2019")]
        public void Actualizacion_2019_01_13()
        {

        }
        [DateTime("14/01/2019")]
        public void Actualizacion_2019_01_14()
        {
            // Adds a nullable int parameter and a nullable bit flag on the weighing header. The
            // next step fills the parameter.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Pesadas_minimas_generar_pesos_directo int NULL");
            db.ExecuteStoreCommand("ALTER TABLE OP_control_pesos_cabecera ADD Autogenerada BIT NULL");

        }

        [DateTime("15/01/2019")]
        public void Actualizacion_2019_01_15()
        {
            // Copies `pesadas_tara` into the column added in the previous step for every
            // `Parametros` row; there is no WHERE clause. It must run after that step, or the
            // column does not exist.
            db.ExecuteStoreCommand("update parametros set Pesadas_minimas_generar_pesos_directo=pesadas_tara");

        }

        [DateTime("16/01/2019")]
        public void Actualizacion_2019_01_16()
        {

        }

        [DateTime("17/01/2019")]
        public void Actualizacion_2019_01_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE parametros ADD Emails_notif_vacaciones_web nvarchar(300) NULL");
            // Nullable bit, so existing job profiles hold NULL until set.
            db.ExecuteStoreCommand("ALTER TABLE Perfiles_jornadas ADD Disponible_web BIT NULL");

        }

        [DateTime("18/01/2019")]
        public void Actualizacion_2019_01_18()
        {
            // Changes one row only. If no `Parametros_analisis` row has `Codigo` 1018, zero rows
            // are affected and no error is raised.
            db.ExecuteStoreCommand("UPDATE Parametros_analisis SET Tipo_valor=2 WHERE Codigo=1018");
        }


        [DateTime("19/01/2019")]
        public void Actualizacion_2019_01_19()
        {
            // Both signature columns on `Facturas_simpl_cabecera` (this one and the next step's
            // `Firma`) are dropped again by a later step, which therefore requires them to exist.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Firma_digital varbinary(MAX) NULL");
        }
        [DateTime("20/01/2019")]
        public void Actualizacion_2019_01_20()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Firma nvarchar(MAX) NULL");
        }

        [DateTime("21/01/2019")]
        public void Actualizacion_2019_01_21()
        {
            // decimal(15,6) keeps six decimal places and up to 9 integer digits, for example
            // 123456789.123456.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD Importe_base_irpf decimal(15,6) NULL,Importe_irpf decimal(15,6) NULL");
        }
        [DateTime("22/01/2019")]
        public void Actualizacion_2019_01_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD Importe_base decimal(15,6) NULL,Importe_iva decimal(15,6) NULL");
        }
        [DateTime("23/01/2019")]
        public void Actualizacion_2019_01_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_proponer_num_sellos BIT NULL");
        }
        [DateTime("24/01/2019")]
        public void Actualizacion_2019_01_24()
        {
            // Adds three article columns in one ALTER. `Silicie_tipo_envase` is later dropped from
            // `Articulos` and re-created on `Libros_movimientos`.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Silicie_clave_producto nvarchar(3) NULL,Silicie_epigrafe_producto nvarchar(2) NULL,Silicie_tipo_envase nvarchar(4) NULL");
            // Five nullable columns added to movement books in a single statement, so either all
            // are added or none.
            string sql = @"ALTER TABLE dbo.Libros_movimientos
                                    ADD Silicie_diferencia_menos nvarchar(4) NULL,
                                    Silicie_tipo_movimiento nvarchar(3) NULL,
                                    Silicie_tipo_operacion nvarchar(4) NULL,
                                    Silicie_tipo_justificante nvarchar(3) NULL,
                                    Silicie_tipo_asiento nvarchar(1) NULL
                                    ";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("25/01/2019")]
        public void Actualizacion_2019_01_25()
        {

        }
        [DateTime("26/01/2019")]
        public void Actualizacion_2019_01_26()
        {

        }

        [DateTime("27/01/2019")]
        public void Actualizacion_2019_01_27()
        {
            // Nullable code column on units, limited to three characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Unidades ADD Codigo_silicie nvarchar(3) NULL");
        }
        [DateTime("28/01/2019")]
        public void Actualizacion_2019_01_28()
        {
            // Each call adds a nullable bit and then a named default of 0. Because the column is
            // added as NULL without WITH VALUES, existing rows stay NULL; the default applies only
            // to later inserts that omit the column. The three tables go in separate calls, so a
            // failure on a later table leaves the earlier ones changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_venta ADD CONSTRAINT  DF_Alb_venta_Provisional DEFAULT 0 FOR Provisional");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_compra ADD CONSTRAINT  DF_Alb_compra_Provisional DEFAULT 0 FOR Provisional");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_liq ADD CONSTRAINT  DF_Alb_liq_Provisional DEFAULT 0 FOR Provisional");
        }

        [DateTime("29/01/2019")]
        public void Actualizacion_2019_01_29()
        {
            // Two nullable quantity columns on each delivery-note line table, one call per table.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas ADD Cantidad_con_Tara decimal(15,6) NULL,Cantidad_tara decimal(15,6) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas ADD Cantidad_con_Tara decimal(15,6) NULL,Cantidad_tara decimal(15,6) NULL");
        }
        [DateTime("30/01/2019")]
        public void Actualizacion_2019_01_30()
        {

        }
        [DateTime("31/01/2019")]
        public void Actualizacion_2019_01_31()
        {
            // One call per table for eight line tables. A failure on any table stops the method,
            // with the earlier tables already altered.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_linea ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
        }

        [DateTime("01/02/2019")]
        public void Actualizacion_2019_02_01()
        {
            // Extends the same internal-notes column to the two contract line tables.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
        }
        [DateTime("02/02/2019")]
        public void Actualizacion_2019_02_02()
        {
            // Adds the column and then fills it, so the order of these two calls matters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Divisas ADD ISO4217 nvarchar(3) NULL");
            // Sets the code to the first three characters of `Descripcion_breve` for every row.
            // "EURO" gives "EUR", a shorter description is copied whole, and a NULL description
            // leaves NULL.
            db.ExecuteStoreCommand("UPDATE Divisas SET ISO4217=LEFT(Descripcion_breve,3) ");
        }
        [DateTime("03/02/2019")]
        public void Actualizacion_2019_02_03()
        {

        }
        [DateTime("04/02/2019")]
        public void Actualizacion_2019_02_04()
        {
            // Removes the packaging-type column from articles and adds it to movement books.
            // Values are not copied across, so the new column starts NULL on every movement row.
            db.ExecuteStoreCommand("ALTER TABLE Articulos DROP COLUMN Silicie_tipo_envase");
            db.ExecuteStoreCommand("ALTER TABLE Libros_movimientos ADD Silicie_tipo_envase nvarchar(4) NULL");
        }

        [DateTime("05/02/2019")]
        public void Actualizacion_2019_02_05()
        {
            // Nullable one-character column on movement books.
            db.ExecuteStoreCommand("ALTER TABLE Libros_movimientos ADD Silicie_regimen_fiscal nvarchar(1) NULL");
        }
        [DateTime("06/02/2019")]
        public void Actualizacion_2019_02_06()
        {
            // Nullable bit flag on analysis-parameter sections.
            db.ExecuteStoreCommand("ALTER TABLE Param_analisis_seccion ADD No_imprimir_en_liquidaciones BIT NULL");
        }
        [DateTime("07/02/2019")]
        public void Actualizacion_2019_02_07()
        {

        }
        [DateTime("08/02/2019")]
        public void Actualizacion_2019_02_08()
        {
            // The column must exist before the next call adds the foreign key on it. `Libro_orden`
            // gets no constraint.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Liquidaciones ADD Fk_libro nvarchar(4) NULL,  Libro_orden bigint NULL");
            // Links `Liquidaciones.Fk_libro` to `Series_facturas_compra.Serie`. Existing rows are
            // NULL in `Fk_libro`, so they pass the check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
                                    FK_Liquidaciones_Series_facturas_compra FOREIGN KEY
                                    (
                                    Fk_libro

                                    ) REFERENCES dbo.Series_facturas_compra
                                    (
                                    Serie

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
        }

        [DateTime("09/02/2019")]
        public void Actualizacion_2019_02_09()
        {
            // Each column is dropped in its own call, and its data is discarded.
            db.ExecuteStoreCommand(" ALTER TABLE Liquidaciones DROP COLUMN Serie_fac_proveedor");
            db.ExecuteStoreCommand(" ALTER TABLE Liquidaciones DROP COLUMN Numero_fac_proveedor");

        }

        [DateTime("10/02/2019")]
        public void Actualizacion_2019_02_10()
        {
            // Nullable bit flag in `Parametros`.
            db.ExecuteStoreCommand(" ALTER TABLE Parametros ADD Num_auto_ing_fac_compra_liqs BIT NULL");
        }
        [DateTime("11/02/2019")]
        public void Actualizacion_2019_02_11()
        {
            // Three unrelated nullable columns, each added in its own call.
            db.ExecuteStoreCommand(" ALTER TABLE Parametros ADD Rec_precio_cero_facturar_compras BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Liq_plantillas_lineas ADD Param_texto nvarchar(50) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_parametros ADD Param_texto nvarchar(50) NULL");

        }

        [DateTime("12/02/2019")]
        public void Actualizacion_2019_02_12()
        {
            // Adds the column, then its foreign key to `buzon_documento.id`. That table must
            // already exist for the second call to succeed.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Fac_compra ADD  Fk_buzon_documentos int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
                                    FK_Fac_compra_buzon_documento FOREIGN KEY
                                    (
                                    Fk_buzon_documentos
                                    ) REFERENCES dbo.buzon_documento
                                    (
                                    id
                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ");

        }

        [DateTime("13/02/2019")]
        public void Actualizacion_2019_02_13()
        {
            // Adds a nullable varbinary(MAX) signature column to seven document tables, one call
            // per table. The next step drops every one of them, so both steps must run in this
            // order.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Calidad ADD Firma_digital varbinary(MAX) NULL");

        }

        [DateTime("14/02/2019")]
        public void Actualizacion_2019_02_14()
        {
            // Drops the two signature columns added to `Facturas_simpl_cabecera` earlier and the
            // seven added in the previous step. Each DROP fails if its column is missing, and any
            // data in them is discarded.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera DROP COLUMN Firma");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Calidad DROP COLUMN Firma_digital");
        }

        [DateTime("15/02/2019")]
        public void Actualizacion_2019_02_15()
        {
            // Creates one table for document signatures, keyed by a uniqueidentifier. `Id` has no
            // default, so each insert must supply it. The signature is kept as text in `Firma` and
            // the document bytes in `pdf`.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Firmas_digitales_docs](
	                            [Id] [uniqueidentifier] NOT NULL,
	                            [SerieTipoDoc] [nvarchar](4) NULL,
	                            [Serie] [nvarchar](4) NULL,
	                            [Numero] [bigint] NULL,
	                            [Identificacion] [nvarchar](20) NULL,
	                            [Nombre] [nvarchar](400) NULL,
	                            [Usuario] [nvarchar](20) NULL,
	                            [Fecha_hora] [datetime] NULL,
	                            [Observaciones] [nvarchar](400) NULL,
	                            [Firma] [nvarchar](MAX) NULL,
	                            [pdf] [varbinary](MAX) NULL,
                             CONSTRAINT [PK_Firmas_digitales_docs] PRIMARY KEY CLUSTERED 
                            (
	                            [Id] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]");
        }

        [DateTime("16/02/2019")]
        public void Actualizacion_2019_02_16()
        {
            // Adds the vacation-profile column and its foreign key to `Perfiles_jornadas.Id` in
            // one batch. The column is nullable, so existing parameter rows pass the constraint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                        Fk_perfil_solicitud_vacaciones nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT

                                        FK_Parametros_Perfiles_jornadas FOREIGN KEY
                                        (
                                        Fk_perfil_solicitud_vacaciones
                                        ) REFERENCES dbo.Perfiles_jornadas
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION ");
            // A varchar(30) column, so it stores non-Unicode text, unlike the nvarchar columns
            // used elsewhere.
            db.ExecuteStoreCommand("ALTER TABLE Operarios ADD Usuario_beldedex varchar(30) NULL; ");

        }

        [DateTime("17/02/2019")]
        public void Actualizacion_2019_02_17()
        {
            // Nullable bit flag on warehouses.
            db.ExecuteStoreCommand("ALTER TABLE Almacenes ADD  No_fifo_hojas_carga BIT NULL");

        }

        [DateTime("18/02/2019")]
        public void Actualizacion_2019_02_18()
        {
            // Two unrelated nullable columns on separate tables, one call each.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cuentas_banco_empresa ADD Sufijo_identificador_persona_sepa nvarchar(10) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Mostrar_fecha_cad_documentos BIT NULL");
        }

        [DateTime("19/02/2019")]
        public void Actualizacion_2019_02_19()
        {
            // Requires the signatures table created two steps earlier.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Firmas_digitales_docs ADD Pdf_hash nvarchar(MAX) NULL");

        }
        [DateTime("20/02/2019")]
        public void Actualizacion_2019_02_20()
        {
            // Nullable bigint on `Liquidaciones`.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD numero_remesa bigint NULL");

        }


        [DateTime("21/02/2019")]
        public void Actualizacion_2019_02_21()
        {
            // Ten margin columns in one ALTER, each decimal(5,2), so each holds at most 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD 
                                    Margen_compra_tarifa1 decimal(5,2) NULL
                                    ,Margen_compra_tarifa2 decimal(5,2) NULL
                                    ,Margen_compra_tarifa3 decimal(5,2) NULL
                                    ,Margen_compra_tarifa4 decimal(5,2) NULL
                                    ,Margen_compra_tarifa5 decimal(5,2) NULL
                                    ,Margen_compra_tarifa6 decimal(5,2) NULL
                                    ,Margen_compra_tarifa7 decimal(5,2) NULL
                                    ,Margen_compra_tarifa8 decimal(5,2) NULL
                                    ,Margen_compra_tarifa9 decimal(5,2) NULL
                                    ,Margen_compra_tarifa10 decimal(5,2) NULL");

        }
        [DateTime("22/02/2019")]
        public void Actualizacion_2019_02_22()
        {
            // The `\t` in the next two strings is a C# escape for a tab, which SQL Server reads as
            // ordinary whitespace between ADD and the column name.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Sepa_cabecera ADD Concepto nvarchar(50) NULL,Añadir_num_doc_a_concepto BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD\tNumero_EMCS nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas ADD\tMotrar_a_usuarios BIT  NULL");

        }

        [DateTime("23/02/2019")]
        public void Actualizacion_2019_02_23()
        {
            // Replaces `Motrar_a_usuarios`, added in the previous step, with `Mostrar_a_usuarios`.
            // Values are not copied, so the new column starts NULL for every profile.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas DROP COLUMN\tMotrar_a_usuarios");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas ADD\tMostrar_a_usuarios BIT  NULL");

        }
        [DateTime("24/02/2019")]
        public void Actualizacion_2019_02_24()
        {
            // The column must exist before the constraint call. `Bozal` is added afterwards,
            // independently.
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ADD Fk_articulo_bozal nvarchar(15) NULL");
            // WITH CHECK validates existing rows. Every row is NULL in the just-added column, so
            // the check passes.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos11] FOREIGN KEY([Fk_articulo_bozal]) REFERENCES [dbo].[Articulos] ([Codigo])");
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ADD Bozal bit NULL");
        }

        [DateTime("25/02/2019")]
        public void Actualizacion_2019_02_25()
        {
            // Nullable nvarchar(MAX) text column in `Parametros`.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Texto_portada_web nvarchar(MAX) NULL");

        }
        [DateTime("26/02/2019")]
        public void Actualizacion_2019_02_26()
        {
            // Nullable four-character column on job profiles.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas ADD Desc_4d nvarchar(4) NULL");

        }


    }




}

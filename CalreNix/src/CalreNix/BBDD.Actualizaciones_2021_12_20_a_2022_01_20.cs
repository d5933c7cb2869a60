/*
 * Partial class BBDD holding a run of dated schema and data migrations, each a method tagged with
 * a DateTime attribute and named after the same day. Every statement goes to the database as raw
 * SQL through db.ExecuteStoreCommand, and no statement checks whether its object or column already
 * exists. Many methods depend on objects created by earlier ones, so they must run in ascending
 * date order: Op_componentes_temporal is created on 2021_12_20 and extended on 2022_01_01, Dav is
 * rebuilt on 2021_12_25 and indexed the next day, the Parametros columns added on 2021_12_25 are
 * dropped on 2021_12_29, and Lotes_manipulaciones is created on 2022_01_14 and extended on
 * 2022_01_15. Some methods are empty.
 */
using System;
using System.Linq;
using Globales;


namespace CalreNix
{
   public partial class BBDD
    {
        /// <summary>
        /// The attribute's date string is in day/month/year order and matches the suffix of the
        /// method name, so 20/12/2021 goes with Actualizacion_2021_12_20.
        /// </summary>
        [DateTime("20/12/2021")]
        public void Actualizacion_2021_12_20()
        {
            // Saves the current timeout, which may be null for the provider default, so that it
            // can be restored once the long run of ALTER statements below has finished.
            int? a = db.CommandTimeout;
            // CommandTimeout is in seconds, so each statement in this method gets up to five
            // minutes. Changing a column's decimal type can mean SQL Server rewrites every row,
            // which can take a long time on large tables.
            db.CommandTimeout = 300;

            // The new table has a clustered primary key on Id and no foreign keys, so the database
            // does not check Fk_op_componente against any other table. Lote and IdRelaciónDejar
            // may be NULL, while the quantity, load time and Orden must always be given.
            var sql = @"CREATE TABLE [dbo].[Op_componentes_temporal](
                       [Id] [uniqueidentifier] NOT NULL,
                       [Fk_op_componente] [uniqueidentifier] NOT NULL,
                       [Fk_persona_carga] [nvarchar](15) NOT NULL,
                       [Cantidad] [decimal](15, 2) NOT NULL,
                       [Fecha_hora_carga] [datetime] NOT NULL,
                       [Lote] [nvarchar](20) NULL,
                       [Orden] [smallint] NOT NULL,
                       [IdRelaciónDejar] [uniqueidentifier] NULL,
                       [CompletadoWeb] [bit] NULL,
                CONSTRAINT [PK_Op_componentes_temporal] PRIMARY KEY CLUSTERED 
                (
                       [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";


            // Creating a table that already exists raises an error. This means this method can run
            // only once against a given database.
            db.ExecuteStoreCommand(sql);

            // decimal(6,3) keeps three fractional digits and values up to 999.999. For example,
            // 0.625 is stored exactly, 1.2345 is rounded to 1.235, and any existing value above
            // 999.999 makes the ALTER fail with an arithmetic overflow.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ivas ALTER COLUMN Pc_re decimal (6,3) NULL");

            // The Valor_recargo columns get the same decimal(6,3) type as Ivas.Pc_re. Each
            // document family below has four tables (the _impuestos, _ivas, _lineas and
            // _lineas_impuestos variants), and each runs as its own statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // The same change is applied to the four Ped_compra tables.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // The same change is applied to the four Alb_compra tables.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // The same change is applied to the four Fac_compra tables.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // The sales side starts here with the four Pres_venta tables. The blocks that follow
            // repeat the pattern for the sales contract, order, delivery note and invoice tables.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // The Facturas_simpl family has only the _ivas and _lineas tables in this list.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // Liquidaciones_ivas and Patron_impuestos are single tables that take the same
            // decimal(6,3) type.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Patron_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");

            // Puts back the timeout value saved at the start, including null, so commands issued
            // later through db do not keep the five-minute limit.
            db.CommandTimeout = a;

        }


        /// <summary>
        /// Has no statements, so running it changes nothing in the database.
        /// </summary>
        [DateTime("21/12/2021")]
        public void Actualizacion_2021_12_21()
        {
           


        }

        [DateTime("22/12/2021")]
        public void Actualizacion_2021_12_22()
        {
          
            // The new column is nullable, so existing Impuestos rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Impuestos ADD " +
                "Id_ecoembes nvarchar(10) NULL");

            // decimal(8,3) holds up to 99999.999 with three fractional digits. For example, 12.5
            // units is stored as 12.500.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_impuestos ALTER COLUMN Unidades decimal (8,3) NULL");

        }

        /// <summary>
        /// Empty migration with no statements.
        /// </summary>
        [DateTime("23/12/2021")]
        public void Actualizacion_2021_12_23()
        {

        }

        [DateTime("24/12/2021")]
        public void Actualizacion_2021_12_24()
        {

            // The table name has no schema, so SQL Server resolves Alb_compra in the connection
            // user's default schema. The same applies to Alb_liq on the next call.
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra ADD Asociacion_cosecha nvarchar(50) NULL");

            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Asociacion_compra nvarchar(50) NULL");
        }

        /// <summary>
        /// In the batch below, the new Serie column is not in the INSERT column list, so every
        /// copied Dav row gets NULL Serie. NEWID() gives each copied row its own Id. The UPDATE on
        /// Dav_lineas is wrapped in EXEC because SQL Server compiles a batch before running it and
        /// would reject the reference to Fk_cabecera, which does not exist until the ALTER earlier
        /// in the same batch runs. Because the join is an INNER JOIN, a line whose
        /// Fk_numero_referencia matches no Dav row keeps a NULL Fk_cabecera.
        /// </summary>
        [DateTime("25/12/2021")]
        public void Actualizacion_2021_12_25()
        {
            // Rebuilds Dav so that its key becomes a uniqueidentifier Id instead of
            // Numero_referencia. The four foreign keys from Dav are dropped first, and
            // FK_Dav_lineas_Dav is dropped before DROP TABLE, because SQL Server refuses to drop a
            // table that is still referenced. Existing rows are copied into Tmp_Dav with a new Id
            // before the old table is dropped. After the rename,
            // the primary key and the four foreign keys are created again under their original
            // names. Dav_lineas then gets Fk_cabecera pointing at the new Id, and the old
            // Fk_numero_referencia column is removed. The statements run as one batch, so their
            // order matters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Centros
                                    ;
                                    ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Empresas
                                    ;
                                    ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Transportista
                                    ;
                                    ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Destinatario
                                    ;
                                    CREATE TABLE dbo.Tmp_Dav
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
                                        Firma_fecha datetime NULL,
                                        Firma_localidad nvarchar(100) NULL,
                                        Autorizado_por nvarchar(1000) NULL,
                                        Numero_autorizacion nvarchar(100) NULL,
                                        Medio_transporte nvarchar(100) NULL,
                                        Matricula nvarchar(50) NULL,
                                        SerieTipoDoc nvarchar(4) NULL,
                                        Serie_documento nvarchar(4) NULL,
                                        Numero_documento bigint NULL,
                                        Serie nvarchar(4) NULL,
                                        Id uniqueidentifier NOT NULL
                                        )  ON[PRIMARY]
                                    ;

                                    INSERT INTO dbo.Tmp_Dav (Numero_referencia, Usuario_creacion, Usuario_modificacion, Fecha_creacion, Fecha_modificacion, Fecha_expedicion, Fk_centro_salida, Fk_destinatario, Fk_transportista, Indicaciones_transportista, Lugar_de_entrega, Autoridad_competente_lugar_salida, Datos_complementarios_ac, Certificados, Controles_ac, Fk_empresa, Firma_nombre, Firma_fecha, Firma_localidad, Autorizado_por, Numero_autorizacion, Medio_transporte, Matricula, SerieTipoDoc, Serie_documento, Numero_documento, Id)
                                        SELECT Numero_referencia, Usuario_creacion, Usuario_modificacion, Fecha_creacion, Fecha_modificacion, Fecha_expedicion, Fk_centro_salida, Fk_destinatario, Fk_transportista, Indicaciones_transportista, Lugar_de_entrega, Autoridad_competente_lugar_salida, Datos_complementarios_ac, Certificados, Controles_ac, Fk_empresa, Firma_nombre, Firma_fecha, Firma_localidad, Autorizado_por, Numero_autorizacion, Medio_transporte, Matricula, SerieTipoDoc, Serie_documento, Numero_documento, NEWID() FROM dbo.Dav
                                    ;
                                    ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav
                                    ;
                                    DROP TABLE dbo.Dav
                                    ;
                                    EXECUTE sp_rename N'dbo.Tmp_Dav', N'Dav', 'OBJECT'
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
                                        PK_Dav_1 PRIMARY KEY CLUSTERED
                                        (
                                        Id
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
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
                                    ALTER TABLE dbo.Dav_lineas ADD  Fk_cabecera uniqueidentifier NULL
                                    ;
                                    EXEC('UPDATE L SET L.Fk_cabecera = D.Id FROM dbo.Dav_lineas L INNER JOIN dbo.Dav D ON D.Numero_referencia = L.Fk_numero_referencia')
                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
                                        FK_Dav_lineas_Dav1 FOREIGN KEY
                                        (
                                        Fk_cabecera

                                        ) REFERENCES dbo.Dav
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Dav_lineas
                                        DROP COLUMN Fk_numero_referencia");

           




            // Adds four nullable text columns to Parametros, with the names used as they stand.
            // Actualizacion_2021_12_29 drops all four, so that method fails unless these columns
            // exist.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD " +
                    "Pbi_solrelor nvarchar(400) NULL," +
                    "Pbi_oblenex nvarchar(400) NULL," +
                    "Pbi_cdgestsql nvarchar(400) NULL," +
                    "Pbi_cdagrobanc nvarchar(400) NULL");

        }

        /// <summary>
        /// Relies on the Dav table rebuilt on 2021_12_25, where Numero_referencia is no longer the
        /// key.
        /// </summary>
        [DateTime("26/12/2021")]
        public void Actualizacion_2021_12_26()
        {
            // The pair (Serie, Numero_referencia) must be unique, while the same number may repeat
            // under different series. For example, (A,1) and (B,1) can coexist but a second (A,1)
            // is rejected. A unique index treats NULLs as equal, so two rows with NULL Serie and
            // the same number also collide. Rows copied on 2021_12_25 still pass, because
            // Numero_referencia was the primary key before.
            db.ExecuteStoreCommand("CREATE UNIQUE NONCLUSTERED INDEX IX_Dav ON dbo.Dav (Serie,Numero_referencia) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");


        }

        [DateTime("27/12/2021")]
        public void Actualizacion_2021_12_27()
        {

            // SQL Server refuses to drop a column that still has a default constraint, so the
            // constraint is removed first under the name it was created with.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros DROP CONSTRAINT DF_Fifo_alamcen_habitual");
            // Each statement runs as a separate call, so the UPDATE below is compiled only after
            // this column exists.
            db.ExecuteStoreCommand("ALTER TABLE Centros ADD Fifo_almacen_habitual BIT NULL");
            // Every Centros row receives the same value, read from one Parametros row. If
            // Parametros has no rows, the subquery returns NULL and all centres get NULL.
            db.ExecuteStoreCommand("UPDATE Centros SET Fifo_almacen_habitual=(SELECT TOP 1 Fifo_almacen_habitual FROM Parametros)");
            // Must come after the copy above, otherwise the source value is gone before it reaches
            // Centros.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Fifo_almacen_habitual");
        }

        [DateTime("28/12/2021")]
        public void Actualizacion_2021_12_28()
        {

            // decimal(5,2) allows values up to 999.99 with two decimals.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente ADD Trazas_adicionales decimal(5, 2) NULL");
        }

        [DateTime("29/12/2021")]
        public void Actualizacion_2021_12_29()
        {

            // Removes the four columns added in Actualizacion_2021_12_25. A single DROP COLUMN
            // with several names fails as a whole if any of them is missing.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Pbi_solrelor,Pbi_oblenex ,Pbi_cdgestsql ,Pbi_cdagrobanc");

        }

        [DateTime("30/12/2021")]
        public void Actualizacion_2021_12_30()
        {
            // Because the column is NOT NULL, the DEFAULT(0) is what lets SQL Server add it to a
            // table that already has rows: each existing row gets 0. The default constraint
            // receives a system-generated name, and it would have to be dropped before the column
            // could be, as happens with Parametros on 2021_12_27.
            db.ExecuteStoreCommand("ALTER TABLE URLs ADD Tipo_link tinyint NOT NULL DEFAULT(0)");

        }

        [DateTime("31/12/2021")]
        public void Actualizacion_2021_12_31()
        {

        }

        [DateTime("01/01/2022")]
        public void Actualizacion_2022_01_01()
        {
            // Nullable text column on Centros, so existing centres start with NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Dav_aut_comp_salida nvarchar(500) NULL");


            // Extends the table created in Actualizacion_2021_12_20 with two nullable columns, so
            // that method must have run first.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_temporal ADD Lote_original nvarchar(20) NULL,Fk_op_componente_lote uniqueidentifier NULL ");

        }

        [DateTime("02/01/2022")]
        public void Actualizacion_2022_01_02()
        {
            // Another nullable text column on Centros. Existing rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Dav_autorizado_por nvarchar(700) NULL");

        }

        [DateTime("03/01/2022")]
        public void Actualizacion_2022_01_03()
        {
            // Nullable bit. Existing centres get NULL, not 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Trasp_consumo_otros_centros BIT NULL");
        }

        [DateTime("04/01/2022")]
        public void Actualizacion_2022_01_04()
        {
            // For each of the four repartos tables, this fills in a reparto row only when three
            // conditions hold. Its Porcentaje must be NULL, its line's Importe_base must be above
            // zero (NULL counts as 0 and is skipped), and the derived CUENTA count must show
            // exactly one reparto row for that line, counted whatever its Porcentaje. The nested
            // INNER JOIN joins L to CUENTA first, then R to that result. For example, a line with
            // Importe_base 250 and one reparto with NULL Porcentaje gets Porcentaje 100 and
            // importe 250. A line with two repartos, or with Importe_base 0, is left unchanged.
            db.ExecuteStoreCommand(@"update R
                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base
                                    FROM Alb_venta_repartos R INNER JOIN Alb_venta_lineas L
                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Alb_venta_repartos CUENTA group by fk_linea )
                                    AS CUENTA ON CUENTA.fk_linea=L.Id
                                    ON R.fk_linea=L.Id
                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1
                                    ;
                                    update R
                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base
                                    FROM Alb_compra_repartos R INNER JOIN Alb_compra_lineas L
                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Alb_compra_repartos CUENTA group by fk_linea )
                                    AS CUENTA ON CUENTA.fk_linea=L.Id
                                    ON R.fk_linea=L.Id
                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1
                                    ;
                                    update R
                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base
                                    FROM Facturas_venta_repartos R INNER JOIN Facturas_venta_lineas L
                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Facturas_venta_repartos CUENTA group by fk_linea )
                                    AS CUENTA ON CUENTA.fk_linea=L.Id
                                    ON R.fk_linea=L.Id
                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1
                                    ;
                                    update R
                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base
                                    FROM Fac_compra_repartos R INNER JOIN Fac_compra_lineas L
                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Fac_compra_repartos CUENTA group by fk_linea )
                                    AS CUENTA ON CUENTA.fk_linea=L.Id
                                    ON R.fk_linea=L.Id
                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1
                                    ");
        }

        [DateTime("05/01/2022")]
        public void Actualizacion_2022_01_05()
        {
            // Nullable bit flag on Parametros. Existing rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD	Servicio_rest bit NULL");
        }

         [DateTime("06/01/2022")]
        public void Actualizacion_2022_01_06()
        {
            // Turns the four-character text 'NULL' stored in op.Notas_planificacion into a real
            // SQL NULL. Whether other letter cases also match depends on the column's collation.
            db.ExecuteStoreCommand(@"update op set Notas_planificacion = NULL where notas_planificacion = 'NULL'");
        }

        [DateTime("07/01/2022")]
        public void Actualizacion_2022_01_07()
        {
            // Nullable text column on Centros for a name. Existing rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD	Dav_firma_nombre nvarchar(100) NULL");
        }

        [DateTime("08/01/2022")]
        public void Actualizacion_2022_01_08()
        {
            // A foreign key cannot be altered in place, so the constraint created on 2021_12_25 is
            // dropped and recreated under the same name, now with ON DELETE CASCADE. From then on,
            // deleting a Dav row also deletes its Dav_lineas rows instead of being refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav1
                ;
                ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	            FK_Dav_lineas_Dav1 FOREIGN KEY
	            (
	            Fk_cabecera
	            ) REFERENCES dbo.Dav
	            (
	            Id
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  CASCADE ");
        }

        [DateTime("09/01/2022")]
        public void Actualizacion_2022_01_09()
        {
            // Nullable int added to Parametros, with the name used as it stands.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Seres_ftp_port int NULL");
        }

        [DateTime("10/01/2022")]
        public void Actualizacion_2022_01_10()
        {
            // Nullable text column on Dav_lineas. Existing lines get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Dav_lineas ADD Manipulacion nvarchar(50) NULL");
        }

        /// <summary>
        /// Empty migration with no statements.
        /// </summary>
        [DateTime("11/01/2022")]
        public void Actualizacion_2022_01_11()
        {
    }

        [DateTime("12/01/2022")]
        public void Actualizacion_2022_01_12()
        {
            // One batch changes two tables: it adds two nullable text columns to Parametros and a
            // nullable tinyint to Ped_venta_previo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                        rpt_diario_alb_cosecha nvarchar(100) NULL,
	                                    rpt_diario_liquidaciones nvarchar(100) NULL
                                    ;
                                    ALTER TABLE dbo.Ped_venta_previo ADD
	                                    Estado_solicitud_recogida tinyint NULL
                                    ");
        }

        [DateTime("13/01/2022")]
        public void Actualizacion_2022_01_13()
        {
            // Adds modification user and date columns to Ped_venta_previo in a single ALTER.
            db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Ped_venta_previo ADD
	                                    Usuario_modificacion nvarchar(50),Fecha_modificacion datetime NULL
                                    ");
        }

        [DateTime("14/01/2022")]
        public void Actualizacion_2022_01_14()
        {
            // Creates the table, then its primary key, then two foreign keys, in that order within
            // one batch. Fk_manipulacion uses NO ACTION, so a Libros_manipulaciones row that is
            // still referenced cannot be deleted. Fk_lote uses CASCADE for both update and delete,
            // so removing or re-keying a Lotes row removes or updates its rows here. Both foreign
            // key columns are nullable, and a NULL value is not checked against the referenced
            // table.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Lotes_manipulaciones
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_lote uniqueidentifier NULL,
	                                    Fecha datetime NULL,
	                                    Fk_manipulacion nvarchar(2) NULL,
	                                    Notas nvarchar(500) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT
	                                    PK_Lotes_manipulaciones PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT
	                                    FK_Lotes_manipulaciones_Libros_manipulaciones FOREIGN KEY
	                                    (
	                                    Fk_manipulacion
	                                    ) REFERENCES dbo.Libros_manipulaciones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT
	                                    FK_Lotes_manipulaciones_Lotes FOREIGN KEY
	                                    (
	                                    Fk_lote
	                                    ) REFERENCES dbo.Lotes
	                                    (
	                                    Id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE 
                                    ");
        }

        [DateTime("15/01/2022")]
        public void Actualizacion_2022_01_15()
        {
            // Adds nullable document series and number columns to the table created the day
            // before, so it needs Actualizacion_2022_01_14 to have run.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes_manipulaciones ADD
	                                SerieTipoDoc nvarchar(3) NULL,
	                                Serie nvarchar(6) NULL,
	                                Numero bigint NULL
                                    ");
        }

        [DateTime("16/01/2022")]
        public void Actualizacion_2022_01_16()
        {
            // decimal(15,6) keeps six fractional digits and values up to 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_centros ADD
                                    Coste_minimo decimal (15, 6) NULL,
	                                Coste_maximo decimal (15, 6) NULL
                                    ");
        }

        /// <summary>
        /// Empty migration with no statements.
        /// </summary>
        [DateTime("17/01/2022")]
        public void Actualizacion_2022_01_17()
        {
        }

        /// <summary>
        /// Empty migration with no statements.
        /// </summary>
        [DateTime("18/01/2022")]
        public void Actualizacion_2022_01_18()
        {
        }

        [DateTime("19/01/2022")]
        public void Actualizacion_2022_01_19()
        {
            // Adds four nullable columns to Copages, then links two of them to Articulos and
            // Almacenes. A row with NULL in either column passes its foreign key check. Because of
            // NO ACTION, an Articulos or Almacenes row still referenced from Copages cannot be
            // deleted.
            db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Copages ADD
	                                    Fk_articulo_procesar nvarchar(15) NULL,
	                                    Fk_almacen_procesar nvarchar(15) NULL,
	                                    Lote_procesar nvarchar(20) NULL,
	                                    Cantidad_procesar decimal(16, 2) NULL
                                    ;
                                    ALTER TABLE dbo.Copages ADD CONSTRAINT
	                                    FK_Copages_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo_procesar
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Copages ADD CONSTRAINT
	                                    FK_Copages_Almacenes FOREIGN KEY
	                                    (
	                                    Fk_almacen_procesar
	                                    ) REFERENCES dbo.Almacenes
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [DateTime("20/01/2022")]
        public void Actualizacion_2022_01_20()
        {
            // Adds two nullable identification columns to Paises. It then adds a column with the
            // same name, Registro_productores_producto, to both Empresas and Parametros as
            // separate ALTER statements in one batch.
            db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Paises ADD
                                    Identificacion_empresa1 nvarchar(50) NULL,
	                                Identificacion_empresa2 nvarchar(50) NULL
                                    ;
                                    ALTER TABLE dbo.Empresas ADD
	                                Registro_productores_producto nvarchar(50) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD
	                                Registro_productores_producto nvarchar(50) NULL");
        }
    }


}

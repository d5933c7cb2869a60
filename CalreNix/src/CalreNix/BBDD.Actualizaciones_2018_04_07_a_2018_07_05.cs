/*
 * Applies a series of schema and data changes to the program's SQL Server database, one public
 * method per step, each tagged with a DateTime attribute that carries a day/month/year string.
 * Every method passes raw T-SQL to this.db.ExecuteStoreCommand, the Entity Framework ObjectContext
 * call that runs a command directly against the store. No result is read or checked, so a failing
 * statement surfaces as an exception and stops that method partway. Many steps build on earlier
 * ones: a table is created in one step and constrained in the next, and columns are added and
 * later resized, retyped or dropped. The methods therefore have to run in the order their
 * attribute strings give. Most can run only once, since repeating an ADD raises a duplicate-name
 * error.
 */
using System;
using CalreNix;
using Globales;
using System.Data.Entity;


namespace CalreNix
{
    public partial class BBDD
    {

        #region actualizaciones

        /// <summary>
        /// Creates Articulos_centros, which holds one row of permission, stock limits and usual
        /// warehouse per article and centre, then keys it and links it to Articulos, Almacenes and
        /// Centros. Deleting an article removes its rows through ON DELETE CASCADE. A centre or
        /// warehouse that is still referenced cannot be deleted (NO ACTION), and a change to any of
        /// the three referenced Codigo values cascades here. Id has no default, so every insert
        /// must supply the GUID itself.
        /// </summary>
        [DateTime("07/04/2018")]
        public void Actualizacion_2018_04_07()
        {
            // All five statements go to the server as one batch, so the table must be created
            // before the constraints that name it; the next step depends on this table existing.
            this.db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Articulos_centros
                    (
                    Id uniqueidentifier NOT NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Fk_centro int NULL,
                    No_permitido bit NULL,
                    Estoc_minimo decimal (15, 2) NULL,
	                Estoc_maximo decimal (15, 2) NULL,
	                Fk_almacen_habitual nvarchar(15) NULL
	                )  ON[PRIMARY];

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    PK_Articulos_centros PRIMARY KEY CLUSTERED
                    (
                    Id

                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    FK_Articulos_centros_Articulos FOREIGN KEY
                    (
                    Fk_articulo

                    ) REFERENCES dbo.Articulos
                    (
                    Codigo

                    ) ON UPDATE  CASCADE
                     ON DELETE CASCADE;

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT

                    FK_Articulos_centros_Almacenes FOREIGN KEY

                    (
                    Fk_almacen_habitual

                    ) REFERENCES dbo.Almacenes

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;

                ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                    FK_Articulos_centros_Centros FOREIGN KEY

                    (
                    Fk_centro

                    ) REFERENCES dbo.Centros

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;
                ");

        }

        /// <summary>
        /// Makes the pair (Fk_articulo, Fk_centro) unique, so an article has at most one row per
        /// centre. SQL Server treats NULLs as equal in a UNIQUE constraint, so an article can also
        /// have only one row whose Fk_centro is NULL. If duplicate pairs were inserted after the
        /// table was created, adding the constraint fails and nothing changes.
        /// </summary>
        [DateTime("08/04/2018")]
        public void Actualizacion_2018_04_08()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_centros ADD CONSTRAINT
                IX_Articulos_centros UNIQUE NONCLUSTERED
                (
                Fk_articulo,
                Fk_centro

                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("09/04/2018")]
        public void Actualizacion_2018_04_09()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Num_revision nvarchar(20) NULL,Fecha_revision Datetime NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra ADD Fecha_confirm_prov Datetime NULL");
        }

        [DateTime("10/04/2018")]
        public void Actualizacion_2018_04_10()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Prioridad int NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD Prioridad int NULL");
        }

        [DateTime("11/04/2018")]
        public void Actualizacion_2018_04_11()
        {
            // One ALTER with comma-separated definitions adds all three nullable columns as a
            // single statement; if any of them already exists, the statement fails and none is
            // added.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_cargada decimal(15,6) NULL
                                    ,Incidencia nvarchar(200) NULL
                                    ,Lote_original nvarchar(20) NULL
                                    ");
        }

        [DateTime("12/04/2018")]
        public void Actualizacion_2018_04_12()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Bultos_cargados decimal(15,2) NULL,SSCC nvarchar(18) NULL");
            // SQL Server checks existing rows when this foreign key is added. That check passes
            // because SSCC was created by the previous command and is NULL on every row. From then
            // on, a pallet that a loading line points to cannot be deleted or have its SSCC
            // changed.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
	                                FK_Hoja_carga_linea_palets FOREIGN KEY
	                                (
	                                SSCC
	                                ) REFERENCES dbo.Palets
	                                (
	                                SSCC
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fecha_control DATETIME NULL");
          
        }

        /// <summary>
        /// Orphan rows are removed before the foreign keys are added. A constraint added without
        /// NOCHECK is validated against existing data, and the ALTER would be rejected while any
        /// Fk_personas_direcciones pointed at a missing address.
        /// </summary>
        [DateTime("13/04/2018")]
        public void Actualizacion_2018_04_13()
        {
            // Rows whose Fk_personas_direcciones is NULL are kept, because NULL NOT IN (...) is
            // never true, and a NULL key does not violate the new constraint either.
            this.db.ExecuteStoreCommand(@"DELETE
                                    FROM Personas_direcciones_actividades
                                    WHERE Fk_personas_direcciones NOT IN (SELECT Codigo  FROM Personas_direcciones)");

            this.db.ExecuteStoreCommand(@"DELETE
                                    FROM Personas_direcciones_DOs
                                    WHERE Fk_personas_direcciones NOT IN (SELECT Codigo  FROM Personas_direcciones)");


            // With CASCADE, deleting an address now deletes its activity rows and changing its
            // Codigo updates them, so orphans like those deleted above cannot appear again.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
	                                FK_Personas_direcciones_actividades_Personas_direcciones FOREIGN KEY
	                                (
	                                Fk_personas_direcciones
	                                ) REFERENCES dbo.Personas_direcciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                    ON DELETE  CASCADE");

            // No cleanup runs before this constraint or the Denom_origen one below. They succeed
            // only if every non-null Fk_actividades and Fk_DO already matches an existing row.
            // Afterwards a referenced activity or DO cannot be deleted.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
	                                FK_Personas_direcciones_actividades_Actividades FOREIGN KEY
	                                (
	                                Fk_actividades
	                                ) REFERENCES dbo.Actividades
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                FK_Personas_direcciones_DOs_Personas_direcciones FOREIGN KEY
	                                (
	                                Fk_personas_direcciones
	                                ) REFERENCES dbo.Personas_direcciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones_DOs ADD CONSTRAINT
	                                FK_Personas_direcciones_DOs_Denom_origen FOREIGN KEY
	                                (
	                                Fk_DO
	                                ) REFERENCES dbo.Denom_origen
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }

        [DateTime("14/04/2018")]
        public void Actualizacion_2018_04_14()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Email_alertas nvarchar(200) NULL");
        }

        [DateTime("15/04/2018")]
        public void Actualizacion_2018_04_15()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Aux1 nvarchar(200) NULL,Aux2 nvarchar(200) NULL");
        }

        [DateTime("16/04/2018")]
        public void Actualizacion_2018_04_16()
        {
            // nvarchar with no length declares a one-character column; the next step sets its
            // length to 300 and needs this column to exist.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Descripcion_caja nvarchar NULL");
        }

        [DateTime("17/04/2018")]
        public void Actualizacion_2018_04_17()
        {   
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ALTER COLUMN Descripcion_caja nvarchar (300) NULL");
        }

        [DateTime("18/04/2018")]
        public void Actualizacion_2018_04_18()
        {

            // The column and its foreign key to Users.Codigo are sent in one batch, separated by a
            // semicolon. A user referenced through Fk_usuario2 cannot be deleted.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD  Fk_usuario2 int NULL
                                    ;
                                    ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                    FK_Incidencia_Users2 FOREIGN KEY
	                                    (
	                                    Fk_usuario2
	                                    ) REFERENCES dbo.Users
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");


            // Sized nvarchar(12), the same width the Activos account keys further down use when
            // referencing Asientos_cuentas_contables.Codigo.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_cc_iva_a_compensar nvarchar (12) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Parametros_Asientos_cuentas_ventas FOREIGN KEY
            (
            Fk_cc_iva_a_compensar
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ");
            // A NOT NULL column with DEFAULT(0) fills every existing Parametros row with 0. The
            // default constraint gets a system-generated name, which matters when a later step
            // drops this column again.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Sistema_liquidaciones tinyint NOT NULL DEFAULT(0)");


           
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Tiempo_preparacion int NULL,Personas_necesarias int NULL,Unidades_hora int NULL");

        }

        [DateTime("19/04/2018")]
        public void Actualizacion_2018_04_19()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tipo_incidencia ADD No_mostrar_en_calendario BIT NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD No_mostrar_en_calendario BIT NULL");
        }

        [DateTime("20/04/2018")]
        public void Actualizacion_2018_04_20()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Regularizacion_maxima int NULL");
        }

        /// <summary>
        /// Runs no command; calling it leaves the database unchanged, as do the other empty steps
        /// in this file.
        /// </summary>
        [DateTime("21/04/2018")]
        public void Actualizacion_2018_04_21()
        {

        }

        /// <summary>
        /// This is the only step here that checks sys.columns before adding. A database that
        /// already has Codigo_pv_rvc skips that ALTER instead of raising a duplicate-column error.
        /// Each table is checked on its own, so one can be added while the other is skipped.
        /// </summary>
        [DateTime("22/04/2018")]
        public void Actualizacion_2018_04_22()
        {
            this.db.ExecuteStoreCommand(@"IF NOT EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Fincas]') 
                                                 AND name = 'Codigo_pv_rvc'
                                        ) ALTER TABLE dbo.Fincas ADD Codigo_pv_rvc nvarchar(30) NULL");

            this.db.ExecuteStoreCommand(@"IF NOT EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]') 
                                                 AND name = 'Codigo_pv_rvc'
                                        )  ALTER TABLE dbo.Fincas_parcelas ADD Codigo_pv_rvc nvarchar(30) NULL");
            
        }

        [DateTime("25/04/2018")]
        public void Actualizacion_2018_04_25()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Dias_periodicidad_pedidos int NULL");
        }

        [DateTime("26/04/2018")]
        public void Actualizacion_2018_04_26()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Num_asiento uniqueidentifier NULL");
        }

        [DateTime("27/04/2018")]
        public void Actualizacion_2018_04_27()
        {
            // Existing liquidation rows receive 0 through the default, because the column is NOT
            // NULL.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Sistema_liquidaciones tinyint NOT NULL DEFAULT(0)");
        }

        [DateTime("28/04/2018")]
        public void Actualizacion_2018_04_28() 
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Num_asiento2 uniqueidentifier NULL");
        }

        /// <summary>
        /// The two commands must run in this order, since the UPDATE names the column the ALTER
        /// creates.
        /// </summary>
        [DateTime("29/04/2018")]
        public void Actualizacion_2018_04_29()
        {
            // DEFAULT(1) fills every existing row with 1, and the UPDATE below then sets all of
            // them to 0. The net effect is that existing Parametros rows end with 0, while rows
            // inserted later without a value get 1.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Control_estoc_temporal_documento BIT NOT NULL DEFAULT(1)");
            this.db.ExecuteStoreCommand(@"UPDATE Parametros SET Control_estoc_temporal_documento=0");
        }

        [DateTime("01/05/2018")]
        public void Actualizacion_2018_05_01()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Validar_estoc_futuro_articulo_global BIT NOT NULL DEFAULT(0)");
        }

        [DateTime("02/05/2018")]
        public void Actualizacion_2018_05_02()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Decimales_pmp tinyint NULL");

        }

        [DateTime("03/05/2018")]
        public void Actualizacion_2018_05_03()
        {
            // Switching to NOT NULL fails if any row still holds NULL in importe; otherwise the
            // values are converted to decimal(15,6).
            this.db.ExecuteStoreCommand(@"ALTER TABLE Asientos_reparto ALTER COLUMN importe decimal (15,6) NOT NULL");

            // The column dropped below still carries the unnamed DEFAULT(0) from its creation. SQL
            // Server will not drop a column while a default constraint is bound to it, so this
            // procedure is called with the table and column names before the DROP.
            this.db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Sistema_liquidaciones'");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Sistema_liquidaciones");

        }

        [DateTime("04/05/2018")]
        public void Actualizacion_2018_05_04()
        {
            // Dropping Decimales_pmp discards any values it held, and Decimales_pvp starts out
            // NULL on every article.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Articulos DROP COLUMN Decimales_pmp");
            this.db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Decimales_pvp tinyint NULL");

            // Usuario_modificacion is created here as Datetime; a later step changes its type to
            // nvarchar(50) and needs it to exist.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Contacto ADD Fecha_modificacion Datetime NULL,Usuario_modificacion Datetime NULL");
        }

        [DateTime("05/05/2018")]
        public void Actualizacion_2018_05_05()
        {

        }

        [DateTime("06/05/2018")]
        public void Actualizacion_2018_05_06()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos_lineas ADD
                                    Precio_origen decimal (15, 6) NULL,
	                                Precio_destino decimal (15, 6) NULL");
        }

        [DateTime("07/05/2018")]
        public void Actualizacion_2018_05_07()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
                                    Fecha_presentacion_EMCS datetime NULL");
        }

        [DateTime("08/05/2018")]
        public void Actualizacion_2018_05_08()
        {
        }

        [DateTime("09/05/2018")]
        public void Actualizacion_2018_05_09()
        {
            // Nullability is stated again on both columns, because ALTER COLUMN without it falls
            // back to the session's default nullability.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cartera_vencimientos ALTER COLUMN Observaciones nvarchar(500) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cartera_vencimientos ALTER COLUMN concepto nvarchar(200) NULL");
        }

        [DateTime("10/05/2018")]
        public void Actualizacion_2018_05_10()
        {
        }

        [DateTime("11/05/2018")]
        public void Actualizacion_2018_05_11()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD Fk_activo_relacionado nvarchar(20) NULL");
        }


        [DateTime("12/05/2018")]
        public void Actualizacion_2018_05_12()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Ref_catastral_urbana nvarchar(20) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Ref_catastral_urbana_old nvarchar(20) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Ref_catastral_urbana nvarchar(20) NULL");
            // Retypes the Usuario_modificacion column added as Datetime two steps earlier.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Contacto ALTER COLUMN Usuario_modificacion nvarchar(50) NULL");
        }

        [DateTime("13/05/2018")]
        public void Actualizacion_2018_05_13()
        {
        }

        [DateTime("14/05/2018")]
        public void Actualizacion_2018_05_14()
        {
           
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD Dato_referencia decimal(15,6) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD Dato_referencia decimal(15,6) NULL");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Generar_mov_picos_cerrar_op BIT NULL");

            // Uses nvarchar(15), the same width as Fk_almacen_habitual, which also references
            // Almacenes.Codigo. The constraint below runs as a separate command after this ADD, so
            // the column exists when the constraint is created.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_almacen_picos nvarchar(15) NULL");


            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Parametros_Almacen_picos FOREIGN KEY
            (
            Fk_almacen_picos
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ");
        }

        [DateTime("15/05/2018")]
        public void Actualizacion_2018_05_15()
        {
            // Each UPDATE matches rows by their current Descripcion. A second run finds no 'FV' or
            // 'LQ' left and affects zero rows, so these two commands can be repeated.
            this.db.ExecuteStoreCommand(@"UPDATE Buzon_tipo_documento set Descripcion='Facturas venta' WHERE descripcion='FV'");
            this.db.ExecuteStoreCommand(@"UPDATE Buzon_tipo_documento set Descripcion='Liquidaciones' WHERE descripcion='LQ'");

        }

        [DateTime("16/05/2018")]
        public void Actualizacion_2018_05_16()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD
                                    Precio decimal(15, 6) NULL,
                                    Precio_original decimal(15, 6) NULL");

            this.db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Habilitar_precio_hojas_carga BIT NULL");


            // Adds the series column and its foreign key to Series_copages.Serie in one batch; the
            // column is nvarchar(4), matching Fk_serie in the Emcs table below.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_serie_copage_picos nvarchar(4) NULL
                                        ;
                                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Series_copages_picos FOREIGN KEY
                                        ( Fk_serie_copage_picos ) REFERENCES dbo.Series_copages
                                        ( Serie ) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
        }

        [DateTime("17/05/2018")]
        public void Actualizacion_2018_05_17()
        {
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
                                    Usuario nvarchar(50) NULL");
        }

        [DateTime("18/06/2018")]

        public void Actualizacion_2018_06_18()
        {
            // Id has no default, so callers inserting into Emcs must generate the GUID themselves.
            // TEXTIMAGE_ON places the varbinary(MAX) Objeto data on the PRIMARY filegroup.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Emcs
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Tipo tinyint NULL,
	                                SerieTipoDoc nvarchar(4) NULL,
	                                Fk_serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha datetime NULL,
	                                Arc nvarchar(30) NULL,
	                                Objeto varbinary(MAX) NULL
	                                )  ON[PRIMARY]
                                     TEXTIMAGE_ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Emcs ADD CONSTRAINT

                                    PK_Emcs PRIMARY KEY CLUSTERED

                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("19/06/2018")]
        public void Actualizacion_2018_06_19()
        {
            // Needs the Emcs table created by the previous step.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs
                                    ADD                                 
                                    Estado tinyint NULL,
	                                Fecha_validado datetime NULL");
        }



        [DateTime("20/06/2018")]
        public void Actualizacion_2018_06_20()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_ficha_tecnica nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/06/2018")]
        public void Actualizacion_2018_06_21()
        {
            // Op_componentes_lotes_real rows are matched to their Op_cierres row through
            // Fk_cierre. When Fecha_cierre differs from the closing's Fecha, both Fecha and
            // Fecha_cierre are set to it. For example, a row with Fecha_cierre 10:00 whose closing
            // has Fecha 12:00 ends with 12:00 in both columns. Rows with NULL Fecha_cierre are
            // skipped because NULL <> value is not true. A second run finds no differing rows.
            string sql = @"update comp
                            set comp.Fecha=C.fecha,comp.Fecha_cierre=C.fecha
                            FROM Op_cierres C INNER JOIN Op_componentes_lotes_real comp
                            ON comp.Fk_cierre=C.Id
                            where comp.Fecha_cierre<>C.Fecha";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Another empty step; it executes nothing.
        /// </summary>
        [DateTime("22/06/2018")]
        public void Actualizacion_2018_06_22()
        {
           
        }

        [DateTime("23/06/2018")]
        public void Actualizacion_2018_06_23()
        {
            
        }


        [DateTime("24/06/2018")]
        public void Actualizacion_2018_06_24()
        {

            // The three ALTERs run as separate commands through the reused sql variable, so a
            // failure in one leaves the earlier ones applied.
            string sql = @"ALTER TABLE dbo.Proyecto ADD Valoracion_importe decimal(15,2) NULL,Valoracion_horas int NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Fincas ADD Año_plantacion int NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Fincas_parcelas ADD Año_plantacion int NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("25/06/2018")]
        public void Actualizacion_2018_06_25()
        {

            // ON DELETE SET NULL clears Users.Fk_operario when the operator is deleted, instead of
            // blocking the delete. ON UPDATE CASCADE carries a changed Operarios.Codigo into
            // Users.
            string sql = @"ALTER TABLE dbo.Users ADD
	                        Fk_operario nvarchar(10) NULL
                        ;
                        ALTER TABLE dbo.Users ADD CONSTRAINT
	                        FK_Users_Operarios FOREIGN KEY
	                        (
	                        Fk_operario
	                        ) REFERENCES dbo.Operarios
	                        (
	                        Codigo
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  SET NULL ";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("26/06/2018")]
        public void Actualizacion_2018_06_26()
        {

            string sql = @"ALTER TABLE dbo.Empresas ADD
	                        Redur_codigo_remitente nvarchar(12) NULL
                        ";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("27/06/2018")]
        public void Actualizacion_2018_06_27()
        {



        }


        [DateTime("28/06/2018")]
        public void Actualizacion_2018_06_28()
        {
            // Two statements for two different tables in one batch, separated by a semicolon.
            string sql = @"ALTER TABLE dbo.Op ADD
	                        Ref_numerica int NULL;
                            ALTER TABLE Parametros ADD Ops_ref_numerica_obligatoria BIT NULL
                        ";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("29/06/2018")]
        public void Actualizacion_2018_06_29()
        {

            string sql = @"ALTER TABLE dbo.OP_control_pesos_linea ADD
	                        Id_botella nvarchar(30) NULL";
            this.db.ExecuteStoreCommand(sql);


        }

        [DateTime("30/06/2018")]
        public void Actualizacion_2018_06_30()
        {
          

        }

        [DateTime("01/07/2018")]
        public void Actualizacion_2018_07_01()
        {
            // NOT NULL with DEFAULT (0) gives every existing Parametros row 0.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Tipo_logo_habitual tinyint NOT NULL DEFAULT (0)");


        }

        [DateTime("02/07/2018")]
        public void Actualizacion_2018_07_02()
        {
            // All seven nullable columns are added in one statement. The foreign keys that follow
            // name three of them, so this command must succeed first.
            this.db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Importe_comision decimal(15,2) NULL
                                    ,Tipo_calculo_amort_mobiliario tinyint NULL
                                    ,Importe_cupon_corrido decimal (15,2) NULL
                                    ,Tir decimal(5,2) NULL
                                    ,Fk_persona_gestor_activo nvarchar(15) NULL
                                    ,Fk_cc_comisiones nvarchar(12) NULL
                                    ,Fk_cc_cupon_corrido nvarchar(12) NULL
                                    ");

            // WITH CHECK validates existing rows, which all hold NULL in the just-added column, so
            // it passes. With no ON UPDATE or ON DELETE clause, SQL Server uses NO ACTION.
            string sql = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT 
                [FK_activos_gestor_activo] FOREIGN KEY([Fk_persona_gestor_activo])
                REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(sql); 

            sql = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_cc_comisiones FOREIGN KEY (Fk_cc_comisiones) 
            REFERENCES dbo.Asientos_cuentas_contables( Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_cc_cupon_corrido FOREIGN KEY (Fk_cc_cupon_corrido) 
            REFERENCES dbo.Asientos_cuentas_contables( Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            // Usuario_creación is spelled with an accented ó; the next step drops this column and
            // adds Usuario_creacion without the accent.
            this.db.ExecuteStoreCommand("ALTER TABLE Op_Control_pesos_cabecera ADD Usuario_creación nvarchar(30),Fecha_creacion Datetime NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Op_control_pesos_linea ADD Fecha_hora_tara Datetime NULL,Fecha_hora_peso_bruto Datetime NULL");

        }

        [DateTime("03/07/2018")]
        public void Actualizacion_2018_07_03()
        {
            // Dropping discards any values stored in the accented column. The re-added
            // Usuario_creacion starts out NULL, and because it is a separate command it runs only
            // after the drop succeeded.
            this.db.ExecuteStoreCommand("ALTER TABLE Op_control_pesos_cabecera DROP COLUMN Usuario_creación");
            this.db.ExecuteStoreCommand("ALTER TABLE Op_Control_pesos_cabecera ADD Usuario_creacion nvarchar(30)");
        }

 
        [DateTime("04/07/2018")]
        public void Actualizacion_2018_07_04()
        {
            // Existing Escandallo_linea rows get 0 through the default, since the column is NOT
            // NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD Tipo_valor tinyint NOT NULL DEFAULT(0)");
        }

        [DateTime("05/07/2018")]
        public void Actualizacion_2018_07_05()
        {
            // decimal(5,2) keeps two decimals and at most three integer digits, so Grado holds
            // values from -999.99 to 999.99; larger values are rejected by SQL Server.
            this.db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD Grado  decimal(5,2) NULL");
        }




        #endregion




     

    }
}

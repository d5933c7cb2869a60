/*
 * Schema migration steps for the database behind BBDD. Each method takes no arguments and sends
 * fixed SQL Server DDL text through db.ExecuteStoreCommand to add or redefine columns, tables,
 * keys, indexes, defaults and statistics; a few methods have empty bodies. Each method is tagged
 * with a DateTime attribute whose day/month/year string matches the digits in its name. Within a
 * method the calls run top to bottom, and several methods alter objects that earlier methods
 * create, such as Procesos_tiquets, Expediente_accion_respuesta and Anexo_x_listado, so they
 * depend on running after them. No statement checks whether its object already exists, so running
 * a step twice makes SQL Server reject the repeated ADD or CREATE.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Queries a ejecutar en cada cambio de versión


        #region Configurar base de datos
        /// <summary>
        /// Drops Tipo_doc before adding Serie_doc, so data held in Tipo_doc is lost and Serie_doc
        /// starts as NULL on every existing row, with room for at most four characters.
        /// </summary>
        [DateTime("27/02/2020")]
        public void Actualizacion_2020_02_27()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensajes_edi DROP COLUMN Tipo_doc");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensajes_edi ADD Serie_doc nvarchar(4) NULL");
        }
        /// <summary>
        /// No default is given, so every existing Alb_venta row gets NULL in the new datetime
        /// column.
        /// </summary>
        [DateTime("28/02/2020")]
        public void Actualizacion_2020_02_28()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Fecha_prevista_entrega datetime NULL");
        }
        /// <summary>
        /// The two SSCCs columns on Hoja_carga_linea and Alb_venta_lineas share the same type and
        /// length of 1000 characters, so a value that fits one also fits the other.
        /// </summary>
        [DateTime("01/03/2020")]
        public void Actualizacion_2020_03_01()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Tipo_palet_edi tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_linea ADD SSCCs nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas ADD SSCCs nvarchar(1000) NULL");
        }
        /// <summary>
        /// Adds Anexo_x_listado as BIT; the next method replaces it with a datetime column of the
        /// same name, so that method only works if this one has run first.
        /// </summary>
        [DateTime("02/03/2020")]
        public void Actualizacion_2020_03_02()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Anexo_x_listado BIT NULL ");
        }
        [DateTime("03/03/2020")]
        public void Actualizacion_2020_03_03()
        {
            // The drop must come before the add because a table cannot hold two columns with the
            // same name; any BIT values stored here are discarded, not converted.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Anexo_x_listado");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Anexo_x_listado datetime NULL ");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas ADD Anexo_x_listado datetime NULL ");
        }
        /// <summary>
        /// The column has to exist before the index that covers it, so these two calls cannot swap
        /// places.
        /// </summary>
        [DateTime("04/03/2020")]
        public void Actualizacion_2020_03_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensajes_edi ADD Id_mensaje bigint NULL");
            // The filter WHERE Id_mensaje IS NOT NULL makes uniqueness apply only to filled
            // values: many rows may keep NULL, but two rows both holding 5 are rejected. With
            // IGNORE_DUP_KEY = OFF, a duplicate makes the whole insert or update fail instead of
            // being skipped.
            db.ExecuteStoreCommand(
                "CREATE UNIQUE NONCLUSTERED INDEX IX_Mensajes_edi ON dbo.Mensajes_edi ( Id_mensaje) WHERE Id_mensaje IS NOT NULL "
                + "WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [DateTime("05/03/2020")]
        public void Actualizacion_2020_03_05()
        {
            // All three columns are added in one ALTER TABLE statement, which SQL Server applies
            // as a single unit: either all of them are added or none.
            var q = @"alter table Parametros ADD 
                Seres_ftp_host nvarchar(100) NULL,
                Seres_ftp_usuario nvarchar(100) NULL,
                Seres_ftp_password nvarchar(100) NULL";
            db.ExecuteStoreCommand(q);
            db.ExecuteStoreCommand("ALTER TABLE Mensajes_edi ADD Usuario_envio nvarchar(30) NULL");
        }
        /// <summary>
        /// Adds a nullable datetime and a 30-character user name to Op, both empty on existing
        /// rows.
        /// </summary>
        [DateTime("06/03/2020")]
        public void Actualizacion_2020_03_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Cierre_planificacion datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Usuario_cierre_planificacion nvarchar(30) NULL");
        }
        [DateTime("07/03/2020")]
        public void Actualizacion_2020_03_07()
        {
            // Fk_Centro is added before the constraint that refers to it; right after the add
            // every row holds NULL, and NULL foreign keys are not checked, so WITH CHECK passes.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Fk_Centro INT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Personas WITH CHECK ADD CONSTRAINT [FK_Personas_Centro] FOREIGN KEY(Fk_Centro) REFERENCES Centros (Codigo)");
            db.ExecuteStoreCommand("ALTER TABLE Articulos ADD WebPuestasDisposicion BIT NULL");
            // Five columns in one statement; the two tinyint columns accept 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD
	            TinaAlmacenaje nvarchar(15) NULL,
	            NumCualificacion nvarchar(15) NULL,
	            SistemaExtraccion tinyint NULL,
	            Procedencia tinyint NULL,
	            OtrosBaixos bit NULL");
        }
        [DateTime("08/03/2020")]
        public void Actualizacion_2020_03_08()
        {
            // Both statements go in one batch separated by a semicolon. Once the new constraint
            // exists, deleting an Op row also deletes every Op_lotes_cargados row whose Fk_op
            // holds its Id. WITH CHECK makes the add fail if any existing Fk_op has no matching
            // Op.Id.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Op_lotes_cargados DROP CONSTRAINT FK_Op_lotes_cargados_Op
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_carg_tabla_Op] FOREIGN KEY([Fk_op])
                                REFERENCES [dbo].[Op] ([Id])
                                ON DELETE CASCADE");
        }
        [DateTime("09/03/2020")]
        public void Actualizacion_2020_03_09()
        {
            // decimal(5,2) keeps three integer and two fractional digits, so values run from
            // -999.99 to 999.99: 87.5 is stored as 87.50, while 1000 overflows and is rejected.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes ADD  Rendimiento decimal (5, 2) NULL");
        }
        [DateTime("10/03/2020")]
        public void Actualizacion_2020_03_10()
        {
            // Uses the same decimal(5,2) type as Lotes.Rendimiento from the previous method, so a
            // value copied between the two always fits.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Copages_lineas ADD  Rendimiento decimal (5, 2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes ADD  Observaciones_internas nvarchar(1000) NULL");

        }
        /// <summary>
        /// Has no statements, so calling it leaves the schema unchanged; the same holds for every
        /// other method here with an empty body.
        /// </summary>
        [DateTime("11/03/2020")]
        public void Actualizacion_2020_03_11()
        {
        }
        [DateTime("12/03/2020")]
        public void Actualizacion_2020_03_12()
        {
            // The column name contains a non-ASCII letter, so SQL that refers to it must use
            // exactly this spelling.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Previsiones_lineas ADD Añada int NULL");
        }
        [DateTime("13/03/2020")]
        public void Actualizacion_2020_03_13()
        {
        }
        [DateTime("14/03/2020")]
        public void Actualizacion_2020_03_14()
        {
        }
        [DateTime("15/03/2020")]
        public void Actualizacion_2020_03_15()
        {
        }
        [DateTime("16/03/2020")]
        public void Actualizacion_2020_03_16()
        {
            // ALTER COLUMN redefines Serie as nvarchar(6) allowing NULL, and it fails if any
            // stored value is longer than six characters.
            db.ExecuteStoreCommand("ALTER TABLE Firmas_digitales_docs ALTER COLUMN Serie nvarchar(6) NULL");
        }
        [DateTime("17/03/2020")]
        public void Actualizacion_2020_03_17()
        {
            // decimal(5,2) holds a share such as 33.33 or 100.00 exactly; a third decimal digit is
            // rounded.
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_lineas_repartos ADD Porcentaje decimal(5,2) NULL");
        }
        [DateTime("18/03/2020")]
        public void Actualizacion_2020_03_18()
        {
            // Same redefinition pattern as the Serie column above, with the same six-character
            // limit on existing data.
            db.ExecuteStoreCommand("ALTER TABLE Libros_movimientos ALTER COLUMN Serie_doc_asociado nvarchar(6) NULL");
        }
        [DateTime("19/03/2020")]
        public void Actualizacion_2020_03_19()
        {
            // One batch creates the table, then its primary key, then its foreign key, in that
            // order, because each statement needs the one before it. Numero has no IDENTITY, so
            // every insert must supply a unique value. TEXTIMAGE_ON places the nvarchar(MAX)
            // columns. With NO ACTION, a Proyecto row referenced by a ticket cannot be deleted,
            // and its Codigo cannot be changed. A later method adds a foreign key from Incidencia
            // to this table.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Procesos_tiquets
                                    (
                                    Numero bigint NOT NULL,
                                    Descripcion nvarchar(200) NULL,
                                    Notas nvarchar(MAX) NULL,
                                    Fecha_propuesta datetime NULL,
                                    Fecha_vencimiento datetime NULL,
                                    Fecha_completado datetime NULL,
                                    Fk_proyecto nvarchar(20) NULL,
	                                    Tags nvarchar(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    PK_Procesos_tiquets PRIMARY KEY CLUSTERED 
	                                    (
	                                    Numero
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Proyecto FOREIGN KEY
	                                    (
	                                    Fk_proyecto
	                                    ) REFERENCES dbo.Proyecto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION");
        }
        [DateTime("20/03/2020")]
        public void Actualizacion_2020_03_20()
        {
            // A default constraint on a column blocks ALTER COLUMN, and adding DF_Op_Prioridad
            // below fails if one already exists, so this procedure call must leave Prioridad
            // without a default.
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Op]', N'Prioridad'");
            // User-created statistics that cover a column also block ALTER COLUMN, so they are
            // dropped here and rebuilt on the same three columns once the type change is done.
            db.ExecuteStoreCommand("DROP STATISTICS[Op].[_dta_stat_14623095_26_3_2]");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ALTER COLUMN Prioridad int");
            // Re-adds the default of 0 under a fixed name, so inserts that leave Prioridad out
            // still get 0 after the type change.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD CONSTRAINT DF_Op_Prioridad DEFAULT 0 FOR Prioridad");
            db.ExecuteStoreCommand("CREATE STATISTICS[_dta_stat_14623095_26_3_2] ON[dbo].[Op]([Prioridad], [Numero], [Fk_serie]);");
        }
        [DateTime("21/03/2020")]
        public void Actualizacion_2020_03_21()
        {
            // Nullable BIT: existing Personas rows get NULL, not 0.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Generar_edi_hoja_carga BIT NULL");
        }
        [DateTime("22/03/2020")]
        public void Actualizacion_2020_03_22()
        {
            // The same Codigo_ropo column of nvarchar(20) goes on Parametros and Personas here,
            // and a later method adds it to three document tables.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Codigo_ropo nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Codigo_ropo nvarchar(20) NULL");
        }
        [DateTime("23/03/2020")]
        public void Actualizacion_2020_03_23()
        {
            // Each statement adds two columns at once. decimal(15,6) allows nine integer and six
            // fractional digits, so 123456789.123456 is the largest value, while the margin, like
            // Porcentaje, stays within ±999.99.
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra_lineas ADD Precio_fac_venta decimal(15,6) NULL,Margen_fac_venta decimal(5,2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra_lineas ADD Precio_fac_venta decimal(15,6) NULL,Margen_fac_venta decimal(5,2) NULL");
        }
        [DateTime("24/03/2020")]
        public void Actualizacion_2020_03_24()
        {

        }
        [DateTime("25/03/2020")]
        public void Actualizacion_2020_03_25()
        {
            // The \t escape puts a tab between the comma and the next column name, which SQL
            // Server reads as ordinary whitespace.
            db.ExecuteStoreCommand(
"ALTER TABLE dbo.Firmas_digitales_docs ADD Fecha_invalidacion datetime NULL,\tUsuario_invalidacion nvarchar(20) NULL");
        }
        [DateTime("26/03/2020")]
        public void Actualizacion_2020_03_26()
        {
            // Fk_persona is nvarchar(15); the foreign key below requires Personas.Codigo to have a
            // matching type, otherwise the second statement fails.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Previsiones_lineas ADD Fk_persona nvarchar(15) NULL");
            // NO ACTION on both update and delete means a Personas row referenced by a forecast
            // line cannot be removed or have its Codigo changed while the reference remains.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Previsiones_lineas ADD CONSTRAINT
                                    FK_Previsiones_lineas_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION
                                    ");
        }
        [DateTime("27/03/2020")]
        public void Actualizacion_2020_03_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD Id_numero int NULL");
        }
        [DateTime("28/03/2020")]
        public void Actualizacion_2020_03_28()
        {
            // Both BIT columns are added in one statement and start as NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD OtrosOlivaMorta bit NULL, OtrosCorrecte bit NULL");
        }
        [DateTime("29/03/2020")]
        public void Actualizacion_2020_03_29()
        {
            // Four independent columns on four tables; a failure in one call stops the calls after
            // it in this method if the failure surfaces as an exception.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Estado_control_carga tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Activar_control_carga_fisica BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Paises ADD Codigo_sage smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Codigo_sage smallint NULL");
        }
        [DateTime("30/03/2020")]
        public void Actualizacion_2020_03_30()
        {

        }
        [DateTime("01/04/2020")]
        public void Actualizacion_2020_04_01()
        {
            // nvarchar(1) stores a single character; a longer value is rejected with a truncation
            // error.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Unidades ADD Codigo_unidad_reto nvarchar(1) NULL");
        }
        [DateTime("02/04/2020")]
        public void Actualizacion_2020_04_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Alb_compra_su_referencia_obligatoria bit NULL");
        }
        [DateTime("03/04/2020")]
        public void Actualizacion_2020_04_03()
        {
            // q is reused for three statements that add an identical Codigo_ropo column to three
            // document tables, each matching the nvarchar(20) used on Personas and Parametros.
            var q = @"ALTER TABLE Alb_venta ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(q);
            q = @"ALTER TABLE Facturas_venta ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(q);
            q = @"ALTER TABLE Facturas_simpl_cabecera ADD Codigo_ropo nvarchar(20) NULL";
            db.ExecuteStoreCommand(q);
        }
        [DateTime("04/04/2020")]
        public void Actualizacion_2020_04_04()
        {
            var q = @"ALTER TABLE Parametros ADD Permitir_borrar_traspasos BIT NULL";
            db.ExecuteStoreCommand(q);
        }
        [DateTime("05/04/2020")]
        public void Actualizacion_2020_04_05()
        {
            // Adds two columns in one statement: an int and a 20-character text value.
            var q = @"ALTER TABLE Proyecto ADD Filtro_numerico int NULL,Filtro_texto nvarchar(20) NULL";
            db.ExecuteStoreCommand(q);
        }
        [DateTime("06/04/2020")]
        public void Actualizacion_2020_04_06()
        {

        }
        [DateTime("07/04/2020")]
        public void Actualizacion_2020_04_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_incluir_en_calculo_horas_crm bit NULL");
            // The same BIT column name on Articulos and Tipo_incidencia, added in separate
            // statements.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tipo_incidencia ADD No_incluir_en_calculo_horas_crm bit NULL");
        }
        [DateTime("08/04/2020")]
        public void Actualizacion_2020_04_08()
        {
            // The columns must exist before the batch below adds the two foreign keys that use
            // them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD Fk_centro_habitual int NULL, Fk_seccion_habitual int NULL");
            // Two constraints in one batch: Fk_centro_habitual must match a Centros.Codigo and
            // Fk_seccion_habitual a Secciones.Codigo, or be NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD CONSTRAINT
                                    FK_Series_albaranes_liq_Centros FOREIGN KEY
                                    (
                                    Fk_centro_habitual

                                    ) REFERENCES dbo.Centros
                                    (
                                    Codigo
                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_liq ADD CONSTRAINT
                                    FK_Series_albaranes_liq_Secciones FOREIGN KEY
                                    (
                                    Fk_seccion_habitual

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
        }
        [DateTime("09/04/2020")]
        public void Actualizacion_2020_04_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Portal_WebLog ADD IP char(15) NULL, Origen tinyint NULL");
        }
        [DateTime("10/04/2020")]
        public void Actualizacion_2020_04_10()
        {
            // Fecha_reto is added to Alb_venta and Facturas_simpl_cabecera here and to Alb_compra
            // in the next method, always as a nullable datetime.
            var q = @"ALTER TABLE Alb_venta ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(q);
            q = @"ALTER TABLE Facturas_simpl_cabecera ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(q);
        }
        [DateTime("11/04/2020")]
        public void Actualizacion_2020_04_11()
        {
            var q = @"ALTER TABLE Alb_compra ADD Fecha_reto Datetime NULL";
            db.ExecuteStoreCommand(q);
        }
        [DateTime("12/04/2020")]
        public void Actualizacion_2020_04_12()
        {
            // Fk_expediente_tareas_generales is a plain int column with no foreign key constraint,
            // so the database does not check its values.
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ADD	Orden int NULL, 
                 Fk_expediente_tareas_generales int NULL");
            // Id is an IDENTITY starting at 1 and stepping by 1, and it also becomes the clustered
            // primary key, so the server numbers rows 1, 2, 3 and callers must not supply Id. The
            // next method adds columns to this table, so it must run after this one.
            db.ExecuteStoreCommand(@"CREATE TABLE Expediente_accion_respuesta
                (
                Id int NOT NULL IDENTITY(1, 1),
                Fk_expediente uniqueidentifier NOT NULL,
                Fk_accion int NOT NULL,
                Valor nvarchar(50) NULL,
                Evidencia nvarchar(500) NULL,
                Notas_auditor nvarchar(500) NULL,
                Fk_accion_opciones bigint NULL
                )  ON [PRIMARY]
                ;
                ALTER TABLE Expediente_accion_respuesta ADD CONSTRAINT
                PK_Expediente_accion_respuesta_1 PRIMARY KEY CLUSTERED
                (
                Id
                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                ;
                ALTER TABLE Expediente_accion_respuesta SET(LOCK_ESCALATION = TABLE)
                ;");
        }
        [DateTime("13/04/2020")]
        public void Actualizacion_2020_04_13()
        {
            db.ExecuteStoreCommand("ALTER TABLE Expediente_seccion ADD Orden int NULL");
            // Two columns in one statement on the table created just before; Fk_persona has no
            // constraint linking it to Personas.
            db.ExecuteStoreCommand("ALTER TABLE Expediente_accion_respuesta ADD Fk_persona nvarchar(15) NULL, FechaGuardado datetime NULL");
        }
        [DateTime("15/04/2020")]
        public void Actualizacion_2020_04_15()
        {
            // tinyint allows 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Tipo_etiqueta_palet tinyint NULL");
        }
        [DateTime("16/04/2020")]
        public void Actualizacion_2020_04_16()
        {
            // Lote here is nvarchar(20), like Traspasos_lineas.Lote_destino, but
            // Ped_venta_previo.Lote is only nvarchar(15), so a 16-character lot code copied there
            // is rejected.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Documentacion ADD Lote nvarchar(20) NULL");
        }

        [DateTime("18/04/2020")]
        public void Actualizacion_2020_04_18()
        {
            // Seven nullable columns in a single statement; existing articles get NULL in each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Es_articulo_merma BIT NULL,
	                                Reto_formulado nvarchar(150) NULL,
	                                Reto_fecha_cancelacion datetime NULL,
	                                Reto_fecha_limite_venta datetime NULL,
	                                Reto_fecha_limite_almacenamiento datetime NULL,
	                                Reto_nombre_oficial nvarchar(150) NULL,
	                                Reto_titular nvarchar(150) NULL
                               ");
        }
        [DateTime("19/04/2020")]
        public void Actualizacion_2020_04_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Cerrar_op_sin_lote BIT NULL
                               ");
        }
        [DateTime("20/04/2020")]
        public void Actualizacion_2020_04_20()
        {
        }
        [DateTime("21/04/2020")]
        public void Actualizacion_2020_04_21()
        {
            // Nullable BIT: existing people hold NULL, which differs from an explicit 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Usuario_intranet BIT NULL");
        }
        [DateTime("22/04/2020")]
        public void Actualizacion_2020_04_22()
        {
            // The column is added first so the self-referencing constraint below has something to
            // point at.
            var q = @"ALTER TABLE [dbo].[Personas] ADD Fk_contacto_admin nvarchar(15) NULL";
            db.ExecuteStoreCommand(q);
            // The key points back to Personas itself, with no ON DELETE clause, so a person named
            // as another's admin contact cannot be deleted until that reference is cleared. WITH
            // CHECK passes because the new column is NULL on every row.
            q = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Contacto_admin] FOREIGN KEY([Fk_contacto_admin])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(q);

        }
        [DateTime("23/04/2020")]
        public void Actualizacion_2020_04_23()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD NumPalets int NULL");
        }
        [DateTime("24/04/2020")]
        public void Actualizacion_2020_04_24()
        {
            // Six text columns in one statement; Anyada and Lote are limited to 15 characters, the
            // others to 150.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD
	            Envase nvarchar(150) NULL,
	            Etiqueta nvarchar(150) NULL,
	            Capsula nvarchar(150) NULL,
	            Tap nvarchar(150) NULL,
	            Anyada nvarchar(15) NULL,
	            Lote nvarchar(15) NULL");
        }
        [DateTime("25/04/2020")]
        public void Actualizacion_2020_04_25()
        {
            // Same name and type as Personas.Fk_contacto_admin, but here no foreign key is added,
            // so the value is not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Fk_contacto_admin nvarchar(15) NULL");
        }
        [DateTime("26/04/2020")]
        public void Actualizacion_2020_04_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_tareas_generales ADD Orden_cuaderno_carga int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Orden_cuaderno_carga int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Habilitado_cuaderno_carga bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Usuario_web nvarchar(25) NULL");
            // The last two columns are NOT NULL, so every insert must give a creating user and a
            // creation time. Id_operacion is a uniqueidentifier with no default, so the caller
            // must supply it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Fincas_parcelas_operaciones
	            (
	            Id_finca int NOT NULL,
	            Id_parcela int NOT NULL,
	            Id_operacion uniqueidentifier NOT NULL,
	            Fecha date NOT NULL,
	            Fk_tarea bigint NULL,
	            Fk_operario nvarchar(10) NULL,
	            Fk_maquina nvarchar(10) NULL,
	            Fk_articulo nvarchar(15) NULL,
	            Cantidad decimal(15, 6) NULL,
	            TiempoMinutos int NULL,
	            Notas nvarchar(1000) NULL,
	            Fk_usuario_creacion nvarchar(15) NOT NULL,
	            Fecha_creacion datetime NOT NULL
	            ) ON [PRIMARY]");

            // The clustered key spans three columns: one finca and parcela pair can hold many
            // operations, but only one with a given Id_operacion.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones ADD CONSTRAINT
	            PK_Fincas_parcelas_operaciones PRIMARY KEY CLUSTERED 
	            (
	                Id_finca,
	                Id_parcela,
	                Id_operacion
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            // Fk_tarea is bigint to match Expediente_tareas_generales.Id. ON UPDATE CASCADE copies
            // a changed Id into referencing operations, while deletes stay blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_tarea] FOREIGN KEY(Fk_tarea)
                REFERENCES dbo.Expediente_tareas_generales (Id) ON UPDATE CASCADE");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_operario] FOREIGN KEY(Fk_operario)
                REFERENCES dbo.Operarios (Codigo) ON UPDATE CASCADE");
            // Unlike the other four keys on this table, this one has no ON UPDATE CASCADE, so
            // changing a Maquinas.Codigo that an operation references is rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_maquina] FOREIGN KEY(Fk_maquina)
                REFERENCES dbo.Maquinas (Codigo)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_articulo] FOREIGN KEY(Fk_articulo)
                REFERENCES dbo.Articulos (Codigo) ON UPDATE CASCADE");
            // Fk_usuario_creacion is NOT NULL and checked against Personas.Codigo, so every
            // operation must name an existing person.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas_operaciones WITH CHECK ADD CONSTRAINT [FK_Fincas_parcelas_operaciones_usuario_creacion] FOREIGN KEY(Fk_usuario_creacion)
                REFERENCES dbo.Personas (Codigo) ON UPDATE CASCADE");
        }
        [DateTime("27/04/2020")]
        public void Actualizacion_2020_04_27()
        {

        }
        [DateTime("28/04/2020")]
        public void Actualizacion_2020_04_28()
        {
            // The column and its foreign key go in one batch. Procesos_tiquets must already exist,
            // and the bigint type matches its Numero key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
                                Fk_proceso_tiquet bigint NULL
                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Procesos_tiquets FOREIGN KEY
                                (
                                Fk_proceso_tiquet

                                ) REFERENCES dbo.Procesos_tiquets
                                (
                                Numero
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }
        [DateTime("29/04/2020")]
        public void Actualizacion_2020_04_29()
        {
            // Three nullable columns in one statement: a 50-character reference, a four-character
            // series and a bigint number.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
	                        Su_referencia nvarchar(50) NULL,
	                        Serie_fac_proveedor nvarchar(4) NULL,
	                        Numero_fac_proveedor bigint NULL");
        }
        [DateTime("30/04/2020")]
        public void Actualizacion_2020_04_30()
        {
            // Four-character nullable text column, empty on existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Id_filtro nvarchar(4) NULL");
        }
        [DateTime("01/05/2020")]
        public void Actualizacion_2020_05_01()
        {
            // Both lot columns are nvarchar(20) and added in a single statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos_lineas ADD Lote_destino nvarchar(20) NULL, Lote_etiqueta_destino nvarchar(20) NULL");
        }
        [DateTime("02/05/2020")]
        public void Actualizacion_2020_05_02()
        {

        }
        #endregion

        #endregion
    }
}

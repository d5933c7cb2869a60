/*
 * Applies dated schema updates to a SQL Server database by building T-SQL text and sending it
 * through db.ExecuteStoreCommand, one call per command string, with no result read back. Each
 * method is tagged with a DateTimeAttribute carrying its day, and each can be called on its own.
 * The first method rebuilds five fixed-asset tables in one large script. The rest add columns to
 * existing tables, some with defaults and some with foreign keys. Within a method the commands run
 * in the order written, and later ones depend on earlier ones.
 */
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        #region metodos

        #region actualizaciones
        #region v1612.2

        /// <summary>
        /// Rebuilds Activos, Activos_repartos, Activos_imagenes, Activos_amort_cotiz and
        /// Movs_inmovilizado one after another with the same pattern: create Tmp_X, copy the rows
        /// across, drop X, rename Tmp_X to X, then add back its primary key and foreign keys.
        /// Because every step is in one script, a table can only be dropped after every foreign key
        /// pointing at it is gone. Those keys are added back once the renamed table exists.
        /// </summary>
        [DateTimeAttribute("05/02/2017")]
        public void Actualizacion_2017_02_05() {
            string sqlCommand = @"ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Divisas
;
ALTER TABLE dbo.Divisas SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Activos_repartos
	DROP CONSTRAINT FK_Activos_repartos_codigos_reparto1
;
ALTER TABLE dbo.Asientos_codigos_reparto SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Familias_activos
;
ALTER TABLE dbo.Familias_activos SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Personas
;
ALTER TABLE dbo.Personas SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_Tipos_mov_inmovilizado
;
ALTER TABLE dbo.Tipos_mov_inmovilizado SET (LOCK_ESCALATION = TABLE)
;
ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Cuenta_contable_activo
;
ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Cuenta_amort_acumulada
;
ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_cuenta_dotacion_amortizacion
;
ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_cc_activo
;
ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_cc_amort_acumulada
;
ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_cc_dotacion_amort
;
ALTER TABLE dbo.Asientos_cuentas_contables SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_Centros
;
ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Centros
;
ALTER TABLE dbo.Centros SET (LOCK_ESCALATION = TABLE)
;

ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_Empresas
;
ALTER TABLE dbo.Activos
	DROP CONSTRAINT FK_Activos_Empresas
;
ALTER TABLE dbo.Empresas SET (LOCK_ESCALATION = TABLE)
;
IF  EXISTS (SELECT * FROM sys.procedures WHERE object_id = OBJECT_ID(N'[dbo].[RemoveDefaultConstraints]'))
DROP PROCEDURE [dbo].RemoveDefaultConstraints
;
EXEC dbo.sp_executesql @statement = N'CREATE PROCEDURE [dbo].[RemoveDefaultConstraints] @table_name nvarchar(256), @column_name nvarchar(256)
AS
BEGIN

    DECLARE @ObjectName NVARCHAR(100)

    START: --Start of loop
    SELECT 
        @ObjectName = OBJECT_NAME([default_object_id]) 
    FROM 
        SYS.COLUMNS
    WHERE 
        [object_id] = OBJECT_ID(@table_name) 
        AND [name] = @column_name;

   
    IF @ObjectName IS NOT NULL
    BEGIN
        EXEC (''ALTER TABLE ''+@table_name+'' DROP CONSTRAINT '' + @ObjectName)
        GOTO START; --Used to loop in case of multiple default constraints
    END
END';
EXEC [dbo].[RemoveDefaultConstraints] N'[dbo].[Activos]', N'En_curso'
;
CREATE TABLE dbo.Tmp_Activos
	(
	Codigo nvarchar(20) NOT NULL,
	Descripcion nvarchar(100) NULL,
	Tipo_activo tinyint NULL,
	Fk_familia nvarchar(5) NULL,
	Serie_doc nvarchar(6) NULL,
	Num_doc nvarchar(20) NULL,
	Fecha_doc date NULL,
	Fecha_compra date NULL,
	Fecha_alta date NULL,
	Fecha_baja date NULL,
	Fecha_ultima_amort date NULL,
	Valor_compra decimal(15, 2) NULL,
	Valor_regularizado decimal(15, 2) NULL,
	Tipo_amortizacion tinyint NULL,
	Cuenta_activo nvarchar(12) NULL,
	Cuenta_amort_acumulada nvarchar(12) NULL,
	Cuenta_dotacion_amort nvarchar(12) NULL,
	Cuenta_beneficio_amort nvarchar(12) NULL,
	Vida_util int NULL,
	Horas_turno tinyint NULL,
	Turnos tinyint NULL,
	Tasa_minima decimal(5, 2) NULL,
	Tasa_maxima decimal(5, 2) NULL,
	Tasa_actual decimal(5, 2) NULL,
	En_curso bit NOT NULL,
	Observaciones nvarchar(500) NULL,
	Tags nvarchar(MAX) NULL,
	Bloqueo timestamp NULL,
	Tipo_activo_mobiliario tinyint NULL,
	Tipo_activo_inmobiliario tinyint NULL,
	Codigo_isin nvarchar(12) NULL,
	Periodo_liquidacion_intereses tinyint NULL,
	Fecha_vencimiento datetime NULL,
	Tipo_calculo tinyint NULL,
	Fk_divisa_origen smallint NULL,
	Precio_compra decimal(15, 6) NULL,
	Precio_nominal decimal(15, 6) NULL,
	Cantidad decimal(15, 2) NULL,
	Valor_nominal decimal(15, 2) NULL,
	Fk_persona nvarchar(15) NULL,
	Fecha_primera_amortizacion datetime NULL,
	Numero_vencimientos int NULL,
	Fk_centro int NULL,
	Fk_empresa int NULL
	)  ON [PRIMARY]
	 TEXTIMAGE_ON [PRIMARY]
;
ALTER TABLE dbo.Tmp_Activos SET (LOCK_ESCALATION = TABLE)
;
DECLARE @v sql_variant 
SET @v = N'0-Material,1-Inmaterial,2-Gtos.establecimiento'
EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Activos', N'COLUMN', N'Tipo_activo'
;
SET @v = N'1 lineal,2 degresivo, 3 libre'
EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Activos', N'COLUMN', N'Tipo_amortizacion'
;
ALTER TABLE dbo.Tmp_Activos ADD CONSTRAINT
	DF__Activos__En_curs__4336F4B9 DEFAULT ((0)) FOR En_curso
;
IF EXISTS(SELECT * FROM dbo.Activos)
	 EXEC('INSERT INTO dbo.Tmp_Activos (Codigo, Descripcion, Tipo_activo, Fk_familia, Serie_doc, Num_doc, Fecha_doc, Fecha_compra, Fecha_alta, Fecha_baja, Fecha_ultima_amort, Valor_compra, Valor_regularizado, Tipo_amortizacion, Cuenta_activo, Cuenta_amort_acumulada, Cuenta_dotacion_amort, Cuenta_beneficio_amort, Vida_util, Horas_turno, Turnos, Tasa_minima, Tasa_maxima, Tasa_actual, En_curso, Observaciones, Tags, Tipo_activo_mobiliario, Tipo_activo_inmobiliario, Codigo_isin, Periodo_liquidacion_intereses, Fecha_vencimiento, Tipo_calculo, Fk_divisa_origen, Precio_compra, Precio_nominal, Cantidad, Valor_nominal, Fk_persona, Fecha_primera_amortizacion, Numero_vencimientos, Fk_centro, Fk_empresa)
		SELECT Codigo, Descripcion, Tipo_activo, Fk_familia, Serie_doc, Num_doc, Fecha_doc, Fecha_compra, Fecha_alta, Fecha_baja, Fecha_ultima_amort, Valor_compra, Valor_regularizado, Tipo_amortizacion, Cuenta_activo, Cuenta_amort_acumulada, Cuenta_dotacion_amort, Cuenta_beneficio_amort, Vida_util, Horas_turno, Turnos, Tasa_minima, Tasa_maxima, Tasa_actual, En_curso, Observaciones, Tags, Tipo_activo_mobiliario, Tipo_activo_inmobiliario, Codigo_isin, Periodo_liquidacion_intereses, Fecha_vencimiento, Tipo_calculo, Fk_divisa_origen, Precio_compra, Precio_nominal, Cantidad, Valor_nominal, Fk_persona, Fecha_primera_amortizacion, Numero_vencimientos, Fk_centro, Fk_empresa FROM dbo.Activos WITH (HOLDLOCK TABLOCKX)')
;
ALTER TABLE dbo.Movs_inmovilizado
	DROP CONSTRAINT FK_Movs_inmovilizado_Activos
;
ALTER TABLE dbo.Activos_amort_cotiz
	DROP CONSTRAINT FK_Activos_amort_cotiz_Activos
;
ALTER TABLE dbo.Activos_imagenes
	DROP CONSTRAINT FK_Activos_imagenes_Activos
;
ALTER TABLE dbo.Activos_repartos
	DROP CONSTRAINT FK_Activos_repartos_Activos
;
DROP TABLE dbo.Activos
;
EXECUTE sp_rename N'dbo.Tmp_Activos', N'Activos', 'OBJECT' 
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	PK_Activos PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Cuenta_contable_activo FOREIGN KEY
	(
	Cuenta_activo
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Cuenta_amort_acumulada FOREIGN KEY
	(
	Cuenta_amort_acumulada
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_cuenta_dotacion_amortizacion FOREIGN KEY
	(
	Cuenta_dotacion_amort
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Familias_activos FOREIGN KEY
	(
	Fk_familia
	) REFERENCES dbo.Familias_activos
	(
	Codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Centros FOREIGN KEY
	(
	Fk_centro
	) REFERENCES dbo.Centros
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Empresas FOREIGN KEY
	(
	Fk_empresa
	) REFERENCES dbo.Empresas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Activos ADD CONSTRAINT
	FK_Activos_Divisas FOREIGN KEY
	(
	Fk_divisa_origen
	) REFERENCES dbo.Divisas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;


;
CREATE TABLE dbo.Tmp_Activos_repartos
	(
	id uniqueidentifier NOT NULL,
	fk_codigo_reparto smallint NOT NULL,
	importe decimal(15, 6) NOT NULL,
	fk_activo nvarchar(20) NOT NULL,
	Porcentaje decimal(5, 2) NULL
	)  ON [PRIMARY]
;
ALTER TABLE dbo.Tmp_Activos_repartos SET (LOCK_ESCALATION = TABLE)
;
IF EXISTS(SELECT * FROM dbo.Activos_repartos)
	 EXEC('INSERT INTO dbo.Tmp_Activos_repartos (id, fk_codigo_reparto, importe, fk_activo, Porcentaje)
		SELECT id, fk_codigo_reparto, importe, fk_activo, Porcentaje FROM dbo.Activos_repartos WITH (HOLDLOCK TABLOCKX)')
;
DROP TABLE dbo.Activos_repartos
;
EXECUTE sp_rename N'dbo.Tmp_Activos_repartos', N'Activos_repartos', 'OBJECT' 
;
ALTER TABLE dbo.Activos_repartos ADD CONSTRAINT
	PK_Activos_repartos PRIMARY KEY CLUSTERED 
	(
	id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Activos_repartos ADD CONSTRAINT
	FK_Activos_repartos_Activos FOREIGN KEY
	(
	fk_activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 
	
;
ALTER TABLE dbo.Activos_repartos ADD CONSTRAINT
	FK_Activos_repartos_codigos_reparto1 FOREIGN KEY
	(
	fk_codigo_reparto
	) REFERENCES dbo.Asientos_codigos_reparto
	(
	codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION 
	
;


;
CREATE TABLE dbo.Tmp_Activos_imagenes
	(
	id uniqueidentifier NOT NULL,
	Activo nvarchar(20) NOT NULL,
	Imagen image NOT NULL
	)  ON [PRIMARY]
	 TEXTIMAGE_ON [PRIMARY]
;
ALTER TABLE dbo.Tmp_Activos_imagenes SET (LOCK_ESCALATION = TABLE)
;
IF EXISTS(SELECT * FROM dbo.Activos_imagenes)
	 EXEC('INSERT INTO dbo.Tmp_Activos_imagenes (id, Activo, Imagen)
		SELECT id, Activo, Imagen FROM dbo.Activos_imagenes WITH (HOLDLOCK TABLOCKX)')
;
DROP TABLE dbo.Activos_imagenes
;
EXECUTE sp_rename N'dbo.Tmp_Activos_imagenes', N'Activos_imagenes', 'OBJECT' 
;
ALTER TABLE dbo.Activos_imagenes ADD CONSTRAINT
	PK_Activos_imageness PRIMARY KEY CLUSTERED 
	(
	id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Activos_imagenes ADD CONSTRAINT
	FK_Activos_imagenes_Activos FOREIGN KEY
	(
	Activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;

CREATE TABLE dbo.Tmp_Activos_amort_cotiz
	(
	Id uniqueidentifier NOT NULL,
	Fk_activo nvarchar(20) NULL,
	Fecha datetime NULL,
	Importe decimal(15, 6) NULL,
	Importe_base decimal(15, 6) NULL,
	Porcentaje decimal(5, 2) NULL,
	Importe_pendiente decimal(15, 6) NULL,
	Importe_intereses decimal(15, 6) NULL
	)  ON [PRIMARY]
;
ALTER TABLE dbo.Tmp_Activos_amort_cotiz SET (LOCK_ESCALATION = TABLE)
;
IF EXISTS(SELECT * FROM dbo.Activos_amort_cotiz)
	 EXEC('INSERT INTO dbo.Tmp_Activos_amort_cotiz (Id, Fk_activo, Fecha, Importe, Importe_base, Porcentaje, Importe_pendiente, Importe_intereses)
		SELECT Id, Fk_activo, Fecha, Importe, Importe_base, Porcentaje, Importe_pendiente, Importe_intereses FROM dbo.Activos_amort_cotiz WITH (HOLDLOCK TABLOCKX)')
;
DROP TABLE dbo.Activos_amort_cotiz
;
EXECUTE sp_rename N'dbo.Tmp_Activos_amort_cotiz', N'Activos_amort_cotiz', 'OBJECT' 
;
ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	PK_Activos_amort_cotiz PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	FK_Activos_amort_cotiz_Activos FOREIGN KEY
	(
	Fk_activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;


;
CREATE TABLE dbo.Tmp_Movs_inmovilizado
	(
	Id uniqueidentifier NOT NULL,
	Fk_empresa int NULL,
	Fk_centro int NULL,
	SerieTipoDoc nvarchar(4) NULL,
	Fk_tipo_mov nvarchar(10) NULL,
	Fecha_hora datetime NULL,
	Fecha_hora_real datetime NULL,
	Fk_activo nvarchar(20) NULL,
	Fk_cc_activo nvarchar(12) NULL,
	Fk_cc_amort_acumulada nvarchar(12) NULL,
	Fk_cc_dotacion_amort nvarchar(12) NULL,
	Importe decimal(20, 2) NULL,
	Fecha_integracion datetime NULL,
	Numero bigint NULL,
	E_S nchar(1) NULL,
	Linea int NULL
	)  ON [PRIMARY]
;
ALTER TABLE dbo.Tmp_Movs_inmovilizado SET (LOCK_ESCALATION = TABLE)
;
IF EXISTS(SELECT * FROM dbo.Movs_inmovilizado)
	 EXEC('INSERT INTO dbo.Tmp_Movs_inmovilizado (Id, Fk_empresa, Fk_centro, SerieTipoDoc, Fk_tipo_mov, Fecha_hora, Fecha_hora_real, Fk_activo, Fk_cc_activo, Fk_cc_amort_acumulada, Fk_cc_dotacion_amort, Importe, Fecha_integracion, Numero, E_S, Linea)
		SELECT Id, Fk_empresa, Fk_centro, SerieTipoDoc, Fk_tipo_mov, Fecha_hora, Fecha_hora_real, Fk_activo, Fk_cc_activo, Fk_cc_amort_acumulada, Fk_cc_dotacion_amort, Importe, Fecha_integracion, Numero, E_S, Linea FROM dbo.Movs_inmovilizado WITH (HOLDLOCK TABLOCKX)')
;
ALTER TABLE dbo.Movs_inmovilizado_repartos
	DROP CONSTRAINT FK_Movs_inmovilizado_repartos_Movs_inmov
;
DROP TABLE dbo.Movs_inmovilizado
;
EXECUTE sp_rename N'dbo.Tmp_Movs_inmovilizado', N'Movs_inmovilizado', 'OBJECT' 
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	PK_Movs_inmovilizado PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Activos FOREIGN KEY
	(
	Fk_activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Empresas FOREIGN KEY
	(
	Fk_empresa
	) REFERENCES dbo.Empresas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Centros FOREIGN KEY
	(
	Fk_centro
	) REFERENCES dbo.Centros
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_cc_activo FOREIGN KEY
	(
	Fk_cc_activo
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_cc_amort_acumulada FOREIGN KEY
	(
	Fk_cc_amort_acumulada
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_cc_dotacion_amort FOREIGN KEY
	(
	Fk_cc_dotacion_amort
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	(
	Fk_tipo_mov
	) REFERENCES dbo.Tipos_mov_inmovilizado
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;


;
ALTER TABLE dbo.Movs_inmovilizado_repartos ADD CONSTRAINT
	FK_Movs_inmovilizado_repartos_Movs_inmov FOREIGN KEY
	(
	fk_mov_inmovilizado
	) REFERENCES dbo.Movs_inmovilizado
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE 
	
;
ALTER TABLE dbo.Movs_inmovilizado_repartos SET (LOCK_ESCALATION = TABLE);";
            // The script is sent as one command with semicolons but no GO separators, so it runs
            // as a single batch. CREATE PROCEDURE must be the first statement of its own batch,
            // which is why it is wrapped in sp_executesql. The keys added back include ON DELETE
            // CASCADE from Activos to Activos_repartos and Movs_inmovilizado, and from
            // Movs_inmovilizado to Movs_inmovilizado_repartos. They also include ON UPDATE CASCADE
            // from Familias_activos and Asientos_codigos_reparto. Deleting an asset therefore
            // removes its allocations, its movements and those movements' allocations.
            // Activos_imagenes and Activos_amort_cotiz use NO ACTION, so a referenced asset cannot
            // be deleted while they hold rows for it.
            db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Adds a per-installation flag to Parametros in a single statement.
        /// </summary>
        [DateTimeAttribute("06/02/2017")]
        public void Actualizacion_2017_02_06()
        {
            // A NOT NULL column can be added to a table that already has rows only because the
            // named default supplies a value. Every existing Parametros row gets 0 here.
            string sqlCommand = "ALTER TABLE dbo.Parametros ADD Crear_preseleccion_lotes_auto bit NOT NULL CONSTRAINT DF_Parametros_Crear_preseleccion_lotes_auto DEFAULT (0)";
            // Adding the column a second time would fail with a duplicate column name, so this
            // statement is not meant to be repeated.
            db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Gives both Ped_compra and Contratos_compra the same pair of incoterm columns, each tied
        /// to Incoterm.Codigo by a foreign key. The Incoterm table must already exist with Codigo
        /// as a primary or unique key, or the constraint statements fail.
        /// </summary>
        [DateTimeAttribute("07/02/2017")]
        public void Actualizacion_2017_02_07() {
            // Both columns are nullable, so existing purchase orders simply get NULL and no
            // default is needed. Fk_incoterm is nvarchar(10) and has to match the type of
            // Incoterm.Codigo for the foreign key that follows.
            string sqlCommand = "ALTER TABLE dbo.Ped_compra ADD Fk_incoterm nvarchar(10) NULL, Desc_incoterm_extension nvarchar(50) NULL";
            // Runs first so the column exists before the next command names it in a constraint.
            db.ExecuteStoreCommand(sqlCommand);
            // WITH CHECK makes SQL Server validate existing rows against Incoterm. Every
            // Fk_incoterm value was just created as NULL, and NULL values are not checked, so this
            // cannot fail on existing data.
            sqlCommand = "ALTER TABLE [dbo].[Ped_compra]  WITH CHECK ADD  CONSTRAINT [FK_Ped_compra_Incoterm] FOREIGN KEY([Fk_incoterm]) REFERENCES[dbo].[Incoterm]([Codigo])";
            // Once this key exists, any later insert or update with a non-NULL Fk_incoterm must
            // name a code that is present in Incoterm.
            db.ExecuteStoreCommand(sqlCommand);

            // Same column pair as on Ped_compra, with the same sizes, so both documents can hold
            // incoterm data of the same shape.
            sqlCommand = "ALTER TABLE dbo.Contratos_compra ADD Fk_incoterm nvarchar(10) NULL, Desc_incoterm_extension nvarchar(50) NULL";
            // Must succeed before the constraint below can refer to Contratos_compra.Fk_incoterm.
            db.ExecuteStoreCommand(sqlCommand);
            // Same checked foreign key as on Ped_compra but under its own constraint name.
            // Constraint names must be unique in the schema, so the two cannot share one.
            sqlCommand = "ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Incoterm] FOREIGN KEY([Fk_incoterm]) REFERENCES[dbo].[Incoterm]([Codigo])";
            // If this call throws, the columns added to both tables above stay in place, because
            // each command is sent separately.
            db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Adds two unrelated NOT NULL columns, each defaulting to 0, to Parametros and Articulos.
        /// </summary>
        [DateTimeAttribute("08/02/2017")]
        public void Actualizacion_2017_02_08() {
            // TINYINT holds 0 to 255. Existing Parametros rows get 0 through the named default
            // constraint.
            string sqlCommand = "ALTER TABLE dbo.Parametros ADD Formato_propuesta_lote_cierre_op TINYINT NOT NULL CONSTRAINT DF_Parametros_Formato_propuesta_lote_cierre_op DEFAULT (0)";
            // Sent on its own, so the Articulos change below does not depend on this statement
            // apart from running after it.
            db.ExecuteStoreCommand(sqlCommand);

            // The column and constraint names contain a non-ASCII letter. SQL Server accepts it in
            // a regular identifier, and the command text is passed as a .NET Unicode string.
            // Existing articles get 0 for the new bit.
            sqlCommand = "ALTER TABLE dbo.Articulos ADD Control_añada_entrada_obligatoria BIT NOT NULL CONSTRAINT DF_Articulos_Control_añada_entrada_obligatoria DEFAULT (0)";
            // Any code that reads or writes this column has to use the exact same spelling,
            // including that letter.
            db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Links FT_articulos rows to a client in Personas through a new optional column.
        /// </summary>
        [DateTimeAttribute("09/02/2017")]
        public void Actualizacion_2017_02_09()
        {
            // Sized nvarchar(15) to match the other references to Personas.Codigo in this file,
            // such as Activos.Fk_persona.
            string sqlCommand = "ALTER TABLE dbo.FT_articulos ADD Fk_cliente nvarchar(15) NULL";
            // The column has to exist before the foreign key below can be created on it.
            db.ExecuteStoreCommand(sqlCommand);

            // No WITH CHECK or NOCHECK is given, so SQL Server checks existing rows by default.
            // All Fk_cliente values are NULL at this point, so the check passes. NO ACTION on
            // delete means a person cannot be deleted while any FT_articulos row refers to it.
            sqlCommand = @"ALTER TABLE dbo.FT_articulos ADD CONSTRAINT
	                FK_FT_articulos_Personas FOREIGN KEY
	                (
	                Fk_cliente
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            // The indentation inside this verbatim string is sent to the server as part of the
            // command text. SQL Server ignores that whitespace, so it has no effect on the result.
            db.ExecuteStoreCommand(sqlCommand);
        }

        #endregion

        #endregion

        #endregion
    }
}

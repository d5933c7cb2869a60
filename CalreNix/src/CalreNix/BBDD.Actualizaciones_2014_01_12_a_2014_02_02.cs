/*
 * Applies a sequence of SQL Server schema changes, one public method per step, each tagged with a
 * DateTime attribute whose string gives the step's day/month/year. Every method builds T-SQL text
 * in a local string and passes it to db.ExecuteStoreCommand, the Entity Framework call that runs
 * raw commands against the store. The methods share no state except db and the schema itself.
 * Later steps rely on objects made by earlier ones: Liquidaciones_retenciones is created on 19/01
 * and rewired on 01/02, and Hoja_carga_cabecera is created on 25/01 and gets its series table on
 * 29/01. The steps must therefore run in date order and each only once, since a rerun fails when
 * it adds an object that already exists or drops one that is gone.
 */
using System;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// Adds two nullable bigint columns in a single ALTER, so existing rows get NULL in both.
        /// Like every method here, it issues each statement as its own call: if one throws, the
        /// earlier ones stay applied and the later ones are skipped.
        /// </summary>
        [DateTime("12/01/2014")]
        public void Actualizacion_2014_01_12_1()
        {
            String sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD
	                Num_eti_desde bigint NULL,
	                Num_eti_hasta bigint NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTime("13/01/2014")]
        public void Actualizacion_2014_01_13_1()
        {
            // decimal(15,6) keeps 9 digits before the point and 6 after, so the largest value is
            // 999999999.999999.
            String sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                PVP decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTime("14/01/2014")]
        public void Actualizacion_2014_01_14_1()
        {
            // decimal(5,2) tops out at 999.99, so 12.50 fits but 1000 fails with an arithmetic
            // overflow on insert or update.
            String sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                Valor_dto_esp decimal(5,2) NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTime("16/01/2014")]
        public void Actualizacion_2014_01_16_1()
        {
            // decimal(7,2) holds up to 99999.99; existing Op rows get NULL.
            String sql = @"ALTER TABLE dbo.Op ADD
	                Tiempo_invertido decimal(7,2) NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Reshapes Liquidaciones_lineas and rebuilds Liquidaciones_parametros from scratch. Each
        /// statement depends on the ones before it: the FK can only be added once Fk_calibre
        /// exists, and the keys on the new table can only be added after CREATE TABLE.
        /// </summary>
        [DateTime("17/01/2014")]
        public void Actualizacion_2014_01_17_1()
        {
            // Dropping the column discards its data. SQL Server rejects the drop while any
            // constraint or index still references Cantidad.
            String sql = @"ALTER TABLE Liquidaciones_lineas DROP COLUMN Cantidad";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Cantidad_bruta decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Cantidad_neta Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            // nvarchar(10) must match the type of Calibres.Codigo, or the foreign key below is
            // rejected.
            sql = @"ALTER TABLE Liquidaciones_lineas ADD Fk_calibre nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);

            // NO ACTION on both sides means a Calibres row cannot be deleted or have its Codigo
            // changed while a line still points at it. NULL in Fk_calibre skips the check.
            sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	                    FK_Liquidaciones_lineas_Calibres FOREIGN KEY
	                    (
	                    Fk_calibre
	                    ) REFERENCES dbo.Calibres
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // The old table and all its rows are removed. CREATE TABLE below would fail on the
            // existing name without this drop, and the drop itself fails if the table is missing
            // or another table's foreign key references it.
            sql = @"DROP TABLE Liquidaciones_parametros";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE TABLE dbo.Liquidaciones_parametros
	(
	Id uniqueidentifier NOT NULL,
	Fk_liquidacion bigint NOT NULL,
	Linea int NOT NULL,
	Fk_parametro int NOT NULL,
	Valor_precio decimal(15, 6) NOT NULL,
	Valor decimal(15, 6) NOT NULL,
	Descripcion nvarchar(200) NULL,
	Penal_bonif tinyint NULL,
	Quilos_importe tinyint NULL,
	Tipo_valor tinyint NULL,
	Tipo_aplicacion tinyint NULL,
	Param_desde decimal(15, 6) NULL,
	Param_hasta decimal(15, 6) NULL,
	Quilos_importe_penal_bonif decimal(15, 6) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Id is a uniqueidentifier with no default, so every insert must supply its own GUID.
            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	PK_Liquidaciones_parametros PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // A composite key: both Fk_liquidacion and Linea must together match a row in
            // Liquidaciones_lineas. SQL Server requires that pair to be a primary key or unique
            // constraint there.
            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Creates Retenciones, then adds its defaults, primary key and three foreign keys. The
        /// defaults and keys must come after CREATE TABLE because they name the table.
        /// </summary>
        [DateTime("18/01/2014")]
        public void Actualizacion_2014_01_18_1()
        {
            String sql = @"CREATE TABLE dbo.Retenciones
	                (
	                Id uniqueidentifier NOT NULL,
	                Fk_seccion int NOT NULL,
	                Tipo_liq smallint NOT NULL,
	                Fk_persona nvarchar(15) NULL,
	                Descripcion nvarchar(200) NOT NULL,
	                Tipo_valor tinyint NOT NULL,
	                Valor decimal(15, 6) NOT NULL,
	                Tipo_aplicacion tinyint NOT NULL,
	                Capital_social bit NOT NULL,
	                Fk_cuenta_contable nvarchar(12) NULL,
	                Pc_despues_pago_cuenta bit NOT NULL
	                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // The default only fills Capital_social when an insert omits it. An explicit NULL is
            // still rejected by NOT NULL.
            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	DF_Retenciones_Capital_social DEFAULT 0 FOR Capital_social";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	DF_Retenciones_Pc_despues_pago_cuenta DEFAULT 0 FOR Pc_despues_pago_cuenta";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	PK_Retenciones PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Secciones FOREIGN KEY
	(
	Fk_seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Fk_persona is nullable, so rows with NULL skip this check and no person is required.
            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Fk_cuenta_contable is nvarchar(12) and must match the type of
            // Asientos_cuentas_contables.Codigo.
            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Asientos_cuentas_contables FOREIGN KEY
	(
	Fk_cuenta_contable
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";
            db.ExecuteStoreCommand(sql);



        }


        /// <summary>
        /// Replaces Liquidaciones_retenciones with a new layout and adds six nullable amount
        /// columns to Liquidaciones_lineas. Dropping the table first loses its rows, and the drop
        /// fails if the table does not exist.
        /// </summary>
        [DateTime("19/01/2014")]
        public void Actualizacion_2014_01_19_1()
        {
            String sql = @"DROP TABLE Liquidaciones_retenciones";
            db.ExecuteStoreCommand(sql);

            // Each column is added by a separate statement. If one fails, the columns added before
            // it remain.
            sql = @"ALTER TABLE Liquidaciones_lineas ADD Cantidad_bruta_original decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Cantidad_neta_original decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Importe_bruto decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Importe_penal decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Imp_ret_antes_impuestos decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Liquidaciones_lineas ADD Imp_ret_desp_impuestos decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            // Apart from Importe_retencion, the non-key columns repeat the names and types of the
            // Retenciones columns created on 18/01. Fk_retencion has no foreign key yet; that is
            // added in the 01/02 step.
            sql = @"CREATE TABLE dbo.Liquidaciones_retenciones
	(
	Id uniqueidentifier NOT NULL,
	Fk_liquidacion bigint NOT NULL,
	Linea int NOT NULL,
	Fk_retencion uniqueidentifier NOT NULL,
	[Descripcion] [nvarchar](200) NOT NULL,
	[Tipo_valor] [tinyint] NOT NULL,
	[Valor] [decimal](15, 6) NOT NULL,
	[Tipo_aplicacion] [tinyint] NOT NULL,
	[Capital_social] [bit] NOT NULL,
	[Fk_cuenta_contable] [nvarchar](12) NULL,
    [Importe_retencion] [decimal](15,2) NOT NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT
	PK_Liquidaciones_retenciones PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Links each withholding row to one line through the (Fk_liquidacion, Linea) pair. The
            // 01/02 step drops this key before it removes Linea.
            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT
	FK_Liquidaciones_retenciones_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // WITH CHECK makes SQL Server validate existing rows when adding the key. The table
            // was just created, so it holds none.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_retenciones]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_retenciones_Asientos_cuentas_contables] FOREIGN KEY([Fk_cuenta_contable])
REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Makes Albaran_serie required, then ties the three Albaran_ columns to an Alb_liq_lin
        /// line.
        /// </summary>
        [DateTime("20/01/2014")]
        public void Actualizacion_2014_01_20_1()
        {
            // Fails if any existing row holds NULL in Albaran_serie, or a value longer than 6
            // characters.
            String sql = @"ALTER TABLe dbo.Liquidaciones_lineas ALTER COLUMN Albaran_serie nvarchar(6) NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Newly added foreign keys are checked against existing data by default, so every
            // non-NULL triple in Liquidaciones_lineas must already exist as (Serie, Numero, Linea)
            // in Alb_liq_lin. Column order matters: Albaran_serie pairs with Serie, Albaran_numero
            // with Numero and Albaran_linea with Linea.
            sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD 
             CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin 
             FOREIGN KEY 
             (
                 Albaran_serie,
                 Albaran_numero,
                 Albaran_linea
                 ) REFERENCES dbo.Alb_liq_lin
                 (
                     Serie,
                     Numero,
                     Linea
                 )  ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/01/2014")]
        public void Actualizacion_2014_01_21_1()
        {
            String sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD Tarifa_iva_incluido bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("23/01/2014")]
        public void Actualizacion_2014_01_23_1()
        {
            // decimal(15,6), the same precision as PVP, allows up to 999999999.999999.
            String sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("24/01/2014")]
        public void Actualizacion_2014_01_24_1()
        {
            // Because the new column is NOT NULL with a NEWID() default, SQL Server fills every
            // existing Alb_liq row with its own distinct GUID instead of rejecting the ALTER.
            String sql = @"ALTER TABLE dbo.Alb_liq ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_liq_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates the header and line tables and their foreign keys. The header must exist first
        /// because a line key references Hoja_carga_cabecera.Id.
        /// </summary>
        [DateTime("25/01/2014")]
        public void Actualizacion_2014_01_25_1()
        {
            // Every column apart from Id is nullable here; Serie and Numero are made NOT NULL in
            // the 30/01 step.
            String sql = @"CREATE TABLE [dbo].[Hoja_carga_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Serie] [nvarchar](4) NULL,
	            [Numero] [bigint] NULL,
	            [Fk_centro] [int] NULL,
	            [Fecha_hora] [datetime] NULL,
	            [Fecha_carga] [datetime] NULL,
	            [Fk_transportista] [nvarchar](15) NULL,
	            [Matricula1] [nvarchar](15) NULL,
	            [Matricula2] [nvarchar](15) NULL,
	            [Fk_forma_envio] [int] NULL,
	            [Porte] [nvarchar](8) NULL,
	            [Notas] [nvarchar](1000) NULL,
	            [Notas_internas] [nvarchar](1000) NULL,
	            [Estado] [tinyint] NULL,
             CONSTRAINT [PK_Hoja_carga_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Centros] FOREIGN KEY([Fk_centro])
                REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            // CHECK CONSTRAINT enables the key for later inserts and updates. It has to follow the
            // ADD, because the constraint must already exist by name.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK
                CONSTRAINT[FK_Hoja_carga_cabecera_Centros]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Formas_envio] FOREIGN KEY([Fk_forma_envio])
                    REFERENCES [dbo].[Formas_envio] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Formas_envio]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Personas] FOREIGN KEY([Fk_transportista])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Personas]";
            db.ExecuteStoreCommand(sql);

            // Fk_cabecera is nullable, so a line can exist without a header. Each foreign key
            // below skips rows whose column is NULL.
            sql = @"CREATE TABLE [dbo].[Hoja_carga_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_cabecera] [uniqueidentifier] NULL,
	            [Serie] [nvarchar](4) NULL,
	            [Numero] [bigint] NULL,
	            [Fk_linea_ped_asociado] [uniqueidentifier] NULL,
	            [Fk_cliente] [nvarchar](15) NULL,
	            [Fk_articulo] [nvarchar](15) NULL,
	            [Cantidad] [decimal](15, 6) NULL,
	            [Fk_almacen] [nvarchar](15) NULL,
	            [Lote] [nvarchar](20) NULL,
	            [Num_palets] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Hoja_carga_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Almacenes] FOREIGN KEY([Fk_almacen])
                REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Almacenes]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Articulos]";
            db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE makes deleting a header also delete every line whose Fk_cabecera
            // points at it. The other keys on this table use the default NO ACTION and instead
            // block deletes in the referenced tables.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Hoja_carga_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[Hoja_carga_cabecera] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Hoja_carga_cabecera]";
            db.ExecuteStoreCommand(sql);

            // Fk_linea_ped_asociado is a uniqueidentifier, so Ped_venta_lineas.Id must be one too.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Ped_venta_lineas] FOREIGN KEY([Fk_linea_ped_asociado])
                REFERENCES [dbo].[Ped_venta_lineas] ([Id])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Ped_venta_lineas]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Personas] FOREIGN KEY([Fk_cliente])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Personas]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a required flag to Articulos, then five nullable columns and one foreign key to
        /// Liq_plantillas_lineas.
        /// </summary>
        [DateTime("26/01/2014")]
        public void Actualizacion_2014_01_26_1()
        {
            // With the NOT NULL column and DEFAULT 0, every existing article is set to 0 rather
            // than the ALTER failing.
            String sql = @"ALTER TABLE dbo.Articulos ADD Articulo_cosecha  BIT NOT NULL CONSTRAINT DF_Articulos_Articulo_cosecha DEFAULT 0";
            db.ExecuteStoreCommand(sql);

            // All five columns are added in one statement: either all are added or none are.
            // Coef_corrector is decimal(5,2), so its maximum is 999.99.
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD Fk_param_cond_no_aplicar int NULL,Param_condicion_operador tinyint NULL,Param_condicion_valor decimal(15, 6) NULL,Limite decimal(15, 6) NULL,Coef_corrector decimal (5,2) NULL";
            db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE means deleting a Parametros_analisis row also deletes every
            // template line whose Fk_param_cond_no_aplicar points at it.
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT FK_Liq_plantillas_lineas_Parametros_analisis1 FOREIGN KEY(Fk_param_cond_no_aplicar) REFERENCES dbo.Parametros_analisis(Codigo) ON UPDATE  NO ACTION ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("27/01/2014")]
        public void Actualizacion_2014_01_27_1()
        {
            // Adds to the table rebuilt on 17/01 the same Limite and Coef_corrector columns, with
            // the same types, that Liq_plantillas_lineas gained on 26/01.
            String sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD Valor_penal_bonif decimal(15, 6) NULL,Limite decimal(15, 6) NULL,Coef_corrector decimal(5, 2) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("28/01/2014")]
        public void Actualizacion_2014_01_28_1()
        {
            // decimal(12,6) holds up to 999999.999999.
            String sql = @"ALTER TABLE dbo.Articulos ADD Cte_transformacion decimal(12, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates the series table, then links Hoja_carga_cabecera.Serie to it. This link could
        /// not exist when the header table was created on 25/01, because the series table did not
        /// exist yet.
        /// </summary>
        [DateTime("29/01/2014")]
        public void Actualizacion_2014_01_29_1()
        {
            String sql = @"CREATE TABLE [dbo].[Series_hojas_carga](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
                 CONSTRAINT [PK_Series_hojas_carga] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Existing headers are validated: each non-NULL Serie must already be a row in
            // Series_hojas_carga. On a freshly created empty series table, any header with a Serie
            // makes this fail.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Series_hojas_carga] FOREIGN KEY([Serie])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Series_hojas_carga]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Makes Serie and Numero required on the header. Either statement fails if an existing
        /// header holds NULL in that column.
        /// </summary>
        [DateTime("30/01/2014")]
        public void Actualizacion_2014_01_30_1()
        {
            String sql = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Serie nvarchar(4) NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Numero bigint NOT NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Moves Liquidaciones_retenciones from line level to settlement level and adds three total
        /// columns to Liquidaciones.
        /// </summary>
        [DateTime("01/02/2014")]
        public void Actualizacion_2014_02_01_1()
        {
            // This key must be dropped first: it covers Linea, and DROP COLUMN Linea below is
            // rejected while a constraint references the column.
            String sql = @"ALTER TABLE dbo.Liquidaciones_retenciones DROP CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones_lineas";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Retenciones FOREIGN KEY(Fk_retencion) REFERENCES dbo.Retenciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // Fk_liquidacion is bigint, so Liquidaciones.Id must be a compatible key type.
            // Existing rows are checked, so each must already point at an existing settlement.
            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones FOREIGN KEY(Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones DROP COLUMN Linea";
            db.ExecuteStoreCommand(sql);

            // No NULL or NOT NULL is given, so nullability follows the connection's ANSI null
            // default setting. The same holds for the two columns after this one.
            sql = @"ALTER TABLE dbo.Liquidaciones ADD Importe_ret_antes_imp decimal(15,6)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD Importe_ret_despues_imp decimal(15,6)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD Importe_bruto decimal(15,6)";
            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Replaces Liquidaciones_impuestos with a new layout. Its existing rows are lost, and the
        /// drop fails if the table is missing or another table's foreign key references it.
        /// </summary>
        [DateTime("02/02/2014")]
        public void Actualizacion_2014_02_02_1()
        {
            String sql = @"DROP TABLE Liquidaciones_impuestos";
            db.ExecuteStoreCommand(sql);

            // The rate columns are decimal(5,2), up to 999.99. The amount columns are
            // decimal(15,6), the same precision as the settlement totals added on 01/02.
            sql = @"CREATE TABLE [dbo].[Liquidaciones_impuestos]([Id] [uniqueidentifier] NOT NULL,[Fk_liquidacion] [bigint] NOT NULL,[Codigo_impuesto] [smallint] NOT NULL,[Importe_bruto] [decimal](15, 6) NULL,[Importe_ret_antes_imp] [decimal](15, 6) NULL,[Importe_base] [decimal](15, 6) NULL,[Valor_iva] [decimal](5, 2) NULL,[Importe_iva] [decimal](15, 6) NULL,[Valor_recargo] [decimal](5, 2) NULL,[Importe_recargo] [decimal](15, 6) NULL,[Valor_irpf] [decimal](5, 2) NULL,[Importe_irpf] [decimal](15, 6) NULL,[Importe_imp_incluidos] [decimal](15, 6) NULL,[Importe_ret_despues_imp] [decimal](15, 6) NULL,[Importe_final] [decimal](15, 6) NULL,CONSTRAINT [PK_Liquidaciones_impuestos_1] PRIMARY KEY CLUSTERED ([Id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE[dbo].[Liquidaciones_impuestos] WITH CHECK  ADD CONSTRAINT [FK_Liquidaciones_impuestos_liquidaciones] FOREIGN KEY ([Fk_liquidacion])REFERENCES[dbo].[Liquidaciones]([Id])";
            db.ExecuteStoreCommand(sql);

            // Codigo_impuesto is smallint, so Impuestos.Codigo must be a compatible key type. The
            // DROP above must run first, or the CREATE fails on the existing name.
            sql = @"ALTER TABLE[dbo].[Liquidaciones_impuestos] WITH CHECK ADD CONSTRAINT [FK_Liquidaciones_impuestos_Impuestos] FOREIGN KEY ([Codigo_impuesto])REFERENCES[dbo].[Impuestos]([Codigo])";
            db.ExecuteStoreCommand(sql);

        }
    }
}

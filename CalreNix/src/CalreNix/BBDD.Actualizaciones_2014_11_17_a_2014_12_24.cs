/*
 * Applies a sequence of schema and data changes to a SQL Server database, one public method per
 * change. Each method sends raw T-SQL through db.ExecuteStoreCommand, the Entity Framework
 * ObjectContext call that runs a command directly against the store and skips the model. The
 * methods share only the db context, but they build on each other: a table or column created in
 * one is filled, renamed or constrained in a later one, so they must run in declaration order.
 * Most statements fail if their column, table or constraint already exists or is already gone, so
 * a method cannot simply be run twice. Within a method each statement is sent on its own, so a
 * failure partway leaves the earlier statements applied.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace CalreNix
{
	public partial class BBDD
	{
		[DateTime("17/11/2014")]
		public void Actualizacion_2014_11_17_1()
		{
			// New nullable column, so existing transfer lines get NULL and no default is needed.
			string strComando = "ALTER TABLE dbo.Traspasos_lineas ADD Lote_etiqueta nvarchar(20) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("18/11/2014")]
		public void Actualizacion_2014_11_18_1()
		{
			// Because the column is NOT NULL, the DEFAULT(0) is what lets SQL Server add it to a
			// table that already has rows: every existing purchase invoice gets Tipo_factura 0.
			string strComando = "ALTER TABLE dbo.Fac_compra ADD Tipo_factura tinyint NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("19/11/2014")]
		public void Actualizacion_2014_11_19_1()
		{
			// The lookup table starts empty. The checked foreign key added at the end of this
			// method still succeeds because the re-created Fk_tipo_producto column holds only
			// NULLs at that point.
			string strComando = @"CREATE TABLE dbo.Libros_tipo_producto
					(
					Codigo nvarchar(2) NOT NULL,
					Descripcion nvarchar(100) NULL
					)  ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			// A primary key on Codigo must exist before any foreign key can reference
			// Libros_tipo_producto(Codigo).
			strComando = @"ALTER TABLE dbo.Libros_tipo_producto ADD CONSTRAINT
					PK_Libros_tipo_producto PRIMARY KEY CLUSTERED 
					(
					Codigo
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			// The old constraint must go first, because SQL Server refuses to drop a column that a
			// constraint still depends on.
			strComando = @"ALTER TABLE dbo.Libros_movimientos	DROP CONSTRAINT FK_Libros_movimientos_articulos_tipos";
			db.ExecuteStoreCommand(strComando);

			// Dropping and re-adding, instead of ALTER COLUMN, discards every existing value in
			// Fk_tipo_producto. The new nvarchar(2) type has to match Libros_tipo_producto.Codigo
			// for the foreign key below to be accepted.
			strComando = "ALTER TABLE dbo.Libros_movimientos DROP COLUMN Fk_tipo_producto";
			db.ExecuteStoreCommand(strComando);

			strComando = "ALTER TABLE dbo.Libros_movimientos ADD Fk_tipo_producto nvarchar(2) NULL ";
			db.ExecuteStoreCommand(strComando);
			// NULL is allowed and not checked, so movements without a product type stay valid; any
			// non-NULL code must exist in Libros_tipo_producto.
			strComando =
				@"ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_tipo_produccto] FOREIGN KEY([Fk_tipo_producto])
            REFERENCES [dbo].[Libros_tipo_producto] ([Codigo])";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("20/11/2014")]
		public void Actualizacion_2014_11_20_1()
		{
			string strComando = "ALTER TABLE dbo.Asientos_cuentas_contables ADD Subclase_retencion nvarchar(2) NULL";
			db.ExecuteStoreCommand(strComando);

			// The column is created nullable before its constraint; existing groups keep NULL,
			// which the foreign key accepts.
			strComando = "ALTER TABLE dbo.Libros_grupo_mov ADD Fk_campaña int NULL";
			db.ExecuteStoreCommand(strComando);

			// ON UPDATE CASCADE rewrites Fk_campaña when a campaign's Codigo changes. ON DELETE NO
			// ACTION makes deleting a campaign that a group still references fail.
			strComando = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
					FK_Libros_grupo_mov_Campañas FOREIGN KEY
					(
					Fk_campaña
					) REFERENCES dbo.Campañas
					(
					Codigo
					) ON UPDATE  CASCADE 
					ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("21/11/2014")]
		public void Actualizacion_2014_11_21_1()
		{
			string strComando = "ALTER TABLE dbo.Personas_direcciones ADD Descripcion2 nvarchar(200) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("22/11/2014")]
		public void Actualizacion_2014_11_22_1()
		{
			// Same campaign link and cascade rules as on Libros_grupo_mov, now per movement;
			// existing rows start with NULL.
			string strComando = "ALTER TABLE dbo.Libros_movimientos ADD Fk_campaña int NULL";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
					FK_Libros_movimientos_Campañas FOREIGN KEY
					(
					Fk_campaña
					) REFERENCES dbo.Campañas
					(
					Codigo
					) ON UPDATE  CASCADE 
					ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("23/11/2014")]
		public void Actualizacion_2014_11_23_1()
		{
			// The constraint is dropped before the column for the same dependency reason; all data
			// in fk_canal is lost.
			string strComando = @"ALTER TABLE dbo.Asientos_cabecera DROP CONSTRAINT FK_Asientos_cabecera_Asientos_canales";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE dbo.Asientos_cabecera DROP COLUMN fk_canal";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("24/11/2014")]
		public void Actualizacion_2014_11_24_1()
		{
			// Four nullable columns. Alb_venta receives both oil columns, while Alb_compra gets
			// only Destino_salida_aceite.
			string strComando = "ALTER TABLE dbo.Articulos ADD Tipo_articulo_libros tinyint NULL";
			db.ExecuteStoreCommand(strComando);

			strComando = "ALTER TABLE dbo.Alb_venta ADD Destino_salida_aceite tinyint NULL";
			db.ExecuteStoreCommand(strComando);

			strComando = "ALTER TABLE dbo.Alb_compra ADD Destino_salida_aceite tinyint NULL";
			db.ExecuteStoreCommand(strComando);

			strComando = "ALTER TABLE dbo.Alb_venta ADD Origen_aceite tinyint NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("27/11/2014")]
		public void Actualizacion_2014_11_27_1()
		{
			string strComando = "ALTER TABLE dbo.Asientos_cabecera ADD Fecha_integracion datetime NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("28/11/2014")]
		public void Actualizacion_2014_11_28_1()
		{
			string strComando = "ALTER TABLE dbo.cartera_vencimientos ADD Fecha_cobro_pago datetime NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("29/11/2014")]
		public void Actualizacion_2014_11_29_1()
		{
			// No NULL or NOT NULL is given, so the column's nullability comes from the session
			// default rather than its previous setting. The statement fails if any stored value is
			// longer than 100 characters.
			string strComando = "ALTER TABLE dbo.Personas ALTER COLUMN Tipo_facturacion_desc nvarchar(100)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("30/11/2014")]
		public void Actualizacion_2014_11_30_1()
		{
			// Both columns are added in one statement; if either already exists, neither is added.
			string strComando = "ALTER TABLE dbo.Personas_direcciones ADD Warehouse nvarchar(25), Rc nvarchar(25)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("01/12/2014")]
		public void Actualizacion_2014_12_01_1()
		{
			// Nullable with no default, so existing Parametros rows get NULL rather than a digit
			// count, and readers must handle NULL.
			string strComando = "ALTER TABLE dbo.Parametros ADD Digitos_codigo_persona tinyint";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("02/12/2014")]
		public void Actualizacion_2014_12_02_1()
		{
			// NOT NULL with DEFAULT(0) fills every existing article with 0 (false).
			string strComando = "ALTER TABLE dbo.Articulos ADD Perm_modif_desc_docs BIT NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("03/12/2014")]
		public void Actualizacion_2014_12_03_1()
		{
			// Existing accounts all start with Es_ultimo_nivel 0 (false) until set otherwise.
			string strComando = "ALTER TABLE dbo.Asientos_cuentas_contables ADD Es_ultimo_nivel BIT NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("04/12/2014")]
		public void Actualizacion_2014_12_04_1()
		{
			// These are the columns the next method fills from Bancos, so this must run first.
			// Codigo_pais is fixed-width nchar(10), so shorter values come back padded with
			// spaces.
			string strComando = @"ALTER TABLE dbo.Entidades_bancarias ADD	                    
	                    Cif nvarchar(12) NULL,
	                    Direccion1 nvarchar(100) NULL,
	                    Direccion2 nvarchar(100) NULL,
	                    C_postal nvarchar(5) NULL,
	                    Poblacion nvarchar(100) NULL,
	                    Provincia nvarchar(100) NULL,
	                    Codigo_pais nchar(10) NULL,
	                    Telefono nvarchar(20) NULL,
	                    Fax nvarchar(20) NULL,
	                    Web nvarchar(200) NULL,
	                    Bic nvarchar(15) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("05/12/2014")]
		public void Actualizacion_2014_12_05_1()
		{
			// Bank data is copied from Bancos in two passes keyed on Codigo. This UPDATE
			// overwrites entities whose code already exists. For example, if Bancos holds codes A
			// and B and Entidades_bancarias holds only A, row A is replaced here with Bancos'
			// values.
			string strComando = @"update Entidades_bancarias
                   set Descripcion = source.Descripcion, 
                   Cif = source.Cif,
                   Direccion1 = source.Direccion1,
                   Direccion2 = source.Direccion2,
                   C_postal = source.C_postal,
                   Poblacion = source.Poblacion,
                   Provincia = source.Provincia,
                   Codigo_pais = source.Codigo_pais,
                   Telefono = source.Telefono,
                   Fax = source.Fax,
                   Web = source.Web,
                   Bic = source.Bic
                  from Entidades_bancarias
                 inner join Bancos source
                    on Entidades_bancarias.Codigo = source.Codigo";
			db.ExecuteStoreCommand(strComando);

			// This INSERT then adds only the codes still missing, B in the example, so the primary
			// key on Codigo is not violated.
			strComando = @"insert into Entidades_bancarias (Codigo, Descripcion, Cif, Direccion1, Direccion2, C_postal, Poblacion, Provincia, Codigo_pais, Telefono, Fax, Web, Bic)
                select Codigo, Descripcion, Cif, Direccion1, Direccion2, C_postal, Poblacion, Provincia, Codigo_pais, Telefono, Fax, Web, Bic
                  from Bancos source
                 where not exists
                       (
                          select *
                            from Entidades_bancarias
                           where Entidades_bancarias.Codigo = source.Codigo
                       )";
			db.ExecuteStoreCommand(strComando);

			// Bancos is dropped only after both copies have run; from here on, bank data has to be
			// read from Entidades_bancarias.
			strComando = "DROP TABLE BANCOS";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("06/12/2014")]
		public void Actualizacion_2014_12_06_1()
		{
			string strComando = @"ALTER TABLE dbo.Asientos_cabecera ADD Concepto nvarchar(200) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("07/12/2014")]
		public void Actualizacion_2014_12_07_1()
		{
			// Adds lowercase usuario_* columns that the next method drops again; the two date
			// columns added here are kept.
			string strComando = @"ALTER TABLE dbo.Traspasos ADD 
                usuario_envio nvarchar(30) NULL,
                usuario_recepcion nvarchar(30) NULL,
                Fecha_interna_envio datetime NULL,
                Fecha_interna_recepcion datetime NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("08/12/2014")]
		public void Actualizacion_2014_12_08_1()
		{
			// Dropping and re-adding yields Usuario_envio and Usuario_recepcion with an uppercase
			// initial; any values written to the lowercase columns are lost.
			string strComando = @"ALTER TABLE Traspasos DROP COLUMN usuario_envio";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE Traspasos DROP COLUMN usuario_recepcion";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE dbo.Traspasos ADD 
                Usuario_envio nvarchar(30) NULL,
                Usuario_recepcion nvarchar(30) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("09/12/2014")]
		public void Actualizacion_2014_12_09_1()
		{
			string strComando = @"ALTER TABLE dbo.Expediente ADD 
                Fecha_emision_certificado datetime,
                Fecha_proxima_renovacion datetime";
			db.ExecuteStoreCommand(strComando);


			strComando = @"ALTER TABLE dbo.Parametros ADD 
                Portal_mensaje_renovacion_expediente nvarchar(1000)";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("10/12/2014")]
		public void Actualizacion_2014_12_10_1()
		{
			string strComando = @"alter table Parametros ADD 
                alralia_ficheros_daconex nvarchar(250) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("11/12/2014")]
		public void Actualizacion_2014_12_11_1()
		{
			// Both columns are nullable, so existing purchase invoices carry no supplier series or
			// number.
			string strComando = @"alter table Fac_compra ADD 
                Serie_fac_proveedor nvarchar(4) NULL,
                Numero_fac_proveedor bigint NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("12/12/2014")]
		public void Actualizacion_2014_12_12_1()
		{
			// IDENTITY(1,1) numbers audit rows 1, 2, 3 and so on automatically. TEXTIMAGE_ON
			// places the varbinary(MAX) data of Objeto on the PRIMARY filegroup. The table is
			// created without a primary key; the next method adds it.
			string strComando = @"CREATE TABLE dbo.Auditoria
	            (
	            Id bigint NOT NULL IDENTITY (1, 1),
	            Fecha_hora datetime NULL,
	            Tipo_proceso tinyint NULL,
	            Tipo_objeto tinyint NULL,
	            Tipo_accion tinyint NULL,
	            Usuario nvarchar(50) NULL,
	            Descripcion nvarchar(500) NULL,
	            Objeto varbinary(MAX) NULL
	            )  ON [PRIMARY]
	             TEXTIMAGE_ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("13/12/2014")]
		public void Actualizacion_2014_12_13_1()
		{
			// Requires the Auditoria table from the previous method; a clustered key stores rows
			// ordered by Id.
			string strComando = @"ALTER TABLE dbo.Auditoria ADD CONSTRAINT
	PK_Auditoria PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("14/12/2014")]
		public void Actualizacion_2014_12_14_1()
		{
			// The series table comes first because Previsiones declares a foreign key to it below,
			// and that constraint needs the referenced primary key to exist.
			string strComando = @"CREATE TABLE [dbo].[Series_previsiones](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL
         CONSTRAINT [PK_Series_previsiones] PRIMARY KEY CLUSTERED 
        (
	        [Serie] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			// Header keyed by Serie plus Numero. Bloqueo is a timestamp (rowversion) column that
			// the server changes on every update of the row. Id is a separate GUID, filled by the
			// default added below.
			strComando =
				@"   
            CREATE TABLE [dbo].[Previsiones](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Fecha_hora] [datetime] NULL,
	            [Fecha_hora_real] [datetime] NULL,
	            [Codigo_cliente] [nvarchar](15) NULL,
	            [Representante1] [nvarchar](15) NULL,
	            [Representante2] [nvarchar](15) NULL,
	            [Bloqueo] [timestamp] NULL,
	            [Total_factura] [decimal](20, 6) NULL,
	            [Compra_venta] [tinyint] NOT NULL,
	            [Fk_centro] [int] NOT NULL,
	            [Id] [uniqueidentifier] NOT NULL,
	            [Usuario_creacion] [nvarchar](30) NULL,
	            [Usuario_modificacion] [nvarchar](30) NULL,
	            [Fecha_creacion] [datetime] NULL,	
             CONSTRAINT [PK_Previsiones] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			// An unnamed default, so SQL Server generates its constraint name. New forecasts get
			// centre 1 unless one is given, and centre 1 must exist in Centros to pass the foreign
			// key below.
			strComando = @"ALTER TABLE [dbo].[Previsiones] ADD  DEFAULT ((1)) FOR [Fk_centro]";
			db.ExecuteStoreCommand(strComando);

			// newid() gives each inserted forecast a fresh GUID when no Id is supplied.
			strComando = @"ALTER TABLE [dbo].[Previsiones] ADD  CONSTRAINT [DF_Previsiones_Id]  DEFAULT (newid()) FOR [Id]";
			db.ExecuteStoreCommand(strComando);

			// Checked foreign keys: Codigo_cliente and both Representante columns all point at
			// Personas.Codigo, and NULL is accepted in each.
			strComando = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Personas] FOREIGN KEY([Codigo_cliente])
            REFERENCES [dbo].[Personas] ([Codigo])";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Representante1] FOREIGN KEY([Representante1])
            REFERENCES [dbo].[Personas] ([Codigo])";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Representante2] FOREIGN KEY([Representante2])
            REFERENCES [dbo].[Personas] ([Codigo])";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Series_Previsiones] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_previsiones] ([Serie])";
			db.ExecuteStoreCommand(strComando);

			// Lines are keyed by their own GUID Id, not by Serie, Numero and Linea, so the key
			// alone does not keep line numbers unique within a forecast.
			strComando = @"CREATE TABLE [dbo].[Previsiones_lineas](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Linea] [smallint] NOT NULL,
	            [Fk_articulo] [nvarchar](15) NULL,
	            [Articulo_descripcion] [nvarchar](200) NULL,
	            [Precio_coste_articulo] [decimal](15, 6) NULL,
	            [Precio_bruto] [decimal](15, 6) NULL,
	            [Precio_neto] [decimal](15, 6) NULL,
	            [Bultos] [int] NULL,
	            [Cantidad] [decimal](15, 6) NULL,
	            [Importe_bruto] [decimal](15, 6) NULL,
	            [Importe_base] [decimal](15, 6) NULL,
	            [Observaciones] [nvarchar](1000) NULL,
	            [Orden] [tinyint] NULL,
	            [PVP] [decimal](15, 6) NULL,
	            [Importe_neto] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Previsiones_lineas] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			// Changing an article's Codigo propagates to lines. Deleting an article that lines
			// still reference is rejected by the default NO ACTION.
			strComando = @"ALTER TABLE [dbo].[Previsiones_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_lineas_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE";
			db.ExecuteStoreCommand(strComando);

			// WITH NOCHECK skips validating existing rows, and the table is empty here anyway.
			// Through the cascades, changing a forecast's Serie or Numero updates its lines, and
			// deleting a forecast deletes its lines.
			strComando = @"ALTER TABLE [dbo].[Previsiones_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Previsiones_lineas_Previsiones] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Previsiones] ([Serie], [Numero])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
			db.ExecuteStoreCommand(strComando);

			// Distribution rows: each points at one line through fk_linea and at one reparto code.
			// Porcentaje decimal(5,2) holds values up to 999.99.
			strComando = @"CREATE TABLE [dbo].[Previsiones_repartos](
	[id] [uniqueidentifier] NOT NULL,
	[fk_codigo_reparto] [smallint] NOT NULL,
	[importe] [decimal](15, 6) NOT NULL,
	[fk_linea] [uniqueidentifier] NOT NULL,
	[Porcentaje] [decimal](5, 2) NULL,
 CONSTRAINT [PK_Previsiones_repartos] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE [dbo].[Previsiones_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
ON UPDATE CASCADE";
			db.ExecuteStoreCommand(strComando);

			// Combined with the cascade from Previsiones to its lines, deleting one forecast
			// removes its lines and then every distribution row of those lines.
			strComando = @"ALTER TABLE [dbo].[Previsiones_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_repartos_Previsiones_lineas] FOREIGN KEY([fk_linea])
REFERENCES [dbo].[Previsiones_lineas] ([Id])
ON DELETE CASCADE";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("15/12/2014")]
		public void Actualizacion_2014_12_15()
		{
			// The explicit NULL keeps the column nullable; the statement fails if any existing
			// value exceeds 1000 characters.
			string strComando = @"ALTER TABLE Traspasos ALTER COLUMN Observaciones nvarchar(1000) NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("16/12/2014")]
		public void Actualizacion_2014_12_16()
		{
			// ISNULL on a datetime column converts '' to the base value 1900-01-01. Fecha_hora is
			// therefore copied into Fecha_recepcion where it is NULL and also where it holds
			// exactly that base date.
			string strComando = @"update Fac_compra SET Fecha_recepcion=Fecha_hora from Fac_compra WHERE ISNULL(Fecha_recepcion,'')=''";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("17/12/2014")]
		public void Actualizacion_2014_12_17()
		{
			// Added under this name here; a later method in this class renames it to
			// Efectos_pendientes, and any SQL using the old name fails after that.
			string strComando = @"ALTER TABLE Asientos_cuentas_contables ADD Dejar_vencimiento_pendiente BIT NOT NULL DEFAULT(0)";
			db.ExecuteStoreCommand(strComando);
			// Later renamed to Fk_cc_contrapartida. The foreign key below requires this type to
			// match Asientos_cuentas_contables.Codigo.
			strComando = @"ALTER TABLE Cartera_vencimientos ADD Fk_cuenta_contrapartida nvarchar(12) NULL";
			db.ExecuteStoreCommand(strComando);
			strComando =
				@"ALTER TABLE dbo.Cartera_vencimientos ADD CONSTRAINT
            FK_Cartera_vencimientos_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contrapartida
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("18/12/2014")]
		public void Actualizacion_2014_12_18()
		{
			string strComando = @"ALTER TABLE Ivas ADD Subclase_iva tinyint NULL";
			db.ExecuteStoreCommand(strComando);
		}

		[DateTime("19/12/2014")]
		public void Actualizacion_2014_12_19()
		{
            // Fills Entidad from the IBAN. SUBSTRING(iban,5,4) takes characters 5 to 8, the four
            // after the country code and check digits: for 'ES0012345678901234567890' it gives
            // '1234'. Rows with NULL or empty Iban keep their old Entidad.
            string strComando = @"update Personas_cuentas set Entidad=SUBSTRING(iban,5,4) wHERE ISNULL(Iban,'')<>''";
			db.ExecuteStoreCommand(strComando);

			// Clears any code that has no row in Entidades_bancarias, so the checked foreign key
			// added below can be created. Rows already holding NULL are left alone and pass the
			// constraint.
			strComando = @"update personas_cuentas SET  Entidad=NULL WHERE Entidad NOT IN (SELECT Codigo from Entidades_bancarias)";
            db.ExecuteStoreCommand(strComando);

			// Rows without a codigo_persona are deleted permanently before the constraint is
			// added.
			strComando = @"delete from Personas_cuentas where codigo_persona IS NULL";
			db.ExecuteStoreCommand(strComando);

			strComando = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	FK_Personas_cuentas_Entidades_bancarias FOREIGN KEY
	(
	Entidad
	) REFERENCES dbo.Entidades_bancarias
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(strComando);

            // Swift values are discarded; this method copies them nowhere.
            strComando = @"ALTER TABLE dbo.Personas_cuentas DROP COLUMN Swift";
            db.ExecuteStoreCommand(strComando);
		}

		[DateTime("20/12/2014")]
		public void Actualizacion_2014_12_20()
		{
			string strComando = @"ALTER TABLE dbo.Expediente ADD Fecha_auditoria datetime null";
			db.ExecuteStoreCommand(strComando);
		}


        [DateTime("21/12/2014")]
        public void Actualizacion_2014_12_21()
        {
            // decimal(5,2) allows values up to 999.99 with two decimals.
            string strComando = @"ALTER TABLE dbo.Expediente ADD Tiempo_estimado decimal (5,2) null";
            db.ExecuteStoreCommand(strComando);
        }


        [DateTime("22/12/2014")]
        public void Actualizacion_2014_12_22()
        {
            // Template rows per general task: Id is an identity, and Ruta_documento must always be
            // given.
            string strComando = @"CREATE TABLE [dbo].[Expediente_tarea_general_plantilla](
            Id bigint IDENTITY(1,1) NOT NULL,
            Fk_expediente_tarea_general bigint NOT NULL,
            Tipo_documento nvarchar (20),
            Ruta_documento nvarchar(200) NOT NULL
            CONSTRAINT [PK_Expediente_Tarea_general_plantilla] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(strComando);


            // ON DELETE CASCADE removes a task's templates when its row in
            // Expediente_tareas_generales is deleted.
            strComando = @"ALTER TABLE [dbo].[Expediente_Tarea_general_plantilla]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Tarea_general_plantilla_Expediente_tareas_generales] FOREIGN KEY([Fk_expediente_tarea_general])
            REFERENCES [dbo].[Expediente_tareas_generales] ([Id]) ON DELETE CASCADE";
                db.ExecuteStoreCommand(strComando);
        }

        [DateTime("23/12/2014")]
        public void Actualizacion_2014_12_23()
        {
            // sp_rename keeps the column's data and its constraint
            // FK_Cartera_vencimientos_cuenta_contable and changes only the name, so statements
            // using Fk_cuenta_contrapartida fail after this.
            string strComando = @"EXECUTE sp_rename N'dbo.cartera_vencimientos.Fk_cuenta_contrapartida', N'Fk_cc_contrapartida', 'COLUMN'";
            db.ExecuteStoreCommand(strComando);

            strComando = @"ALTER TABLE dbo.cartera_vencimientos ADD Fk_cc_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(strComando);

            // A second, independent account reference on the same table. NO ACTION on both sides
            // means key changes are not propagated and deleting a referenced account is rejected.
            strComando = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	FK_cartera_vencimientos_Asientos_cuentas_contables1 FOREIGN KEY
	(
	Fk_cc_cliente
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(strComando);
        }

        [DateTime("24/12/2014")]
        public void Actualizacion_2014_12_24()
        {
            // The column keeps its data and its default of 0; only its name changes.
            string strComando = @"EXECUTE sp_rename N'dbo.Asientos_cuentas_contables.Dejar_vencimiento_pendiente', N'Efectos_pendientes', 'COLUMN'";
            db.ExecuteStoreCommand(strComando);

            // Each column is added before its own constraint. The _cliente and _proveedor columns
            // are separate nullable references, each checked against Asientos_cuentas_contables.
            strComando = @"ALTER TABLE dbo.Personas ADD Fk_cc_efectos_pendientes_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(strComando);

            strComando = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	FK_Personas_Asientos_ccc_efectos_pendientes_cliente FOREIGN KEY
	(
	Fk_cc_efectos_pendientes_cliente
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(strComando);

            strComando = @"ALTER TABLE dbo.Personas ADD Fk_cc_efectos_pendientes_proveedor nvarchar(12) NULL";
            db.ExecuteStoreCommand(strComando);

            // As with the client column, NO ACTION rejects deleting or re-keying an account that a
            // person still references.
            strComando = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	FK_Personas_Asientos_ccc_efectos_pendientes_proveedor FOREIGN KEY
	(
	Fk_cc_efectos_pendientes_proveedor
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(strComando);


            // NOT NULL DEFAULT(0) sets Efectos_pendientes to 0 (false) for every existing payment
            // method.
            strComando = @"ALTER TABLE dbo.Formas_de_pago ADD Efectos_pendientes BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(strComando);

        }
	}
}

/*
 * Extends the partial class BBDD with dated schema-change methods that reshape a SQL Server
 * database by sending T-SQL text through this.db.ExecuteStoreCommand. Each method carries a
 * DateTimeAttribute string that matches the date in its name, from 12/06/2016 to 06/07/2016.
 * Within a method the statements run one at a time, in the order written, because later ones need
 * columns, tables or keys made by earlier ones. Some methods also build on objects from earlier
 * methods here. For example, Series_calidad and Calidad are later renamed or extended, so the
 * methods depend on running in date order. One method instead loads a multi-batch script from an
 * embedded resource and runs it piece by piece.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace CalreNix
{
	public partial class BBDD
	{
		/// <summary>
		/// Adds four foreign keys from Cargas_descargas, each in its own statement. No WITH NOCHECK
		/// is given, so SQL Server checks existing rows, and any row whose value has no match in
		/// the referenced table makes that ALTER fail. NO ACTION means updating or deleting a
		/// referenced row is refused while a Cargas_descargas row still points at it.
		/// </summary>
		[DateTimeAttribute("12/06/2016")]
		public void Actualizacion_2016_06_12()
		{
			string sql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Maquinas FOREIGN KEY
			(
			Fk_maquina
			) REFERENCES dbo.Maquinas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			sql = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Articulos FOREIGN KEY
			(
			Fk_articulo
			) REFERENCES dbo.Articulos
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			sql = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Personas FOREIGN KEY
			(
			Fk_persona
			) REFERENCES dbo.Personas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			// Fk_transportista references Personas just like Fk_persona does, so this key needs
			// its own name; the trailing 1 keeps it apart from FK_Cargas_descargas_Personas.
			sql = @"
			ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
			FK_Cargas_descargas_Personas1 FOREIGN KEY
			(
			Fk_transportista
			) REFERENCES dbo.Personas
			(
			Codigo
			) ON UPDATE  NO ACTION 
			 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("13/06/2016")]
		public void Actualizacion_2016_06_13()
		{
			// A NOT NULL column can only be added to a table that already has rows when a default
			// is given; with DEFAULT(0), every existing row gets 0 (false).
			string sql = @"ALTER TABLE dbo.Parametros ADD Activar_segundo_representante BIT NOT NULL DEFAULT(0)";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("14/06/2016")]
		public void Actualizacion_2016_06_14()
		{
			// This constraint is dropped first because SQL Server will not drop a column that a
			// constraint still uses. If the key covers Fk_tipo_mov_tra, the DROP COLUMN below
			// would fail without this step.
			string sql = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP CONSTRAINT FK_Lotes_tratamientos_Tipos_movimientos";
			this.db.ExecuteStoreCommand(sql);

			// The column has to exist before the next statement can create a foreign key on it.
			sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD
	Fk_serie nvarchar(4) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Series_otros_documentos FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_otros_documentos
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP COLUMN Fk_tipo_mov_tra";
			this.db.ExecuteStoreCommand(sql);

			// The column is nullable, so rows that already exist simply hold NULL.
			sql = @"ALTER TABLE dbo.Lotes_tratamientos
	ADD Fecha_hora_real Datetime NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("15/06/2016")]
		public void Actualizacion_2016_06_15()
		{
			// The table is created without a key; its clustered primary key is added by the next
			// statement. The column created here as Desccripcion is renamed by
			// Actualizacion_2016_06_16.
			string sql = @"
CREATE TABLE dbo.Series_calidad
	(
	Serie nvarchar(4) NOT NULL,
	Desccripcion nvarchar(100) NULL,
	Cerrada bit NULL
	)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Series_calidad ADD CONSTRAINT
	PK_Series_calidad PRIMARY KEY CLUSTERED 
	(
	Serie
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			// Id must be NOT NULL to become the primary key below; every other column allows NULL,
			// so rows can be saved partly filled.
			sql = @"CREATE TABLE dbo.Calidad
	(
	Id uniqueidentifier NOT NULL,
	Fk_serie nvarchar(4) NULL,
	Numero bigint NULL,
	Fecha_hora datetime NULL,
	SerieTipoDoc nvarchar(4) NULL,
	SerieTipoMov nvarchar(5) NULL,
	NumeroMov bigint NULL,
	Fk_articulo nvarchar(15) NULL,
	Fk_almacen nvarchar(15) NULL,
	Fk_persona nvarchar(15) NULL,
	Usuario nvarchar(50) NULL,
	Fecha_modif datetime NULL
	)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	PK_Calidad PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			// A foreign key must point at a primary or unique key, so this statement can only
			// succeed after PK_Calidad_Series_calidad's target PK_Series_calidad has been added
			// above.
			sql = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Series_calidad FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_calidad
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);

			// Detail rows for Calidad: Fk_cabecera holds the parent Calidad.Id, and Orden is a
			// smallint, which allows values from -32768 to 32767.
			sql = @"CREATE TABLE dbo.Calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera uniqueidentifier NULL,
	Fk_parametro int NULL,
	Valor nvarchar(500) NULL,
	Orden smallint NULL
	)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	PK_Calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			// Because of NO ACTION, deleting a Calidad row that still has lines fails, so the
			// lines must be deleted first.
			sql = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);

			// Relies on dbo.Parametros_analisis already existing with a primary or unique key on
			// Codigo of type int; otherwise this statement fails.
			sql = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			this.db.ExecuteStoreCommand(sql);


		}

		[DateTimeAttribute("16/06/2016")]
		public void Actualizacion_2016_06_16()
		{
			// Moves Desccripcion to Descripcion through the name Tmp_Descripcion. The second call
			// looks up the Tmp_ name, so it only works if the first call succeeded.
			string sql = @"EXECUTE sp_rename N'dbo.Series_calidad.Desccripcion',N'Tmp_Descripcion','COLUMN'";
			this.db.ExecuteStoreCommand(sql);

			sql = @"EXECUTE sp_rename N'dbo.Series_calidad.Tmp_Descripcion',N'Descripcion','COLUMN'";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("17/06/2016")]
		public void Actualizacion_2016_06_17()
		{
			// Fk_cabecera below is nvarchar(15) to match this Codigo, because SQL Server requires
			// a foreign key column to have the same type and length as the key it references.
			string sql = @"CREATE TABLE dbo.Plantillas_calidad
	(
	Codigo nvarchar(15) NOT NULL,
	Descripcion nvarchar(200) NULL
	)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	PK_Plantillas_calidad PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);


			sql = @"CREATE TABLE dbo.Plantillas_calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera nvarchar(15) NULL,
	Fk_parametro int NULL,
	Desc_ampliada nvarchar(200) NULL
	)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	PK_Plantillas_calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Plantillas_calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Plantillas_calidad
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("18/06/2016")]
		public void Actualizacion_2016_06_18()
		{
			// The new column is added before the key on it; Fk_motivo is smallint, so
			// Motivos_devolucion.Codigo has to be smallint for the key to be created.
			string sql = @"ALTER TABLE dbo.Copages_lineas ADD
							Fk_motivo smallint NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
						FK_Copages_lineas_Motivos_devolucion FOREIGN KEY
						(
						Fk_motivo
						) REFERENCES dbo.Motivos_devolucion
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("19/06/2016")]
		public void Actualizacion_2016_06_19()
		{
			// The column is nullable, so existing Operarios rows start with NULL here.
			string sql = @"ALTER TABLE dbo.Operarios ADD Contrasenya nvarchar(20) NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("20/06/2016")]
		public void Actualizacion_2016_06_20()
		{
			// Manifest resource names are formed from the default namespace, the folder path and
			// the file name. If the name is not found, GetManifestResourceStream returns null and
			// the StreamReader constructor throws ArgumentNullException.
			Assembly assembly = Assembly.GetExecutingAssembly();
			StreamReader myStreamReader = new StreamReader(assembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices4.sql"));
			string scriptCompleto = myStreamReader.ReadToEnd();
			scriptCompleto = QuitaEspaciosFinal(scriptCompleto);
			// GO is a batch separator understood by client tools, not T-SQL, so it is cut out and
			// each piece is sent as its own batch. For example, "CREATE INDEX a
			// ...\r\nGO\r\nCREATE INDEX b ...\r\nGO\r\n" gives two commands, and
			// RemoveEmptyEntries drops the empty piece after the final separator. Only GO followed
			// by CRLF is matched.
			List<string> alScripts = scriptCompleto.Split(new string[] { "GO\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
			foreach (string sql in alScripts)
			{
				this.db.ExecuteStoreCommand(sql);
			}

			myStreamReader.Close();
			myStreamReader.Dispose();
		}

		[DateTimeAttribute("21/06/2016")]
		public void Actualizacion_2016_06_21()
		{
			// nvarchar(max) puts no fixed length limit on the stored list.
			string sql = @"ALTER TABLE dbo.Inventario_Cabecera ADD Articulos_inicializar nvarchar(max) NULL";
			this.db.ExecuteStoreCommand(sql);

		}

		[DateTimeAttribute("22/06/2016")]
		public void Actualizacion_2016_06_22()
		{
			// All statements go in one batch, separated by semicolons. Each old weight column is
			// renamed in two steps through a Tmp_ name, so Peso_bruto becomes
			// Tmp_Peso_bruto_entrada and then Peso_bruto_entrada. After that, nullable salida
			// columns are added beside the renamed entrada ones.
			string sql = @"EXECUTE sp_rename N'dbo.Cargas_descargas.Peso_bruto', N'Tmp_Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tara_contenedor', N'Tmp_Peso_contenedor_entrada_1', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_bruto_entrada', N'Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_contenedor_entrada_1', N'Peso_contenedor_entrada', 'COLUMN';
							ALTER TABLE dbo.Cargas_descargas ADD
								Peso_bruto_salida decimal(16, 2) NULL,
								Peso_contenedor_salida decimal(16, 2) NULL,
								Matricula_contendor nvarchar(10) NULL,
								Matricula nvarchar(10) NULL";
			this.db.ExecuteStoreCommand(sql);

		}

		[DateTimeAttribute("23/06/2016")]
		public void Actualizacion_2016_06_23()
		{
			// The column is added nullable before the default exists, so existing rows stay NULL.
			// DEFAULT GETDATE() only fills Fecha_modificacion on later inserts that give no value.
			string sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
							Fecha_modificacion datetime NULL,
							Usiario_modificacion nvarchar(15) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
					DF_Facturas_simpl_cabecera_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
			this.db.ExecuteStoreCommand(sql);

		}

		[DateTimeAttribute("24/06/2016")]
		public void Actualizacion_2016_06_24()
		{
			// The column is replaced by dropping it and adding a new one, not by sp_rename, so any
			// values in Usiario_modificacion are not carried into Usuario_modificacion.
			string sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera
						DROP COLUMN Usiario_modificacion";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
			Usuario_modificacion nvarchar(15) NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("25/06/2016")]
		public void Actualizacion_2016_06_25()
		{
			string sql = @"ALTER TABLE dbo.Sepa_cabecera
						ADD Tipo_fecha tinyint NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("26/06/2016")]
		public void Actualizacion_2016_06_26()
		{
			// decimal(20,6) keeps 6 digits after the point and up to 14 before it, so
			// 12345678901234.123456 fits.
			string sql = @"ALTER TABLE dbo.Marcajes
						ADD Cantidad decimal(20,6) NULL,Observaciones nvarchar(500) NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("27/06/2016")]
		public void Actualizacion_2016_06_27()
		{
			// tinyint holds whole numbers from 0 to 255.
			string sql = @"ALTER TABLE dbo.Articulos
						ADD Clasificacion_coste Tinyint NULL";
			this.db.ExecuteStoreCommand(sql);


			// decimal(15,6) leaves 9 digits before the point, so the largest value is
			// 999999999.999999.
			sql = @"ALTER TABLE dbo.Escandallo_linea
						ADD Precio_optimo decimal(15,6) NULL";
			this.db.ExecuteStoreCommand(sql);


		}

		[DateTimeAttribute("29/06/2016")]
		public void Actualizacion_2016_06_29()
		{
			// Unlike the earlier tables, here the primary key is declared inside CREATE TABLE, so
			// one statement gives the table and its clustered key on Serie.
			string sql = @"CREATE TABLE [dbo].[Series_carga_descarga](
							[Serie] [nvarchar](4) NOT NULL,
							[Descripcion] [nvarchar](100) NULL,
							[Ultimo_numero] [bigint] NULL,
							[Cerrada] [bit] NULL,
						 CONSTRAINT [PK_Series_carga_descarga] PRIMARY KEY CLUSTERED 
						(
							[Serie] ASC
						)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);


		}

		[DateTimeAttribute("30/06/2016")]
		public void Actualizacion_2016_06_30()
		{
			// decimal(20,2) allows 18 digits before the point and 2 after.
			string sql = @"ALTER TABLE dbo.Calidad ADD Cantidad decimal(20, 2) NULL,Lote nvarchar(20) NULL";
			this.db.ExecuteStoreCommand(sql);

		}

		[DateTimeAttribute("01/07/2016")]
		public void Actualizacion_2016_07_01()
		{
			// The three columns are added nullable first; the default constraint on
			// Fecha_modificacion follows, so only rows inserted afterwards get GETDATE().
			string sql = @"ALTER TABLE dbo.Cargas_descargas ADD
						Usuario nvarchar(15) NULL,
						Fecha_modificacion datetime NULL,
						Comentario nvarchar(500) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
						DF_Cargas_descargas_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("02/07/2016")]
		public void Actualizacion_2016_07_02()
		{
			// Fk_centro is int, so Centros.Codigo must also be int for the foreign key in the next
			// statement to be accepted.
			string sql = @"ALTER TABLE dbo.Cargas_descargas ADD
						Fk_centro int NULL,
						Comentario_interno nvarchar(500) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Centros FOREIGN KEY
					(
					Fk_centro
					) REFERENCES dbo.Centros
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);

			// Five nullable nvarchar(50) columns are added in one ALTER; existing Maquinas rows
			// get NULL in each.
			sql = @"ALTER TABLE dbo.Maquinas ADD
					Marca nvarchar(50) NULL,
					Modelo nvarchar(50) NULL,
					Num_serie nvarchar(50) NULL,
					Num_certificado_verif_periodica nvarchar(50) NULL,
					Num_certificado_ENAC nvarchar(50) NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("03/07/2016")]
		public void Actualizacion_2016_07_03()
		{
			// The same seven nullable columns are added to three tables. The table names have no
			// schema prefix, so SQL Server resolves them against the connecting user's default
			// schema and then dbo.
			string sql = @"ALTER TABLE Alb_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE Facturas_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE Facturas_simpl_cabecera ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("04/07/2016")]
		public void Actualizacion_2016_07_04()
		{
			// Cerrada allows NULL and has no default, so existing rows hold NULL rather than 0.
			string sql = @"ALTER TABLE dbo.Cargas_descargas ADD
							Cerrada bit NULL";
			this.db.ExecuteStoreCommand(sql);

		}

		[DateTimeAttribute("05/07/2016")]
		public void Actualizacion_2016_07_05()
		{
			// Id is NOT NULL so that it can become the clustered primary key added by the next
			// statement.
			string sql = @"CREATE TABLE dbo.URLs
						(
						Id uniqueidentifier NOT NULL,
						Descripcion nvarchar(500) NULL,
						URL nvarchar(250) NULL
						)  ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.URLs ADD CONSTRAINT
					PK_URLs PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			this.db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("06/07/2016")]
		public void Actualizacion_2016_07_06()
		{

			// Both columns are added before the composite key that uses them. The key needs
			// Facturas_venta to have a primary or unique key on exactly (Serie, Numero) with
			// matching types.
			string sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
						Serie_factura nvarchar(4) NULL,
						Numero_factura bigint NULL";
			this.db.ExecuteStoreCommand(sql);

			// When either column is NULL, SQL Server skips the check for this composite key. For
			// example, Serie_factura 'A' with Numero_factura NULL is accepted even if no matching
			// invoice exists.
			sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
						FK_Facturas_simpl_cabecera_Facturas_venta FOREIGN KEY
						(
						Serie_factura,
						Numero_factura
						) REFERENCES dbo.Facturas_venta
						(
						Serie,
						Numero
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
			this.db.ExecuteStoreCommand(sql);
		}
	}
}

/*
 * Applies schema upgrades to a SQL Server database. Each public method carries a DateTime
 * attribute with a date string, builds T-SQL text and sends it one statement at a time through the
 * shared db field's ExecuteStoreCommand. Most steps add nullable columns and then foreign keys on
 * them; others create tables and keys, drop columns or tables, or fill data. Some methods rely on
 * earlier ones: a default added in one step is dropped later, and a column or table created in one
 * step is filled or keyed in a later one. So the methods must run in their declared order, and
 * most only once. Nothing here wraps a method's commands in a transaction, so a failing command
 * leaves the earlier ones of that method applied unless the caller supplies one.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Gives Cartera_vencimientos a link to itself: a row can name another row of the same
        /// table through Fk_venc_origen. The column must exist before the constraint that names it,
        /// which is why these are two separate commands.
        /// </summary>
        [DateTime("11/03/2016")]
        public void Actualizacion_2016_03_11()
        {

            string comando_sql = "ALTER TABLE Cartera_vencimientos ADD Fk_venc_origen uniqueidentifier NULL";
            db.ExecuteStoreCommand(comando_sql);

            // With NO ACTION, deleting or re-keying a row that another row still names as its
            // origin is rejected. The check on existing data passes because the new column is NULL
            // in every row.
            comando_sql = @"ALTER TABLE dbo.Cartera_vencimientos ADD CONSTRAINT
						FK_Cartera_vencimientos_vencimientos FOREIGN KEY
						(
						Fk_venc_origen
						) REFERENCES dbo.Cartera_vencimientos
						(
						Id
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);
        }
        /// <summary>
        /// Adds links from Sepa_cabecera to Secciones and Campañas, plus a text column. Each
        /// foreign key is added only after the column it names.
        /// </summary>
        [DateTime("12/03/2016")]
        public void Actualizacion_2016_03_12()
        {
            string comando_sql = "ALTER TABLE Sepa_cabecera ADD Fk_seccion int NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Sepa_cabecera ADD CONSTRAINT
						FK_Sepa_cabecera_seccion FOREIGN KEY
						(
						Fk_seccion
						) REFERENCES dbo.Secciones
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE Sepa_cabecera ADD Fk_campaña int NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Sepa_cabecera ADD CONSTRAINT
						FK_Sepa_cabecera_campaña FOREIGN KEY
						(
						Fk_campaña
						) REFERENCES dbo.Campañas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);

            // The column is nullable with no default, so every existing header reads NULL until a
            // value is written.
            comando_sql = "ALTER TABLE Sepa_cabecera ADD Descripcion nvarchar(300) NULL";
            db.ExecuteStoreCommand(comando_sql); 
        }
        
        [DateTime("13/03/2016")]
        public void Actualizacion_2016_03_13()
        {
            // A single ALTER adds four columns. decimal(15,6) keeps 9 digits before the point and
            // 6 after, so the largest amount is 999999999.999999, and 12.3456789 is stored rounded
            // to 12.345679.
            string comando_sql = @"ALTER TABLE Cartera_vencimientos ADD Importe_irpf decimal(15,6) NULL,Importe_base decimal(15,6) NULL,Importe_iva decimal(15,6) NULL
                            ,Fk_codigo_iva smallint NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Cartera_vencimientos ADD CONSTRAINT
						FK_Cartera_vencimientos_ivas FOREIGN KEY
						(
						Fk_codigo_iva
						) REFERENCES dbo.Ivas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE Liquidaciones ADD No_calcular_irpf BIT NULL";
            db.ExecuteStoreCommand(comando_sql);

            // The default only applies to inserts that omit the column. Rows present before this
            // step keep NULL, because the column is nullable and no WITH VALUES is given. The
            // explicit name is what Actualizacion_2016_03_20 later looks up to drop it.
            comando_sql = "ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_no_calcular_irpf]  DEFAULT ((0)) FOR [No_calcular_irpf]";
            db.ExecuteStoreCommand(comando_sql);
        }

        /// <summary>
        /// The Visitantes key must exist before FK_Visitas_Visitantes is added below, because a
        /// foreign key can only reference a primary key or unique constraint. That is why each
        /// table is created first and keyed right after.
        /// </summary>
        [DateTime("14/03/2016")]
        public void Actualizacion_2016_03_14()
        {
            string comando_sql = @"CREATE TABLE dbo.Visitantes
						(
						Id uniqueidentifier NOT NULL,
						Nombre nvarchar(200) NULL,
						Identificacion nvarchar(20) NULL,
						Contacto nvarchar(200) NULL,
						Motivo nvarchar(300) NULL,
						Telefono nvarchar(20) NULL,
						Empresa nvarchar(200) NULL,
						Fecha_alta datetime NULL,
						Salida_obligada bit NULL,
						Plantilla_huella nvarchar(MAX) NULL,
						Observaciones nvarchar(500) NULL
						)  ON [PRIMARY]
						 TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Visitantes ADD CONSTRAINT
					PK_Visitantes PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"CREATE TABLE dbo.Visitas
					(
					id uniqueidentifier NOT NULL,
					Fk_visitante uniqueidentifier NULL,
					Fecha_entrada datetime NULL,
					Fecha_salida datetime NULL,
					Salida_obligada bit NULL,
					Contacto nvarchar(200) NULL,
					Motivo nvarchar(300) NULL,
					Fk_centro int NULL,
					Observaciones nvarchar(500) NULL
					)  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Visitas ADD CONSTRAINT
					PK_Visitas PRIMARY KEY CLUSTERED 
					(
					id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            // With NO ACTION, a Visitantes row that still has Visitas rows cannot be deleted; its
            // visits must be removed first.
            comando_sql = @"ALTER TABLE dbo.Visitas ADD CONSTRAINT
					FK_Visitas_Visitantes FOREIGN KEY
					(
					Fk_visitante
					) REFERENCES dbo.Visitantes
					(
					Id
					) ON UPDATE  NO ACTION 
						ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Visitas ADD CONSTRAINT
					FK_Visitas_Centros FOREIGN KEY
					(
					Fk_centro
					) REFERENCES dbo.Centros
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("15/03/2016")]
        public void Actualizacion_2016_03_15()
        {
            string comando_sql = "ALTER TABLE Ped_venta ADD Fecha_produccion datetime NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("16/03/2016")]
        public void Actualizacion_2016_03_16()
        {
            string comando_sql = "ALTER TABLE Personas ADD Id_regepa nvarchar(10) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("17/03/2016")]
        public void Actualizacion_2016_03_17()
        {
            // Two columns are added in one statement. The decimal(18,2) column below keeps only
            // two decimals, so 1.234567 stored there becomes 1.23.
            string comando_sql = @"ALTER TABLE dbo.Expediente ADD
						Volumen_granel decimal(16, 6) NULL,
						Conforme bit NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Expediente_marca ADD
						Volumen_expediente_granel decimal(18, 2) NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Parametros ADD
						Guardar_en_calendario bit NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("18/03/2016")]
        public void Actualizacion_2016_03_18()
        {
            // tinyint limits Tipo_estoc to the values 0 through 255.
            string comando_sql = "ALTER TABLE dbo.Articulos ADD Tipo_estoc tinyint NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("19/03/2016")]
        public void Actualizacion_2016_03_19()
        {
            string comando_sql = "ALTER TABLE dbo.Tipos_expediente ADD Caducidad int NULL";
            db.ExecuteStoreCommand(comando_sql);

        }

        [DateTime("20/03/2016")]
        public void Actualizacion_2016_03_20()
        {
            // This is the only step that checks before acting. It looks the default up by name in
            // sys.objects and drops it only if present, so it succeeds whether or not the
            // constraint from Actualizacion_2016_03_13 still exists. Afterwards, new Liquidaciones
            // rows that omit No_calcular_irpf get NULL instead of 0.
            string comando_sql = @"if exists (select name from sys.objects where type_desc = 'DEFAULT_CONSTRAINT' and name = 'DF_Liquidaciones_no_calcular_irpf')
 ALTER TABLE dbo.Liquidaciones DROP CONSTRAINT [DF_Liquidaciones_no_calcular_irpf]";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("21/03/2016")]
        public void Actualizacion_2016_03_21()
        {
            string comando_sql = "ALTER TABLE dbo.Op_operaciones_comp ADD Cantidad_real decimal(15,6) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("22/03/2016")]
        public void Actualizacion_2016_03_22()
        {
            string comando_sql = "ALTER TABLE dbo.Parametros ADD rpt_etiquetas_palets_marcas nvarchar(100) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }
        [DateTime("23/03/2016")]
        public void Actualizacion_2016_03_23()
        {
            string comando_sql = "ALTER TABLE dbo.Secciones ADD Liquidacion_albaranes_multiple BIT NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("24/03/2016")]
        public void Actualizacion_2016_03_24()
        {
            // Estado is NOT NULL. The DEFAULT(0) is what lets the ALTER succeed on a table that
            // already has rows, and every existing section gets 0. This default gets a name
            // generated by SQL Server, so a later drop would have to look that name up.
            string comando_sql = "ALTER TABLE dbo.Secciones ADD Estado tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("25/03/2016")]
        public void Actualizacion_2016_03_25()
        {
            // This constraint goes before any column change in this method. SQL Server refuses
            // DROP COLUMN while a foreign key still uses the column, so dropping Fk_id_lotes below
            // depends on no such key remaining.
            string comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP CONSTRAINT FK_Lotes_tratamientos_Lotes";
            db.ExecuteStoreCommand(comando_sql);

            // The three new columns are NULL in every existing row, so the foreign keys added
            // below pass their check on existing data.
            comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD
	Fk_articulo nvarchar(15) NULL,
	Lote nvarchar(20) NULL,
    Fk_movimiento uniqueidentifier NULL";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Articulos1 FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(comando_sql);

			// Any data held in Fk_id_lotes is lost, and the statement fails if the column is
			// already gone.
			comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP COLUMN Fk_id_lotes";
			db.ExecuteStoreCommand(comando_sql);

			// ON DELETE CASCADE means deleting a Movimientos row also deletes every
			// Lotes_tratamientos row whose Fk_movimiento points at it. This differs from every
			// other foreign key in this file, which blocks such deletes.
			comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Movimientos FOREIGN KEY
	(
	Fk_movimiento
	) REFERENCES dbo.Movimientos
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
			db.ExecuteStoreCommand(comando_sql);
		}

        [DateTime("26/03/2016")]
        public void Actualizacion_2016_03_26()
        {
            string comando_sql = "ALTER TABLE dbo.Lotes_tratamientos ADD Observaciones nvarchar(100)";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("27/03/2016")]
        public void Actualizacion_2016_03_27()
        {
            string comando_sql = "ALTER TABLE dbo.Lotes_tratamientos ADD Fk_almacen nvarchar(15)";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
            FK_Lotes_tratamientos_Almacenes_articulo_principal FOREIGN KEY
            (
            Fk_almacen
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("28/03/2016")]
        public void Actualizacion_2016_03_28()
        {
            // NOT NULL with a named default: existing rows get 0, and the explicit name lets a
            // later step drop the default by that name.
            string comando_sql = @"ALTER TABLE dbo.Asientos_cuentas_contables 
            ADD Control_inmovilizado bit NOT NULL CONSTRAINT DF_Asientos_cuentas_contables_Control_inmovilizado DEFAULT 0";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("29/03/2016")]
        public void Actualizacion_2016_03_29()
        {
            // Identificador and Plantilla are NOT NULL, so every row inserted must carry both. The
            // table is new, so no existing data is affected.
            string comando_sql = @"CREATE TABLE dbo.Huellas_dactilares
							(
							Id uniqueidentifier NOT NULL,
							Identificador nvarchar(32) NOT NULL,
							Plantilla nvarchar(MAX) NOT NULL,
							Tipo tinyint NOT NULL
							)  ON [PRIMARY]
							 TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Huellas_dactilares ADD CONSTRAINT
						PK_Huellas_dactilares PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);
            // This is unrelated to the table above; it adds a nullable integer to Parametros in
            // the same step.
            comando_sql = "ALTER TABLE dbo.Parametros ADD Pesadas_tara int NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("30/03/2016")]
        public void Actualizacion_2016_03_30()
        {
			// Every existing Lotes_tratamientos row gets Fk_centro = 1 from the default. The
			// foreign key added next is checked against those rows, so it fails unless Centros
			// holds a row with Codigo 1.
			string comando_sql = "alter table Lotes_tratamientos ADD Fk_centro int  NOT NULL DEFAULT(1)";
	        db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	    FK_Lotes_tratamientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(comando_sql);
        }

		[DateTime("01/04/2016")]
		public void Actualizacion_2016_04_01()
		{
			string comando_sql = "alter table Lotes_tratamientos ADD Numero bigint NULL";
			db.ExecuteStoreCommand(comando_sql);
		}

		[DateTime("02/04/2016")]
		public void Actualizacion_2016_04_02()
		{
			// Dosis is decimal(6,3), three digits on each side of the point. The largest value is
			// 999.999, and 1000 is rejected with an overflow error.
			string comando_sql = "alter table Articulos ADD Fk_unidad_dosis smallint NULL, Dosis Decimal(6,3) NULL";
			db.ExecuteStoreCommand(comando_sql);

			comando_sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Unidades_dosis FOREIGN KEY
            (
            Fk_unidad_dosis
            ) REFERENCES dbo.Unidades
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(comando_sql);
		}

		[DateTime("03/04/2016")]
		public void Actualizacion_2016_04_03()
		{
            string comando_sql = "ALTER TABLE dbo.Personas ADD Dni_propietario_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

		[DateTime("04/04/2016")]
		public void Actualizacion_2016_04_04()
		{
		    // Id is an IDENTITY starting at 1 and stepping by 1, so inserts leave it out and SQL
		    // Server numbers rows 1, 2, 3 and so on. Here the primary key is declared inside
		    // CREATE TABLE instead of being added afterwards.
		    string comando_sql = @"CREATE TABLE dbo.Marcajes(
            Id bigint IDENTITY(1,1) NOT NULL,
            Fk_operario nvarchar(10) NOT NULL,
            Fk_operacion nvarchar(10) NOT NULL,
            Fecha_desde datetime NOT NULL,
            Fecha_hasta datetime NULL,
            SerieTipoDoc nvarchar(4) NULL,
            Serie nvarchar(5) NULL,
            Numero bigint NULL,
            Fk_op_operaciones uniqueidentifier NULL,
            Fk_op_operaciones_registro uniqueidentifier NULL,
            Minutos int NULL,
            CONSTRAINT PK_Marcajes PRIMARY KEY CLUSTERED 
            (
            Id ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
		    db.ExecuteStoreCommand(comando_sql);

            // Each key is added WITH CHECK, so existing rows are validated; the table is still
            // empty at this point. The CHECK CONSTRAINT after each one leaves the key enabled for
            // later inserts and updates.
            comando_sql = @"ALTER TABLE dbo.Marcajes  WITH CHECK ADD  CONSTRAINT FK_Marcajes_Op_operaciones FOREIGN KEY(Fk_op_operaciones)
            REFERENCES dbo.Op_operaciones (Id)";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE dbo.Marcajes CHECK CONSTRAINT FK_Marcajes_Op_operaciones";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Marcajes  WITH CHECK ADD  CONSTRAINT FK_Marcajes_Op_operaciones_registro FOREIGN KEY(Fk_op_operaciones_registro)
            REFERENCES dbo.Op_operaciones_registro (Id)";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE dbo.Marcajes CHECK CONSTRAINT FK_Marcajes_Op_operaciones_registro";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = @"ALTER TABLE dbo.Marcajes  WITH CHECK ADD  CONSTRAINT FK_Marcajes_Operaciones FOREIGN KEY(Fk_operacion)
            REFERENCES dbo.Operaciones (Codigo)";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE dbo.Marcajes CHECK CONSTRAINT FK_Marcajes_Operaciones";
            db.ExecuteStoreCommand(comando_sql);

            // Fk_operario and Fk_operacion are NOT NULL, so once these keys exist every Marcajes
            // row must name an existing Operarios code and Operaciones code.
            comando_sql = @"ALTER TABLE Marcajes  WITH CHECK ADD  CONSTRAINT FK_Marcajes_Operarios FOREIGN KEY(Fk_operario)
                REFERENCES dbo.Operarios (Codigo)";
            db.ExecuteStoreCommand(comando_sql);

            comando_sql = "ALTER TABLE dbo.Marcajes CHECK CONSTRAINT FK_Marcajes_Operarios";
            db.ExecuteStoreCommand(comando_sql);
        }

        [DateTime("05/04/2016")]
        public void Actualizacion_2016_04_05()
        {
            // The column is added as NULL here; Actualizacion_2016_04_07 fills it for existing
            // rows. decimal(15,2) keeps two decimal places.
            string comando_sql = "ALTER TABLE dbo.Op_componentes_lotes_real ADD Cantidad_teorica decimal(15, 2) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }

		[DateTime("06/04/2016")]
		public void Actualizacion_2016_04_06()
		{
			string comando_sql = @"ALTER TABLE dbo.Pres_venta ADD
	            Fk_incoterm nvarchar(10) NULL";
			db.ExecuteStoreCommand(comando_sql);

			comando_sql = @"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
	            FK_Pres_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(comando_sql);
			// Comando_sql is a separate local from comando_sql, since C# is case-sensitive. Each
			// holds one complete command.
			string Comando_sql = "ALTER TABLE dbo.Pres_venta ADD Desc_incoterm_extension nvarchar(50) NULL";
			db.ExecuteStoreCommand(Comando_sql);
		}
		[DateTime("07/04/2016")]
		public void Actualizacion_2016_04_07()
		{
			// This fills the Cantidad_teorica column added in Actualizacion_2016_04_05. Each
			// Op_componentes_lotes_real row is matched to the Op_cierres row its Fk_cierre names,
			// and to the Op_Componentes row with that row's Fk_op and the same component article.
			// It then stores Cantidad times Cantidad_unitaria: 10 and 2.5 give 25.00, while 3 and
			// 0.3333 give 1.00 after rounding to two decimals. Rows with no match keep NULL, and
			// if the join yields several matches for one row, only one is applied.
			string comando_sql = @"UPDATE Op_componentes_lotes_real SET Cantidad_teorica=a.Cantidad*b.Cantidad_unitaria 
							FROM Op_cierres a INNER JOIN Op_Componentes b ON a.Fk_op = b.Fk_op 
							WHERE Op_componentes_lotes_real.Fk_cierre = a.Id AND Op_componentes_lotes_real.Fk_articulo_componente = b.Fk_articulo_componente";
			db.ExecuteStoreCommand(comando_sql);
		}
        [DateTime("08/04/2016")]
        public void Actualizacion_2016_04_08()
        {
            // Each DROP COLUMN discards that column's data and fails if the column is absent. The
            // column added below starts as NULL in every row, so no values carry over.
            string comando_sql = "ALTER TABLE Alb_venta DROP COLUMN Persona_identificacion";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = "ALTER TABLE Facturas_venta DROP COLUMN Persona_identificacion";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = "ALTER TABLE Facturas_simpl_cabecera DROP COLUMN Persona_identificacion";
            db.ExecuteStoreCommand(comando_sql);

            // Personas received the same column in Actualizacion_2016_04_03; these three tables
            // now carry it too, empty until written.
            comando_sql = "ALTER TABLE Alb_venta ADD Dni_propietario_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = "ALTER TABLE Facturas_venta ADD Dni_propietario_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = "ALTER TABLE Facturas_simpl_cabecera ADD Dni_propietario_carnet_aplicador nvarchar(20) NULL";
            db.ExecuteStoreCommand(comando_sql);
        }
        [DateTime("09/04/2016")]
        public void Actualizacion_2016_04_09()
        {
            // Id is nullable here and no key is declared. Actualizacion_2016_04_11 later makes Id
            // NOT NULL and adds the primary key.
            string comando_sql = @"CREATE TABLE dbo.Validacion_control_pesos
						(
						Id uniqueidentifier NULL,
						Cantidad_lote int NULL,
						Orden tinyint NULL,
						Muestras_acumuladas int NULL,
						Criterio_aceptacion int NULL
						)  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);
        }
        [DateTime("10/04/2016")]
        public void Actualizacion_2016_04_10()
        {
            // Fk_tipologia gets no foreign key in this step, unlike Fk_codigo_FT,
            // Fk_art_componente and Fk_tipo_articulo, which are tied below.
            string comando_sql = @"CREATE TABLE dbo.FT_Articulos_componentes
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_art_componente nvarchar(15) NULL,
            Fk_tipo_articulo smallint NULL,
            Cantidad_unitaria decimal(16, 6) NULL,
            Orden smallint NULL,
            Redondeo tinyint NULL,
            Observaciones nvarchar(500) NULL,
            Usuario_modificacion nvarchar(20) NULL,
            Fecha_modificacion datetime NULL,
            Fk_tipologia tinyint NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"ALTER TABLE dbo.FT_Articulos_componentes ADD CONSTRAINT
            PK_FT_Articulos_componentes PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);
            // This references FT_articulos.Codigo_FT. That column must be a primary key or unique
            // column there for the constraint to be accepted.
            comando_sql = @"ALTER TABLE dbo.FT_Articulos_componentes ADD CONSTRAINT
            FK_FT_Articulos_componentes_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"ALTER TABLE dbo.FT_Articulos_componentes ADD CONSTRAINT
            FK_FT_Articulos_componentes_Articulos FOREIGN KEY
            (
            Fk_art_componente
            ) REFERENCES dbo.Articulos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"ALTER TABLE dbo.FT_Articulos_componentes ADD CONSTRAINT
            FK_FT_Articulos_componentes_Articulos_tipos FOREIGN KEY
            (
            Fk_tipo_articulo
            ) REFERENCES dbo.Articulos_tipos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(comando_sql);
        }
        [DateTime("11/04/2016")]
        public void Actualizacion_2016_04_11()
        {
            // This must run before the primary key below, because SQL Server only builds a primary
            // key on NOT NULL columns. It fails if any existing row has a NULL Id, and the key
            // then fails if two rows share an Id.
            string comando_sql = @"ALTER TABLE dbo.Validacion_control_pesos ALTER COLUMN Id uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"ALTER TABLE dbo.Validacion_control_pesos ADD CONSTRAINT
		PK_Validacion_control_pesos PRIMARY KEY CLUSTERED 
		(
		Id
		) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
		";
            db.ExecuteStoreCommand(comando_sql);
        }
        [DateTime("12/04/2016")]
        public void Actualizacion_2016_04_12()
        {
            // This primary key is NONCLUSTERED, unlike the clustered keys elsewhere in this file.
            // The table therefore has no clustered index, and its rows are stored as a heap.
            string comando_sql = @"CREATE TABLE [dbo].[FT_identificadores](
        [Codigo] [nvarchar](6) NOT NULL,
        [Descripcion] [nvarchar](250) NULL,
        CONSTRAINT [PK_FT_identificadores] PRIMARY KEY NONCLUSTERED 
        (
        [Codigo] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando_sql);

            // Each DROP TABLE removes the table with all its rows. It fails if the table is
            // missing or still referenced by a foreign key from another table, and a failure
            // leaves the new FT_identificadores table and any earlier drops in place.
            comando_sql = @"DROP TABLE FT_articulo_canal";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"DROP TABLE FT_articulo_foto";
            db.ExecuteStoreCommand(comando_sql);
            comando_sql = @"DROP TABLE FT_articulo_custServ";
            db.ExecuteStoreCommand(comando_sql);
        }
    }
}

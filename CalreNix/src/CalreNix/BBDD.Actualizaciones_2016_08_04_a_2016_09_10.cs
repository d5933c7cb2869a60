/*
 * Applies a sequence of SQL Server schema changes, plus one data update, to the program's
 * database: it adds, drops, retypes and renames columns, and creates tables, keys, foreign keys
 * and indexes. Each method builds raw T-SQL text and sends it, one statement or batch per call,
 * through the shared db field's ExecuteStoreCommand, carrying no parameters. Within a method the
 * order matters, because constraints and indexes name columns or tables created by earlier calls
 * in that same method. Several methods also assume the state left by earlier methods in this
 * class: they drop or retype columns that those methods added, and fail if those columns are
 * absent.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("04/08/2016")]
        public void Actualizacion_2016_08_04()
        {
             // One ALTER adds both columns; each is nullable, so existing rows get NULL and the
             // statement needs no default.
             string sql = @"ALTER TABLE dbo.Cargas_descargas ADD
				Fk_consignatario nvarchar(15) NULL,
				Nombre_cliente nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
            // The foreign key must come after the column ADD above, since it names
            // Fk_consignatario. With NO ACTION, updating or deleting a Personas.Codigo that a row
            // still references is rejected instead of cascading.
            sql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Consignatarios FOREIGN KEY
					(
					Fk_consignatario
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/08/2016")]
        public void Actualizacion_2016_08_05()
        {
            // Decimal(15,2) holds up to 13 integer digits and 2 decimals, e.g. 1234.567 is stored
            // as 1234.57.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_neta_corregida Decimal(15,2) NULL");
        }

        [DateTime("06/08/2016")]
        public void Actualizacion_2016_08_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cargas_descargas ADD Nombre_consignatario nvarchar(100) NULL");
        }

        [DateTime("07/08/2016")]
        public void Actualizacion_2016_08_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_bruta_corregida Decimal(15,2) NULL");
        }

        [DateTime("08/08/2016")]
        public void Actualizacion_2016_08_08()
        {
            // Moves the corrected-quantity columns from Alb_liq_lin to Alb_liq_lin_part. The four
            // drops fail unless Actualizacion_2016_08_05 and _07 have already added the
            // Alb_liq_lin columns and the _part table still has its original columns. Dropped
            // values are not copied, so the re-added columns start as NULL on every row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_bruta_original");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_neta_original");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_bruta_corregida");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_neta_corregida");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_bruta_corregida Decimal(15,2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_neta_corregida Decimal(15,2) NULL");
        }

        [DateTime("09/08/2016")]
        public void Actualizacion_2016_08_09()
        {
            string sql = @"ALTER TABLE Inventario_linea
                ADD Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("10/08/2016")]
        public void Actualizacion_2016_08_10()
        {
            string sql = @"ALTER TABLE Op_operaciones
                ADD Fecha_cerrada Datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("11/08/2016")]
        public void Actualizacion_2016_08_11_1()
        {
            // The same pair of price columns is added to seven line tables, covering sales quotes,
            // orders, delivery notes and invoices and purchase orders, delivery notes and
            // invoices. Decimal(15,6) allows 9 integer digits and 6 decimals.
            string sql = @"ALTER TABLE Pres_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Ped_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Facturas_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Ped_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Fac_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("12/08/2016")]
        public void Actualizacion_2016_08_12_1()
        {
            string sql = @"ALTER TABLE Parametros ADD  rpt_pedidos_venta_cliente nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("13/08/2016")]
        public void Actualizacion_2016_08_13_1()
        {
            // The column names begin with % or digits, so the brackets are required for them to
            // parse as identifiers. The primary key on comptador is NONCLUSTERED and no clustered
            // index is created, so the table is stored as a heap. %Altres, Exportat and seccio are
            // NOT NULL with no default, so every insert must supply them.
            string sql = @"CREATE TABLE [dbo].[analisi_extern](
	            [comptador] [int] NOT NULL,
	            [Proveidor] [varchar](8) NOT NULL,
	            [numero_albara] [int] NOT NULL,
	            [Data_albara] [datetime] NULL,
	            [Finca] [varchar](15) NULL,
	            [soci] [varchar](100) NULL,
	            [varietat] [varchar](100) NULL,
	            [Quantitat] [float] NULL,
	            [%Rendiment] [float] NULL,
	            [%Humitat] [float] NULL,
	            [%Podrit] [float] NULL,
	            [%Cascall] [float] NULL,
	            [%Fallat] [float] NULL,
	            [%Tamany_petit] [float] NULL,
	            [%Tamany_gran] [float] NULL,
	            [%Impuresa] [float] NULL,
	            [%Mescla] [float] NULL,
	            [%Rendiment_c] [float] NULL,
	            [%Humitat_c] [float] NULL,
	            [%Podrit_c] [float] NULL,
	            [%Cascall_c] [float] NULL,
	            [%Fallat_c] [float] NULL,
	            [%Tamany_petit_c] [float] NULL,
	            [%Tamany_gran_c] [float] NULL,
	            [%Impuresa_c] [float] NULL,
	            [%Mescla_c] [float] NULL,
	            [%tros] [float] NULL,
	            [%b_9] [float] NULL,
	            [%9_10] [float] NULL,
	            [%10_11] [float] NULL,
	            [%11_12] [float] NULL,
	            [%12_13] [float] NULL,
	            [%13_14] [float] NULL,
	            [%14_15] [float] NULL,
	            [%15_16] [float] NULL,
	            [%16_17] [float] NULL,
	            [%17_18] [float] NULL,
	            [%s_18] [float] NULL,
	            [observacions] [varchar](255) NULL,
	            [%HumitatOriginal] [float] NULL,
	            [%mal_pelades] [float] NULL,
	            [codi_operari] [varchar](8) NULL,
	            [data_hora] [datetime] NULL,
	            [%closca] [float] NULL,
	            [%pedres_altres] [float] NULL,
	            [%cascallot] [float] NULL,
	            [%apolillades] [float] NULL,
	            [%engomades] [float] NULL,
	            [%rancies] [float] NULL,
	            [%florides] [float] NULL,
	            [%bessones] [float] NULL,
	            [%danyades] [float] NULL,
	            [%rascades] [float] NULL,
	            [%velles] [float] NULL,
	            [%pelades] [float] NULL,
	            [%migrades] [float] NULL,
	            [%aflatoxines] [float] NULL,
	            [total_podrit] [float] NULL,
	            [total_mat_estranyes] [float] NULL,
	            [%Altres] [float] NOT NULL,
	            [Exportat] [bit] NOT NULL,
	            [seccio] [varchar](4) NOT NULL,
             CONSTRAINT [PK_analisi_extern] PRIMARY KEY NONCLUSTERED 
            (
	            [comptador] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("14/08/2016")]
        public void Actualizacion_2016_08_14()
        {
            // Sends four statements as a single batch, separated by semicolons: two CREATE TABLEs,
            // each followed by the ALTER that gives it a clustered primary key. The key on each
            // table must follow its CREATE within the batch. The two Fk_ columns of the link table
            // are plain nullable columns, and this batch adds no constraint on them.
            string sql = @"CREATE TABLE dbo.Actividades
					(
					Codigo nvarchar(15) NOT NULL,
					Descripcion nvarchar(150) NULL
					)  ON [PRIMARY];
				ALTER TABLE dbo.Actividades ADD CONSTRAINT
					PK_Actividades PRIMARY KEY CLUSTERED 
					(
					Codigo
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
				CREATE TABLE dbo.Personas_direcciones_actividades
					(
					Id uniqueidentifier NOT NULL,
					Fk_personas_direcciones uniqueidentifier NULL,
					Fk_actividades nvarchar(15) NULL
					)  ON [PRIMARY];
				ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
					PK_Personas_direcciones_actividades PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
				";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("15/08/2016")]
        public void Actualizacion_2016_08_15()
        {
            // Three ALTER COLUMN statements in one batch set each column to nvarchar(50) NULL. Any
            // existing value longer than 50 characters makes its statement fail with a truncation
            // error.
            string sql = @"Alter table Cargas_descargas ALTER Column Matricula_contendor nvarchar(50) NULL;
						    Alter table Cargas_descargas ALTER Column Matricula nvarchar(50) NULL;
						    Alter table Cargas_descargas ALTER Column DNI_Conductor nvarchar(50) NULL;";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("16/08/2016")]
        public void Actualizacion_2016_08_16_1()
        {
            // Tipo_formato is nullable, but the Series_copages and Almacenes columns below are NOT
            // NULL DEFAULT(0). SQL Server fills the default into every existing row, so those
            // tables start with type 0 everywhere. The defaults get system-generated constraint
            // names.
            string sql = @"ALTER TABLE Articulos ADD  Tipo_formato tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Parametros ADD Factor_multiplicador_libros_kilos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Series_copages ADD Tipo_proceso tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Almacenes ADD Tipo_almacen tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("17/08/2016")]
        public void Actualizacion_2016_08_17_1()
        {
            // Added as nullable; Actualizacion_2016_08_20_1 later drops and re-adds this column
            // with a NOT NULL default.
            string sql = @"ALTER TABLE Centros ADD  Tipo_centro tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("20/08/2016")]
        public void Actualizacion_2016_08_20_1()
        {
            // This string is not verbatim, so \t becomes a tab, which T-SQL treats as ordinary
            // whitespace. Dropping the column discards every value stored by
            // Actualizacion_2016_08_17_1's column. Re-adding it as NOT NULL DEFAULT(0) then sets
            // all existing rows to 0.
            string sql = " ALTER TABLE dbo.Centros\tDROP COLUMN Tipo_centro";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Centros ADD  Tipo_centro tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/08/2016")]
        public void Actualizacion_2016_08_21()
        {
            string sql = @"ALTER TABLE dbo.Expediente ADD Motivo_resolucion nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/08/2016")]
        public void Actualizacion_2016_08_22()
        {
            // Grado decimal(5,2) allows 3 integer digits and 2 decimals, so the largest value is
            // 999.99.
            string sql = @"ALTER TABLE Alb_compra_lineas_lotes ADD Grado decimal(5,2) NULL, Fecha_alta datetime NULL, Fecha_caducidad datetime NULL, Fecha_consumo_preferente datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("23/08/2016")]
        public void Actualizacion_2016_08_23()
        {
            // Fecha_alta on Alb_compra_lineas_lotes was added by Actualizacion_2016_08_22, so that
            // method must have run first. Its values are not copied into the new Fecha_lote
            // column, which starts as NULL.
            string sql = @"ALTER TABLE Lotes DROP COLUMN Cantidad";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Lotes DROP COLUMN Fecha_alta";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_compra_lineas_lotes DROP COLUMN Fecha_alta";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_compra_lineas_lotes ADD Fecha_lote datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("24/08/2016")]
        public void Actualizacion_2016_08_24()
        {
            // NOT NULL DEFAULT(0) means every existing Parametros row starts with this flag off.
            string sql = @"ALTER TABLE Parametros ADD No_cerrar_venc_reciprocos BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("25/08/2016")]
        public void Actualizacion_2016_08_25()
        {
            string sql = @"ALTER TABLE dbo.Personas ADD Cliente_generico_tpv bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("26/08/2016")]
        public void Actualizacion_2016_08_26()
        {
            // Existing series rows get 0 here, so each of them keeps being counted until it is set
            // otherwise.
            string sql = @"ALTER TABLE dbo.Series_copages ADD No_incluir_en_inventarios_globales bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("27/08/2016")]
        public void Actualizacion_2016_08_27()
        {
            // This is a data change, not a schema change. It marks every Movimientos row whose
            // SerieTipoDoc is 'CPRE' as non-inventoriable. Running it again leaves the same
            // result, since it only sets the flag to 1.
            string sql = @"update Movimientos set No_inventariable=1 where SerieTipoDoc='CPRE'";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("28/08/2016")]
        public void Actualizacion_2016_08_28()
        {
            // Creates the distribution table with a clustered GUID key, then adds its two foreign
            // keys in separate calls because each needs the table to exist. Porcentaje
            // decimal(5,2) caps at 999.99.
            string sql = @"CREATE TABLE [dbo].[Movs_inmovilizado_repartos](
	                [id] [uniqueidentifier] NOT NULL,
	                [fk_codigo_reparto] [smallint] NOT NULL,
	                [importe] [decimal](15, 6) NOT NULL,
	                [fk_mov_inmovilizado] [uniqueidentifier] NOT NULL,
	                [Porcentaje] [decimal](5, 2) NULL,
                 CONSTRAINT [PK_Movs_inmovilizado_repartos] PRIMARY KEY CLUSTERED 
                (
	                [id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows when the constraint is created; the new table is
            // empty at this point. ON UPDATE CASCADE rewrites fk_codigo_reparto here whenever the
            // referenced codigo changes.
            sql = @"ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sql);
            // ON DELETE CASCADE removes a movement's distribution rows when the Movs_inmovilizado
            // row is deleted.
            sql = @"ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_Movs_inmov] FOREIGN KEY([fk_mov_inmovilizado])
REFERENCES [dbo].[Movs_inmovilizado] ([Id])
ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            // The column is renamed twice, first to Tmp_Fk_tipo_mov and then to Fk_tipo_mov, so it
            // ends up as Fk_tipo_mov with its data intact. Both renames must run before the
            // foreign key below, which names Fk_tipo_mov.
            sql = @"EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tipo_mov', N'Tmp_Fk_tipo_mov', 'COLUMN' ";
            db.ExecuteStoreCommand(sql);
            sql = @"EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tmp_Fk_tipo_mov', N'Fk_tipo_mov', 'COLUMN'";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Movs_inmovilizado ADD Numero bigint NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	(
	Fk_tipo_mov
	) REFERENCES dbo.Tipos_mov_inmovilizado
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // Activos_filtrados is nvarchar(MAX), a large-value type; TEXTIMAGE_ON places its
            // storage on the PRIMARY filegroup. The primary key and the foreign key to
            // Tipos_mov_inmovilizado follow in separate calls.
            sql = @"CREATE TABLE dbo.Amortizaciones_historico
	(
	Id uniqueidentifier NOT NULL,
	Fk_tipo_mov nvarchar(10) NULL,
	Numero bigint NULL,
	Fecha_hora datetime NULL,
	Fecha_alta_inicio datetime NULL,
	Fecha_alta_fin datetime NULL,
	Fecha_amortizacion datetime NULL,
	Activos_filtrados nvarchar(MAX) NULL
	)  ON [PRIMARY]
	 TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT
	PK_Amortizaciones_historico PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT
	FK_Amortizaciones_historico_Tipos_mov_inmovilizado FOREIGN KEY
	(
	Fk_tipo_mov
	) REFERENCES dbo.Tipos_mov_inmovilizado
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("29/08/2016")]
        public void Actualizacion_2016_08_29()
        {
            // All ten columns are added in one ALTER. Codigo_isin gives no NULL or NOT NULL, so
            // its nullability comes from the session's ANSI null-default setting. The foreign key
            // below names Fk_divisa_origen, so it must run after this ALTER.
            string sql = @"ALTER TABLE Activos ADD Tipo_activo_mobiliario tinyint NULL,
                        Tipo_activo_inmobiliario tinyint NULL,
                        Codigo_isin nvarchar(12),
                        Numero_acciones int null,
                        Periodo_liquidacion_intereses tinyint NULL,
                        Fecha_vencimiento datetime NULL,
                        Tipo_calculo tinyint NULL,
                        Fk_divisa_origen smallint NULL,
                        Precio_compra decimal(15,6) NULL,
                        Precio_nominal decimal(15,6) NULL
                        ";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Divisas] FOREIGN KEY([Fk_divisa_origen])
            REFERENCES [dbo].[Divisas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("30/08/2016")]
        public void Actualizacion_2016_08_30()
        {
            // Removes the share-count column that Actualizacion_2016_08_29 added and adds Cantidad
            // and Valor_nominal in its place. Old values are not carried over, so Cantidad starts
            // as NULL on every row.
            string sql = @"ALTER TABLE Activos DROP COLUMN Numero_Acciones";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Activos]  ADD Cantidad int NULL,Valor_nominal decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
        }
       
        [DateTime("01/09/2016")]
        public void Actualizacion_2016_09_01()
        {
            // Numero_EMCS is added to orders, delivery notes and invoices. The last call drops
            // Facturas_venta.Numero_MCS without copying its values into the new column.
            string sql = @"ALTER TABLE dbo.Ped_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Facturas_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Facturas_venta DROP COLUMN Numero_MCS";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("02/09/2016")]
        public void Actualizacion_2016_09_02()
        {
            // Both observation columns are nullable nvarchar(250), so existing rows get NULL; the
            // Parametros ticket-copy count is likewise nullable.
            string sql = @"ALTER TABLE dbo.Safata ADD
						Observaciones nvarchar(250) NULL,
						Observaciones_internas nvarchar(250) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Parametros ADD
						N_copias_ticket_tpv
						int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/09/2016")]
        public void Actualizacion_2016_09_3()
        {
            // SQL Server refuses to ALTER a column that an index uses, so the index is dropped
            // first and rebuilt afterwards with the same name and keys. Because the rebuilt index
            // is UNIQUE and SQL Server treats NULLs as equal in it, at most one row per
            // Fk_movimiento may have a NULL Linea.
            string sql = @"DROP INDEX IX_Libros_movimientos ON dbo.Libros_movimientos";
            db.ExecuteStoreCommand(sql);
            sql =@"ALTER TABLE dbo.Libros_movimientos ALTER COLUMN Linea smallint NULL";
            db.ExecuteStoreCommand(sql);
            sql =@"CREATE UNIQUE NONCLUSTERED INDEX IX_Libros_movimientos ON dbo.Libros_movimientos
	(	Fk_movimiento,	Linea	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("04/09/2016")]
        public void Actualizacion_2016_09_4()
        {
            // The column must exist before the foreign key that names it is added. WITH CHECK
            // validates existing rows, which are all NULL here and so pass. CHECK CONSTRAINT then
            // makes sure the constraint is enabled and enforced on later inserts and updates.
            string sql = @"ALTER TABLE Parametros ADD Fk_tpv_fp_multiple int null";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple] FOREIGN KEY([Fk_tpv_fp_multiple])REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple]";
            db.ExecuteStoreCommand(sql);
            // Adds the company column to simplified invoice headers, then ties it to
            // Empresas.Codigo with NO ACTION on update and delete.
            sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
						FK_Facturas_simpl_cabecera_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/09/2016")]
        public void Actualizacion_2016_09_05()
        {
            // Retypes the int Cantidad from Actualizacion_2016_08_30 to Decimal(15,2); existing
            // whole numbers convert exactly, e.g. 7 becomes 7.00. No NULL or NOT NULL is given, so
            // nullability follows the session's ANSI null-default setting.
            string sql = @"ALTER TABLE Activos ALTER COLUMN Cantidad Decimal(15,2)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/09/2016")]
        public void Actualizacion_2016_09_06()
        {
            // Creates the table and then adds its clustered key and its foreign key to
            // Activos.Codigo in separate calls, each needing the table to exist. Fk_activo is
            // nullable, so a row may have no asset.
            string sql = @"CREATE TABLE dbo.Activos_amort_cotiz
	(
	Id uniqueidentifier NOT NULL,
	Fk_activo nvarchar(10) NULL,
	Fecha datetime NULL,
	Importe decimal(15, 6) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	PK_Activos_amort_cotiz PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	FK_Activos_amort_cotiz_Activos FOREIGN KEY
	(
	Fk_activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("07/09/2016")]
        public void Actualizacion_2016_09_07()
        {
            // Values in Proveedor are dropped, not moved into Fk_persona, which starts as NULL and
            // is then tied to Personas.Codigo with WITH CHECK.
            string sql = @"ALTER TABLE Activos DROP COLUMN Proveedor";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Activos ADD Fk_persona nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Personas] FOREIGN KEY([Fk_persona])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("08/09/2016")]
        public void Actualizacion_2016_09_08()
        {
            // Both new flags are nullable bits with no default, so existing rows hold NULL rather
            // than 0.
            string sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Con_fitosanitarios bit NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Mensaje ADD Fact_simpl bit NULL";
            db.ExecuteStoreCommand(sql);
        }
		
		[DateTime("10/09/2016")]
		public void Actualizacion_2016_09_10()
		{
			// Adds four nullable columns in one ALTER. The three foreign keys that follow each
			// name one of them, so they must run after it. Serie_tipo_doc gets no constraint here.
			string sql = @"ALTER TABLE dbo.Plantillas_calidad ADD
	Fk_articulo nvarchar(15) NULL,
	Fk_persona nvarchar(15) NULL,
	Serie_tipo_doc nvarchar(4) NULL,
	Fk_almacen nvarchar(15) NULL";
			db.ExecuteStoreCommand(sql);
			sql = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sql);
			sql = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sql);
			// The last constraint ties Fk_almacen to Almacenes.Codigo. As with the two above, NO
			// ACTION rejects deleting or renaming a referenced code while a template still points
			// to it.
			sql = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sql);
		}
	}
}

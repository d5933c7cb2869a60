/*
 * Applies a series of SQL Server schema changes, one group per public method, by assigning T-SQL
 * text to the local txt and passing it to db.ExecuteStoreCommand. Each method carries a DateTime
 * attribute whose string puts the day first, the reverse of the number order in the method name.
 * The methods share only the db member. Later methods assume earlier ones have run: one renames a
 * column another adds, and others extend tables created earlier. No statement tests whether its
 * object already exists, so running a method a second time makes SQL Server reject the first
 * CREATE or ADD it repeats.
 */
using System;
using System.Data.EntityClient;

namespace CalreNix
{
    public partial class BBDD
    {
        // Actualizaciones con estructura Date

        #region  Actualizacion_2016_07_07

        [DateTime("07/07/2016")]
        public void Actualizacion_2016_07_07()
        {
            // Three tables are created before any foreign key is added, because a REFERENCES
            // clause needs the target table and its primary key to exist already.
            string txt;

            // fk_tipo_documento gets a foreign key further down; fk_persona gets no constraint in
            // this method, so its values are not checked against any table.
            txt =
                    @"CREATE TABLE [dbo].[buzon_documento](
							[id] [int] IDENTITY(1,1) NOT NULL,
							[nombre] [varchar](100) NOT NULL,
							[fecha] [date] NOT NULL,
							[fk_persona] [varchar](20) NOT NULL,
							[extension] [varchar](5) NOT NULL,
							[fk_tipo_documento] [int] NOT NULL,
						 CONSTRAINT [PK_buzon_documento] PRIMARY KEY CLUSTERED 
						(
							[id] ASC
						)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						) ON [PRIMARY]";

            db.ExecuteStoreCommand(txt);


            // This lookup table must exist before the constraint on
            // buzon_documento.fk_tipo_documento is added further down.
            txt =
                    @"CREATE TABLE [dbo].[buzon_tipo_documento](
						[id] [int] IDENTITY(1,1) NOT NULL,
						[codigo] [varchar](3) NOT NULL,
						[descripcion] [varchar](50) NOT NULL,
					 CONSTRAINT [PK_buzon_tipo_documento] PRIMARY KEY CLUSTERED 
					(
						[id] ASC
					)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					) ON [PRIMARY]";

            db.ExecuteStoreCommand(txt);

            // The primary key is fk_documento itself, so each document can have at most one
            // content row, and the varbinary(max) payload lives apart from the document row.
            // TEXTIMAGE_ON puts that large column's data on the PRIMARY filegroup.
            txt =
                    @"CREATE TABLE [dbo].[buzon_documento_contenido](
					[fk_documento] [int] NOT NULL,
					[contenido] [varbinary](max) NOT NULL,
				 CONSTRAINT [PK_buzon_documento_contenido] PRIMARY KEY CLUSTERED 
				(
					[fk_documento] ASC
				)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
				) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

            db.ExecuteStoreCommand(txt);


            // WITH CHECK makes SQL Server validate the rows already present. The tables were just
            // created empty, so no row can fail here.
            txt =
                @"ALTER TABLE [dbo].[buzon_documento]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_buzon_tipo_documento] FOREIGN KEY([fk_tipo_documento])
						REFERENCES [dbo].[buzon_tipo_documento] ([id])";

            db.ExecuteStoreCommand(txt);


            // CHECK CONSTRAINT enables enforcement of the constraint just added, for later inserts
            // and updates.
            txt =
                @"ALTER TABLE [dbo].[buzon_documento] CHECK CONSTRAINT [FK_buzon_documento_buzon_tipo_documento]";

            db.ExecuteStoreCommand(txt);



            // No ON DELETE clause is given, so the default NO ACTION applies: deleting a
            // buzon_documento row that still has a content row is refused.
            txt =
                @"ALTER TABLE [dbo].[buzon_documento_contenido]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_contenido_buzon_documento] FOREIGN KEY([fk_documento])
						REFERENCES [dbo].[buzon_documento] ([id])";

            db.ExecuteStoreCommand(txt);


            txt =
                @"ALTER TABLE [dbo].[buzon_documento_contenido] CHECK CONSTRAINT [FK_buzon_documento_contenido_buzon_documento]";

            db.ExecuteStoreCommand(txt);
        }

        #endregion

        #region Actualizacion_2016_07_08

        /// <summary>
        /// decimal(15,6) holds nine digits before the point and six after, for example
        /// 123456789.123456. Both columns are nullable, so existing rows get NULL.
        /// </summary>
        [DateTime("08/07/2016")]
        public void Actualizacion_2016_07_08()
        {
            string txt;

            txt =
                @"ALTER TABLE Copages_lineas ADD Pmp decimal(15,6) NULL,Pmp_lote decimal(15,6) NULL";

            db.ExecuteStoreCommand(txt);
        }

        #endregion

        #region Actualizacion_2016_07_09

        [DateTime("09/07/2016")]
        public void Actualizacion_2016_07_09()
        {
            string txt;

            // The first column name contains an accented letter; the next method renames it to a
            // plain-ASCII name.
            txt =
                    @"ALTER TABLE dbo.buzon_documento ADD
						Fecha_creación datetime NULL,
						Fecha_ultima_descarga datetime NULL";

            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_10

        [DateTime("10/07/2016")]
        public void Actualizacion_2016_07_10()
        {
            string txt;

            // sp_rename takes the schema-qualified old name and the bare new name. It fails if the
            // accented column does not exist, so this method depends on the previous one having
            // run.
            txt =
                    @"EXECUTE sp_rename N'dbo.buzon_documento.Fecha_creación', N'Fecha_creacion', 'COLUMN' ";

            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_11

        [DateTime("11/07/2016")]
        public void Actualizacion_2016_07_11()
        {
            string txt;

            // The column is added in its own statement first, because the constraint below needs
            // it to exist. It is nullable, so rows with NULL are not checked against Secciones.
            txt =
                    @"ALTER TABLE dbo.Calidad ADD Fk_seccion int NULL";

            db.ExecuteStoreCommand(txt);

            // The constraint is accepted only if Secciones.Codigo is a primary or unique key with
            // a compatible type. NO ACTION means deleting or rekeying a referenced Secciones row
            // is refused.
            txt =
                    @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Secciones FOREIGN KEY
						(
						Fk_seccion
						) REFERENCES dbo.Secciones
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_12

        [DateTime("12/07/2016")]
        public void Actualizacion_2016_07_12()
        {
            string txt;

            // This uses the same two-step pattern as the previous method, with nvarchar(15), the
            // width used for every Personas reference in this file.
            txt =
                    @"ALTER TABLE dbo.Calidad ADD Fk_tercero nvarchar(15) NULL";

            db.ExecuteStoreCommand(txt);

            txt =
                    @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Personas_Terceros FOREIGN KEY
						(
						Fk_tercero
						) REFERENCES dbo.Personas
						(
						Codigo
						) ON UPDATE  NO ACTION 
							ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_13

        [DateTime("13/07/2016")]
        public void Actualizacion_2016_07_13()
        {
            string txt;

            // One string holds several statements separated by semicolons: the table, then its
            // primary key, then three foreign keys. The key combines Referencia and Fk_coop, so
            // the same Referencia may repeat under different Fk_coop values. Fk_coop is NOT NULL
            // as part of the key. The other referencing columns are nullable, and NULL values skip
            // the check.
            txt =
                    @"
							CREATE TABLE dbo.Alb_entrada_socios
								(
								Referencia nvarchar(50) NOT NULL,
								Fk_coop nvarchar(15) NOT NULL,
								Fk_campaña int NULL,
								Fk_variedad nvarchar(15) NULL,
								Id_socio nvarchar(15) NULL,
								Nombre_socio nvarchar(100) NULL,
								Tipo_entrada tinyint NULL,
								Kg_cascara decimal(16, 2) NULL,
								Rendimineto decimal(5, 2) NULL,
								Fecha_entrada date NULL,
								Kg_grano decimal(16, 2) NULL,
								Tpc_humedad decimal(5, 2) NULL,
								Penalizacion_humedad decimal(5, 2) NULL,
								Descuento_kg_humedad decimal(16, 2) NULL,
								Tpc_B_12 decimal(5, 2) NULL,
								Penalizacion_bonificacion_B_12 decimal(16, 2) NULL,
								Total_kg_grano decimal(16, 2) NULL,
								Importe_kg_grano_semana decimal(16, 2) NULL,
								Importe_kg_corregido decimal(16, 2) NULL,
								Validada tinyint NULL,
								Usuario nvarchar(50) NULL,
								Fecha_modificacion datetime NULL
								)  ON [PRIMARY];
							
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								PK_Alb_entrada_socios PRIMARY KEY CLUSTERED 
								(
								Referencia,
								Fk_coop
								) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Campañas FOREIGN KEY
								(
								Fk_campaña
								) REFERENCES dbo.Campañas
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION;
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Articulos FOREIGN KEY
								(
								Fk_variedad
								) REFERENCES dbo.Articulos
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION;
	
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Personas FOREIGN KEY
								(
								Fk_coop
								) REFERENCES dbo.Personas
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION ";
                            // The whole batch above goes to the database in this single call.
                            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_14

        [DateTime("14/07/2016")]
        public void Actualizacion_2016_07_14()
        {
            string txt;

            // After this runs, the table has three separate references to Personas: Fk_coop,
            // Fk_coop2 and Fk_socio. Each constraint needs its own name, because constraint names
            // must be unique within the schema.
            txt =
                @"ALTER TABLE dbo.Alb_entrada_socios ADD
							Fk_coop2 nvarchar(15) NULL,
							Fk_socio nvarchar(15) NULL,
							Comentarios nvarchar(500) NULL;
						ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
							FK_Alb_entrada_socios_Personas1 FOREIGN KEY
							(
							Fk_coop2
							) REFERENCES dbo.Personas
							(
							Codigo
							) ON UPDATE  NO ACTION 
							 ON DELETE  NO ACTION ;
						ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
							FK_Alb_entrada_socios_socio FOREIGN KEY
							(
							Fk_socio ) REFERENCES dbo.Personas
							(
							Codigo
							) ON UPDATE  NO ACTION 
							 ON DELETE  NO ACTION 
							";
            
                            db.ExecuteStoreCommand(txt);
            
        }


        #endregion

        #region Actualizacion_2016_07_15

        [DateTime("15/07/2016")]
        public void Actualizacion_2016_07_15()
        {
            string txt;

            // The old constraint is dropped first because the new one reuses its name. Between the
            // two calls, the link from Calidad_lineas to Calidad is not enforced.
            txt =
                @"ALTER TABLE dbo.Calidad_lineas
	DROP CONSTRAINT FK_Calidad_lineas_Calidad
							";
            
                            db.ExecuteStoreCommand(txt);

            // ON DELETE CASCADE means deleting a Calidad row now also deletes every Calidad_lineas
            // row whose Fk_cabecera holds its Id.
            txt =
                            @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE							";

            db.ExecuteStoreCommand(txt);


        }


        #endregion

        #region Actualizacion_2016_07_16

        [DateTime("16/07/2016")]
        public void Actualizacion_2016_07_16()
        {
            string txt;

            // Id is a uniqueidentifier with no default, so, as created here, every insert must
            // supply its own value.
            txt =
                @"CREATE TABLE dbo.Escandallo_linea_FT
	(
	Id uniqueidentifier NOT NULL,
	Fk_escadallo_linea uniqueidentifier NULL,
	Fk_ficha_tecnica nvarchar(15) NULL
	)  ON [PRIMARY]
							";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	PK_Escandallo_linea_FT PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
                            db.ExecuteStoreCommand(txt);

            // Deleting an Escandallo_linea row removes its rows here through the cascade. Deleting
            // a referenced FT_articulos row, added next with NO ACTION, is refused instead.
            txt =
                            @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_Escandallo_linea FOREIGN KEY
	(
	Fk_escadallo_linea
	) REFERENCES dbo.Escandallo_linea
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            
                            db.ExecuteStoreCommand(txt);

        }


        #endregion

        #region Actualizacion_2016_07_17

        [DateTime("17/07/2016")]
        public void Actualizacion_2016_07_17()
        {
            string txt;

            // decimal(10,3) allows seven digits before the point and three after, at most
            // 9999999.999. The ALTER fails with an overflow error if any stored value is too large
            // for that range.
            txt =
                @"ALTER TABLE dbo.FT_articulos ALTER COLUMN Peso_bruto_palet decimal(10,3) NULL";

            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_18

        [DateTime("18/07/2016")]
        public void Actualizacion_2016_07_18()
        {
            string txt;

            // Each of the three box dimensions is altered in its own statement to the same
            // decimal(10,3) type used for the pallet weight.
            txt =
                @"ALTER TABLE dbo.FT_articulos ALTER COLUMN Altura_caja decimal(10,3) NULL";
            
                            db.ExecuteStoreCommand(txt);
            
                            txt =
                                            @"ALTER TABLE dbo.FT_articulos ALTER COLUMN Anchura_caja decimal(10,3) NULL";
            
                                            db.ExecuteStoreCommand(txt);

            txt =
                @"ALTER TABLE dbo.FT_articulos ALTER COLUMN Longitud_caja decimal(10,3) NULL";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_19

        [DateTime("19/07/2016")]
        public void Actualizacion_2016_07_19()
        {
            string txt;

            // Two unrelated nullable columns are added, one to Articulos and one to Parametros;
            // existing rows get NULL in both.
            txt =
                @"ALTER TABLE dbo.Articulos ADD Entrada_web bit NULL";
            
                            db.ExecuteStoreCommand(txt);
            
                            txt =
                                            @"ALTER TABLE dbo.Parametros ADD Fecha_cierre_albaranes_web datetime NULL";
            
                                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_21

        /// <summary>
        /// The body is empty, so calling this method changes nothing in the database, even though
        /// it carries an attribute like the others.
        /// </summary>
        [DateTime("21/07/2016")]
        public void Actualizacion_2016_07_21_1()
        {
        }


        #endregion

        #region Actualizacion_2016_07_22

        [DateTime("22/07/2016")]
        public void Actualizacion_2016_07_22()
        {
            string txt;

            // Five nullable columns are added across four tables, one statement each.
            // Texto_factura is nvarchar(MAX), so it has no fixed length limit.
            txt =
                @"ALTER TABLE dbo.Empresas ADD FDA nvarchar(30) NULL";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Facturas_venta ADD Numero_MCS nvarchar(30) NULL";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Facturas_venta ADD Contenido_neto decimal(20,3) NULL";

            db.ExecuteStoreCommand(txt);

            txt =
                        @"ALTER TABLE dbo.Paises ADD Texto_factura nvarchar(MAX) NULL";

            db.ExecuteStoreCommand(txt);

            txt =
                @"ALTER TABLE dbo.Personas ADD No_mostrar_vencimientos BIT NULL";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_23

        [DateTime("23/07/2016")]
        public void Actualizacion_2016_07_23()
        {
            string txt;

            // decimal(5,2) holds values up to 999.99.
            txt =
                @"ALTER TABLE dbo.Lotes ADD Grado decimal(5,2) NULL";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_24

        [DateTime("24/07/2016")]
        public void Actualizacion_2016_07_24()
        {
            string txt;

            // Both columns are added in one ALTER and are nullable, so existing rows get NULL for
            // each.
            txt =
                @"ALTER TABLE dbo.Inventario_cabecera ADD
	                    Usuario_borre nvarchar(15) NULL,
	                    Fecha_borre datetime NULL";

            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_25

        [DateTime("25/07/2016")]
        public void Actualizacion_2016_07_25()
        {
            string txt;

            // A single nullable nvarchar(100) column is added to Parametros.
            txt =
                @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_simplificadas nvarchar(100) NULL";

            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_26

        [DateTime("26/07/2016")]
        public void Actualizacion_2016_07_26()
        {
            string txt;

            // Order matters here. The table is created first, then its primary key, which the
            // self-reference and the Parametros constraints below need as their target. Only after
            // that are those foreign keys added.
            txt =
                        @"CREATE TABLE dbo.Tipos_mov_inmovilizado
	                    (
	                    Codigo nvarchar(10) NOT NULL,
	                    Descripcion nvarchar(200) NULL,
	                    Fk_tipo_mov_amortizacion nvarchar(10) NULL
	                    )  ON [PRIMARY]";

            db.ExecuteStoreCommand(txt);


            txt =
                        @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                PK_Tipos_mov_inmovilizado PRIMARY KEY CLUSTERED 
	                (
	                Codigo
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(txt);


            // This is a self-reference: a non-NULL Fk_tipo_mov_amortizacion must equal the Codigo
            // of some row in the same table. A row may point to itself.
            txt =
    @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                FK_Tipos_mov_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	                (
	                Fk_tipo_mov_amortizacion
	                ) REFERENCES dbo.Tipos_mov_inmovilizado
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            
                            db.ExecuteStoreCommand(txt);

            // Three of these nvarchar(10) columns match the width of Codigo and get constraints
            // below. Activo_imp_pendiente_paso_bajo gets no constraint in this method.
            txt =
                @"ALTER TABLE dbo.Parametros ADD
            Fk_tipo_mov_inversion nvarchar(10) NULL,
            Fk_tipo_mov_amortizacion nvarchar(10) NULL,
            Fk_tipo_mov_baja_activo nvarchar(10) NULL,
            Activo_imp_pendiente_paso_bajo nvarchar(10) NULL";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_amortizacion FOREIGN KEY
            (
            Fk_tipo_mov_amortizacion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_baja_activo FOREIGN KEY
            (
            Fk_tipo_mov_baja_activo
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_inversion FOREIGN KEY
            (
            Fk_tipo_mov_inversion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_27

        [DateTime("27/07/2016")]
        public void Actualizacion_2016_07_27()
        {
            string txt;

            // Id has no default here, so inserts must supply it. Six foreign keys follow, each in
            // its own statement after the primary key. SerieTipoDoc and Tipo_mov are not tied to
            // any table by a constraint.
            txt =
                        @"CREATE TABLE dbo.Movs_inmovilizado
            (
            Id uniqueidentifier NOT NULL,
            Fk_empresa int NULL,
            Fk_centro int NULL,
            SerieTipoDoc nvarchar(4) NULL,
            Tipo_mov nvarchar(10) NULL,
            Fecha_hora datetime NULL,
            Fecha_hora_real datetime NULL,
            Fk_activo nvarchar(10) NULL,
            Fk_cc_activo nvarchar(12) NULL,
            Fk_cc_amort_acumulada nvarchar(12) NULL,
            Fk_cc_dotacion_amort nvarchar(12) NULL,
            Importe decimal(20, 2) NULL,
            Fecha_integracion datetime NULL
            )  ON [PRIMARY]";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            PK_Movs_inmovilizado PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Empresas FOREIGN KEY
            (
            Fk_empresa
            ) REFERENCES dbo.Empresas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Centros FOREIGN KEY
            (
            Fk_centro
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            // Three account columns, each nvarchar(12), all reference
            // Asientos_cuentas_contables.Codigo under different constraint names. A single account
            // row can therefore be referenced in any of the three roles.
            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_activo FOREIGN KEY
            (
            Fk_cc_activo
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_amort_acumulada FOREIGN KEY
            (
            Fk_cc_amort_acumulada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_dotacion_amort FOREIGN KEY
            (
            Fk_cc_dotacion_amort
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Activos FOREIGN KEY
            (
            Fk_activo
            ) REFERENCES dbo.Activos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_28

        [DateTime("28/07/2016")]
        public void Actualizacion_2016_07_28()
        {
            string txt;

            // A single nullable column is added to Articulos.
            txt =
                @"ALTER TABLE dbo.Articulos ADD Color_referencia nvarchar(15) NULL";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_07_29

        [DateTime("29/07/2016")]
        public void Actualizacion_2016_07_29()
        {
            string txt;

            // The header and line tables get the same two weight columns. decimal(15,3) allows
            // twelve digits before the point.
            txt =
                            @"ALTER TABLE dbo.Traspasos ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL";
            
                            db.ExecuteStoreCommand(txt);

            txt =
                            @"ALTER TABLE dbo.Traspasos_lineas ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_08_02

        [DateTime("02/08/2016")]
        public void Actualizacion_2016_08_02()
        {
            string txt;

            // The NOT NULL column needs its DEFAULT so that existing rows are filled with 0.
            // Adding a NOT NULL column with no default to a table that already has rows fails. No
            // name is given, so SQL Server generates the default constraint's name.
            txt =
                @"ALTER TABLE dbo.Param_analisis_seccion ADD Ver_en_cosechas BIT NOT NULL DEFAULT(0)";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion

        #region Actualizacion_2016_08_03

        [DateTime("03/08/2016")]
        public void Actualizacion_2016_08_03()
        {
            string txt;

            // Every row is removed first so that existing duplicate (Fk_id_lote, Fk_articulo)
            // pairs cannot make the unique index creation below fail. The table's data is lost.
            txt =
                @"DELETE FROM Lotes_variedades";
            
                            db.ExecuteStoreCommand(txt);

            // Once the index exists, inserting a second row with the same pair raises an error.
            // With IGNORE_DUP_KEY OFF, the whole insert statement is rejected rather than only the
            // duplicate row being skipped.
            txt =
                            @"CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
	                    (
	                    Fk_id_lote,
	                    Fk_articulo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
                            db.ExecuteStoreCommand(txt);

            // The column is dropped last. Fecha is not part of the new index, so the index is
            // unaffected.
            txt =
                            @"ALTER TABLE dbo.Lotes_variedades DROP COLUMN Fecha";
            
                            db.ExecuteStoreCommand(txt);
        }


        #endregion
    }
}

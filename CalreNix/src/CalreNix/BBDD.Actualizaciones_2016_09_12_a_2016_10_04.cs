/*
 * Applies a chronological series of schema changes to the application's SQL Server database. Each
 * public method of the partial class `BBDD` is one step carrying a `DateTime` attribute with a
 * day-first date string, and sends raw DDL through `db.ExecuteStoreCommand`. The steps depend on
 * each other's results: a table created in one step is referenced by foreign keys in later ones,
 * and one step drops a column the previous step added, so they must run in attribute order and
 * each only once. Nothing here checks whether a column or table already exists, so rerunning a
 * step fails on the first duplicate object.
 */
using System;


namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("12/09/2016")]
        public void Actualizacion_2016_09_12()
        {
            // The column is nullable, so SQL Server adds it without a default and every existing
            // lot row gets NULL.
            var sql = "ALTER TABLE dbo.Lotes ADD Tipo_lote tinyint NULL";

            db.ExecuteStoreCommand(sql);
        }
        [DateTime("13/09/2016")]
        public void Actualizacion_2016_09_13()
        {
            // The table is created without a key; the following statement adds the clustered
            // primary key on `Codigo`, which must exist before any foreign key can reference that
            // column.
            var sql = @"CREATE TABLE dbo.Conceptos_control_presencia
						(
						Codigo nvarchar(5) NOT NULL,
						Descripcion nvarchar(150) NULL
						)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Conceptos_control_presencia ADD CONSTRAINT
					PK_Conceptos_control_presencia PRIMARY KEY CLUSTERED 
					(
					Codigo
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            // The two NOT NULL columns need their named DEFAULT constraints so SQL Server can fill
            // existing visit rows, giving `Incidencia` 0 and `Es_visita` 1; the two nullable
            // columns get NULL.
            sql = @"ALTER TABLE dbo.Visitas ADD
					Incidencia bit NOT NULL CONSTRAINT DF_Visitas_Incidencia DEFAULT 0,
					Tipo_incidencia tinyint NULL,
					Es_visita bit NOT NULL CONSTRAINT DF_Visitas_Es_visita DEFAULT 1,
					Origen_huella bit NULL";
            db.ExecuteStoreCommand(sql);

            // `Fk_concepto` matches the nvarchar(5) type of `Conceptos_control_presencia.Codigo`,
            // which the foreign key below requires.
            sql = @"ALTER TABLE dbo.Visitas ADD
					Fk_concepto nvarchar(5) NULL";
            db.ExecuteStoreCommand(sql);




            // With NO ACTION, deleting or renaming a concept code that any visit still uses is
            // rejected rather than cascaded. Existing visits pass the check because the column was
            // just added and holds only NULL.
            sql = @"ALTER TABLE dbo.Visitas ADD CONSTRAINT
				FK_Visitas_Conceptos_control_presencia FOREIGN KEY
				(
				Fk_concepto
				) REFERENCES dbo.Conceptos_control_presencia
				(
				Codigo
				) ON UPDATE  NO ACTION 
				 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("14/09/2016")]
        public void Actualizacion_2016_09_14()
        {
            // decimal(5, 2) holds values up to 999.99, two digits after the point. The article
            // code is nvarchar(15) so it can reference `Articulos.Codigo`.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	Fk_art_auto_prod_aceite nvarchar(15) NULL,
	Pc_art_auto_prod_aceite decimal(5, 2) NULL ";
            db.ExecuteStoreCommand(sql);
            // This must run after the column is added. Every row of `Parametros` holds NULL at
            // this point, so creating the constraint cannot fail on existing data.
            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Art_auto_prod_aceite FOREIGN KEY
	(
	Fk_art_auto_prod_aceite
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("15/09/2016")]
        public void Actualizacion_2016_09_15()
        {
            // decimal(15, 6) allows nine digits before the point and six after, for example
            // 123456789.123456. `Porcentaje` uses the same 999.99 range as the other percentages
            // in this class.
            var sql = @"ALTER TABLE dbo.Activos_amort_cotiz ADD
	                    Importe_base decimal(15, 6) NULL,
	                    Porcentaje decimal(5, 2) NULL,
	                    Importe_pendiente decimal(15, 6) NULL,
	                    Importe_intereses decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("16/09/2016")]
        public void Actualizacion_2016_09_16()
        {
            // The next step drops this column again, so any value written to it in between is
            // lost.
            var sql = @"ALTER TABLE dbo.Activos ADD
	                    Fecha_inicio_amortizacion datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("17/09/2016")]
        public void Actualizacion_2016_09_17()
        {
            // The drop comes first and removes all stored values. The replacement columns are then
            // added separately, so after this step no data carries over from the dropped column.
            var sql = "ALTER TABLE dbo.Activos DROP COLUMN Fecha_inicio_amortizacion";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Activos ADD Fecha_primera_amortizacion datetime NULL,
                    Numero_vencimientos int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("18/09/2016")]
        public void Actualizacion_2016_09_18()
        {
            // The three ALTERs run as separate commands. If a later one fails, the earlier ones
            // stay applied and a rerun fails on the duplicate column.
            var sql = @"ALTER TABLE dbo.Facturas_venta ADD
			Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);
            //Agregada la nomenclatura correcta de la tabla Expediente (quitar la s al final), porque en la DB antigua no estaba escrita así
            sql = @"ALTER TABLE dbo.Expediente ADD
			Fecha_modificacion datetime NULL,
			Usiario_modificacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // `Id_auxiliar` is nullable nvarchar(15), so existing `Op` rows keep NULL.
            sql = @"ALTER TABLE dbo.Op ADD
			Id_auxiliar nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("19/09/2016")]
        public void Actualizacion_2016_09_19()
        {
            // Both columns are nullable, so existing rows keep NULL for `Orden` and
            // `Fecha_inicio`.
            var sql = @"ALTER TABLE dbo.Op_operaciones_operarios ADD
			Orden int NULL,
			Fecha_inicio datetime NULL";
            db.ExecuteStoreCommand(sql);
        }



        [DateTime("20/09/2016")]
        public void Actualizacion_2016_09_20()
        {
            // This is the same two-step pattern as the earlier `Parametros` article reference: add
            // a nullable nvarchar(15) column, then constrain it to `Articulos.Codigo` under a
            // distinct constraint name.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	Fk_art_principal_prod_aceite nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Fk_art_principal_prod_aceite FOREIGN KEY
	(
	Fk_art_principal_prod_aceite
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/09/2016")]
        public void Actualizacion_2016_09_21()
        {
            // A single nullable datetime is added to `Parametros`; it has no constraint or
            // default.
            var sql = @"ALTER TABLE dbo.Parametros ADD
 Fecha_bloqueo_fact_simpl datetime NULL";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("22/09/2016")]
        public void Actualizacion_2016_09_22()
        {
            // smallint is used so the column can reference `Documentacion_tipos.Codigo` in the
            // foreign key that follows, which requires matching types.
            var sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
	Fk_tipo_documentacion smallint NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	FK_cartera_vencimientos_Documentacion_tipos FOREIGN KEY
	(
	Fk_tipo_documentacion
	) REFERENCES dbo.Documentacion_tipos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("23/09/2016")]
        public void Actualizacion_2016_09_23()
        {
            // A nullable int is added, so existing `buzon_documento` rows get NULL.
            var sql = @"ALTER TABLE dbo.buzon_documento ADD
	        id_exportacion int NULL";

            db.ExecuteStoreCommand(sql);
        }    
        
        
        [DateTime("24/09/2016")]
        public void Actualizacion_2016_09_24()
        {
            // The whole script is one command: statements are separated by semicolons rather than
            // GO, because GO is only understood by client tools. The incidence and concept columns
            // repeat those added to `Visitas` earlier. `Fk_concepto` references the table created
            // in that step, so that step must already have run. `id` has no default, so every
            // insert must supply its own uniqueidentifier. Each WITH CHECK / CHECK CONSTRAINT pair
            // creates the foreign key already validated and enabled.
            var sql = @"CREATE TABLE [dbo].[Fichajes](
	        [id] [uniqueidentifier] NOT NULL,
	        [Fk_operario] [nvarchar](10) NULL,
	        [Fecha_entrada] [datetime] NULL,
	        [Fecha_salida] [datetime] NULL,
	        [Salida_obligada] [bit] NULL,
	        [Fk_centro] [int] NULL,
	        [Observaciones] [nvarchar](500) NULL,
	        [Incidencia] [bit] NOT NULL,
	        [Tipo_incidencia] [tinyint] NULL,
	        [Origen_huella] [bit] NULL,
	        [Fk_concepto] [nvarchar](5) NULL,
            CONSTRAINT [PK_Fichajes] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY];
            ALTER TABLE [dbo].[Fichajes] ADD  CONSTRAINT [DF_Fichaje_Incidencia]  DEFAULT ((0)) FOR [Incidencia];
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Centros];            
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Conceptos_control_presencia] FOREIGN KEY([Fk_concepto])
            REFERENCES [dbo].[Conceptos_control_presencia] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Conceptos_control_presencia];
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Opearios] FOREIGN KEY([Fk_operario])
            REFERENCES [dbo].[Operarios] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Opearios];";

            db.ExecuteStoreCommand(sql);
        } 
        
        
        [DateTime("25/09/2016")]
        public void Actualizacion_2016_09_25()
        {
            // The inline DEFAULT(0) fills existing rows with 0. It has no constraint name, so SQL
            // Server generates one, and any later drop of this column or default must look that
            // name up first.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	        Aceite_granel_kilos_litros tinyint NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(sql);
        }


        [DateTime("26/09/2016")]
        public void Actualizacion_2016_09_26()
        {
            // `Por_defecto` is nullable, so existing concepts get NULL rather than false.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Conceptos_control_presencia ADD Por_defecto bit NULL");
        }


        [DateTime("27/09/2016")]
        public void Actualizacion_2016_09_27()
        {
            // Seven unrelated single-column additions are each sent separately. If one fails, the
            // columns before it remain and the ones after it are not added.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_venta ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_facturas_venta_simpl ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_grupos_dto ADD Notas nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_grupos_dto ADD Notas nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta ADD Recogida_cliente bit NULL");

            // The column and its foreign key to `Ped_venta_lineas.Id` are sent as one command. The
            // uniqueidentifier type must match that `Id` column, and existing `Op` rows pass the
            // check with NULL.
            var sql = @"ALTER TABLE dbo.Op ADD
	        Fk_ped_venta_linea uniqueidentifier NULL;
            ALTER TABLE dbo.Op ADD CONSTRAINT
	        FK_Op_Ped_venta_lineas FOREIGN KEY
	        (
	        Fk_ped_venta_linea
	        ) REFERENCES dbo.Ped_venta_lineas
	        (
	        Id
	        ) ON UPDATE  NO ACTION 
	       ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("28/09/2016")]
        public void Actualizacion_2016_09_28()
        {
            // This is the only statement without the `dbo.` prefix. SQL Server therefore resolves
            // `Ped_compra_lineas` through the connecting user's default schema. `Grado` uses the
            // same 999.99 decimal(5,2) range as the percentages.
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra_lineas ADD Grado decimal(5,2) NULL, Añada int NULL");
         
        }


        [DateTime("29/09/2016")]
        public void Actualizacion_2016_09_29()
        {
            // These user columns are varchar, storing non-Unicode text, whereas the user columns
            // added elsewhere in this class are nvarchar.
            var sql = @"ALTER TABLE dbo.buzon_documento ADD
	        Usuario_creacion varchar(20) NULL,
	        Usuario_descarga varchar(20) NULL,
	        Fecha_importacion datetime NULL";

            db.ExecuteStoreCommand(sql);
        }


        [DateTime("01/10/2016")]
        public void Actualizacion_2016_10_01()
        {
            // The template type is a nullable tinyint, giving 0–255 if set; existing templates get
            // NULL.
            var sql = @"ALTER TABLE dbo.Plantillas_calidad ADD
	Tipo_plantilla tinyint NULL";
            db.ExecuteStoreCommand(sql);

            // All four line columns are nullable, so the existing template lines carry no minimum,
            // maximum or required flag until they are filled in. The bounds use the same
            // decimal(15, 6) range as the amounts.
            sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD
	Obligatorio bit NULL,
	Tipo_obligatorio tinyint NULL,
	Valor_min decimal(15, 6) NULL,
	Valor_max decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [DateTime("02/10/2016")]
        public void Actualizacion_2016_10_02()
        {
            // `Calidad_lineas` receives a `Tipo_plantilla` column with the same nullable tinyint
            // type as the one added to `Plantillas_calidad` in the previous step.
            var sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Tipo_plantilla tinyint NULL";
            db.ExecuteStoreCommand(sql);

        }


        [DateTime("04/10/2016")]
        public void Actualizacion_2016_10_04()
        {
            // The clustered key is the pair `Serie` + `Numero`; `Id` is a separate
            // uniqueidentifier filled by newid() when not supplied. `Fk_centro` defaults to 1 and
            // is checked against `Centros`, so an insert that relies on the default needs a centre
            // with code 1. `Bloqueo` is a timestamp (rowversion) column that SQL Server changes on
            // every update of the row. `Serie` is constrained against `Series_pedidos_compra`, and
            // the carrier and both representatives against `Personas`.
            var sql = @"CREATE TABLE [dbo].[Contratos_compra](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Fecha_hora] [datetime] NULL,
	        [Fecha_hora_real] [datetime] NULL,
	        [Codigo_persona] [nvarchar](15) NULL,
	        [Divisa] [smallint] NULL,
	        [Forma_pago] [int] NULL,
	        [Forma_envio] [int] NULL,
	        [Dia_pago1] [tinyint] NULL,
	        [Dia_pago2] [tinyint] NULL,
	        [Dia_pago3] [tinyint] NULL,
	        [Codigo_transportista] [nvarchar](15) NULL,
	        [Matricula] [nvarchar](15) NULL,
	        [Representante1] [nvarchar](15) NULL,
	        [Representante2] [nvarchar](15) NULL,
	        [Dto_pp] [decimal](5, 2) NULL,
	        [Dto_esp] [decimal](5, 2) NULL,
	        [Su_referencia] [nvarchar](50) NULL,
	        [Notas_internas] [nvarchar](1000) NULL,
	        [Notas_factura] [nvarchar](1000) NULL,
	        [Bloqueo] [timestamp] NULL,
	        [Porte] [nvarchar](8) NULL,
	        [Ivas_modificados] [bit] NOT NULL,
	        [Impuestos_modificados] [bit] NOT NULL,
	        [fk_canal] [smallint] NULL,
	        [Total_factura] [decimal](20, 6) NULL,
	        [Total_cobrar_pagar] [decimal](20, 6) NULL,
	        [Codigo_direccion_fiscal] [uniqueidentifier] NULL,
	        [Codigo_direccion_envio] [uniqueidentifier] NULL,
	        [Fk_centro] [int] NOT NULL,
	        [Id] [uniqueidentifier] NOT NULL,
	        [Cae] [nvarchar](15) NULL,
	        [Usuario_creacion] [nvarchar](30) NULL,
	        [Usuario_modificacion] [nvarchar](30) NULL,
	        [Fecha_creacion] [datetime] NULL,
	        [Tarifa] [tinyint] NULL,
	        [Fecha_prevista_entrega] [datetime] NULL,
	        [Valorado] [bit] NULL,
	        [Tarifa_iva_incluido] [bit] NOT NULL,
            CONSTRAINT [PK_Contratos_compra] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY];
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados] ;
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados];
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF__Contratos_compra__Fk_ce__5B3A322A]  DEFAULT ((1)) FOR [Fk_centro] ;
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Id]  DEFAULT (newid()) FOR [Id];
            ALTER TABLE [dbo].[Contratos_compra] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Asientos_canales] FOREIGN KEY([fk_canal])
            REFERENCES [dbo].[Asientos_canales] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Asientos_canales];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_centros];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Divisas] FOREIGN KEY([Divisa])
            REFERENCES [dbo].[Divisas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Divisas]  ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Formas_de_pago] FOREIGN KEY([Forma_pago])
            REFERENCES [dbo].[Formas_de_pago] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Formas_de_pago];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Formas_envio] FOREIGN KEY([Forma_envio])
            REFERENCES [dbo].[Formas_envio] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Formas_envio] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas] FOREIGN KEY([Codigo_persona])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas_direccionesEnvio] FOREIGN KEY([Codigo_direccion_envio])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas_direccionesEnvio] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas_direccionesFiscal] FOREIGN KEY([Codigo_direccion_fiscal])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas_direccionesFiscal] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Portes] FOREIGN KEY([Porte])
            REFERENCES [dbo].[Portes] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Portes] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Representante1] FOREIGN KEY([Representante1])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Representante1] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Representante2] FOREIGN KEY([Representante2])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Representante2];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Series_Contratos_compra] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_pedidos_compra] ([Serie]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Series_Contratos_compra];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Transportista] FOREIGN KEY([Codigo_transportista])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Transportista];";

            // The entire table creation, its defaults and all foreign keys go to the server as one
            // command.
            db.ExecuteStoreCommand(sql);
        }


    }
}

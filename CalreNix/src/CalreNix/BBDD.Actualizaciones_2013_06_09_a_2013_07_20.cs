/*
 * Applies a dated series of SQL Server schema and data changes through one shared `db` context,
 * each method sending raw T-SQL statements one at a time with `db.ExecuteStoreCommand`. Each
 * method is tagged with a `DateTime` attribute carrying a day/month/year string. Within a method
 * the statements run in the written order, and that order matters: tables and columns must exist
 * before foreign keys point at them, and constraints must be dropped before the columns or keys
 * they depend on change. A statement that SQL Server rejects raises an exception, so the rest of
 * that method does not run.
 */
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Removes two tables, then makes `Tarifas_articulo_persona.Fk_persona` a nullable
        /// nvarchar(15) by dropping its foreign key, altering the column and re-adding the key
        /// under the same name.
        /// </summary>
        [DateTime("09/06/2013")]
        public void Actualizacion_2013_06_09_1()
        {
           
                // There is no IF EXISTS guard, so if the table is already gone this throws and
                // none of the following steps run.
                string q = "drop table dtos";
                db.ExecuteStoreCommand(q);

                q = "drop table Tarifas_articulo";
                db.ExecuteStoreCommand(q);

                // The constraint has to go first, because SQL Server refuses to alter a column
                // that a foreign key depends on.
                q = "ALTER TABLE dbo.Tarifas_articulo_persona DROP CONSTRAINT FK_Tarifas_articulo_persona_Personas";
                db.ExecuteStoreCommand(q);

                q = "ALTER TABLE [dbo].[Tarifas_articulo_persona] ALTER COLUMN Fk_persona nvarchar(15) NULL";
                db.ExecuteStoreCommand(q);

                // The key is added with the default WITH CHECK, so any existing non-NULL
                // `Fk_persona` must match a `Personas.Codigo` or this statement fails. NULL values
                // are not checked. With NO ACTION, deleting or re-keying a referenced person is
                // rejected instead of cascading.
                q = $@"ALTER TABLE dbo.Tarifas_articulo_persona ADD CONSTRAINT
	                FK_Tarifas_articulo_persona_Personas FOREIGN KEY
	                (
	                Fk_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Creates the `Motivos_devolucion` lookup table, then gives four document tables the same
        /// four return columns and a key to that lookup. The table is created first because every
        /// foreign key below references it.
        /// </summary>
        [DateTime("10/06/2013")]
        public void Actualizacion_2013_06_10_1()
        {
            
                // `Codigo` is smallint, the same type as each `Fk_mot_devolucion` column added
                // below, so the foreign keys compare matching types.
                string q = $@"CREATE TABLE [dbo].[Motivos_devolucion](
	                    [Codigo] [smallint] NOT NULL,
	                    [Descripcion] [nvarchar](100) NULL	                    
                     CONSTRAINT [PK_Motivos_devolucion] PRIMARY KEY CLUSTERED 
                    (
	                    [Codigo] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
                db.ExecuteStoreCommand(q);

                // All four new columns are nullable, so existing rows get NULL without any
                // default, and the foreign key added next passes its check on existing data.
                q = "ALTER TABLE [dbo].[Facturas_venta] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                FK_Facturas_venta_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(q);


                // Same column set and key pattern as for `Facturas_venta`, applied to `Alb_venta`.
                q = "ALTER TABLE [dbo].[Alb_venta] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                FK_Alb_venta_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(q);


                // Same pattern again for `Fac_compra`.
                q = "ALTER TABLE [dbo].[Fac_compra] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
	                FK_Fac_compra_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(q);


                // Same pattern again for `Alb_compra`. Deleting a `Motivos_devolucion` code used
                // by any of these four tables is rejected.
                q = "ALTER TABLE [dbo].[Alb_compra] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(q);
        }


        /// <summary>
        /// Retypes four date-range columns to Date and adds a flag marking rectifying invoice
        /// series. It then adds a nullable parameter column that points at one invoice series.
        /// </summary>
        [DateTime("11/06/2013")]
        public void Actualizacion_2013_06_11_1()
        {
           
                // Existing values are converted to Date, so any time-of-day part is discarded. A
                // value that cannot convert makes the statement fail.
                string q = "ALTER TABLE Tarifas_articulo_persona ALTER COLUMN Fecha_desde Date NULL";
                db.ExecuteStoreCommand(q);

                q = "ALTER TABLE Tarifas_articulo_persona ALTER COLUMN Fecha_hasta Date NULL";
                db.ExecuteStoreCommand(q);

                q = "ALTER TABLE Dtos_articulo_persona ALTER COLUMN Fecha_desde Date NULL";
                db.ExecuteStoreCommand(q);

                q = "ALTER TABLE Dtos_articulo_persona ALTER COLUMN Fecha_hasta Date NULL";
                db.ExecuteStoreCommand(q);

                // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing
                // row with 0, which lets the column be added to a populated table. The default
                // constraint gets a system-generated name.
                q = "ALTER TABLE Series_facturas_venta ADD Serie_rectificativa BIT NOT NULL DEFAULT(0)";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE [dbo].Parametros
	                    ADD Fk_serie_rec_fac_venta nvarchar(4) NULL";
                db.ExecuteStoreCommand(q);

                // WITH CHECK validates existing rows, and it passes because the column added just
                // above is NULL everywhere.
                q = $@"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_series_fac_venta_rec] FOREIGN KEY([Fk_serie_rec_fac_venta])
                    REFERENCES [dbo].[Series_facturas_venta] ([Serie])";
                db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Creates a link table between `FT_Articulos` and `Documentacion` with two foreign keys,
        /// then adds packaging, box and pallet measurements to `FT_articulos`.
        /// </summary>
        [DateTime("12/06/2013")]
        public void Actualizacion_2013_06_12_1()
        {
           
                // The composite primary key allows one row per article/document pair, so inserting
                // the same pair twice is rejected.
                string q = $@"CREATE TABLE [dbo].[FT_articulo_foto](
	            [Fk_FT_Articulo] [nvarchar](15) NOT NULL,
	            [Fk_documentacion] [bigint] NOT NULL,
             CONSTRAINT [PK_FT_articulo_foto] PRIMARY KEY NONCLUSTERED 
            (
	            [Fk_FT_Articulo] ASC,
	            [Fk_documentacion] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
                db.ExecuteStoreCommand(q);

                // CASCADE on both actions means deleting an `FT_Articulos` row removes its link
                // rows, and changing its `Codigo_FT` rewrites `Fk_FT_Articulo` here.
                q = $@"ALTER TABLE [dbo].[FT_articulo_foto]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_foto_FT_Articulos] FOREIGN KEY([Fk_FT_Articulo])
                REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
                db.ExecuteStoreCommand(q);

                // The constraint was already added WITH CHECK and is therefore enabled; this
                // statement keeps it in the checked state.
                q = $@"ALTER TABLE [dbo].[FT_articulo_foto] CHECK CONSTRAINT [FK_FT_articulo_foto_FT_Articulos]";
                db.ExecuteStoreCommand(q);

                // No ON DELETE clause means NO ACTION, so a `Documentacion` row that still has
                // link rows cannot be deleted.
                q = $@"ALTER TABLE [dbo].[FT_articulo_foto]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_foto_Documentacion] FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";
                db.ExecuteStoreCommand(q);

                q = $@"ALTER TABLE [dbo].[FT_articulo_foto] CHECK CONSTRAINT [FK_FT_articulo_foto_Documentacion]";
                db.ExecuteStoreCommand(q);

                // decimal(6,3) holds three digits before and three after the point, so the largest
                // value is 999.999. For example, 1000.5 overflows and the insert fails.
                q = $@"ALTER TABLE [dbo].[FT_articulos] 
                    ADD Altura_envase decimal(6,3) NULL, 
                    Diametro_envase decimal(6,3) NULL,
                    Peso_neto_envase decimal(6,3) NULL,
                    Peso_bruto_envase decimal (6,3) NULL,
                    Altura_caja decimal (6,3) NULL,
                    Longitud_caja decimal (6,3) NULL,
                    Anchura_caja decimal (6,3) NULL,
                    Peso_bruto_caja decimal (6,3) NULL,
                    Altura_palet decimal (6,3) NULL,
                    Longitud_palet decimal (6,3) NULL,
                    Anchura_palet decimal (6,3) NULL,
                    Peso_bruto_palet decimal (6,3) NULL";
                db.ExecuteStoreCommand(q);
           
        }


       /// <summary>
       /// Adds a self-referencing packaging link and a capacity value to `Articulos`.
       /// </summary>
       [DateTime("13/06/2013")]
        public void Actualizacion_2013_06_13_1()
        {
         
                string q = "ALTER TABLE Articulos ADD Fk_envase nvarchar(15) NULL";
                db.ExecuteStoreCommand(q);

                // The key points back at `Articulos` itself, so `Fk_envase` must be NULL or
                // another article's `Codigo`. An article used as a container cannot be deleted
                // while others reference it.
                q = $@"ALTER TABLE [dbo].[Articulos]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_articulo_envase] FOREIGN KEY([Fk_envase])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE  NO ACTION
                ON DELETE NO ACTION";
                db.ExecuteStoreCommand(q);


                q = "ALTER TABLE Articulos ADD Capacidad int NULL";
                db.ExecuteStoreCommand(q);

        }

        /// <summary>
        /// Empties both documentation tables; neither statement has a WHERE clause.
        /// </summary>
        [DateTime("15/06/2013")]
        public void Actualizacion_2013_06_15_1()
        {
          
                // `FT_articulo_foto` references `Documentacion` with NO ACTION (see the 12/06
                // update), so this delete fails if any link rows exist.
                string q = "DELETE FROM Documentacion";
                db.ExecuteStoreCommand(q);

                q = "DELETE FROM Documentacion_tipos";
                db.ExecuteStoreCommand(q);
        }

        [DateTime("24/06/2013")]
        public void Actualizacion_2013_06_24_1()
        {
            // The column is nullable and the default has no WITH VALUES, so existing rows get NULL
            // rather than 0. The 0 applies only to later inserts that omit the column.
            string q = "ALTER TABLE Parametros_app_visitas ADD Ver_todos_clientes bit default 0";
            db.ExecuteStoreCommand(q);
        }

        [DateTime("25/06/2013")]
        public void Actualizacion_2013_06_25_1()
        {
            // Same behaviour as above: existing rows read NULL, and only new rows that omit the
            // column get 0.
            string q = "ALTER TABLE OP_control_pesos_cabecera ADD Password_cierre_OP_incorrecto bit default 0";
            db.ExecuteStoreCommand(q);
        }


        /// <summary>
        /// Adds a work-centre reference to `Op`.
        /// </summary>
        [DateTime("6/07/2013")]
        public void Actualizacion_2013_07_06_1()
        {
            // NOT NULL DEFAULT(1) stamps every existing `Op` row with centre 1. The foreign key
            // below therefore fails unless `Centros` contains `Codigo` 1.
            var q = "alter table Op ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Op ADD CONSTRAINT
	                FK_op_centros FOREIGN KEY
	                (
	                Fk_centro
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Creates `Op_cierres`, links it to `Op`, and makes each `Op_componentes_lotes_real` row
        /// point at one closure.
        /// </summary>
        [DateTime("7/07/2013")]
        public void Actualizacion_2013_07_07_1()
        {
            // The table is created without a key, and its clustered primary key on `Id` is added
            // as the next step.
            var q = $@"CREATE TABLE dbo.Op_cierres
	                        (Id uniqueidentifier NOT NULL,
	                        Fecha datetime NOT NULL,
	                        Cantidad decimal(15, 2) NOT NULL,
	                        Fk_op uniqueidentifier NOT NULL
	                        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Op_cierres ADD CONSTRAINT
	                        PK_Op_cierres PRIMARY KEY CLUSTERED (Id)
                        WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(q);

            // ON DELETE CASCADE removes an order's closures when the `Op` row is deleted.
            q = $@"ALTER TABLE dbo.Op_cierres ADD CONSTRAINT
	                FK_Op_cierres_Op FOREIGN KEY
	                (
	                Fk_op
	                ) REFERENCES dbo.Op
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(q);

            q = "alter table Op_componentes_lotes_real ADD Fk_cierre uniqueidentifier  NOT NULL";
            db.ExecuteStoreCommand(q);

            // Because this key uses NO ACTION, a closure still referenced by
            // `Op_componentes_lotes_real` cannot be deleted. That also makes the cascade from `Op`
            // above fail while such rows exist.
            q = $@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	                FK_op_comp_lot_real_op_cierre FOREIGN KEY
	                (
	                Fk_cierre
	                ) REFERENCES dbo.Op_cierres
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Adds surface, status and irrigation columns to `Fincas` and `Fincas_parcelas`, plus a
        /// notes column to `Fincas_cultivos`. Code lists are documented as extended properties.
        /// </summary>
        [DateTime("8/07/2013")]
        public void Actualizacion_2013_07_08_1()
        {
            // `Tipo_agricultura` and `Estado` are NOT NULL with DEFAULT(0), so existing farms read
            // 0. The other new columns are nullable.
            var q = $@"ALTER TABLE dbo.Fincas ADD
	                        Sup_catastro decimal(15, 4) NULL,
	                        Sup_secano decimal(15, 4) NULL,
	                        Sup_regadio decimal(15, 4) NULL,
	                        Zona_vitinicola nvarchar(10) NULL,
	                        Parcela_vitivinicola nvarchar(16) NULL,
	                        Tipo_agricultura tinyint NOT NULL DEFAULT(0),
	                        Estado tinyint NOT NULL DEFAULT(0),
	                        Secano_regadio char(1) NULL";
            db.ExecuteStoreCommand(q);

            // `sp_addextendedproperty` stores the text as `MS_Description` metadata on the column
            // and does not restrict the values stored. Adding the same property to the same column
            // a second time raises an error.
            q = $@"DECLARE @v sql_variant 
                    SET @v = N'0-Normal,1-Conversiona a ecologica,2-ecologica'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Tipo_agricultura'";
            db.ExecuteStoreCommand(q);

            q = $@"DECLARE @v sql_variant 
                        SET @v = N'0-Ativa,1-Inactiva'
                        EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Estado'";
            db.ExecuteStoreCommand(q);


            q = $@"DECLARE @v sql_variant 
                    SET @v = N'S-Secano,R-Regadio,X-Riego de soporte'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Secano_regadio'";
            db.ExecuteStoreCommand(q);

            // Parcels get their own `Estado`, `Secano_regadio` and irrigation columns; only
            // `Estado` is NOT NULL, defaulting to 0.
            q = $@"ALTER TABLE dbo.Fincas_parcelas ADD
	                Parcela_vitivinicola nvarchar(16) NULL,
	                Estado tinyint NOT NULL DEFAULT(0),
	                Secano_regadio char(1) NULL,
	                Num_elementos int NULL,
	                Tipo_riego char(1) NULL,
	                Tipo_cultivo tinyint NULL";
            db.ExecuteStoreCommand(q);

            // Parcel status documents a third code, 2, which the farm-level `Estado` description
            // does not list.
            q = $@"DECLARE @v sql_variant 
                SET @v = N'0-Activa,1-Inactiva,2-Arrancada'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Estado'";
            db.ExecuteStoreCommand(q);


            q = $@"DECLARE @v sql_variant 
                SET @v = N'S-Secano,R-Regadio,X-Riego_soporte'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Secano_regadio'";
            db.ExecuteStoreCommand(q);

            // `Tipo_riego` is char(1), matching the single-letter codes described here.
            // `Tipo_cultivo` gets no description.
            q = $@"DECLARE @v sql_variant 
                SET @v = N'M-Manta,G-Goteo,A-Aspersion,X-Otros'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Tipo_riego'";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Fincas_cultivos ADD Observaciones nvarchar(1000) NULL";
            db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Adds two nullable incident date parameters and a contact name on `Incidencia`.
        /// </summary>
        [DateTime("09/07/2013")]
        public void Actualizacion_2013_07_09_1()
        {
            var q = $@"alter table Parametros ADD 
                Fecha_desde_incidencias datetime NULL,
                Fecha_cierre_incidencias datetime NULL";
            db.ExecuteStoreCommand(q);

            q = $@"alter table Incidencia ADD 
                Persona_contacto nvarchar(150) NULL";
            db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Adds three nullable code columns to `Documentacion` and indexes them for lookup.
        /// </summary>
        [DateTime("11/07/2013")]
        public void Actualizacion_2013_07_11_1()
        {
            var q = $@"alter table Documentacion ADD 
                Codigo_serie nvarchar(6) NULL,
                Codigo_numero bigint NULL,
                Codigo_unique uniqueidentifier NULL";
            db.ExecuteStoreCommand(q);

            // The index is not UNIQUE, so repeated serie/number pairs are allowed. It serves
            // searches that filter on `Codigo_serie`, or on `Codigo_serie` with `Codigo_numero`.
            q = $@"CREATE NONCLUSTERED INDEX [IX_SerieNumero] ON [dbo].[Documentacion]
            (
	            [Codigo_serie] ASC,
	            [Codigo_numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(q);

            // Declared without UNIQUE, this index speeds lookups by `Codigo_unique` but does not
            // reject repeated values.
            q = $@"CREATE NONCLUSTERED INDEX [IX_Unique] ON [dbo].[Documentacion]
            (
	            [Codigo_unique] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(q);

        }

        /// <summary>
        /// Rebuilds the `Campañas` primary key on `Codigo` alone and drops `Codigo_seccion`. Every
        /// foreign key that references the key is dropped first, because SQL Server refuses to drop
        /// a primary key that is still referenced.
        /// </summary>
        [DateTime("12/07/2013")]
        public void Actualizacion_2013_07_12_1()
        {
            // This drop is guarded through `sys.foreign_keys`, so it succeeds whether or not the
            // key exists. The drops that follow are unguarded and throw if their constraint is
            // missing. This key is re-added in the 13/07 update under a new name.
            var q = $@"IF EXISTS (SELECT * 
  FROM sys.foreign_keys 
   WHERE object_id = OBJECT_ID(N'dbo.FK_Liquidaciones_Campañas')
   AND parent_object_id = OBJECT_ID(N'dbo.Liquidaciones')
) ALTER TABLE dbo.Liquidaciones
	        DROP CONSTRAINT FK_Liquidaciones_Campañas";
            db.ExecuteStoreCommand(q);

           q = $@"ALTER TABLE dbo.Alb_liq DROP CONSTRAINT FK_Alb_liq_Campañas";
            db.ExecuteStoreCommand(q);

           q = $@"ALTER TABLE dbo.Pagos_cuenta
	DROP CONSTRAINT FK_Pagos_cuenta_Campañas";
            db.ExecuteStoreCommand(q);

           q = $@"ALTER TABLE dbo.Plantilla_precios_liquidacion
	DROP CONSTRAINT FK_Plantilla_precio_Campañas";
            db.ExecuteStoreCommand(q);

           // This can only succeed after the four referencing keys above are gone.
           q = $@"ALTER TABLE dbo.Campañas
	DROP CONSTRAINT PK_Campañas";
            db.ExecuteStoreCommand(q);

            // The key on `Codigo_seccion` must go before that column is dropped below, since a
            // column used by a constraint cannot be dropped.
            q = $@"ALTER TABLE dbo.Campañas
	DROP CONSTRAINT FK_campañas_secciones";
            db.ExecuteStoreCommand(q);

            // The new key covers `Codigo` only, so this fails if two existing rows share the same
            // `Codigo`.
            q = $@"ALTER TABLE dbo.Campañas ADD CONSTRAINT
	PK_Campañas PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Campañas
	DROP COLUMN Codigo_seccion";
            db.ExecuteStoreCommand(q);

            // TABLE is SQL Server's default lock-escalation setting; it is set explicitly on each
            // table touched here.
            q = $@"ALTER TABLE dbo.Campañas SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Plantilla_precios_liquidacion SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Pagos_cuenta SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Alb_liq SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Liquidaciones SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(q);

            // Restores the `Alb_liq` key against the rebuilt primary key, under its previous name.
            q = $@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	                FK_Alb_liq_Campañas FOREIGN KEY
	                (
	                Fk_campaña
	                ) REFERENCES dbo.Campañas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(q);

            // `Plantilla_precios_liquidacion` now gets its own key to `Secciones` through
            // `Fk_seccion`.
            q = $@"ALTER TABLE dbo.Plantilla_precios_liquidacion ADD CONSTRAINT
	FK_Plantilla_precios_liquidacion_Secciones FOREIGN KEY
	(
	Fk_seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(q);

            // The campaign key returns under a new name and references the `Fk_campana` column.
            q = $@"ALTER TABLE dbo.Plantilla_precios_liquidacion ADD CONSTRAINT
	FK_Plantilla_precios_liquidacion_Campañas FOREIGN KEY
	(
	Fk_campana
	) REFERENCES dbo.Campañas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(q);
        }

        /// <summary>
        /// Restores `Liquidaciones` keys to `Campañas` and `Secciones` after the rebuild of the
        /// previous day. Both use the default WITH CHECK, so every existing non-NULL value must
        /// match a parent row.
        /// </summary>
        [DateTime("13/07/2013")]
        public void Actualizacion_2013_07_13_1()
        {
            // The name ends in 1, which differs from the constraint dropped in the 12/07 update.
            var q = $@"ALTER TABLE dbo.Liquidaciones ADD 
            CONSTRAINT FK_Liquidaciones_Campañas1 
            FOREIGN KEY (Fk_Campaña) REFERENCES
            dbo.Campañas
                ( 
                    Codigo
                )
            ON UPDATE 
            NO ACTION 
            ON DELETE 
            NO ACTION";
            db.ExecuteStoreCommand(q);

            q = $@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	FK_Liquidaciones_Secciones FOREIGN KEY
	(
	Fk_Seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(q);
        }

       /// <summary>
       /// Adds a nullable transport route code of up to 15 characters to `Personas`. Existing
       /// people read NULL.
       /// </summary>
       [DateTime("20/07/2013")]
        public void Actualizacion_2013_07_20_1()
        {
            string q = $@"alter table Personas ADD 
                Ruta_transporte nvarchar(15) NULL";
            db.ExecuteStoreCommand(q);
        }
    }
}

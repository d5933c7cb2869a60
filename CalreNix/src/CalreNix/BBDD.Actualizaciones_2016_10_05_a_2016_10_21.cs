/*
 * Applies a dated series of schema changes to a SQL Server database. Each public method carries a
 * DateTime attribute and sends raw T-SQL through db.ExecuteStoreCommand. The steps depend on one
 * another in date order. For example, Series_contratos_compra is created on 06/10 and referenced
 * on 07/10 and 12/10, Terminales is created on 16/10, re-keyed on 18/10 and seeded on 19/10, and
 * the Regularizacion tables are created on 13/10 and linked on 14/10. Most statements have no
 * existence guard, so they assume they run once against a database where the earlier steps, and
 * the tables they reference, are already in place.
 */
using Newtonsoft.Json;
using System;
using System.Data.Entity.Core.Objects;

namespace CalreNix
{
    public partial class BBDD
    {
        // #### MIGRACIONES #### //
        #region Migraciones

        [DateTime("05/10/2016")]
        public void Actualizacion_2016_10_05()
        {
            #region Contratos de compra impuestos
            // Per-tax totals for a purchase contract, tied to Contratos_compra by the composite
            // Serie plus Numero key. Unlike the ivas and lineas foreign keys below, this one has
            // no ON DELETE CASCADE. Deleting a contract that still has rows here is therefore
            // rejected rather than cleaning them up. Repercutir_total_documento is NOT NULL with a
            // default of 0, so inserts may omit it.
            var sql = @"CREATE TABLE [dbo].[Contratos_compra_impuestos](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Codigo_impuesto] [smallint] NOT NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_total] [decimal](15, 6) NULL,
	        [Repercutir_total_documento] [bit] NOT NULL,
            CONSTRAINT [PK_Contratos_compra_impuestos_1] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];
        ALTER TABLE [dbo].[Contratos_compra_impuestos] ADD  DEFAULT ((0)) FOR [Repercutir_total_documento];
        ALTER TABLE [dbo].[Contratos_compra_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
        REFERENCES [dbo].[Impuestos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_impuestos_Impuestos];
        ALTER TABLE [dbo].[Contratos_compra_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_impuestos_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero]);
        ALTER TABLE [dbo].[Contratos_compra_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_impuestos_Contratos_compra];
        ";
            #endregion 

            #region Contratos de compra ivas
            // Appended to the same string. Each block ends with a newline inside its verbatim
            // literal, which keeps the last statement of one block apart from the CREATE of the
            // next. This table holds the per-VAT-code breakdown of a contract, and its cascade
            // delete removes those rows together with the contract. The decimal(15,6) amounts
            // allow 9 integer digits, up to 999999999.999999. The decimal(5,2) rates allow up to
            // 999.99.
            sql += @"CREATE TABLE [dbo].[Contratos_compra_ivas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Codigo_iva] [smallint] NOT NULL,
	        [Importe_neto] [decimal](15, 6) NULL,
	        [Imp_dto_pp] [decimal](15, 6) NULL,
	        [Imp_dto_esp] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_total] [decimal](15, 6) NULL,
	        [Importe_base_irpf] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Contratos_compra_ivas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];
        ALTER TABLE [dbo].[Contratos_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_ivas_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_ivas] CHECK CONSTRAINT [FK_Contratos_compra_ivas_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_ivas_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero])
        ON DELETE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_ivas] CHECK CONSTRAINT [FK_Contratos_compra_ivas_Contratos_compra];


        ";
            #endregion

            #region Contratos_compra_lineas
            // Contract lines. The four NOT NULL bit columns each get a default of 0, so inserts
            // that skip them still succeed. Valor_irpf here is decimal(6,3), whereas the summary
            // tables use decimal(5,2). The link to Contratos_compra is added WITH NOCHECK, but the
            // table is new and empty, so nothing goes unvalidated, and the following CHECK
            // CONSTRAINT switches enforcement on. That key cascades on both update and delete, so
            // renumbering or deleting a contract carries through to its lines. Changes to
            // Articulos.Codigo also cascade to Fk_articulo, but not to Fk_articulo_kit.
            sql += @"CREATE TABLE [dbo].[Contratos_compra_lineas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Linea] [smallint] NOT NULL,
	        [Fk_articulo] [nvarchar](15) NULL,
	        [Articulo_descripcion] [nvarchar](200) NULL,
	        [No_inventariable] [bit] NOT NULL,
	        [Fk_articulo_kit] [nvarchar](15) NULL,
	        [Linea_kit] [smallint] NULL,
	        [Precio_coste_articulo] [decimal](15, 6) NULL,
	        [Precio_bruto] [decimal](15, 6) NULL,
	        [Precio_neto] [decimal](15, 6) NULL,
	        [Bultos] [int] NULL,
	        [Cantidad] [decimal](15, 6) NULL,
	        [Importe_bruto] [decimal](15, 6) NULL,
	        [Imp_dto_pp] [decimal](15, 6) NULL,
	        [Imp_dto_esp] [decimal](15, 6) NULL,
	        [Tipo_calculo_dto1] [tinyint] NULL,
	        [Valor_dto1] [decimal](15, 6) NULL,
	        [Importe_dto1] [decimal](15, 6) NULL,
	        [Tipo_calculo_dto2] [tinyint] NULL,
	        [Aplicacion_dto2] [tinyint] NULL,
	        [Valor_dto2] [decimal](15, 6) NULL,
	        [Importe_dto2] [decimal](15, 6) NULL,
	        [Tipo_calculo_comisiones] [tinyint] NULL,
	        [Valor_comision1] [decimal](15, 6) NULL,
	        [Importe_comision1] [decimal](15, 6) NULL,
	        [Valor_comision2] [decimal](15, 6) NULL,
	        [Importe_comision2] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](6, 3) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_otros_impuestos] [decimal](15, 6) NULL,
	        [Importe_total_linea] [decimal](15, 6) NULL,
	        [Centro_analitico1] [int] NULL,
	        [Centro_analitico2] [int] NULL,
	        [Codigo_iva] [smallint] NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Tipo_doc_asociado] [nvarchar](3) NULL,
	        [Serie_doc_asociado] [nvarchar](4) NULL,
	        [Numero_doc_asociado] [bigint] NULL,
	        [Id_doc_asociado] [uniqueidentifier] NULL,
	        [Cantidad_anulada] [decimal](15, 6) NULL,
	        [Anular_restante] [bit] NOT NULL,
	        [Observaciones] [nvarchar](1000) NULL,
	        [Orden] [tinyint] NULL,
	        [Promocion] [bit] NOT NULL,
	        [PVP] [decimal](15, 6) NULL,
	        [Importe_impuestos_incluidos] [decimal](15, 6) NULL,
	        [Importe_neto] [decimal](15, 6) NULL,
	        [Tarifa_iva_incluido] [bit] NOT NULL,
	        [Precio_tarifa] [decimal](15, 6) NULL,
	        [Precio_con_dtos_linea] [decimal](15, 6) NULL,
	        [Grado] [decimal](5, 2) NULL,
	        [Añada] [int] NULL,
            CONSTRAINT [PK_Contratos_compra_lineas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]
        ;
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  CONSTRAINT [DF_Contratos_compra_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  CONSTRAINT [DF__Contratos_compra__Anula__056ECC6A]  DEFAULT ((0)) FOR [Anular_restante];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  DEFAULT ((0)) FOR [Promocion];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Articulos] FOREIGN KEY([Fk_articulo])
        REFERENCES [dbo].[Articulos] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Articulos];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_ArticulosPadre] FOREIGN KEY([Fk_articulo_kit])
        REFERENCES [dbo].[Articulos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_ArticulosPadre];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos] FOREIGN KEY([Centro_analitico1])
        REFERENCES [dbo].[Centros_analiticos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos1] FOREIGN KEY([Centro_analitico2])
        REFERENCES [dbo].[Centros_analiticos] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos1];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero])
        ON UPDATE CASCADE
        ON DELETE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Contratos_compra];

        ";
            #endregion

            #region Contratos_compra_lineas_impuestos
            // Per-line taxes, linked to Contratos_compra_lineas.Id. This block must stay after the
            // lineas block in the string, because the table it references has to exist first. Its
            // foreign key has no cascade. A line with tax rows therefore cannot be deleted, and
            // neither can its contract, since that delete would cascade to the line and be blocked
            // here.
            sql += @"CREATE TABLE [dbo].[Contratos_compra_lineas_impuestos](
	        [Id] [uniqueidentifier] NOT NULL,
	        [fk_Id_linea] [uniqueidentifier] NULL,
	        [Codigo_impuesto] [smallint] NOT NULL,
	        [Cantidad] [decimal](15, 6) NULL,
	        [Tipo_valor] [tinyint] NULL,
	        [Valor_impuesto] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Codigo_iva] [smallint] NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Importe_total] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Contratos_compra_lineas_impuestos_1] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
        REFERENCES [dbo].[Impuestos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Impuestos];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Contratos_compra_lineas] FOREIGN KEY([fk_Id_linea])
        REFERENCES [dbo].[Contratos_compra_lineas] ([Id]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Contratos_compra_lineas];
        ";
            #endregion

            // Runs all four CREATE blocks as one command. Contratos_compra, Impuestos, Ivas,
            // Articulos and Centros_analiticos must already exist for the foreign keys to be
            // created.
            db.ExecuteStoreCommand(sql);
            
        }

        [DateTime("06/10/2016")]
        public void Actualizacion_2016_10_06()
        {
            // Holds the purchase-contract number series. The key is Serie nvarchar(4), the same
            // type as the Serie columns of the contract tables, which lets the next two steps
            // point foreign keys at it. Ultimo_numero and Cerrada are nullable and have no
            // defaults.
            var sql = @"CREATE TABLE [dbo].[Series_contratos_compra](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL,
	        [Ultimo_numero] [bigint] NULL,
	        [Cerrada] [bit] NULL,
            CONSTRAINT [PK_Series_contratos_compra] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("07/10/2016")]
        public void Actualizacion_2016_10_07()
        {
            // OBJECT_ID with type 'F' makes the drop run only when the foreign key already exists.
            // Without this check, the ADD below would fail on a database that already has the
            // constraint.
            var sql = @"IF (OBJECT_ID('FK_Contratos_compra_Series_Contratos_compra', 'F') IS NOT NULL)
    ALTER TABLE dbo.Contratos_compra DROP CONSTRAINT FK_Contratos_compra_Series_Contratos_compra";
            db.ExecuteStoreCommand(sql);

            // Added with the default WITH CHECK, so every existing Contratos_compra row is
            // validated. If any row has a Serie that is not yet in Series_contratos_compra, this
            // ALTER fails. That can happen because the series table was created empty on the
            // previous step.
            sql = @"ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
	            FK_Contratos_compra_Series_Contratos_compra FOREIGN KEY
	            (
	            Serie
	            ) REFERENCES dbo.Series_contratos_compra
	            (
	            Serie
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION;";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("08/10/2016")]
        public void Actualizacion_2016_10_08()
        {
            // The column is nullable, so existing rows simply take NULL and no default is
            // required.
            db.ExecuteStoreCommand("ALTER TABLE dbo.cartera_vencimientos ADD Grupo_vencimientos int NULL"); 
        }

        [DateTime("09/10/2016")]
        public void Actualizacion_2016_10_09()
        {
            // Adds the same nullable Notas column to two grouping tables, one call per table.
            var sql = @"ALTER TABLE dbo.Personas_grupos ADD
	        Notas nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);

            // Same change as above, for the article groups table.
            sql = @"ALTER TABLE dbo.Articulos_grupos ADD
	        Notas nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("10/10/2016")]
        public void Actualizacion_2016_10_10()
        {
            // The column is added in its own call before the constraint that names it, so the
            // constraint can refer to it.
            var sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Fk_plantilla nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            // Existing rows all have NULL in the new column, and NULL passes a foreign key check,
            // so this constraint can be added without touching any data.
            sql= @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Plantillas_calidad FOREIGN KEY
	(
	Fk_plantilla
	) REFERENCES dbo.Plantillas_calidad
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("11/10/2016")]
        public void Actualizacion_2016_10_11()
        {
            // Both columns are nullable and have no defaults, so existing quality lines get NULL
            // for each.
            var sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Obligatorio bit NULL,
    Tipo_obligatorio tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("12/10/2016")]
        public void Actualizacion_2016_10_12()
        {
            // Parametros gains a nullable default series for purchase contracts.
            var sql = @"ALTER TABLE dbo.Parametros ADD Serie_contratos_compra nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);

            // The foreign key ensures that any non-NULL value names an existing row in
            // Series_contratos_compra. Because of NO ACTION, that series row cannot be deleted
            // while Parametros still points to it.
            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_Series_contratos_compra FOREIGN KEY
	        (
	        Serie_contratos_compra
	        ) REFERENCES dbo.Series_contratos_compra
	        (
	        Serie
	        ) ON UPDATE  NO ACTION 
	            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("13/10/2016")]
        public void Actualizacion_2016_10_13()
        {
            // Creates the header and line tables for balance regularisations in one command. The
            // header must come first because the line table's foreign key references it. Deleting
            // a header cascades to its lines. The header's Serie must exist in
            // Series_otros_documentos, but Fk_centro is NOT NULL with no foreign key.
            // Generada_automaticamente is NOT NULL and has no default, so every insert must supply
            // it. Cantidad_saldo is decimal(16,6), which is one digit wider than the amounts
            // elsewhere in this file.
            var sql = @"
                CREATE TABLE [dbo].[Regularizacion_saldo_cabecera](
	                [Id] [uniqueidentifier] NOT NULL,
	                [Serie] [nvarchar](4) NULL,
	                [Numero] [bigint] NULL,
	                [Fecha] [date] NULL,
	                [Observaciones] [nvarchar](100) NULL,
	                [Fk_centro] [int] NOT NULL,
	                [Usuario_actualizacion_definitiva] [nvarchar](15) NULL,
	                [Fecha_actualizacion_definitiva] [datetime] NULL,
	                [Usuario_borre] [nvarchar](15) NULL,
	                [Fecha_borre] [datetime] NULL,
                    [Fk_asientos_cc_contrapartida] [nvarchar](12) NULL,
                 CONSTRAINT [PK_Regularizacion_saldo_cabecera] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY];
                ALTER TABLE [dbo].[Regularizacion_saldo_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Regularizacion_saldo_cabecera_Series_otros_documentos] FOREIGN KEY([Serie])
                REFERENCES [dbo].[Series_otros_documentos] ([Serie]);

                CREATE TABLE [dbo].[Regularizacion_saldo_linea](
	                [Id] [uniqueidentifier] NOT NULL,
	                [Fk_cabecera] [uniqueidentifier] NULL,
	                [Fk_asientos_cc] [nvarchar](12) NULL,
                    [Fk_asientos_cc_contrapartida] [nvarchar](12) NULL,
	                [Cantidad_saldo] [decimal](16, 6) NULL,
	                [Observaciones] [nvarchar](100) NULL,
	                [Numero_linea] [smallint] NULL,
	                [Generada_automaticamente] [bit] NOT NULL,
                 CONSTRAINT [PK_Regularizacion_saldo_lineas] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]; 
                ALTER TABLE [dbo].[Regularizacion_saldo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Regularizacion_saldo_linea_Regularizacion_saldo_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[Regularizacion_saldo_cabecera] ([Id])
                ON DELETE CASCADE;";
            // If any statement in the batch fails, the remaining DDL may have run only in part. A
            // re-run would then hit the tables that were already created.
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("14/10/2016")]
        public void Actualizacion_2016_10_14()
        {
            // Only Fk_asientos_cc is linked to Asientos_cuentas_contables. The two
            // Fk_asientos_cc_contrapartida columns created the day before stay without a
            // constraint.
            var sql = @"ALTER TABLE dbo.Regularizacion_saldo_linea ADD CONSTRAINT
	        FK_Regularizacion_saldo_linea_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_asientos_cc
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("15/10/2016")]
        public void Actualizacion_2016_10_15()
        {
            // Adds nine nullable address columns in one ALTER. They are split into a delivery set
            // (Dir_) and a company set (Dir_emp_), with lengths of 10 for postal codes and up to
            // 200 for street and town.
            var sql = @"ALTER TABLE dbo.Etiquetas_palets ADD
	Dir_descripcion1 nvarchar(100) NULL,
	Dir_descripcion2 nvarchar(100) NULL,
	Dir_direccion nvarchar(200) NULL,
	Dir_codigo_postal nvarchar(10) NULL,
	Dir_municipio nvarchar(200) NULL,
	Dir_provincia nvarchar(100) NULL,
    Dir_emp_direccion nvarchar(200) NULL,
	Dir_emp_codigo_postal nvarchar(10) NULL,
	Dir_emp_municipio nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("16/10/2016")]
        public void Actualizacion_2016_10_16()
        {
            // Codigo starts as an int IDENTITY(1,1), so the server assigns codes 1, 2, 3 and so on
            // when inserts omit it.
            var sql = @"CREATE TABLE [dbo].[Terminales](
	        [Codigo] [int] IDENTITY(1,1) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL,
	        [Notas] [nvarchar](500) NULL,
             CONSTRAINT [PK_Terminales] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("17/10/2016")]
        public void Actualizacion_2016_10_17()
        {
            // All four new columns are nullable, so the ALTER succeeds on a table that already
            // holds data.
            var sql = @"ALTER TABLE dbo.Cierres_caja ADD
	        Modificado_importe_inicial bit NULL,
	        Usuario_modifica nvarchar(15) NULL,
	        Fecha_modificacion date NULL,
	        Fk_centro int NULL";
            db.ExecuteStoreCommand(sql);

            // A DEFAULT constraint added after the column exists affects only future inserts.
            // Existing closing rows keep NULL in Modificado_importe_inicial.
            sql = @"ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
	        DF_Cierres_caja_Modificado_importe_inicial DEFAULT (0) FOR Modificado_importe_inicial";
            db.ExecuteStoreCommand(sql);

            // The check on existing rows passes because every row has NULL in the just-added
            // Fk_centro. Only later non-NULL values must name a row in Centros.
            sql = @"ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
	        FK_Cierres_caja_Centros FOREIGN KEY
	        (
	        Fk_centro
	        ) REFERENCES dbo.Centros
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION 
	        ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("18/10/2016")]
        public void Actualizacion_2016_10_18()
        {
            // The primary key is dropped first because SQL Server will not alter a column that a
            // constraint depends on. It is then recreated on the same name. Narrowing to smallint
            // caps codes at 32767, and the column change fails if any existing Codigo is outside
            // that range.
            var sql = @"ALTER TABLE dbo.Terminales DROP CONSTRAINT PK_Terminales;
            ALTER TABLE dbo.Terminales ALTER COLUMN Codigo smallint;
            ALTER TABLE dbo.Terminales ADD CONSTRAINT PK_Terminales PRIMARY KEY (Codigo);";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("19/10/2016")]
        public void Actualizacion_2016_10_19()
        {
            // IDENTITY_INSERT ON lets explicit codes 1 to 5 be written, which requires Codigo to
            // still be an identity column. Each INSERT is guarded by NOT IN, so a re-run inserts
            // nothing for codes already present. For example, if terminal 3 exists, only 1, 2, 4
            // and 5 are added. The setting is switched OFF at the end because only one table per
            // session can have it on.
            db.ExecuteStoreCommand(@"SET IDENTITY_INSERT Terminales ON;
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 1, 'Terminal 1' WHERE 1  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 2, 'Terminal 2' WHERE 2  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 3, 'Terminal 3' WHERE 3  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 4, 'Terminal 4' WHERE 4  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 5, 'Terminal 5' WHERE 5  NOT IN (SELECT Codigo FROM Terminales);
            SET IDENTITY_INSERT Terminales OFF;");
        }

        [DateTime("20/10/2016")]
        public void Actualizacion_2016_10_21()
        {
            // Added WITH CHECK by default, so every existing Etiquetas_palets row with a non-NULL
            // Codigo_centro that has no matching Centros row makes this ALTER fail. The same
            // applies to Codigo_empresa and Empresas in the next step.
            var sql = @"        ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	FK_Etiquetas_palets_Centros FOREIGN KEY
	(
	Codigo_centro
	) REFERENCES dbo.Centros
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Second pallet-label foreign key, this time to Empresas. It runs as its own call, so
            // a failure here comes after the Centros key has already been committed.
            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	FK_Etiquetas_palets_Empresas FOREIGN KEY
	(
	Codigo_empresa
	) REFERENCES dbo.Empresas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // The same nullable BIT flag is added to Personas and, in the next call, to
            // Etiquetas_palets. Existing rows read NULL rather than 0 in both tables.
            sql = @"ALTER TABLE dbo.Personas ADD Numeracion_SSCC_externa BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD Numeracion_SSCC_externa BIT NULL";
            db.ExecuteStoreCommand(sql);

        }
        #endregion
    }
}

/*
 * Brings the database schema forward through dated update steps. Each step is a public method on
 * the partial BBDD class, tagged with a DateTimeAttribute date string, that sends T-SQL statements
 * one at a time through db.ExecuteStoreCommand. The largest step creates the Facturas_simpl tables
 * (header, lines and taxes) together with Series_facturas_venta_simpl and Cierres_caja, then adds
 * columns to Parametros and Personas. The later steps add columns, one foreign key and one column
 * description to existing tables. Within a step the statements must run in the order written,
 * because later ones name objects created earlier, and every step uses plain CREATE or ADD, so
 * none succeeds a second time against the same database.
 */
using System.Data.Common;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// The date string is day/month/year and matches the method name. Every table created here
        /// exists before any foreign key points at it. The outside tables named by the keys below
        /// (Asientos_canales, Centros, Divisas, Motivos_devolucion, Personas, Articulos,
        /// Centros_analiticos, Asientos_cuentas_contables, Ivas, Almacenes, Impuestos) must already
        /// exist, or the matching ALTER throws.
        /// </summary>
        [DateTimeAttribute("22/07/2013")]
        public void Actualizacion_2013_07_22_1()
        {
            // Keyed by the four-character Serie alone, so each series code appears once.
            // Serie_rectificativa is NOT NULL, so inserts that leave it out rely on the default
            // added next.
            string exe = @"CREATE TABLE [dbo].[Series_facturas_venta_simpl](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
	                [Serie_rectificativa] [bit] NOT NULL,
                 CONSTRAINT [PK_Series_facturas_venta_simpl] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";

            // An exception from any statement leaves the method at once, so none of the statements
            // after it run.
            db.ExecuteStoreCommand(exe);
            // This default is given no name, so SQL Server generates one; dropping it later means
            // looking that name up first.
            exe = @"ALTER TABLE [dbo].[Series_facturas_venta_simpl] ADD  DEFAULT ((0)) FOR [Serie_rectificativa]";

            db.ExecuteStoreCommand(exe);

            // No default is declared for Id, so the inserting code must supply the
            // uniqueidentifier. The amounts are decimal(15,6), which allows up to nine integer
            // digits and six decimals, e.g. 123456789.123456.
            exe = @"CREATE TABLE [dbo].[Cierres_caja](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Usuario_inicia] [nvarchar](15) NOT NULL,
	            [Usuario_cierra] [nvarchar](15) NULL,
	            [Fecha_apertura_caja] [datetime] NOT NULL,
	            [Fecha_cierre_caja] [datetime] NULL,
	            [Importe_inicial] [decimal](15, 6) NULL,
	            [Importe_cierre_total] [decimal](15, 6) NULL,
	            [Importe_cierre_no_efectivo] [decimal](15, 6) NULL,
	            [Importe_cierre_efectivo] [decimal](15, 6) NULL,
	            [Fecha_operacion] [datetime] NULL,
	            [Terminal] [smallint] NOT NULL,
             CONSTRAINT [PK_Cierres_caja] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(exe);

            // Keyed by (Serie, Numero): ("A", 5) and ("B", 5) can coexist, but a second ("A", 5)
            // is rejected. Bloqueo is a timestamp (rowversion) column that SQL Server changes on
            // every update of the row. Iva_incluido and Cerrado_tpv get inline unnamed defaults of
            // 0.
            exe = @"CREATE TABLE [dbo].[Facturas_simpl_cabecera](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Usuario] [nvarchar] (15) NOT NULL,
	        [Fecha_hora] [datetime] NULL,
	        [Fecha_operacion] [datetime] NULL,
	        [Tarifa] [tinyint] NULL,
	        [Iva_incluido] [bit] NOT NULL DEFAULT 0,
	        [Terminal] [smallint] NOT NULL,
	        [Fk_cliente] [nvarchar] (15) NULL,
	        [Fk_divisa] [smallint] NULL,
	        [Fk_representante1] [nvarchar](15) NULL,
	        [Fk_representante2] [nvarchar] (15) NULL,
	        [Dto_pp] [decimal](5, 2) NULL,
	        [Dto_esp] [decimal](5, 2) NULL,
	        [Su_referencia] [nvarchar](50) NULL,
	        [Notas_internas] [nvarchar](1000) NULL,
	        [Notas_factura] [nvarchar](1000) NULL,
	        [Bloqueo] [timestamp] NULL,
	        [Ivas_modificados] [bit] NOT NULL,
	        [Impuestos_modificados] [bit] NOT NULL,
	        [Fk_canal] [smallint] NULL,
	        [Total_factura] [decimal](20, 6) NULL,
	        [Ultima_fecha_impresion] [datetime] NULL,
	        [Fk_centro] [int] NOT NULL,
	        [Dev_serie] [nvarchar](10) NULL,
	        [Dev_numero] [nvarchar](20) NULL,
	        [Dev_descripcion] [nvarchar](200) NULL,
	        [Fk_mot_devolucion] [smallint] NULL,
	        [Cerrado_tpv] [bit] NOT NULL DEFAULT 0,
	        [Fk_cierre_caja] uniqueidentifier NULL,
         CONSTRAINT [PK_Facturas_simpl_cabecera] PRIMARY KEY CLUSTERED 
        (
	        [Serie] ASC,
	        [Numero] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(exe);

            // Ivas_modificados and Impuestos_modificados are NOT NULL with no inline default, so
            // these named defaults are what let an insert leave them out and store 0.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF_Facturas_simpl_cabecera_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF_Facturas_simpl_cabecera_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados]";

            db.ExecuteStoreCommand(exe);
            // Fk_centro defaults to 1, and the foreign key added below checks it against
            // Centros.Codigo. An insert that omits Fk_centro therefore succeeds only if Centros
            // has a row with Codigo 1.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF__Facturas_simpl_cabecera___Fk_ce__64C39C64]  DEFAULT ((1)) FOR [Fk_centro]";

            db.ExecuteStoreCommand(exe);
            // Each key is added WITH CHECK, which validates existing rows (there are none, since
            // the table is new). The CHECK CONSTRAINT that follows leaves the key enabled for
            // later inserts and updates. In every pair the second statement names the constraint
            // the first one creates, so the order must stay.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Asientos_canales] FOREIGN KEY([Fk_canal])
            REFERENCES [dbo].[Asientos_canales] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Asientos_canales]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_centros]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Divisas] FOREIGN KEY([Fk_divisa])
            REFERENCES [dbo].[Divisas] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Divisas]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_mot_devolucion] FOREIGN KEY([Fk_mot_devolucion])
            REFERENCES [dbo].[Motivos_devolucion] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_mot_devolucion]";

            db.ExecuteStoreCommand(exe);
            // The client and both representative columns all point at Personas.Codigo. A non-NULL
            // value must be an existing code; NULL is not checked.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Personas] FOREIGN KEY([Fk_cliente])
            REFERENCES [dbo].[Personas] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Personas]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Representante1] FOREIGN KEY([Fk_representante1])
            REFERENCES [dbo].[Personas] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Representante1]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Representante2] FOREIGN KEY([Fk_representante2])
            REFERENCES [dbo].[Personas] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Representante2]";

            db.ExecuteStoreCommand(exe);
            // Every header's Serie must match a row in Series_facturas_venta_simpl, so a series
            // has to exist before any header uses it.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Series_Facturas_simpl_cabecera] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_facturas_venta_simpl] ([Serie])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Series_Facturas_simpl_cabecera]";

            db.ExecuteStoreCommand(exe);
            // Fk_cierre_caja is nullable, so a header can exist without a Cierres_caja row; once
            // the column is set, that Id must exist.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Cierres_caja] FOREIGN KEY([Fk_cierre_caja])
            REFERENCES [dbo].[Cierres_caja] ([Id])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Cierres_caja]";

            db.ExecuteStoreCommand(exe);
            // The ten bit columns are nullable and added without WITH VALUES, so existing
            // Parametros rows get NULL. Only rows inserted later without a value take the default
            // of 0.
            exe = @"ALTER TABLE [dbo].[Parametros] ADD 
                    Tarifa1_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa2_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa3_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa4_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa5_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa6_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa7_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa8_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa9_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa10_iva_incluido bit NULL DEFAULT 0";

            db.ExecuteStoreCommand(exe);

            // Each line has its own uniqueidentifier key and repeats Serie and Numero to reach its
            // header, so an invoice can have many lines. No constraint here makes Linea unique
            // within an invoice. Lote is NOT NULL with no default, so every insert must supply it.
            // Valor_irpf is decimal(6,3), up to 999.999.
            exe = @"CREATE TABLE [dbo].[Facturas_simpl_lineas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Linea] [smallint] NOT NULL,
	        [Fk_articulo] [nvarchar](15) NULL,
	        [Articulo_descripcion] [nvarchar](200) NULL,
	        [No_inventariable] [bit] NOT NULL,
	        [Fk_Articulo_kit] [nvarchar](15) NULL,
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
	        [Fk_centro_analitico1] [int] NULL,
	        [Fk_centro_analitico2] [int] NULL,
	        [Fk_codigo_iva] [smallint] NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Tipo_doc_asociado] [nvarchar](3) NULL,
	        [Serie_doc_asociado] [nvarchar](4) NULL,
	        [Numero_doc_asociado] [bigint] NULL,
	        [Id_doc_asociado] [uniqueidentifier] NULL,
	        [Cantidad_anulada] [decimal](15, 6) NULL,
	        [Anular_restante] [bit] NOT NULL,
	        [Observaciones] [nvarchar](1000) NULL,
	        [Fk_cuenta_contable] [nvarchar](12) NULL,
	        [Orden] [tinyint] NULL,
	        [Fk_almacen] [nvarchar](15) NULL,
	        [Lote] [nvarchar](20) NOT NULL,
	        [Lote_etiqueta] [nvarchar](20) NULL,
	        [Precio_coste_lote] [decimal](15, 6) NULL,
	        [Pmp] [decimal](15, 6) NULL,
         CONSTRAINT [PK_Facturas_simpl_lineas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";

            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] ADD  CONSTRAINT [DF_Facturas_simpl_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] ADD  CONSTRAINT [DF_Facturas_simpl_lineas_Anular_restante]  DEFAULT ((0)) FOR [Anular_restante]";

            db.ExecuteStoreCommand(exe);
            // ON UPDATE CASCADE means that changing an article's Codigo rewrites Fk_articulo in
            // every matching line. With no ON DELETE clause, deleting an article that a line still
            // uses is refused.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Articulos]";

            db.ExecuteStoreCommand(exe);
            // This key has no cascade, so changing the Codigo of an article that a line references
            // as Fk_articulo_kit is refused.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_ArticulosPadre] FOREIGN KEY([Fk_articulo_kit])
            REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_ArticulosPadre]";

            db.ExecuteStoreCommand(exe);
            // Only the second Centros_analiticos key, below, cascades updates. A Codigo that some
            // line uses as Fk_centro_analitico1 therefore cannot be changed.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos] FOREIGN KEY([Fk_centro_analitico1])
            REFERENCES [dbo].[Centros_analiticos] ([Codigo])";
            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos1] FOREIGN KEY([Fk_centro_analitico2])
            REFERENCES [dbo].[Centros_analiticos] ([Codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos1]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_cuenta_contable] FOREIGN KEY([Fk_cuenta_contable])
            REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_cuenta_contable]";

            db.ExecuteStoreCommand(exe);
            // This key alone is added WITH NOCHECK, which skips validation of existing rows; the
            // table is empty anyway. ON DELETE CASCADE removes a header's lines when the header is
            // deleted, and ON UPDATE CASCADE carries a change to Serie or Numero into the lines.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
            REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])
            ON UPDATE CASCADE
            ON DELETE CASCADE";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Facturas_simpl_cabecera]";

            db.ExecuteStoreCommand(exe);
            // Changing a code in Ivas rewrites Fk_codigo_iva in the lines, while deleting a code
            // that is still used is refused.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Ivas] FOREIGN KEY([Fk_codigo_iva])
            REFERENCES [dbo].[Ivas] ([Codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Ivas]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Almacenes] FOREIGN KEY([Fk_almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(exe);

            exe = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Almacenes]";

            db.ExecuteStoreCommand(exe);

            // Keyed by its own uniqueidentifier, with Serie and Numero pointing at the header and
            // Codigo_impuesto at Impuestos. Here Valor_irpf is decimal(5,2), up to 999.99.
            exe = @"CREATE TABLE [dbo].[Facturas_simpl_impuestos](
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
             CONSTRAINT [PK_Facturas_simpl_impuestos] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(exe);

            // Updates cascade, but no ON DELETE is declared. Unlike the lines, a header that still
            // has rows here cannot be deleted until those rows are removed.
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
            REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])
            ON UPDATE CASCADE";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos] CHECK CONSTRAINT [FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera]";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
            REFERENCES [dbo].[Impuestos] ([Codigo])";

            db.ExecuteStoreCommand(exe);
            exe = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos] CHECK CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos]";
            db.ExecuteStoreCommand(exe);

            // A nullable tinyint holds 0 to 255, and existing Personas rows get NULL.
            exe = @"ALTER TABLE [dbo].[Personas] ADD Tarifa_tpv [tinyint] NULL";
            db.ExecuteStoreCommand(exe);
        }

        /// <summary>
        /// A single ALTER adds all three columns, so they are added together or not at all.
        /// </summary>
        [DateTimeAttribute("24/07/2013")]
        public void Actualizacion_2013_07_24_1()
        {
            // Each column is nullable nvarchar(100), so existing Parametros rows get NULL.
            string exe = @"alter table Parametros ADD 
                FTP_host nvarchar(100) NULL,
                FTP_usuario nvarchar(100) NULL,
                FTP_password nvarchar(100) NULL";

            db.ExecuteStoreCommand(exe);

        }

        /// <summary>
        /// Links Alb_compra_lineas to the same Asientos_cuentas_contables table that
        /// Facturas_simpl_lineas references.
        /// </summary>
        [DateTimeAttribute("25/07/2013")]
        public void Actualizacion_2013_07_25_1()
        {
            // The column has to exist before the constraint that names it. Existing rows get NULL,
            // which the foreign key allows.
            string exe = @"ALTER TABLE dbo.Alb_compra_lineas ADD
	        Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(exe);

            // NO ACTION on both update and delete means an account Codigo that a line still points
            // to can be neither changed nor deleted.
            exe = @"ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
	        FK_Alb_compra_lineas_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_cuenta_contable
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(exe);
        }

        [DateTimeAttribute("01/08/2013")]
        public void Actualizacion_2013_08_01_1()
        {
            // Because Estado is NOT NULL with a named default, SQL Server fills existing
            // Pres_venta rows with 0 as it adds the column, so this ALTER succeeds on a table that
            // already has data.
            string exe = @"ALTER TABLE dbo.Pres_venta ADD
	        Estado tinyint NOT NULL CONSTRAINT DF_Pres_venta_Estado DEFAULT 0";

            db.ExecuteStoreCommand(exe);

            // Records the meaning of the Estado codes 0, 1 and 2 as the column's MS_Description
            // extended property. This needs the column created just above, and
            // sp_addextendedproperty raises an error if the property already exists.
            exe = @"DECLARE @v sql_variant 
            SET @v = N'0-Pendiente,1-Aceptado,2-Rechazado'
            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Pres_venta', N'COLUMN', N'Estado'";

            db.ExecuteStoreCommand(exe);
        }

        [DateTimeAttribute("02/08/2013")]
        public void Actualizacion_2013_08_02_1()
        {
            // The same nullable decimal(5,2) Porcentaje (up to 999.99) goes onto four tables in
            // four separate statements. If one of them throws, the tables before it stay altered
            // and the tables after it are left unchanged.
            string exe = "ALTER TABLE dbo.Facturas_venta_repartos ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(exe);

            exe = "ALTER TABLE dbo.Alb_venta_repartos ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(exe);

            exe = "ALTER TABLE dbo.Fac_compra_repartos ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(exe);

            exe = "ALTER TABLE dbo.Alb_compra ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(exe);
        }

        [DateTimeAttribute("04/08/2013")]
        public void Actualizacion_2013_08_04_1()
        {
            // One ALTER adds all three nullable columns. alralia_codigo_empresa holds at most 2
            // characters and each route column at most 250.
            string exe = @"alter table Parametros ADD 
                alralia_ruta_daconex nvarchar(250) NULL,
                alralia_ruta_bbdd nvarchar(250) NULL,
                alralia_codigo_empresa nvarchar(2) NULL";

            db.ExecuteStoreCommand(exe);
        }
    }
}

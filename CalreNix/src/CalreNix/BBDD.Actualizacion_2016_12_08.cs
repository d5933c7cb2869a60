/*
 * Creates the Contratos_venta tables in the SQL Server database reached through db, as one schema
 * update method on the partial BBDD class. Three raw SQL batches run in a fixed order: first the
 * Contratos_venta header table, then the four child tables that point back to it, then
 * Series_contratos_venta together with the header's foreign key to it. Each batch references only
 * tables that already exist or that earlier statements create. The statements have no IF NOT
 * EXISTS guards, so the method can succeed only once per database. Every referenced lookup table,
 * such as Personas, Divisas, Ivas or Articulos, must already be present.
 */
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// The DateTimeAttribute attaches a date string to the method. The same day, month and year
        /// make up the method's name suffix, written there in year_month_day order.
        /// </summary>
        [DateTimeAttribute("08/12/2016")]
        public void Actualizacion_2016_12_08()
        {
            // The header is keyed on the (Serie, Numero) pair, not on Id. Id only gets newid() as
            // a default and carries no unique constraint here, so the three child tables that
            // reference the header join on Serie and Numero. Bloqueo is a SQL Server timestamp
            // (rowversion) column, which the server sets and changes on every update of the row,
            // so inserts and updates must leave it out. Dto_pp and Dto_esp are decimal(5, 2) and
            // allow values up to 999.99. The document totals are decimal(20, 6), with fourteen
            // digits before the point.
            string sql = @"CREATE TABLE [dbo].[Contratos_venta](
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
            CONSTRAINT [PK_Contratos_venta] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY];
            ALTER TABLE [dbo].[Contratos_venta] ADD  CONSTRAINT [DF_Contratos_venta_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados] ;
            ALTER TABLE [dbo].[Contratos_venta] ADD  CONSTRAINT [DF_Contratos_venta_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados];
            ALTER TABLE [dbo].[Contratos_venta] ADD  CONSTRAINT [DF__Contratos_venta__Fk_ce__5B3A322A]  DEFAULT ((1)) FOR [Fk_centro] ;
            ALTER TABLE [dbo].[Contratos_venta] ADD  CONSTRAINT [DF_Contratos_venta_Id]  DEFAULT (newid()) FOR [Id];
            ALTER TABLE [dbo].[Contratos_venta] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Asientos_canales] FOREIGN KEY([fk_canal])
            REFERENCES [dbo].[Asientos_canales] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Asientos_canales];
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_centros];
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Divisas] FOREIGN KEY([Divisa])
            REFERENCES [dbo].[Divisas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Divisas]  ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Formas_de_pago] FOREIGN KEY([Forma_pago])
            REFERENCES [dbo].[Formas_de_pago] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Formas_de_pago];
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Formas_envio] FOREIGN KEY([Forma_envio])
            REFERENCES [dbo].[Formas_envio] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Formas_envio] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Personas] FOREIGN KEY([Codigo_persona])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Personas] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Personas_direccionesEnvio] FOREIGN KEY([Codigo_direccion_envio])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Personas_direccionesEnvio] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Personas_direccionesFiscal] FOREIGN KEY([Codigo_direccion_fiscal])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Personas_direccionesFiscal] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Portes] FOREIGN KEY([Porte])
            REFERENCES [dbo].[Portes] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Portes] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Representante1] FOREIGN KEY([Representante1])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Representante1] ;
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Representante2] FOREIGN KEY([Representante2])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Representante2];
            ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Transportista] FOREIGN KEY([Codigo_transportista])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Transportista];";

            // Runs the whole header batch as one command. Its foreign keys need Asientos_canales,
            // Centros, Divisas, Formas_de_pago, Formas_envio, Personas, Personas_direcciones and
            // Portes to exist beforehand. Personas is referenced four times: by Codigo_persona,
            // Codigo_transportista, Representante1 and Representante2. Fk_centro is NOT NULL with
            // a default of 1, so an insert that omits it stores Fk_centro 1, and Centros must
            // contain Codigo 1 or the foreign key rejects the row. The Ivas_modificados,
            // Impuestos_modificados and Fk_centro defaults are named, while the
            // Tarifa_iva_incluido default gets a server-generated name.
            db.ExecuteStoreCommand(sql);

            // Each of the four child tables uses a uniqueidentifier Id as its clustered primary
            // key. Unlike the header, none of them gets a newid() default, so every insert must
            // supply Id. Amounts here are decimal(15, 6), with nine digits before the point, so a
            // value above 999,999,999.999999 raises an overflow error. Valor_iva, Valor_recargo
            // and Valor_irpf are decimal(5, 2), except Contratos_venta_lineas.Valor_irpf, which is
            // decimal(6, 3) and keeps a third decimal such as 15.125. Contratos_venta_lineas is
            // created before Contratos_venta_lineas_impuestos because fk_Id_linea points at the
            // lines' Id. fk_Id_linea allows nulls, so a line-tax row need not belong to a line.
            sql = "CREATE TABLE [dbo].[Contratos_venta_impuestos](" +
            "[Id] [uniqueidentifier] NOT NULL," +
            "[Serie] [nvarchar](4) NOT NULL," +
            "[Numero] [bigint] NOT NULL," +
            "[Codigo_impuesto] [smallint] NOT NULL," +
            "[Importe_base] [decimal](15, 6) NULL," +
            "[Valor_iva] [decimal](5, 2) NULL," +
            "[Importe_iva] [decimal](15, 6) NULL," +
            "[Valor_recargo] [decimal](5, 2) NULL," +
            "[Importe_recargo] [decimal](15, 6) NULL," +
            "[Valor_irpf] [decimal](5, 2) NULL," +
            "[Importe_irpf] [decimal](15, 6) NULL," +
            "[Importe_total] [decimal](15, 6) NULL," +
            "[Repercutir_total_documento] [bit] NOT NULL," +
            "CONSTRAINT [PK_Contratos_venta_impuestos_1] PRIMARY KEY CLUSTERED " +
            "(" +
	        "[Id] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY];" +
            "ALTER TABLE [dbo].[Contratos_venta_impuestos] ADD  DEFAULT ((0)) FOR [Repercutir_total_documento];" +
            "ALTER TABLE [dbo].[Contratos_venta_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])" +
            "REFERENCES [dbo].[Impuestos] ([Codigo]);" +
            "ALTER TABLE [dbo].[Contratos_venta_impuestos] CHECK CONSTRAINT [FK_Contratos_venta_impuestos_Impuestos];"+
            "ALTER TABLE [dbo].[Contratos_venta_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_impuestos_Contratos_venta] FOREIGN KEY([Serie], [Numero])" +
            "REFERENCES [dbo].[Contratos_venta] ([Serie], [Numero]);" +
            "ALTER TABLE [dbo].[Contratos_venta_impuestos] CHECK CONSTRAINT [FK_Contratos_venta_impuestos_Contratos_venta];" +
            "CREATE TABLE [dbo].[Contratos_venta_ivas](" +
	        "[Id] [uniqueidentifier] NOT NULL," +
	        "[Serie] [nvarchar](4) NOT NULL," +
	        "[Numero] [bigint] NOT NULL," +
	        "[Codigo_iva] [smallint] NOT NULL," +
	        "[Importe_neto] [decimal](15, 6) NULL," +
	        "[Imp_dto_pp] [decimal](15, 6) NULL," +
	        "[Imp_dto_esp] [decimal](15, 6) NULL," +
	        "[Importe_base] [decimal](15, 6) NULL," +
	        "[Valor_iva] [decimal](5, 2) NULL," +
	        "[Importe_iva] [decimal](15, 6) NULL," +
	        "[Valor_recargo] [decimal](5, 2) NULL," +
	        "[Importe_recargo] [decimal](15, 6) NULL," +
	        "[Valor_irpf] [decimal](5, 2) NULL," +
	        "[Importe_irpf] [decimal](15, 6) NULL," +
	        "[Importe_total] [decimal](15, 6) NULL," +
	        "[Importe_base_irpf] [decimal](15, 6) NULL," +
            "CONSTRAINT [PK_Contratos_venta_ivas] PRIMARY KEY CLUSTERED " +
            "(" +
	        "[Id] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY];" +
            "ALTER TABLE [dbo].[Contratos_venta_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_ivas_Ivas] FOREIGN KEY([Codigo_iva])" +
            "REFERENCES [dbo].[Ivas] ([Codigo]);" +
            "ALTER TABLE [dbo].[Contratos_venta_ivas] CHECK CONSTRAINT [FK_Contratos_venta_ivas_Ivas];" +
            "ALTER TABLE [dbo].[Contratos_venta_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_ivas_Contratos_venta] FOREIGN KEY([Serie], [Numero])" +
            "REFERENCES [dbo].[Contratos_venta] ([Serie], [Numero])" +
            "ON DELETE CASCADE;" +
            "ALTER TABLE [dbo].[Contratos_venta_ivas] CHECK CONSTRAINT [FK_Contratos_venta_ivas_Contratos_venta];" +
            "" +
            "CREATE TABLE [dbo].[Contratos_venta_lineas](" +
	        "[Id] [uniqueidentifier] NOT NULL," +
	        "[Serie] [nvarchar](4) NOT NULL," +
	        "[Numero] [bigint] NOT NULL," +
	        "[Linea] [smallint] NOT NULL," +
	        "[Fk_articulo] [nvarchar](15) NULL," +
	        "[Articulo_descripcion] [nvarchar](200) NULL," +
	        "[No_inventariable] [bit] NOT NULL," +
	        "[Fk_articulo_kit] [nvarchar](15) NULL," +
	        "[Linea_kit] [smallint] NULL," +
	        "[Precio_coste_articulo] [decimal](15, 6) NULL," +
	        "[Precio_bruto] [decimal](15, 6) NULL," +
	        "[Precio_neto] [decimal](15, 6) NULL," +
	        "[Bultos] [int] NULL," +
	        "[Cantidad] [decimal](15, 6) NULL," +
	        "[Importe_bruto] [decimal](15, 6) NULL," +
	        "[Imp_dto_pp] [decimal](15, 6) NULL," +
	        "[Imp_dto_esp] [decimal](15, 6) NULL," +
	        "[Tipo_calculo_dto1] [tinyint] NULL," +
	        "[Valor_dto1] [decimal](15, 6) NULL," +
	        "[Importe_dto1] [decimal](15, 6) NULL," +
	        "[Tipo_calculo_dto2] [tinyint] NULL," +
	        "[Aplicacion_dto2] [tinyint] NULL," +
	        "[Valor_dto2] [decimal](15, 6) NULL," +
	        "[Importe_dto2] [decimal](15, 6) NULL," +
	        "[Tipo_calculo_comisiones] [tinyint] NULL," +
	        "[Valor_comision1] [decimal](15, 6) NULL," +
	        "[Importe_comision1] [decimal](15, 6) NULL," +
	        "[Valor_comision2] [decimal](15, 6) NULL," +
	        "[Importe_comision2] [decimal](15, 6) NULL," +
	        "[Importe_base] [decimal](15, 6) NULL," +
	        "[Valor_iva] [decimal](5, 2) NULL," +
	        "[Importe_iva] [decimal](15, 6) NULL," +
	        "[Valor_recargo] [decimal](5, 2) NULL," +
	        "[Importe_recargo] [decimal](15, 6) NULL," +
	        "[Valor_irpf] [decimal](6, 3) NULL," +
	        "[Importe_irpf] [decimal](15, 6) NULL," +
	        "[Importe_otros_impuestos] [decimal](15, 6) NULL," +
	        "[Importe_total_linea] [decimal](15, 6) NULL," +
	        "[Centro_analitico1] [int] NULL," +
	        "[Centro_analitico2] [int] NULL," +
	        "[Codigo_iva] [smallint] NULL," +
	        "[Aplicacion_irpf] [tinyint] NULL," +
	        "[Tipo_doc_asociado] [nvarchar](3) NULL," +
	        "[Serie_doc_asociado] [nvarchar](4) NULL," +
	        "[Numero_doc_asociado] [bigint] NULL," +
	        "[Id_doc_asociado] [uniqueidentifier] NULL," +
	        "[Cantidad_anulada] [decimal](15, 6) NULL," +
	        "[Anular_restante] [bit] NOT NULL," +
	        "[Observaciones] [nvarchar](1000) NULL," +
	        "[Orden] [tinyint] NULL," +
	        "[Promocion] [bit] NOT NULL," +
	        "[PVP] [decimal](15, 6) NULL," +
	        "[Importe_impuestos_incluidos] [decimal](15, 6) NULL," +
	        "[Importe_neto] [decimal](15, 6) NULL," +
	        "[Tarifa_iva_incluido] [bit] NOT NULL," +
	        "[Precio_tarifa] [decimal](15, 6) NULL," +
	        "[Precio_con_dtos_linea] [decimal](15, 6) NULL," +
	        "[Grado] [decimal](5, 2) NULL," +
	        "[Añada] [int] NULL," +
            "CONSTRAINT [PK_Contratos_venta_lineas] PRIMARY KEY CLUSTERED " +
            "(" +
	        "[Id] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY]" +
            ";" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas] ADD  CONSTRAINT [DF_Contratos_venta_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] ADD  CONSTRAINT [DF__Contratos_venta__Anula__056ECC6A]  DEFAULT ((0)) FOR [Anular_restante];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas] ADD  DEFAULT ((0)) FOR [Promocion];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_Articulos] FOREIGN KEY([Fk_articulo])"+
            "REFERENCES [dbo].[Articulos] ([Codigo])"+
            "ON UPDATE CASCADE;"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_Articulos];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_ArticulosPadre] FOREIGN KEY([Fk_articulo_kit])"+
            "REFERENCES [dbo].[Articulos] ([Codigo]);"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_ArticulosPadre];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_Centros_analiticos] FOREIGN KEY([Centro_analitico1])"+
            "REFERENCES [dbo].[Centros_analiticos] ([Codigo]);"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_Centros_analiticos];"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_Centros_analiticos1] FOREIGN KEY([Centro_analitico2])"+
            "REFERENCES [dbo].[Centros_analiticos] ([Codigo])"+
            "ON UPDATE CASCADE;"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_Centros_analiticos1];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_Ivas] FOREIGN KEY([Codigo_iva])"+
            "REFERENCES [dbo].[Ivas] ([Codigo])"+
            "ON UPDATE CASCADE;"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_Ivas];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_Contratos_venta] FOREIGN KEY([Serie], [Numero])" +
            "REFERENCES [dbo].[Contratos_venta] ([Serie], [Numero])"+
            "ON UPDATE CASCADE "+
            "ON DELETE CASCADE;"+
            "ALTER TABLE [dbo].[Contratos_venta_lineas] CHECK CONSTRAINT [FK_Contratos_venta_lineas_Contratos_venta];" +
            "" +
            "CREATE TABLE [dbo].[Contratos_venta_lineas_impuestos](" +
	        "[Id] [uniqueidentifier] NOT NULL," +
	        "[fk_Id_linea] [uniqueidentifier] NULL," +
	        "[Codigo_impuesto] [smallint] NOT NULL," +
	        "[Cantidad] [decimal](15, 6) NULL," +
	        "[Tipo_valor] [tinyint] NULL," +
	        "[Valor_impuesto] [decimal](15, 6) NULL," +
	        "[Importe_base] [decimal](15, 6) NULL," +
	        "[Codigo_iva] [smallint] NULL," +
	        "[Valor_iva] [decimal](5, 2) NULL," +
	        "[Importe_iva] [decimal](15, 6) NULL," +
	        "[Valor_recargo] [decimal](5, 2) NULL," +
	        "[Importe_recargo] [decimal](15, 6) NULL," +
	        "[Valor_irpf] [decimal](5, 2) NULL," +
	        "[Importe_irpf] [decimal](15, 6) NULL," +
	        "[Aplicacion_irpf] [tinyint] NULL," +
	        "[Importe_total] [decimal](15, 6) NULL," +
            "CONSTRAINT [PK_Contratos_venta_lineas_impuestos_1] PRIMARY KEY CLUSTERED " +
            "(" +
	        "[Id] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])" +
            "REFERENCES [dbo].[Impuestos] ([Codigo]);" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Impuestos];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Ivas] FOREIGN KEY([Codigo_iva])" +
            "REFERENCES [dbo].[Ivas] ([Codigo]);" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Ivas];" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Contratos_venta_lineas] FOREIGN KEY([fk_Id_linea])" +
            "REFERENCES [dbo].[Contratos_venta_lineas] ([Id]);" +
            "ALTER TABLE [dbo].[Contratos_venta_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_venta_lineas_impuestos_Contratos_venta_lineas];" +
            "";

            // Executes the child batch, which must follow the header batch because three of these
            // tables reference Contratos_venta (Serie, Numero). Deleting a header cascades to its
            // Contratos_venta_ivas and Contratos_venta_lineas rows. The Contratos_venta_impuestos
            // reference has no action clause, so that delete is refused while impuestos rows exist
            // for the header. The same happens when cascaded line deletes meet
            // Contratos_venta_lineas_impuestos rows. Lines also follow code changes through ON
            // UPDATE CASCADE: from the header, from Articulos (Fk_articulo only), from
            // Centros_analiticos (Centro_analitico2 only) and from Ivas. Their header key is added
            // WITH NOCHECK, which skips no rows on a new table, and CHECK CONSTRAINT then enforces
            // it.
            db.ExecuteStoreCommand(sql);

            // Series_contratos_venta is created here, and the foreign key from Contratos_venta.Serie
            // to it is added in the same command, once the table exists. Ultimo_numero and Cerrada
            // allow nulls, so code that reads a series must handle rows where neither has been set.
            sql = "CREATE TABLE [dbo].[Series_contratos_venta](" +
	        "[Serie] [nvarchar](4) NOT NULL," +
	        "[Descripcion] [nvarchar](100) NULL," +
	        "[Ultimo_numero] [bigint] NULL," +
	        "[Cerrada] [bit] NULL," +
            "CONSTRAINT [PK_Series_contratos_venta] PRIMARY KEY CLUSTERED " +
            "(" +
	        "[Serie] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY];" +
            "ALTER TABLE [dbo].[Contratos_venta]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_Series_Contratos_venta] FOREIGN KEY([Serie])" +
            "REFERENCES [dbo].[Series_contratos_venta] ([Serie]);" +
            "ALTER TABLE [dbo].[Contratos_venta] CHECK CONSTRAINT [FK_Contratos_venta_Series_Contratos_venta];";

            // After this batch, every Contratos_venta row must carry a Serie that exists in
            // Series_contratos_venta, so a series row has to be inserted before any contract that
            // uses it. Serie is nvarchar(4) here as in the header and child tables, so a longer
            // code fails on insert. This method opens no transaction around its three commands.
            // Unless the caller provides one, a failure here leaves the tables from the earlier
            // two commands in place, and a rerun stops at the first CREATE TABLE.
            db.ExecuteStoreCommand(sql);

        }
    }
}

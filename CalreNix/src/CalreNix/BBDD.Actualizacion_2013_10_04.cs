/*
 * Creates, on a SQL Server database, a family of tables: a header record, its lines, VAT totals
 * per rate, totals per tax, taxes per line, lots per line and cost-center splits per line, along
 * with their defaults and foreign keys. The single method builds each T-SQL statement in a string
 * and sends it through the Entity Framework ExecuteStoreCommand of the db member, one statement
 * per call. Order matters: each table is created before any constraint that references it. The
 * header comes before the line table, which comes before the three tables hanging off each line.
 * Running it a second time fails at the first CREATE TABLE, because the tables then already exist.
 */
using System;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// The attribute labels the method with a day/month/year string that matches, in reverse
        /// order, the date in the method name. The method takes no input and returns nothing; its
        /// whole effect is schema changes.
        /// </summary>
        [DateTime("04/10/2013")]
        public void Actualizacion_2013_10_04_1()
        {
            // Header table. Codigo is a bigint IDENTITY(1,1), so the server assigns 1, 2, 3... on
            // insert and callers never supply it. Decimal widths bound the values: decimal(5,2)
            // discount percentages go up to 999.99, and decimal(20,6) totals allow 14 integer
            // digits plus six decimals. Bloqueo is a timestamp (rowversion) that the server
            // changes on every update of the row. Ivas_modificados, Impuestos_modificados and
            // Fk_centro are NOT NULL, which is why the defaults added next matter for inserts that
            // omit them.
            string sqlQry = "CREATE TABLE [dbo].[Patron](" +
                "	[Codigo] [bigint] IDENTITY(1,1) NOT NULL," +
                "	[Serie] [nvarchar](4) NOT NULL," +
                "	[Numero] [bigint] NULL," +
                "	[Fecha_hora] [datetime] NULL," +
                "	[Fecha_hora_real] [datetime] NULL," +
                "	[Codigo_cliente] [nvarchar](15) NULL," +
                "	[Divisa] [smallint] NULL," +
                "	[Forma_pago] [int] NULL," +
                "	[Forma_envio] [int] NULL," +
                "	[Dia_pago1] [tinyint] NULL," +
                "	[Dia_pago2] [tinyint] NULL," +
                "	[Dia_pago3] [tinyint] NULL," +
                "	[Codigo_transportista] [nvarchar](15) NULL," +
                "	[Matricula] [nvarchar](15) NULL," +
                "	[Representante1] [nvarchar](15) NULL," +
                "	[Representante2] [nvarchar](15) NULL," +
                "	[Dto_pp] [decimal](5, 2) NULL," +
                "	[Dto_esp] [decimal](5, 2) NULL," +
                "	[Su_referencia] [nvarchar](50) NULL," +
                "	[Notas_internas] [nvarchar](1000) NULL," +
                "	[Notas_factura] [nvarchar](1000) NULL," +
                "	[Bloqueo] [timestamp] NULL," +
                "	[Porte] [nvarchar](8) NULL," +
                "	[Ivas_modificados] [bit] NOT NULL," +
                "	[Impuestos_modificados] [bit] NOT NULL," +
                "	[fk_canal] [smallint] NULL," +
                "	[Total_factura] [decimal](20, 6) NULL," +
                "	[Total_cobrar_pagar] [decimal](20, 6) NULL," +
                "	[Codigo_direccion_fiscal] [uniqueidentifier] NULL," +
                "	[Codigo_direccion_envio] [uniqueidentifier] NULL," +
                "	[Ultima_fecha_impresion] [datetime] NULL," +
                "	[Fk_centro] [int] NOT NULL," +
                "	[Dev_serie] [nvarchar](10) NULL," +
                "	[Dev_numero] [nvarchar](20) NULL," +
                "	[Dev_descripcion] [nvarchar](200) NULL," +
                "	[Fk_mot_devolucion] [smallint] NULL," +
                "	[Fecha_integracion] [date] NULL," +
                "	[Fk_c_contable_integrada] [nvarchar](12) NULL," +
                "	[Contador] [smallint] NULL," +
                "	[Dev_fecha] [datetime] NULL," +
                "	[Fk_cuenta_banco_empresa] [nvarchar](12) NULL," +
                "	[Fecha_inicio_periodo] [date] NULL," +
                "	[Fecha_fin_periodo] [date] NULL," +
                "	[Fecha_ultima_factura] [date] NULL," +
                "	[Periodicidad] [smallint] NULL" +
                " CONSTRAINT [PK_Patron] PRIMARY KEY CLUSTERED " +
                "(" +
                "	[Codigo] ASC" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]";

            // The same variable is reused for every statement, and each statement goes in its own
            // ExecuteStoreCommand call. If one throws, the method stops, and the statements before
            // it have already been sent to the server.
            db.ExecuteStoreCommand(sqlQry);

            // Default 0 lets inserts leave out the NOT NULL bit flags; without these defaults,
            // such inserts would be rejected.
            sqlQry = "ALTER TABLE [dbo].[Patron] ADD  CONSTRAINT [DF_Patron_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] ADD  CONSTRAINT [DF_Patron_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados]";
            db.ExecuteStoreCommand(sqlQry);

            // Inserts that omit Fk_centro get 1. Since FK_Patron_centros below is enforced, a row
            // with Codigo 1 must exist in Centros for such inserts to succeed. The constraint name
            // is kept literally, so any later drop has to use exactly this name.
            sqlQry = "ALTER TABLE [dbo].[Patron] ADD  CONSTRAINT [DF__Patron___Fk_ce__64C39C64]  DEFAULT ((1)) FOR [Fk_centro]";
            db.ExecuteStoreCommand(sqlQry);

            // Each foreign key is added WITH CHECK, which validates existing rows (none yet, as
            // the table is new) and leaves the key trusted. NULL values in a nullable column are
            // never checked against the referenced table. No ON DELETE action is given, so
            // deleting a referenced canal is refused while a header points at it.
            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Asientos_canales] FOREIGN KEY([fk_canal])" +
                "REFERENCES [dbo].[Asientos_canales] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            // CHECK CONSTRAINT enables the key; the same add-then-enable pair repeats for every
            // foreign key in the method.
            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT [FK_Patron_Asientos_canales]";
            db.ExecuteStoreCommand(sqlQry);

            // Fk_centro is both NOT NULL and constrained, so every header must name an existing
            // center.
            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_centros] FOREIGN KEY([Fk_centro])" +
                "REFERENCES[dbo].[Centros]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_centros]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_cuentas_banco_empresa] FOREIGN KEY([Fk_cuenta_banco_empresa])" +
                "REFERENCES[dbo].[Cuentas_banco_empresa]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_cuentas_banco_empresa]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Divisas] FOREIGN KEY([Divisa])" +
                "REFERENCES[dbo].[Divisas]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Divisas]";
            db.ExecuteStoreCommand(sqlQry);

            // Fk_c_contable_integrada here and the line table's Fk_cuenta_contable further on both
            // point at Asientos_cuentas_contables.
            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Fk_c_contable_integrada] FOREIGN KEY([Fk_c_contable_integrada])" +
                "REFERENCES[dbo].[Asientos_cuentas_contables]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Fk_c_contable_integrada]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Formas_de_pago] FOREIGN KEY([Forma_pago])" +
                "REFERENCES[dbo].[Formas_de_pago]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Formas_de_pago]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Formas_envio] FOREIGN KEY([Forma_envio])" +
                "REFERENCES[dbo].[Formas_envio]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Formas_envio]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_mot_devolucion] FOREIGN KEY([Fk_mot_devolucion])" +
                "REFERENCES[dbo].[Motivos_devolucion]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_mot_devolucion]";
            db.ExecuteStoreCommand(sqlQry);

            // Four columns reference Personas.Codigo: the customer here, then the two
            // Representante columns and the carrier. SQL Server allows several keys to the same
            // table, as long as each has its own name.
            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Personas] FOREIGN KEY([Codigo_cliente])" +
                "REFERENCES[dbo].[Personas]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Personas]";
            db.ExecuteStoreCommand(sqlQry);

            // Both address columns are uniqueidentifiers referencing Personas_direcciones; nothing
            // in this schema ties the chosen address to Codigo_cliente.
            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Personas_direccionesEnvio] FOREIGN KEY([Codigo_direccion_envio])" +
                "REFERENCES[dbo].[Personas_direcciones]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Personas_direccionesEnvio]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Personas_direccionesFiscal] FOREIGN KEY([Codigo_direccion_fiscal])" +
                "REFERENCES[dbo].[Personas_direcciones]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Personas_direccionesFiscal]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Portes] FOREIGN KEY([Porte])" +
                "REFERENCES[dbo].[Portes]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Portes]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Representante1] FOREIGN KEY([Representante1])" +
                "REFERENCES[dbo].[Personas]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Representante1]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Representante2] FOREIGN KEY([Representante2])" +
                "REFERENCES[dbo].[Personas]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Representante2]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron]  WITH CHECK ADD  CONSTRAINT [FK_Patron_Transportista] FOREIGN KEY([Codigo_transportista])" +
                "REFERENCES[dbo].[Personas]([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron] CHECK CONSTRAINT[FK_Patron_Transportista]";
            db.ExecuteStoreCommand(sqlQry);

            // Line table, keyed by a uniqueidentifier Id that the insert must supply, since there
            // is no default. Fk_patron links each line to its header. Serie and Numero are stored
            // again on the line, and nothing here makes them equal to the header's. Amount columns
            // are decimal(15,6), allowing nine integer digits, e.g. 999999999.999999; Valor_irpf
            // uses decimal(6,3), up to 999.999. The Tipo_, Aplicacion_ and Orden tinyint columns
            // take 0 to 255.
            sqlQry = "CREATE TABLE [dbo].[Patron_lineas](" +
                "	[Id] [uniqueidentifier] NOT NULL," +
                "	[Fk_patron] [bigint] NOT NULL," +
                "	[Serie] [nvarchar](4) NOT NULL," +
                "	[Numero] [bigint] NOT NULL," +
                "	[Linea] [smallint] NOT NULL," +
                "	[Articulo] [nvarchar](15) NULL," +
                "	[Articulo_descripcion] [nvarchar](200) NULL," +
                "	[No_inventariable] [bit] NOT NULL," +
                "	[Articulo_kit] [nvarchar](15) NULL," +
                "	[Linea_kit] [smallint] NULL," +
                "	[Precio_coste_articulo] [decimal](15, 6) NULL," +
                "	[Precio_bruto] [decimal](15, 6) NULL," +
                "	[Precio_neto] [decimal](15, 6) NULL," +
                "	[Bultos] [int] NULL," +
                "	[Cantidad] [decimal](15, 6) NULL," +
                "	[Importe_bruto] [decimal](15, 6) NULL," +
                "	[Imp_dto_pp] [decimal](15, 6) NULL," +
                "	[Imp_dto_esp] [decimal](15, 6) NULL," +
                "	[Tipo_calculo_dto1] [tinyint] NULL," +
                "	[Valor_dto1] [decimal](15, 6) NULL," +
                "	[Importe_dto1] [decimal](15, 6) NULL," +
                "	[Tipo_calculo_dto2] [tinyint] NULL," +
                "	[Aplicacion_dto2] [tinyint] NULL," +
                "	[Valor_dto2] [decimal](15, 6) NULL," +
                "	[Importe_dto2] [decimal](15, 6) NULL," +
                "	[Tipo_calculo_comisiones] [tinyint] NULL," +
                "	[Valor_comision1] [decimal](15, 6) NULL," +
                "	[Importe_comision1] [decimal](15, 6) NULL," +
                "	[Valor_comision2] [decimal](15, 6) NULL," +
                "	[Importe_comision2] [decimal](15, 6) NULL," +
                "	[Importe_base] [decimal](15, 6) NULL," +
                "	[Valor_iva] [decimal](5, 2) NULL," +
                "	[Importe_iva] [decimal](15, 6) NULL," +
                "	[Valor_recar] [decimal](5, 2) NULL," +
                "	[Importe_recar] [decimal](15, 6) NULL," +
                "	[Valor_irpf] [decimal](6, 3) NULL," +
                "	[Importe_irpf] [decimal](15, 6) NULL," +
                "	[Importe_otros_impuestos] [decimal](15, 6) NULL," +
                "	[Importe_total_linea] [decimal](15, 6) NULL," +
                "	[Centro_analitico1] [int] NULL," +
                "	[Centro_analitico2] [int] NULL," +
                "	[Codigo_iva] [smallint] NULL," +
                "	[Aplicacion_irpf] [tinyint] NULL," +
                "	[Tipo_doc_asociado] [nvarchar](3) NULL," +
                "	[Serie_doc_asociado] [nvarchar](4) NULL," +
                "	[Numero_doc_asociado] [bigint] NULL," +
                "	[Id_doc_asociado] [uniqueidentifier] NULL," +
                "	[Cantidad_anulada] [decimal](15, 6) NULL," +
                "	[Anular_restante] [bit] NOT NULL," +
                "	[Observaciones] [nvarchar](1000) NULL," +
                "	[Fk_cuenta_contable] [nvarchar](12) NULL," +
                "	[Orden] [tinyint] NULL," +
                " CONSTRAINT [PK_Patron_lineas] PRIMARY KEY CLUSTERED " +
                "(" +
                "	[Id] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]";
            // Patron must already exist at this point, because FK_Patron_lineas_Patron below
            // references it.
            db.ExecuteStoreCommand(sqlQry);

            // Default 0 for the line's two NOT NULL bit flags, so inserts may omit them.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] ADD  CONSTRAINT [DF_Patron_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] ADD  CONSTRAINT [DF_Patron_lineas_Anular_restante]  DEFAULT ((0)) FOR [Anular_restante]";
            db.ExecuteStoreCommand(sqlQry);

            // With ON UPDATE CASCADE, changing an article code in Articulos rewrites Articulo
            // here. Articulo_kit has no cascade, so the same change is refused while any line
            // names that article as its kit.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_Articulos] FOREIGN KEY([Articulo])" +
                "REFERENCES [dbo].[Articulos] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_Articulos]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_ArticulosPadre] FOREIGN KEY([Articulo_kit])" +
                "REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_ArticulosPadre]";
            db.ExecuteStoreCommand(sqlQry);

            // Centro_analitico1 has no cascade, while Centro_analitico2 (next key) has ON UPDATE
            // CASCADE. Changing a center code that appears in the first column is therefore
            // refused, even though the second column would follow the change.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_Centros_analiticos] FOREIGN KEY([Centro_analitico1])" +
                "REFERENCES [dbo].[Centros_analiticos] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_Centros_analiticos]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_Centros_analiticos1] FOREIGN KEY([Centro_analitico2])" +
                "REFERENCES [dbo].[Centros_analiticos] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_Centros_analiticos1]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_cuenta_contable] FOREIGN KEY([Fk_cuenta_contable])" +
                "REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_cuenta_contable]";
            db.ExecuteStoreCommand(sqlQry);

            // Added WITH NOCHECK, so existing rows are not validated and the key starts untrusted;
            // the table is empty here, so no row escapes the rule. ON DELETE CASCADE removes a
            // header's lines when the header is deleted. That delete carries on to each line's
            // taxes, lots and splits through their own cascades below.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Patron_lineas_Patron] FOREIGN KEY([Fk_patron])" +
                "REFERENCES [dbo].[Patron] ([Codigo]) ON UPDATE CASCADE ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            // CHECK CONSTRAINT enables the key for new writes. Without WITH CHECK, it does not
            // re-examine existing rows or mark the key trusted.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_Patron]";
            db.ExecuteStoreCommand(sqlQry);

            // The VAT code cascades on update here, but Patron_ivas and Patron_lineas_impuestos
            // reference Ivas without it. A VAT code change is therefore refused while those tables
            // use the code.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_Ivas] FOREIGN KEY([Codigo_iva])" +
                "REFERENCES [dbo].[Ivas] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas] CHECK CONSTRAINT [FK_Patron_lineas_Ivas]";
            db.ExecuteStoreCommand(sqlQry);

            // VAT totals of a header, one row per Codigo_iva, keyed by a caller-supplied
            // uniqueidentifier. No unique constraint stops two rows with the same header and VAT
            // code.
            sqlQry = "CREATE TABLE [dbo].[Patron_ivas](" +
                "	[Id] [uniqueidentifier] NOT NULL," +
                "    [Fk_patron] [bigint] NOT NULL," +
                "	[Serie] [nvarchar](4) NOT NULL," +
                "	[Numero] [bigint] NOT NULL," +
                "	[Codigo_iva] [smallint] NOT NULL," +
                "	[Importe_bruto] [decimal](15, 6) NULL," +
                "	[Imp_dto_pp] [decimal](15, 6) NULL," +
                "	[Imp_dto_esp] [decimal](15, 6) NULL," +
                "	[Importe_base] [decimal](15, 6) NULL," +
                "	[Valor_iva] [decimal](5, 2) NULL," +
                "	[Importe_iva] [decimal](15, 6) NULL," +
                "	[Valor_recar] [decimal](5, 2) NULL," +
                "	[Importe_recar] [decimal](15, 6) NULL," +
                "	[Valor_irpf] [decimal](5, 2) NULL," +
                "	[Importe_irpf] [decimal](15, 6) NULL," +
                "	[Importe_total] [decimal](15, 6) NULL," +
                " CONSTRAINT [PK_Patron_ivas] PRIMARY KEY CLUSTERED " +
                "(" +
                "	[Id] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlQry);

            // Deleting a header deletes its VAT rows.
            sqlQry = "ALTER TABLE [dbo].[Patron_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_ivas_Patron] FOREIGN KEY([Fk_patron])" +
                "REFERENCES [dbo].[Patron] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_ivas] CHECK CONSTRAINT [FK_Patron_ivas_Patron]";
            db.ExecuteStoreCommand(sqlQry);

            // Codigo_iva is NOT NULL in this table, so every VAT total row names an existing VAT
            // code.
            sqlQry = "ALTER TABLE [dbo].[Patron_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Patron_ivas_Ivas] FOREIGN KEY([Codigo_iva])" +
                "REFERENCES [dbo].[Ivas] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_ivas] CHECK CONSTRAINT [FK_Patron_ivas_Ivas]";
            db.ExecuteStoreCommand(sqlQry);


            // Tax totals of a header, one row per Codigo_impuesto. It uses the same
            // caller-supplied uniqueidentifier key, and likewise nothing makes header plus tax
            // unique.
            sqlQry = "CREATE TABLE [dbo].[Patron_impuestos](" +
                "	[Id] [uniqueidentifier] NOT NULL," +
                "    [Fk_patron] [bigint] NOT NULL," +
                "	[Serie] [nvarchar](4) NOT NULL," +
                "	[Numero] [bigint] NOT NULL," +
                "	[Codigo_impuesto] [smallint] NOT NULL," +
                "	[Importe_base] [decimal](15, 6) NULL," +
                "	[Valor_iva] [decimal](5, 2) NULL," +
                "	[Importe_iva] [decimal](15, 6) NULL," +
                "	[Valor_recargo] [decimal](5, 2) NULL," +
                "	[Importe_recargo] [decimal](15, 6) NULL," +
                "	[Valor_irpf] [decimal](5, 2) NULL," +
                "	[Importe_irpf] [decimal](15, 6) NULL," +
                "	[Importe_total] [decimal](15, 6) NULL," +
                " CONSTRAINT [PK_Patron_impuestos_1] PRIMARY KEY CLUSTERED " +
                "(" +
                "	[Id] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlQry);

            // This key cascades only on update, not on delete. Deleting a header that still has
            // rows here is refused as a whole, including the cascades to its lines and VAT rows,
            // until these rows are removed first.
            sqlQry = "ALTER TABLE [dbo].[Patron_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_impuestos_Patron] FOREIGN KEY([Fk_patron])" +
                "REFERENCES [dbo].[Patron] ([Codigo])" +
                "ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_impuestos] CHECK CONSTRAINT [FK_Patron_impuestos_Patron]";
            db.ExecuteStoreCommand(sqlQry);

            // Codigo_impuesto is NOT NULL, so every row names an existing tax, and deleting that
            // tax is refused while rows use it.
            sqlQry = "ALTER TABLE [dbo].[Patron_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])" +
                "REFERENCES [dbo].[Impuestos] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_impuestos] CHECK CONSTRAINT [FK_Patron_impuestos_Impuestos]";
            db.ExecuteStoreCommand(sqlQry);


            // Tax detail per line, created after Patron_lineas because it references that table.
            // fk_Id_linea is nullable, so a row may exist unattached to any line, and the cascade
            // below never touches such a row. Valor_impuesto is decimal(15,6), wider than the
            // decimal(5,2) percentage columns, and Tipo_valor is a tinyint from 0 to 255.
            sqlQry = "CREATE TABLE [dbo].[Patron_lineas_impuestos](" +
                "	        [Id] [uniqueidentifier] NOT NULL," +
                "	        [fk_Id_linea] [uniqueidentifier] NULL," +
                "	        [Codigo_impuesto] [smallint] NOT NULL," +
                "	        [Cantidad] [decimal](15, 6) NULL," +
                "	        [Tipo_valor] [tinyint] NULL," +
                "	        [Valor_impuesto] [decimal](15, 6) NULL," +
                "	        [Importe_base] [decimal](15, 6) NULL," +
                "	        [Codigo_iva] [smallint] NULL," +
                "	        [Valor_iva] [decimal](5, 2) NULL," +
                "	        [Importe_iva] [decimal](15, 6) NULL," +
                "	        [Valor_recar] [decimal](5, 2) NULL," +
                "	        [Importe_recar] [decimal](15, 6) NULL," +
                "	        [Valor_irpf] [decimal](5, 2) NULL," +
                "	        [Importe_irpf] [decimal](15, 6) NULL," +
                "	        [Aplicacion_irpf] [tinyint] NULL," +
                "	        [Importe_total] [decimal](15, 6) NULL," +
                "         CONSTRAINT [PK_Patron_lineas_impuestos_1] PRIMARY KEY CLUSTERED " +
                "        (" +
                "	        [Id] ASC" +
                "        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                "        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlQry);

            // Deleting a line deletes its tax rows, so a header delete reaches them through the
            // line cascade.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_impuestos_Patron_lineas] FOREIGN KEY([fk_Id_linea])" +
                "            REFERENCES [dbo].[Patron_lineas] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos] CHECK CONSTRAINT [FK_Patron_lineas_impuestos_Patron_lineas]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto]) REFERENCES [dbo].[Impuestos] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos] CHECK CONSTRAINT [FK_Patron_lineas_impuestos_Impuestos]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_impuestos_Ivas] FOREIGN KEY([Codigo_iva])" +
                "            REFERENCES [dbo].[Ivas] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_impuestos] CHECK CONSTRAINT [FK_Patron_lineas_impuestos_Ivas]";
            db.ExecuteStoreCommand(sqlQry);

            // Lot allocations of a line. Lote and Cantidad are NOT NULL, so every allocation names
            // a lot and a quantity. Almacen may be NULL, and in that case it is not checked
            // against Almacenes.
            sqlQry = "CREATE TABLE [dbo].[Patron_lineas_lotes](" +
                "	        [Id] [uniqueidentifier] NOT NULL," +
                "	        [fk_Id_linea] [uniqueidentifier] NULL," +
                "	        [Almacen] [nvarchar](15) NULL," +
                "	        [Lote] [nvarchar](20) NOT NULL," +
                "	        [Lote_etiqueta] [nvarchar](20) NULL," +
                "	        [Precio_coste_lote] [decimal](15, 6) NULL," +
                "	        [Cantidad] [decimal](15, 6) NOT NULL," +
                "	        [Pmp] [decimal](15, 6) NULL," +
                "         CONSTRAINT [PK_Patron_lineas_lotes_1] PRIMARY KEY CLUSTERED " +
                "        (" +
                "	        [Id] ASC" +
                "        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                "        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])" +
                "            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_lotes] CHECK CONSTRAINT [FK_Patron_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(sqlQry);

            // Both update and delete cascade from the line, so removing a line removes its lot
            // allocations; Id here is supplied by the caller.
            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_lotes] WITH CHECK ADD  CONSTRAINT [FK_Patron_lineas_lotes_Patron_lineas] FOREIGN KEY([fk_Id_linea])" +
                "            REFERENCES [dbo].[Patron_lineas] ([Id]) ON UPDATE CASCADE ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_lineas_lotes] CHECK CONSTRAINT [FK_Patron_lineas_lotes_Patron_lineas]";
            db.ExecuteStoreCommand(sqlQry);


            // Cost-center splits of a line. Unlike in the tax and lot tables, fk_linea is NOT NULL
            // here, so every split must belong to an existing line. importe is required and
            // Porcentaje is optional, as decimal(5,2) up to 999.99. Nothing here checks what the
            // splits of a line add up to.
            sqlQry = "CREATE TABLE [dbo].[Patron_repartos](" +
                "	    [id] [uniqueidentifier] NOT NULL," +
                "	    [fk_Codigo_reparto] [smallint] NOT NULL," +
                "	    [importe] [decimal](15, 6) NOT NULL," +
                "	    [fk_linea] [uniqueidentifier] NOT NULL," +
                "	    [Porcentaje] [decimal](5, 2) NULL," +
                "        CONSTRAINT [PK_Patron_repartos] PRIMARY KEY CLUSTERED " +
                "    (" +
                "	    [id] ASC" +
                "    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                "    ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlQry);

            // Changing a distribution code in Asientos_codigos_reparto carries through to these
            // rows.
            sqlQry = "ALTER TABLE [dbo].[Patron_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_repartos_codigos_reparto1] FOREIGN KEY([fk_Codigo_reparto])" +
                "    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo]) ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_repartos] CHECK CONSTRAINT [FK_Patron_repartos_codigos_reparto1]";
            db.ExecuteStoreCommand(sqlQry);

            // Deleting a line deletes its splits, completing the cascade from header to line to
            // split.
            sqlQry = "ALTER TABLE [dbo].[Patron_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Patron_repartos_Patron_lineas] FOREIGN KEY([fk_linea])" +
                "        REFERENCES [dbo].[Patron_lineas] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlQry);

            sqlQry = "ALTER TABLE [dbo].[Patron_repartos] CHECK CONSTRAINT [FK_Patron_repartos_Patron_lineas]";
            db.ExecuteStoreCommand(sqlQry);

        }
    }       
}

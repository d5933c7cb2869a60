/*
 * Extends the partial BBDD class with dated schema-update methods for a SQL Server database,
 * spanning March 2014. Each method builds T-SQL strings one at a time and sends them through
 * db.ExecuteStoreCommand in a fixed order, with no transaction opened in these methods. Order
 * matters inside a method, because later statements use columns, keys and constraints that earlier
 * ones create or remove. It also matters between methods: Actualizacion_2014_03_13_1 reads
 * Op.Lote_etiqueta before Actualizacion_2014_03_14_1 drops it, and the Lotes table from
 * Actualizacion_2014_03_19_1 is the parent for the tables added in the two methods after it.
 */
using CalreNix;
using System;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("05/03/2014")]
        public void Actualizacion_2014_03_05_1()
        {

            // The three flag columns are NOT NULL with a default of 0, so every existing account
            // row gets 0 for each flag when it is added. Cuenta_seccion_credito is nullable and
            // starts as NULL on existing rows.
            string sql = @"ALTER TABLE dbo.Personas_cuentas ADD
            Sepa_19_adeudos bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa19_adeudos DEFAULT 0,
            Sepa_34_transferencias bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa_34_transferencias DEFAULT 0,
            Sepa_58 bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa_58 DEFAULT 0,
            Cuenta_seccion_credito nvarchar(10) NULL";

            db.ExecuteStoreCommand(sql);

            // This foreign key goes before the column changes below. SQL Server refuses to drop or
            // rename a column while a constraint still uses it.
            sql = "ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_Cartera_vencimientos_Cuentas_banco";
            db.ExecuteStoreCommand(sql);

            // The new column is nullable, so it is added as NULL on existing rows and no default
            // constraint is needed.
            sql = "ALTER TABLE dbo.cartera_vencimientos ADD Cuenta_banco_tercero nvarchar(34) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.cartera_vencimientos DROP COLUMN Fk_cuenta_bancaria";
            db.ExecuteStoreCommand(sql);

            // sp_rename with 'COLUMN' renames the column in place and keeps its data. Any SQL or
            // mapping that still uses Fk_cuenta_banco has to use Fk_cuenta_banco_empresa after
            // this runs.
            sql = "EXEC sp_rename N'dbo.cartera_vencimientos.Fk_cuenta_banco', N'Fk_cuenta_banco_empresa', 'COLUMN' ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("06/03/2014")]
        public void Actualizacion_2014_03_06_1()
        {

        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("07/03/2014")]
        public void Actualizacion_2014_03_07_1()
        {

            // The column is nullable with no default, so existing price rows read NULL for
            // Tipo_liq until something sets it.
            string sql = @"ALTER TABLE dbo.Precios_campañas ADD Tipo_liq smallint NULL";                     

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("08/03/2014")]
        public void Actualizacion_2014_03_08_1()
        {

            string sql = @"ALTER TABLE dbo.Series_documentos_pago SET (LOCK_ESCALATION = TABLE)";

            db.ExecuteStoreCommand(sql);
            // The foreign key is removed before the column drop further down. A column cannot be
            // dropped while a key still depends on it.
            sql = @"ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT FK_Pagos_cuenta_Liquidaciones";

            db.ExecuteStoreCommand(sql);
            // The two renames together change Serie into Fk_serie, passing through Tmp_Fk_serie_1.
            // The foreign key added below refers to Fk_serie, so both renames must finish first.
            sql = @"EXECUTE sp_rename N'dbo.Pagos_cuenta.Serie', N'Tmp_Fk_serie_1', 'COLUMN'";

            db.ExecuteStoreCommand(sql);
            // This form has no EXECUTE keyword. T-SQL accepts that only because the call is the
            // first statement in its batch.
            sql = @"sp_rename N'dbo.Pagos_cuenta.Tmp_Fk_serie_1', N'Fk_serie', 'COLUMN'";

            db.ExecuteStoreCommand(sql);
            // SQL Server will not drop a column that still has a default constraint bound to it.
            // These two defaults have to go before Porcentaje_irpf and Importe_iva are dropped.
            sql = @"ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT DF_Pagos_cuenta_Porcentaje_irpf";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT DF_Pagos_cuenta_Importe_iva";

            db.ExecuteStoreCommand(sql);
            // Adding the key checks the existing rows. Any Pagos_cuenta row whose Fk_serie has no
            // matching Serie in Series_documentos_pago makes this statement fail.
            sql = @"ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT FK_Pagos_cuenta_Series_documentos_pago FOREIGN KEY(Fk_serie) REFERENCES dbo.Series_documentos_pago(Serie) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
            // One statement drops all seven columns. It can run only after the constraints above
            // that depend on those columns are gone.
            sql = @"ALTER TABLE dbo.Pagos_cuenta DROP COLUMN Fk_campaña, Fk_seccion, Fk_liquidacion, Numero_liquidacion, Serie_liquidacion, Porcentaje_irpf, Importe_iva";

            db.ExecuteStoreCommand(sql);
            // Only Id is NOT NULL, because the primary key below needs it. Every other column,
            // including the link to the payment, accepts NULL.
            sql = "CREATE TABLE dbo.Pagos_cuenta_lineas(\tId uniqueidentifier NOT NULL,Fk_pago bigint NULL,Fk_liquidacion bigint NULL,Tipo_linea tinyint NULL,Fk_serie_fac_venta nvarchar(4) NULL,Fk_numero_fac_venta bigint NULL,Importe_base decimal(15, 2) NULL,Importe_irpf decimal(15, 2) NULL,Valor_irpf decimal(5, 2) NULL,Importe_total decimal(15, 2) NULL,Fk_vencimiento uniqueidentifier NULL)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            // The clustered primary key on Id is added as a separate statement after the table
            // exists.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT PK_Pagos_cuenta_lineas PRIMARY KEY CLUSTERED (Id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            // Each line points back to its payment through Fk_pago. With NO ACTION, a Pagos_cuenta
            // row cannot be deleted while lines still reference it.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY(Fk_pago) REFERENCES dbo.Pagos_cuenta(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Liquidaciones FOREIGN KEY (Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            // This key has two columns, so a line's invoice reference must match an existing Serie
            // and Numero pair together. If either part is NULL, SQL Server does not check the
            // reference.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Facturas_venta FOREIGN KEY (Fk_serie_fac_venta,Fk_numero_fac_venta) REFERENCES dbo.Facturas_venta(Serie,Numero) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
            // This key is on Fk_vencimiento, so a non-null due date on a payment line must
            // already exist as a cartera_vencimientos id before the line can be inserted.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos FOREIGN KEY(Fk_vencimiento) REFERENCES dbo.cartera_vencimientos(id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);



        }


        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("09/03/2014")]
        public void Actualizacion_2014_03_09_1()
        {

            // Codigo, the barcode, is the primary key. So one barcode belongs to exactly one
            // article, while an article can own many barcodes.
            string sql = @"CREATE TABLE [dbo].[Articulos_codigos_barras]([Codigo] [nvarchar](50) NOT NULL,[Fk_articulo] [nvarchar](15) NOT NULL CONSTRAINT [PK_Articulos_codigos_barras] PRIMARY KEY CLUSTERED  ([Codigo]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            // ON DELETE CASCADE means deleting an article also deletes all of its barcodes.
            sql = @"ALTER TABLE [dbo].[Articulos_codigos_barras]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_codigos_barras_articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);
            // This keeps the foreign key enabled, so later inserts and updates are checked against
            // Articulos.
            sql = "ALTER TABLE [dbo].[Articulos_codigos_barras] CHECK CONSTRAINT [FK_Articulos_codigos_barras_articulos]";

            db.ExecuteStoreCommand(sql);

        }


        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("10/03/2014")]
        public void Actualizacion_2014_03_10_1()
        {
            // Because the column is NOT NULL with DEFAULT(1), every existing barcode row gets 1.
            // The default constraint has no explicit name, so SQL Server gives it a generated one.
            string sql = "ALTER TABLE [dbo].[Articulos_codigos_barras] ADD Cantidad int NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("11/03/2014")]
        public void Actualizacion_2014_03_11_1()
        {

            // The new column is nullable and empty on existing rows. That is why the checked
            // foreign key added next passes at once.
            string sql = @"ALTER TABLE Parametros ADD Serie_alb_venta_tpv nvarchar(4)";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_alb_venta3] FOREIGN KEY([Serie_alb_venta_tpv])REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta3]";

            db.ExecuteStoreCommand(sql);
            // Centros gets its own point-of-sale delivery-note series column. It has the same type
            // and the same target table as the one on Parametros.
            sql = @"ALTER TABLE Centros ADD Fk_serie_alb_venta_tpv nvarchar(4)";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_alb_venta_tpv] FOREIGN KEY([Fk_serie_alb_venta_tpv])REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Centros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta_tpv]";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("12/03/2014")]
        public void Actualizacion_2014_03_12_1()
        {

            // NOT NULL with a NEWID() default gives every existing document row its own new GUID.
            // New rows get one when no Id is supplied. No key or index is created on these Id
            // columns here.
            string sql = @"ALTER TABLE dbo.Facturas_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Facturas_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ped_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Ped_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Pres_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Pres_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ped_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Ped_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Fac_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Fac_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("13/03/2014")]
        public void Actualizacion_2014_03_13_1()
        {

            // All three columns start as NULL, and only Lote and Lote_etiqueta are filled below.
            // Ref_interna stays NULL.
            string sql = @"ALTER TABLE dbo.Op_cierres ADD Lote nvarchar (20) NULL, Lote_etiqueta nvarchar (20) NULL, Ref_interna nvarchar (20) NULL";
            db.ExecuteStoreCommand(sql);
            // The correlated subquery copies each closing's batch label from its Op row. A closing
            // with no matching Op gets NULL. If more than one Op row matched the same Fk_op, the
            // update would fail.
            sql = @"UPDATE Op_cierres SET lote = (select Op.Lote_etiqueta from Op WHERE (Op_cierres.Fk_op = Op.Id))";
            db.ExecuteStoreCommand(sql);
            // This runs after the copy above, so both columns end up holding the same label value.
            sql = @"UPDATE Op_cierres SET lote_etiqueta = lote";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("14/03/2014")]
        public void Actualizacion_2014_03_14_1()
        {
             // The label data was copied into Op_cierres by Actualizacion_2014_03_13_1. That
             // method has to run before this drop, or the values are lost.
             string sql = @"ALTER TABLE Op DROP COLUMN Lote_etiqueta";
             db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("15/03/2014")]
        public void Actualizacion_2014_03_15_1()
        {
             // Nullable column, so existing stock movements keep NULL until something writes a
             // label.
             string sql = @"ALTER TABLE dbo.Movimientos ADD Lote_etiqueta nvarchar(20) NULL";
             db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("17/03/2014")]
        public void Actualizacion_2014_03_17_1()
        {

            // Id is nvarchar(20), the same type as the Fk_persona_tpv column added to
            // Facturas_simpl_cabecera below. The foreign key needs those types to match. The
            // municipality is stored both as a nullable link to Municipios and as free text.
            string sql = @"CREATE TABLE [dbo].[Personas_TPV](
                          [Id] [nvarchar](20) NOT NULL,
                          [Nombre] [nvarchar](200) NOT NULL,
                          [Direccion] [nvarchar](300) NULL,
                            [Codigo_postal] [nvarchar](10) NULL,
                            [Fk_municipio] [uniqueidentifier] NULL,
                            [Municipio] [nvarchar](100) NULL
                          CONSTRAINT [PK_Personas_TPV] PRIMARY KEY CLUSTERED 
                           ([Id]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Personas_TPV]  WITH CHECK ADD  CONSTRAINT [FK_Personas_TPV_Municipios] FOREIGN KEY([Fk_municipio])
                REFERENCES [dbo].[Municipios] ([Id])";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Personas_TPV] CHECK CONSTRAINT [FK_Personas_TPV_Municipios]";

            db.ExecuteStoreCommand(sql);
            // The column is nullable, so existing simplified invoices need no customer. The
            // checked foreign key passes on them.
            sql = @"ALTER TABLE Facturas_simpl_cabecera ADD Fk_persona_tpv nvarchar(20)";

            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_personas_tpv] FOREIGN KEY([Fk_persona_tpv])REFERENCES [dbo].[Personas_TPV] ([Id])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_personas_tpv]";

            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("20/03/2014")]
        public void Actualizacion_2014_03_19_1()
        {

            // Only Id is NOT NULL, and it becomes the clustered primary key next. The center,
            // warehouse, article and lot code are all optional here.
            string sql = @"
        CREATE TABLE dbo.Lotes
	(
	Id uniqueidentifier NOT NULL,
	Fk_centro int NULL,
	Fk_almacen nvarchar(15) NULL,
	Fk_articulo nvarchar(15) NULL,
	Lote nvarchar(20) NULL,
	Fecha_lote datetime NULL,
	Fecha_alta datetime NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            
            sql = @"
ALTER TABLE dbo.Lotes ADD CONSTRAINT
	PK_Lotes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
            db.ExecuteStoreCommand(sql);
           
            // The unique index allows one row per center, warehouse, article and lot code. For
            // example, lot code L1 for article A in center 1, warehouse W can appear only once.
            // SQL Server treats NULLs as equal in a unique index, so rows that share NULLs in the
            // same positions also collide.
            sql = @"
CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes ON dbo.Lotes
	(
	Fk_centro,
	Fk_almacen,
	Fk_articulo,
	Lote
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
            db.ExecuteStoreCommand(sql);

            // ON UPDATE CASCADE carries a change to a center's Codigo into its lots. NO ACTION
            // blocks deleting a center that still has lots.
            sql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	FK_Lotes_Centros FOREIGN KEY
	(
	Fk_centro
	) REFERENCES dbo.Centros
	(
	Codigo) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	FK_Lotes_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);


            // Each variety row must belong to a lot, because Fk_id_lote is NOT NULL. The cascade
            // below removes variety rows when their lot is deleted.
            sql = @"CREATE TABLE dbo.Lotes_variedades
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lote uniqueidentifier NOT NULL,
	Fecha datetime NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";


            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	PK_Lotes_variedades PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	FK_Lotes_variedades_Lotes FOREIGN KEY
	(
	Fk_id_lote
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);

            // Porcentaje is decimal(5, 2), so it holds values up to 999.99 with two decimals.
            sql = @"CREATE TABLE dbo.Lotes_variedades_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes_variedades uniqueidentifier NOT NULL,
	Fk_articulo nvarchar(15) NULL,
	Porcentaje decimal(5, 2) NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	PK_Lotes_variedades_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // This key completes a cascade chain. Deleting a Lotes row removes its
            // Lotes_variedades rows, and those in turn remove their Lotes_variedades_lineas rows.
            sql = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	FK_Lotes_variedades_lineas_Lotes_variedades FOREIGN KEY
	(
	Fk_id_lotes_variedades
	) REFERENCES dbo.Lotes_variedades
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(sql);

            // NO ACTION means an article cannot be deleted or have its Codigo changed while
            // variety lines still reference it.
            sql = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	FK_Lotes_variedades_lineas_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

        }

         /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("21/03/2014")]
         public void Actualizacion_2014_03_20_1() {
             

             // Each treatment records what was applied to a lot. It has a dose and a quantity,
             // each with its own unit, and a price with six decimals next to a two-decimal amount.
             string sql = @"CREATE TABLE dbo.Lotes_tratamientos
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes uniqueidentifier NULL,
	Fecha_hora datetime NULL,
	Fk_usuario int NULL,
	Cantidad_lote decimal(15, 2) NULL,
	Fk_almacen_tra nvarchar(15) NULL,
	Fk_articulo_tra nvarchar(15) NULL,
	Lote_tra nvarchar(20) NULL,
	Dosis decimal(15, 2) NULL,
	Cantidad decimal(15, 2) NULL,
	Fk_tipo_mov_tra nvarchar(4) NULL,
	Fk_unidad_dosis smallint NULL,
	Fk_unidad_cantidad smallint NULL,
	Precio decimal(15, 6) NULL,
	Importe decimal(15, 2) NULL
	)  ON [PRIMARY]";
             db.ExecuteStoreCommand(sql);


             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	PK_Lotes_tratamientos PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

             db.ExecuteStoreCommand(sql);
             
             // Fk_id_lotes is nullable, so a treatment can exist without a lot. When it has one,
             // deleting the lot deletes the treatment.
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Lotes FOREIGN KEY
	(
	Fk_id_lotes
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";

             db.ExecuteStoreCommand(sql);
             
             // Unlike the variety lines, this key cascades updates. Changing an article's Codigo
             // rewrites Fk_articulo_tra in treatments, but deleting the article is still blocked.
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Articulos FOREIGN KEY
	(
	Fk_articulo_tra
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);
             
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Almacenes FOREIGN KEY
	(
	Fk_almacen_tra
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE   NO ACTION 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);

             // Both unit columns point at Unidades through two separately named keys, one for the
             // dose and one for the quantity.
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Unidades_dosis FOREIGN KEY
	(
	Fk_unidad_dosis
	) REFERENCES dbo.Unidades
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);

             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Unidades_cantidad FOREIGN KEY
	(
	Fk_unidad_cantidad
	) REFERENCES dbo.Unidades
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);
             
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Tipos_movimientos FOREIGN KEY
	(
	Fk_tipo_mov_tra
	) REFERENCES dbo.Tipos_movimientos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);
             
             sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Users FOREIGN KEY
	(
	Fk_usuario
	) REFERENCES dbo.Users
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

             db.ExecuteStoreCommand(sql);
         }

        /// <summary>
        /// Sin transactions
        /// </summary>
        [DateTime("22/03/2014")]
         public void Actualizacion_2014_03_22_1()
         {
            
             // Analysis headers hang off a lot in the same way as treatments. They have an
             // optional lot link, the user, a timestamp and the lot quantity at that moment.
             string sql = @"CREATE TABLE dbo.Lotes_analisis
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes uniqueidentifier NULL,
	Fecha_hora datetime NULL,
	Fk_usuario int NULL,
	Cantidad_lote decimal(15, 2) NULL,
	Observaciones nvarchar(2000) NULL
	)  ON [PRIMARY]";

            
             db.ExecuteStoreCommand(sql);

             sql = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	PK_Lotes_analisis PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

             db.ExecuteStoreCommand(sql);

             // Deleting a lot removes its analyses, and through the key on Lotes_analisis_lineas
             // below, their lines as well.
             sql = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	FK_Lotes_analisis_Lotes FOREIGN KEY
	(
	Fk_id_lotes
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";

             db.ExecuteStoreCommand(sql);

             sql = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	FK_Lotes_analisis_Users FOREIGN KEY
	(
	Fk_usuario
	) REFERENCES dbo.Users
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            
             db.ExecuteStoreCommand(sql);

             // Each line holds one measured parameter. Valor is free text up to 50 characters, not
             // a number.
             sql = @"CREATE TABLE dbo.Lotes_analisis_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_lotes_analisis uniqueidentifier NULL,
	Fk_parametro int NULL,
	Valor nvarchar(50) NULL,
	Observaciones nvarchar(1000) NULL
	)  ON [PRIMARY]";

             
             db.ExecuteStoreCommand(sql);

             sql = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	PK_Lotes_analisis_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
             
             db.ExecuteStoreCommand(sql);

             sql = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	FK_Lotes_analisis_lineas_Lotes_analisis FOREIGN KEY
	(
	Fk_lotes_analisis
	) REFERENCES dbo.Lotes_analisis
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";

             db.ExecuteStoreCommand(sql);
             
             // This key cascades deletes from Parametros_analisis. Removing an analysis parameter
             // deletes every line that recorded it, in all analyses.
             sql = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	FK_Lotes_analisis_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
            
             db.ExecuteStoreCommand(sql);
         }

    }

     

}

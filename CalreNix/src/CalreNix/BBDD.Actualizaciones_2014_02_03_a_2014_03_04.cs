/*
 * Holds a run of schema updates for the partial BBDD class. Each is a public parameterless method
 * tagged with a DateTime attribute whose day/month/year string matches the date in its name. Each
 * method builds T-SQL in one local string and sends it through db.ExecuteStoreCommand, one
 * statement at a time, in the order written. One method first reads a constraint name with
 * db.ExecuteStoreQuery. Later methods depend on the schema left by earlier ones, for example a
 * column added on 03/02 is renamed on 08/02 and re-keyed on 15/02, so they must run in date order.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        //AÑADIR ACTUALIZACIONES A PARTIR DE AQUÍ-->>
        #region "Añadir Actualizaciones DE BASE DE DATOS"
            [DateTime("03/02/2014")]
            public void Actualizacion_2014_02_03_1()
            {
                // Seven amount columns are dropped from Liquidaciones_lineas and three are added.
                // Nothing checks whether a column still exists, so a second run against the same
                // database fails at the first DROP, because SQL Server raises an error for a
                // missing column.
                string sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_base";
                db.ExecuteStoreCommand(sql);
                
                sql= @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_final";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_iva";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_irpf";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_bruto";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Imp_ret_antes_impuestos";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Imp_ret_desp_impuestos";
                db.ExecuteStoreCommand(sql);

                // decimal(15,6) keeps 6 of its 15 digits after the point, so the largest value is
                // 999999999.999999, with 9 digits before the point.
                sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Importe_base_penal decimal(15,6)";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Importe_base_ret decimal(15,6)";
                db.ExecuteStoreCommand(sql);
                
                // Codigo_impuesto must exist before the foreign key below can be created on it.
                sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Codigo_impuesto smallint NULL";
                db.ExecuteStoreCommand(sql);

                // WITH CHECK validates existing rows. Every row holds NULL in the column just
                // added, and NULL keys are not checked, so this passes on a populated table.
                sql = @"ALTER TABLE[dbo].[Liquidaciones_lineas] WITH CHECK ADD CONSTRAINT [FK_Liquidaciones_lineas_Impuestos] FOREIGN KEY ([Codigo_impuesto])REFERENCES[dbo].[Impuestos]([Codigo])";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// The NOT NULL change fails if any Hoja_carga_cabecera row still holds NULL in
            /// Fk_centro.
            /// </summary>
            [DateTime("04/02/2014")]
            public void Actualizacion_2014_02_04_1()
            {
                string sql = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Fk_centro int NOT NULL";
                db.ExecuteStoreCommand(sql);

                // All three columns are added in one ALTER and are nullable, so existing rows get
                // NULL in each.
                sql = @"ALTER TABLE Hoja_carga_cabecera ADD 
                Total_palets decimal(15,6) NULL,
                Cantidad_total decimal (15,6) NULL,
                Peso_total decimal (15,6) NULL";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("05/02/2014")]
            public void Actualizacion_2014_02_05_1()
            {
                // decimal(15,2) keeps 2 decimals and up to 13 integer digits.
                string sql = @"ALTER TABLE Liquidaciones_impuestos ADD Cantidad_bruta decimal(15,2)";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones_impuestos ADD Cantidad_neta decimal(15,2)";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("06/02/2014")]
            public void Actualizacion_2014_02_06_1()
            {
                // Serie_pedido is nvarchar(4), the same length as the series keys used elsewhere,
                // such as Series_traspasos.Serie.
                string sql = @"ALTER TABLE Hoja_carga_linea ADD 
                [Serie_pedido] [nvarchar](4) NULL,
	            [Numero_pedido] [bigint] NULL,
	            [Linea_pedido] [smallint] NULL";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("07/02/2014")]
            public void Actualizacion_2014_02_07_1()
            {
                // The old table is dropped with all its rows. Nothing copies its data into
                // Liquidaciones_ivas, which is built fresh with the Cantidad_bruta and
                // Cantidad_neta columns added on 05/02.
                string sql = @"DROP TABLE Liquidaciones_impuestos";
                db.ExecuteStoreCommand(sql);

                // The rate columns are decimal(5,2), so they hold up to 999.99. The primary key of
                // the new table is named PK_Liquidaciones_impuestos_1, and any later statement
                // that refers to it must use that name.
                sql = @"CREATE TABLE [dbo].[Liquidaciones_ivas]([Id] [uniqueidentifier] NOT NULL,[Fk_liquidacion] [bigint] NOT NULL,[Codigo_iva] [smallint] NOT NULL,[Importe_bruto] [decimal](15, 6) NULL,[Importe_ret_antes_imp] [decimal](15, 6) NULL,[Importe_base] [decimal](15, 6) NULL,[Valor_iva] [decimal](5, 2) NULL,[Importe_iva] [decimal](15, 6) NULL,[Valor_recargo] [decimal](5, 2) NULL,[Importe_recargo] [decimal](15, 6) NULL,[Valor_irpf] [decimal](5, 2) NULL,[Importe_irpf] [decimal](15, 6) NULL,[Importe_imp_incluidos] [decimal](15, 6) NULL,[Importe_ret_despues_imp] [decimal](15, 6) NULL,[Importe_final] [decimal](15, 6) NULL,[Cantidad_bruta] [decimal](15, 2) NULL,[Cantidad_neta] [decimal](15, 2) NULL,CONSTRAINT [PK_Liquidaciones_impuestos_1] PRIMARY KEY CLUSTERED ([Id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
                db.ExecuteStoreCommand(sql);

                // Both foreign keys are added only after CREATE TABLE, because the table must
                // exist first.
                sql = @"ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_ivas_ivas] FOREIGN KEY([Codigo_iva]) REFERENCES [dbo].[Ivas] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_ivas_liquidaciones] FOREIGN KEY([Fk_liquidacion]) REFERENCES [dbo].[Liquidaciones] ([Id])";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// The column added on 03/02 as Codigo_impuesto is renamed twice. Its name goes from
            /// Codigo_impuesto to Tmp_Codigo_iva_2 and then to Codigo_iva, so the net effect is one
            /// rename. sp_rename keeps the column's FK_Liquidaciones_lineas_Impuestos constraint,
            /// which is replaced on 15/02.
            /// </summary>
            [DateTime("08/02/2014")]
            public void Actualizacion_2014_02_08_1()
            {
                string sql = @"EXECUTE sp_rename N'dbo.Liquidaciones_lineas.Codigo_impuesto', N'Tmp_Codigo_iva_2', 'COLUMN' ";
                db.ExecuteStoreCommand(sql);

                sql = @"EXECUTE sp_rename N'dbo.Liquidaciones_lineas.Tmp_Codigo_iva_2', N'Codigo_iva', 'COLUMN' ";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("09/02/2014")]
            public void Actualizacion_2014_02_09_1()
            {
                // tinyint holds 0 to 255.
                string sql = @"ALTER TABLE Liquidaciones_ivas ADD Aplicacion_irpf tinyint NULL ";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("10/02/2014")]
            public void Actualizacion_2014_02_10_1()
            {
                // The column is nullable, so existing Liquidaciones rows start with NULL here.
                string sql = @"ALTER TABLE Liquidaciones ADD Importe_recargo decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("11/02/2014")]
            public void Actualizacion_2014_02_11_1()
            {
                // The column is nullable, so existing rows start with NULL here.
                string sql = @"ALTER TABLE Liquidaciones ADD Importe_imp_incluidos decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("12/02/2014")]
            public void Actualizacion_2014_02_12_1()
            {
                // The order matters. Series_traspasos is created before Traspasos, whose
                // FK_Traspasos_Series_traspasos points at it. Traspasos is created before
                // Traspasos_lineas, whose FK_Traspasos_lineas_Traspasos points at it.
                string sql = @"CREATE TABLE [dbo].[Series_traspasos]([Serie] [nvarchar](4) NOT NULL,[Descripcion] [nvarchar](100) NULL,[Ultimo_numero] [bigint] NULL,CONSTRAINT [PK_Series_traspasos] PRIMARY KEY CLUSTERED ([Serie] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
                db.ExecuteStoreCommand(sql);

                sql = @"CREATE TABLE [dbo].Traspasos([Id] [uniqueidentifier] NOT NULL,[Fk_serie] [nvarchar](4) NULL,[Numero] [bigint] NULL,[Fecha] [date] NULL,[Fecha_salida] [date] NULL,[Fecha_llegada] [date] NULL,[Observaciones] [nvarchar](100) NULL,[Fk_centro_origen] [int] NOT NULL,[Fk_centro_destino] [int] NOT NULL,[Estado] [tinyint] NOT NULL,CONSTRAINT [PK_Traspasos] PRIMARY KEY CLUSTERED ([Id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
                db.ExecuteStoreCommand(sql);

                // Both Fk_centro_origen and Fk_centro_destino reference Centros.Codigo, through
                // two constraints that need different names.
                sql = @"ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_centros] FOREIGN KEY([Fk_centro_origen])REFERENCES [dbo].[Centros] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_centrosdestino] FOREIGN KEY([Fk_centro_destino])REFERENCES [dbo].[Centros] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_Series_traspasos] FOREIGN KEY([Fk_serie])REFERENCES [dbo].[Series_traspasos] ([Serie])";
                db.ExecuteStoreCommand(sql);

                sql = @"CREATE TABLE [dbo].Traspasos_lineas([Id] [uniqueidentifier] NOT NULL,[Fk_traspaso] [uniqueidentifier] NULL,[Fk_articulo] [nvarchar](15) NULL,[Fk_almacen] [nvarchar](15) NULL,[Fk_lote] [nvarchar](20) NULL,[Cantidad] [decimal](16, 6) NULL,[Observaciones] [nvarchar](100) NULL,[Linea] [smallint] NULL,[Fk_movimiento] [uniqueidentifier] NULL,CONSTRAINT [PK_Traspasos_lineas] PRIMARY KEY CLUSTERED ([Id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
                db.ExecuteStoreCommand(sql);

                // With ON DELETE CASCADE, deleting a Movimientos row also deletes the transfer
                // lines that point to it.
                sql = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Movimientos] FOREIGN KEY([Fk_movimiento])REFERENCES [dbo].[Movimientos] ([Id]) ON DELETE CASCADE";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Articulos] FOREIGN KEY([Fk_articulo])REFERENCES [dbo].[Articulos] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Almacenes] FOREIGN KEY([Fk_almacen])REFERENCES [dbo].[Almacenes] ([Codigo])";
                db.ExecuteStoreCommand(sql);
                
                // This statement turns on FK_Traspasos_lineas_Articulos, which the WITH CHECK ADD
                // two statements earlier already created enabled.
                sql = @"ALTER TABLE [dbo].[Traspasos_lineas] CHECK CONSTRAINT [FK_Traspasos_lineas_Articulos]";
                db.ExecuteStoreCommand(sql);

                // Deleting a Traspasos row also deletes its lines, through ON DELETE CASCADE.
                sql = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Traspasos] FOREIGN KEY([Fk_traspaso]) REFERENCES [dbo].[Traspasos] ([Id]) ON DELETE CASCADE";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("13/02/2014")]
            public void Actualizacion_2014_02_13_1()
            {
                // Existing Importe_penal values are converted to decimal(15,6). A value with more
                // than 9 integer digits overflows and the statement fails.
                string sql = @"ALTER TABLE Liquidaciones_lineas ALTER COLUMN Importe_penal decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones_lineas ADD Importe_bonif decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones ADD Importe_antes_penal decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones ADD Importe_bonif decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones ADD Importe_penal decimal(15,6) NULL";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// The centre column moves from the header table Liquidaciones to its lines. Its
            /// default and foreign key must be dropped first, because SQL Server will not drop a
            /// column that a constraint is still bound to.
            /// </summary>
            [DateTime("14/02/2014")]
            public void Actualizacion_2014_02_14_1()
            {
                // SQL Server gives unnamed defaults a generated name with a varying suffix, so the
                // name is searched for by pattern. In LIKE, each underscore matches any single
                // character.
                string sql = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Liquidaciones') AND name like '%DF__Liquidaci__Fk_ce_%'";
                var nombreDefualtCentro = db.ExecuteStoreQuery<string>(sql);

                // If no default matches, FirstOrDefault gives null. The string then ends in DROP
                // CONSTRAINT with no name, and the command fails.
                sql = @"ALTER TABLE dbo.Liquidaciones DROP CONSTRAINT " + nombreDefualtCentro.FirstOrDefault();
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones DROP CONSTRAINT Fk_Liquidaciones_centros";
                db.ExecuteStoreCommand(sql);

                // The line column is added nullable, filled from each line's header and then made
                // NOT NULL, all before the header column is dropped, so the centre moves with its
                // data.
                sql = @"ALTER TABLE Liquidaciones_lineas ADD Fk_centro int NULL";
                db.ExecuteStoreCommand(sql);

                // A line whose Fk_liquidacion has no matching header keeps NULL. In that case the
                // NOT NULL change below fails, and the header column is never dropped.
                sql = @"UPDATE l SET l.Fk_centro = c.Fk_centro FROM Liquidaciones_lineas l INNER JOIN Liquidaciones c ON c.Id = l.Fk_liquidacion";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones_lineas ALTER COLUMN Fk_centro int NOT NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Liquidaciones DROP COLUMN Fk_centro";
                db.ExecuteStoreCommand(sql);
                
                // The new foreign key is added last, after every line holds a centre. Because it
                // is created checked, each Fk_centro must exist in Centros.Codigo.
                sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	            FK_Liquidaciones_lineas_centros FOREIGN KEY
	            (
	            Fk_centro
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// This drops the key to Impuestos created on 03/02, which is still on the column
            /// renamed on 08/02. The key is re-created against Ivas, and since the new key is
            /// checked, each existing Codigo_iva must exist in Ivas.Codigo.
            /// </summary>
            [DateTime("15/02/2014")]
            public void Actualizacion_2014_02_15_1()
            {
                string sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Impuestos";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	            FK_Liquidaciones_lineas_ivas FOREIGN KEY
	            (
	            Codigo_iva
	            ) REFERENCES dbo.Ivas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("16/02/2014")]
            public void Actualizacion_2014_02_16_1()
            {
                // Both address columns are added nullable in one ALTER, and then each gets its own
                // key to Personas_direcciones.Codigo.
                string sql = @"ALTER TABLE dbo.Liquidaciones ADD Fk_direccion_fiscal uniqueidentifier NULL,Fk_direccion_envio uniqueidentifier NULL";
                db.ExecuteStoreCommand(sql);
                sql = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Personas_direcciones_envio FOREIGN KEY (Fk_direccion_envio) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
                db.ExecuteStoreCommand(sql);
                sql = @" ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Personas_direcciones_fiscal FOREIGN KEY (Fk_direccion_fiscal) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("17/02/2014")]
            public void Actualizacion_2014_02_17_1()
            {
                // Dropping Porte discards its values. Fk_portes starts as NULL for each row, and
                // its key is checked against Portes.Codigo.
                string sql = @"ALTER TABLE Hoja_carga_cabecera DROP COLUMN Porte";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Hoja_carga_cabecera ADD Fk_portes nvarchar(8)";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Portes] FOREIGN KEY([Fk_portes])REFERENCES [dbo].[Portes] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Portes]";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// A foreign key cannot be altered in place. To switch to cascading updates and
            /// deletes, it is dropped and re-created under the same name, which is free again once
            /// the drop succeeds.
            /// </summary>
            [DateTime("18/02/2014")]
            public void Actualizacion_2014_02_18_1()
            {
                string sql = @"ALTER TABLE dbo.Liquidaciones_retenciones DROP CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones";
                db.ExecuteStoreCommand(sql);

                // With this key, deleting a Liquidaciones row deletes its retention rows, and a
                // changed Liquidaciones.Id is copied into them.
                sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones FOREIGN KEY(Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  CASCADE ON DELETE  CASCADE";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("19/02/2014")]
            public void Actualizacion_2014_02_19_1()
            {
                // This follows the add, key, check pattern of 17/02. Serie_alb_venta_hoja_carga is
                // nvarchar(4) and must match a Series_albaranes_venta.Serie.
                string sql = @"ALTER TABLE Parametros ADD Serie_alb_venta_hoja_carga nvarchar(4)";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_alb_venta2] FOREIGN KEY([Serie_alb_venta_hoja_carga])REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta2]";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("20/02/2014")]
            public void Actualizacion_2014_02_20_1()
            {
                // The primary key is made of three columns, so each line of a settlement holds at
                // most one value per Parametro.
                string sql = @"CREATE TABLE [dbo].[Liquidaciones_lineas_param]([Fk_liquidacion] [bigint] NOT NULL,[Linea] [int] NOT NULL,[Parametro] [int] NOT NULL,[Valor] [nvarchar](200) NULL,CONSTRAINT [PK_Liquidaciones_lineas_param] PRIMARY KEY CLUSTERED  ([Fk_liquidacion] ASC,[Linea] ASC,[Parametro] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
                db.ExecuteStoreCommand(sql);

                // The referenced pair (Fk_liquidacion, Linea) in Liquidaciones_lineas must already
                // be its primary key or unique constraint, otherwise SQL Server rejects the key.
                sql = @"ALTER TABLE dbo.Liquidaciones_lineas_param ADD CONSTRAINT FK_Liquidaciones_lineas_param_Liquidaciones_lineas FOREIGN KEY(Fk_liquidacion,linea) REFERENCES dbo.Liquidaciones_lineas(Fk_liquidacion,linea) ON UPDATE  CASCADE ON DELETE  CASCADE";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// This gives the IVA rows the same cascade the retentions got on 18/02. Deleting a
            /// Liquidaciones row then deletes its Liquidaciones_ivas rows.
            /// </summary>
            [DateTime("21/02/2014")]
            public void Actualizacion_2014_02_21_1()
            {
                string sql = @"ALTER TABLE dbo.Liquidaciones_ivas DROP CONSTRAINT FK_Liquidaciones_ivas_liquidaciones";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_ivas_liquidaciones] FOREIGN KEY([Fk_liquidacion]) REFERENCES [dbo].[Liquidaciones] ([Id]) ON UPDATE  CASCADE ON DELETE  CASCADE";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// With this key in cascade mode, deleting one Liquidaciones row deletes its lines.
            /// Through the keys of 20/02 and 23/02, it then also deletes those lines' rows in
            /// Liquidaciones_lineas_param and Liquidaciones_parametros.
            /// </summary>
            [DateTime("22/02/2014")]
            public void Actualizacion_2014_02_22_1()
            {
                string sql = @"ALTER TABLE dbo.Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Liquidaciones";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Liquidaciones_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_lineas_Liquidaciones] FOREIGN KEY([Fk_liquidacion]) REFERENCES [dbo].[Liquidaciones] ([Id]) ON UPDATE  CASCADE ON DELETE  CASCADE";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("23/02/2014")]
            public void Actualizacion_2014_02_23_1()
            {
                // This drops and re-creates the key with the same name so that changes to a line's
                // key pair cascade to Liquidaciones_parametros.
                string sql = @"ALTER TABLE dbo.Liquidaciones_parametros DROP CONSTRAINT FK_Liquidaciones_parametros_Liquidaciones_lineas";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
                db.ExecuteStoreCommand(sql);


            }

            [DateTime("24/02/2014")]
            public void Actualizacion_2014_02_24_1()
            {
                // The column and table names contain ñ, which the verbatim C# string passes
                // through unchanged.
                string sql = @"ALTER TABLE Parametros ADD Fk_campaña_actual int NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK
                ADD  CONSTRAINT [FK_Parametros_campaña_actual] FOREIGN KEY([Fk_campaña_actual])
                    REFERENCES [dbo].[Campañas] ([Codigo])";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// The NOT NULL change fails if any Traspasos row was saved without a Numero.
            /// </summary>
            [DateTime("25/02/2014")]
            public void Actualizacion_2014_02_25_1()
            {
                string sql = @"ALTER TABLE Traspasos ALTER COLUMN Numero bigint NOT NULL";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("26/02/2014")]
            public void Actualizacion_2014_02_26_1()
            {
                // The header key is uniqueidentifier to match Hoja_carga_cabecera.Id, and each
                // non-null value must exist there.
                string sql = @"ALTER TABLE Alb_venta ADD Fk_hoja_carga_cabecera uniqueidentifier";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Alb_venta]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_hoja_carga_cabecera] FOREIGN KEY([Fk_hoja_carga_cabecera])REFERENCES [dbo].[Hoja_carga_cabecera] ([Id])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Alb_venta] CHECK CONSTRAINT [FK_Alb_venta_hoja_carga_cabecera]";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// All three new columns are nullable. Lote_defecto_tpv has the same nvarchar(20)
            /// length as the Fk_lote column of Traspasos_lineas.
            /// </summary>
            [DateTime("27/02/2014")]
            public void Actualizacion27_02_2014()
            {
                string sql = @"ALTER TABLE Articulos ADD Seleccion_lotes_tpv tinyint NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Articulos ADD Opciones_fifo_tpv tinyint NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE Parametros ADD Lote_defecto_tpv nvarchar(20) NULL";
                db.ExecuteStoreCommand(sql);
            }
            
            [DateTime("28/02/2014")]
            public void Actualizacion_2014_02_28_1()
            {
                // The new column must be the same type as Formas_de_pago.Codigo for the key below
                // to be accepted.
                string sql = @"ALTER TABLE Parametros ADD Fk_forma_pago_tpv int";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Formas_pago] FOREIGN KEY([Fk_forma_pago_tpv])REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Formas_pago]";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("01/03/2014")]
            public void Actualizacion_2014_03_01_1()
            {
                // The column is added nullable, so existing settlements have no payment method
                // until one is set.
                string sql = @"ALTER TABLE dbo.Liquidaciones ADD Fk_forma_pago int NULL";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Formas_de_pago FOREIGN KEY (Fk_forma_pago) REFERENCES dbo.Formas_de_pago(Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
                db.ExecuteStoreCommand(sql);
            }

            /// <summary>
            /// Renaming a table keeps its constraints under their old names. That is why the drop
            /// below looks up FK_Facturas_simpl_impuestos_Impuestos on the table's new name, and
            /// why the methods of 03/03 and 04/03 rename the remaining key and primary key.
            /// </summary>
            [DateTime("02/03/2014")]
            public void Actualizacion_2014_03_02_1()
            {
                string sql = @"EXEC sp_rename N'dbo.Facturas_simpl_impuestos', N'Facturas_simpl_ivas'";
                db.ExecuteStoreCommand(sql);

                // The IF EXISTS guard turns the drop into a no-op when that key is absent, so the
                // method continues to the column rename.
                sql = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Facturas_simpl_impuestos_Impuestos]') AND parent_object_id = OBJECT_ID(N'[dbo].[Facturas_simpl_ivas]'))
                            ALTER TABLE [dbo].[Facturas_simpl_ivas] DROP CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos]";
                db.ExecuteStoreCommand(sql);

                sql = @"EXEC sp_rename N'dbo.Facturas_simpl_ivas.Codigo_impuesto', N'Codigo_iva', 'COLUMN' ";
                db.ExecuteStoreCommand(sql);

                // The key to Ivas is checked when added, so every existing Codigo_iva must be an
                // Ivas.Codigo.
                sql = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_ivas_Ivas] FOREIGN KEY([Codigo_iva])
            REFERENCES [dbo].[Ivas] ([Codigo])";
                db.ExecuteStoreCommand(sql);

                sql = @"ALTER TABLE [dbo].[Facturas_simpl_ivas] CHECK CONSTRAINT [FK_Facturas_simpl_ivas_Ivas]";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("03/03/2014")]
            public void Actualizacion_2014_03_03_1()
            {
                // sp_rename on a schema-qualified constraint name renames the key that links the
                // IVA rows to their header, keeping its columns and behaviour.
                string sql = @"EXEC sp_rename 'dbo.FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera', 'FK_Facturas_simpl_ivas_Facturas_simpl_cabecera'";
                db.ExecuteStoreCommand(sql);
            }

            [DateTime("04/03/2014")]
            public void Actualizacion_2014_03_04_1()
            {
                // This renames the primary key constraint the same way, giving its name the new
                // table name.
                string sql = @"EXEC sp_rename 'dbo.PK_Facturas_simpl_impuestos', 'PK_Facturas_simpl_ivas'";
                db.ExecuteStoreCommand(sql);
            }
            #endregion


    }
}

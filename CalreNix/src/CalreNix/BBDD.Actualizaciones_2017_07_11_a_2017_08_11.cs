/*
 * Adds and reshapes SQL Server tables, columns and foreign keys, one schema step per method, for
 * areas such as purchase-order line lots, Ped_venta_previo, Liquidaciones, Pagos_cuenta,
 * Alb_compra_previo, Libros_movimientos and Articulos. Each public method carries a
 * DateTimeAttribute and sends one or more T-SQL batches through db.ExecuteStoreCommand, ignoring
 * the returned row count. Many steps build on earlier ones, so the methods must run in file order.
 * For example, a table is created before later steps alter it, tables gain their foreign keys in a
 * later method, and constraints are dropped under names given by earlier methods. No method checks
 * whether an object already exists, so running a non-empty step a second time fails on a duplicate
 * or missing name.
 */
using System.Data.Entity;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {

        /// <summary>
        /// Creates the lot table for purchase-order lines, then adds its two foreign keys as
        /// separate commands. Apart from Id, only Lote and Cantidad are required columns.
        /// </summary>
        [DateTimeAttribute("11/07/2017")]
        public void Actualizacion_2017_07_11()
        {
            string sql = @"CREATE TABLE [dbo].[Ped_compra_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            [Pmp_lote] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Ped_compra_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            // Nothing in the method catches errors, so a failure here surfaces as an exception and
            // neither foreign key below is attempted.
            db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE means deleting a Ped_compra_lineas row also deletes its lot rows,
            // and a changed line Id is copied into fk_Id_linea. Because fk_Id_linea is nullable, a
            // lot row with no line is allowed and is not checked.
            sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_compra_lineas_lotes_Ped_compra_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Ped_compra_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // No referential action is given, so SQL Server applies NO ACTION: an Almacenes Codigo
            // still used by a lot row cannot be deleted or changed.
            sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_compra_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Alters the table created by the previous method, so it must run after it. All six new
        /// columns are nullable, so existing rows need no values.
        /// </summary>
        [DateTimeAttribute("13/07/2017")]
        public void Actualizacion_2017_07_13()
        {
            string sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes] ADD
                        [Añada] [int] NULL,
                        [Grado] [decimal](5, 2) NULL,
                        [Fecha_caducidad] [datetime] NULL,
                        [Fecha_consumo_preferente] [datetime] NULL,
                        [Fecha_lote] [datetime] NULL,
                        [Grado_oficial] [decimal](5, 2) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("14/07/2017")]
        public void Actualizacion_2017_07_14()
        {
            // Tramitar is NOT NULL with a named DEFAULT, so SQL Server fills every existing
            // Ped_venta_previo row with 1 while adding the column. Without the default, this ALTER
            // would fail on a table that already has rows.
            string sql = @"ALTER TABLE [dbo].[Ped_venta_previo] ADD
                        [Tramitar] BIT NOT NULL CONSTRAINT DF_Ped_venta_previo_tramitar DEFAULT(1)";

            db.ExecuteStoreCommand(sql);

            // Fk_prepedido has to be nullable because the foreign key added next uses ON DELETE
            // SET NULL.
            sql = @"ALTER TABLE [dbo].[Ped_venta] ADD
                        [Fk_prepedido] Uniqueidentifier NULL";

            db.ExecuteStoreCommand(sql);

            // Deleting a Ped_venta_previo row clears Fk_prepedido in the Ped_venta rows that point
            // to it, instead of deleting them or blocking the delete. A changed Id is copied
            // through by ON UPDATE CASCADE.
            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                FK_Ped_venta_Ped_venta_previo FOREIGN KEY
	                (
	                Fk_prepedido
	                ) REFERENCES dbo.Ped_venta_previo
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  SET NULL ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("15/07/2017")]
        public void Actualizacion_2017_07_15()
        {
        }

        [DateTimeAttribute("16/07/2017")]
        public void Actualizacion_2017_07_16()
        {
            // One batch holds three ALTER TABLE statements, separated by semicolons, that touch
            // three different tables. All of the added columns are nullable.
            string sql = @"ALTER TABLE dbo.Declaracio_resum_collita ADD
	            Altres_UE_VE_com decimal(15, 3) NULL,
	            Altres_UE_aux1_com decimal(15, 3) NULL,
	            Altres_UE_aux2_com decimal(15, 3) NULL,
	            Altres_UE_total decimal(15, 3) NULL,
	            Altres_UE_VE_preu decimal(15, 3) NULL,
	            Altres_UE_aux1_preu decimal(15, 3) NULL,
	            Altres_UE_aux2_preu decimal(15, 3) NULL;
                ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                Promocion bit NULL;
                ALTER TABLE dbo.Ped_venta_previo ADD
	                Pedido_cliente nvarchar(50) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("17/07/2017")]
        public void Actualizacion_2017_07_17()
        {
            // Two independent commands on unrelated tables. If the first one fails, its exception
            // stops the second from running.
            string sql = @"ALTER TABLE dbo.Ped_venta_previo ADD Fecha_entrega date NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_compra ADD Fecha_modificacion datetime NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("18/07/2017")]
        public void Actualizacion_2017_07_18()
        {
        }

        [DateTimeAttribute("19/07/2017")]
        public void Actualizacion_2017_07_19()
        {
            // Adds the same nullable nvarchar(20) Codigo_retencion column to two tables in
            // separate commands.
            string sql = @"ALTER TABLE dbo.Retenciones ADD Codigo_retencion nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD Codigo_retencion nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("20/07/2017")]
        public void Actualizacion_2017_07_20()
        {
            // Four single-column commands add nullable *_liq_rectificada fields to Liquidaciones.
            // None depends on another, but a failure stops the ones after it.
            string sql = @"ALTER TABLE dbo.Liquidaciones ADD Serie_liq_rectificada nvarchar(4) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD Id_liq_rectificada bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD Numero_liq_rectificada bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD Fecha_liq_rectificada datetime NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("21/07/2017")]
        public void Actualizacion_2017_07_21()
        {
            string sql = @"ALTER TABLE dbo.Liquidaciones ADD Importe_pagos_cuenta decimal(15, 2) NULL";

            db.ExecuteStoreCommand(sql);

            // The table is created without a primary key. The next command adds one as a
            // separately named constraint, which a later drop or re-creation would refer to.
            sql = @"CREATE TABLE dbo.Liquidaciones_pagos_asociados	(
	                                Id uniqueidentifier NOT NULL,
	                                Fk_vencimiento uniqueidentifier NULL,
	                                Fk_liquidacion bigint NULL,
	                                Importe decimal(15, 2) NULL
	                                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                                PK_Liquidaciones_pagos_asociados PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // With NO ACTION for both update and delete, a cartera_vencimientos row that still has
            // rows here cannot be deleted, and its id cannot be changed.
            sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
                                FK_Liquidaciones_pagos_asociados_cartera_vencimientos FOREIGN KEY
                                (
                                    Fk_vencimiento
                                ) REFERENCES dbo.cartera_vencimientos
                                (
                                    id
                                ) ON UPDATE  NO ACTION
                                ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

            // Same NO ACTION rule toward Liquidaciones. A later method drops this constraint by
            // this exact name and recreates it with cascading actions, so the name must stay as
            // written.
            sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                            FK_Liquidaciones_pagos_asociados_Liquidaciones FOREIGN KEY
	                            (
	                            Fk_liquidacion
	                            ) REFERENCES dbo.Liquidaciones
	                            (
	                            Id
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("22/07/2017")]
        public void Actualizacion_2017_07_22()
        {
            // Adds four nullable columns to the table created in the previous method, so this step
            // must follow it.
            string sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD
	                            Serie_pago nvarchar(4) NULL,
	                            Numero_pago bigint NULL,
	                            Fecha_pago datetime NULL,
	                            Fk_pago bigint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("23/07/2017")]
        public void Actualizacion_2017_07_23()
        {
            // Adds a single-column link to Pagos_cuenta(Id). The next method drops both this
            // constraint and this column by name, so it expects both to exist.
            string sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
	                                Fk_pago_cuenta bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	                                FK_cartera_vencimientos_Pagos_cuenta FOREIGN KEY
	                                (
	                                Fk_pago_cuenta
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("24/07/2017")]
        public void Actualizacion_2017_07_24()
        {
            // Drops this constraint so the Pagos_cuenta links can be reshaped. It is added back at
            // the end of this method with the same name and column.
            string sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas DROP CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta";

            db.ExecuteStoreCommand(sql);

            // This constraint must go before Fk_pago_cuenta is dropped further down, because SQL
            // Server refuses to drop a column that a constraint depends on.
            sql = @"ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_cartera_vencimientos_Pagos_cuenta";

            db.ExecuteStoreCommand(sql);

            // A foreign key may only reference columns that form a primary key or a unique
            // constraint or index, so this unique index on (Fk_serie, Numero) must exist before
            // the composite key below. Creating it also fails if Pagos_cuenta already holds two
            // rows with the same pair.
            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Pagos_cuenta ON dbo.Pagos_cuenta
	                                (
	                                Fk_serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // This constraint is dropped and is not recreated anywhere in this method.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas DROP CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos1";

            db.ExecuteStoreCommand(sql);

            // Both new columns are nullable, and the composite foreign key that follows does not
            // check a row where either of them is null.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
	                                Fk_serie_pago_cuenta nvarchar(4) NULL,
	                                Fk_numero_pago_cuenta bigint NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	                                FK_cartera_vencimientos_Pagos_cuenta1 FOREIGN KEY
	                                (
	                                Fk_serie_pago_cuenta,
	                                Fk_numero_pago_cuenta
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Fk_serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

            // This drop succeeds only because the column's foreign key was removed above. Any
            // values stored in the column are lost.
            sql = @"ALTER TABLE dbo.cartera_vencimientos DROP COLUMN Fk_pago_cuenta";

            db.ExecuteStoreCommand(sql);

            // Re-adds the constraint dropped at the start, with NO ACTION. A later method drops it
            // again by this name and recreates it with cascades.
            sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
	                                FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY
	                                (
	                                Fk_pago
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("25/07/2017")]
        public void Actualizacion_2017_07_25()
        {
            // SQL Server cannot change a foreign key's referential actions in place, so the
            // constraint is dropped and recreated under the same name. After this, deleting a
            // Liq_plantillas row deletes its lines, and a changed Id is copied into Fk_id.
            string sql = @"ALTER TABLE dbo.Liq_plantillas_lineas DROP CONSTRAINT FK_Liq_plantillas_lineas_Liq_plantillas";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	                            FK_Liq_plantillas_lineas_Liq_plantillas FOREIGN KEY
	                            (
	                            Fk_id
	                            ) REFERENCES dbo.Liq_plantillas
	                            (
	                            Id
	                            ) ON UPDATE  CASCADE 
	                             ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("26/07/2017")]
        public void Actualizacion_2017_07_26()
        {
            // Adds columns to two tables in one batch. Fk_empresa must exist before the next
            // command can attach its foreign key to Empresas(Codigo).
            string sql = @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Dto_adic1 decimal(15, 2) NULL,
	                                Dto_adic2 decimal(15, 2) NULL;
                                    ALTER TABLE dbo.Ped_venta_previo ADD
	                                    Dias_entrega smallint NULL,
	                                    Fk_empresa int NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta_previo ADD CONSTRAINT
	                                FK_Ped_venta_previo_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("27/07/2017")]
        public void Actualizacion_2017_07_27()
        {
            // A nullable tinyint, so Tipo_precio holds a value from 0 to 255, or null.
            string sql = @"ALTER TABLE dbo.Alb_compra ADD Tipo_precio tinyint NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("28/07/2017")]
        public void Actualizacion_2017_07_28()
        {
            // Existing Articulos rows receive 0 through the named default. That default is what
            // allows a NOT NULL column to be added to a table that already has rows.
            string sql = @"ALTER TABLE dbo.Articulos ADD No_incluir_pesos_listados BIT NOT NULL CONSTRAINT DF_Articulos_No_incluir_pesos_listados DEFAULT (0)";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("29/07/2017")]
        public void Actualizacion_2017_07_29()
        {
            // Six nullable columns, pairing an nvarchar(30) user with a datetime for each of
            // propuesta, validacion and finalizacion.
            string sql = @"ALTER TABLE dbo.Copages ADD
	Usuario_propuesta nvarchar(30) NULL,
	Usuario_validacion nvarchar(30) NULL,
	Usuario_finalizacion nvarchar(30) NULL,
	Fecha_propuesta datetime NULL,
	Fecha_validacion datetime NULL,
	Fecha_finalizacion datetime NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("30/07/2017")]
        public void Actualizacion_2017_07_30()
        {
            // Two CREATE TABLE statements run in one batch without a separator, which T-SQL
            // accepts. Neither table gets foreign keys here, so Fk_alb_compra_previo and the other
            // links stay unchecked until the next method runs.
            string sql = @"CREATE TABLE [dbo].[Alb_compra_previo](
	                    [Id] [uniqueidentifier] NOT NULL,
	                    [Fecha_hora] [datetime] NOT NULL,
	                    [Fk_proveedor] [nvarchar](15) NOT NULL,
	                    [Fk_persona] [nvarchar](15) NULL,
	                    [Observaciones] [nvarchar](200) NULL,
	                    [Estado] [smallint] NOT NULL,
	                    [Tramitar] [bit] NOT NULL,
	                    [Pedido_proveedor] [nvarchar](50) NULL,
	                    [Fk_empresa] [int] NULL,
	                    [Serie_pedido] [nvarchar](4)NULL,
	                    [Numero_pedido] [bigint]NULL,
                     CONSTRAINT [PK_Alb_compra_previo] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    CREATE TABLE [dbo].[Alb_compra_previo_lineas](
	                    [Id] [uniqueidentifier] NOT NULL,
	                    [Fk_alb_compra_previo] [uniqueidentifier] NOT NULL,
	                    [Fk_articulo] [nvarchar](15) NOT NULL,
	                    [Cantidad] [decimal](15, 2) NOT NULL,
	                    [Observaciones] [nvarchar](500) NULL,
	                    [Precio] [decimal](15, 2) NULL,
	                    [Cajas] [int] NULL,
	                    [Fk_ped_compra_linea][uniqueidentifier] NULL,
                     CONSTRAINT [PK_Alb_compra_previo_lineas] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            // If either table already exists, the batch fails with an exception.
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("31/07/2017")]
        public void Actualizacion_2017_07_31()
        {
            // Fk_persona and Fk_proveedor both reference Personas(Codigo). The composite key is
            // accepted only if Ped_compra has a primary key or unique constraint on exactly
            // (Serie, Numero), and a row with a null Serie_pedido or Numero_pedido is not checked.
            string sql = @"ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Personas FOREIGN KEY
	                    (
	                    Fk_persona
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Personas1 FOREIGN KEY
	                    (
	                    Fk_proveedor
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                        ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Ped_compra FOREIGN KEY
	                    (
	                    Serie_pedido,
	                    Numero_pedido
	                    ) REFERENCES dbo.Ped_compra
	                    (
	                    Serie,
	                    Numero
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";

            // If any of the four constraints fails, the exception also stops the line constraints
            // below from being added.
            db.ExecuteStoreCommand(sql);

            // Lines reference their header with NO ACTION, so deleting an Alb_compra_previo row
            // fails while it still has lines, and the lines must be deleted first.
            sql = @"ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                    FK_Alb_compra_previo_lineas_Alb_compra_previo FOREIGN KEY
	                    (
	                    Fk_alb_compra_previo
	                    ) REFERENCES dbo.Alb_compra_previo
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                    FK_Alb_compra_previo_lineas_Ped_compra_lineas FOREIGN KEY
	                    (
	                    Fk_ped_compra_linea
	                    ) REFERENCES dbo.Ped_compra_lineas
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("01/08/2017")]
        public void Actualizacion_2017_08_01()
        {
            // Drops and recreates the composite key with CASCADE. Changing an Alb_venta's (Serie,
            // Numero) then updates its Alb_venta_ivas rows, and deleting the Alb_venta deletes
            // them. The DROP fails if no constraint of this name exists.
            var sql = @"ALTER TABLE dbo.Alb_venta_ivas
	                        DROP CONSTRAINT FK_Alb_venta_ivas_Alb_venta;
                        ALTER TABLE dbo.Alb_venta_ivas ADD CONSTRAINT
	                        FK_Alb_venta_ivas_Alb_venta FOREIGN KEY
	                        (
	                        Serie,
	                        Numero
	                        ) REFERENCES dbo.Alb_venta
	                        (
	                        Serie,
	                        Numero
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  CASCADE 
	                        ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("02/08/2017")]
        public void Actualizacion_2017_08_02()
        {
            // Relies on the constraint that an earlier method in this class recreated with NO
            // ACTION under this name. After this step, deleting a Pagos_cuenta row also deletes
            // its Pagos_cuenta_lineas rows.
            var sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas
                         DROP CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta;

                        ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
                        FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY
                        (Fk_pago) REFERENCES dbo.Pagos_cuenta
                        ( Id ) ON UPDATE CASCADE
                            ON DELETE  CASCADE";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("03/08/2017")]
        public void Actualizacion_2017_08_03()
        {
            // Replaces the NO ACTION key created earlier in this class with cascading actions.
            // Deleting a Liquidaciones row then deletes its Liquidaciones_pagos_asociados rows
            // instead of failing.
            var sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados
	                    DROP CONSTRAINT FK_Liquidaciones_pagos_asociados_Liquidaciones;

                    ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                    FK_Liquidaciones_pagos_asociados_Liquidaciones FOREIGN KEY
	                    (
	                    Fk_liquidacion
	                    ) REFERENCES dbo.Liquidaciones
	                    (
	                    Id
	                    ) ON UPDATE  CASCADE 
	                     ON DELETE  CASCADE ";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("04/08/2017")] 
        public void Actualizacion_2017_08_04()
        {
            // Both new Parametros flags are NOT NULL with a default of 0, so existing rows read 0.
            // The last statement adds two nullable cost columns to articulos.
            var sql = @"ALTER TABLE dbo.Parametros ADD Control_ops_sin_semis_ni_graneles BIT NOT NULL CONSTRAINT DF_Parametros_Control_ops_semis_graneles DEFAULT (0);
                    ALTER TABLE dbo.Parametros ADD Control_pmp_lote_inventarios BIT NOT NULL CONSTRAINT DF_Parametros_Control_pmp_lote_inventarios DEFAULT (0);
                    ALTER TABLE articulos ADD Coste_minimo decimal(16,6) NULL,Coste_maximo Decimal(15,6) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("05/08/2017")]
        public void Actualizacion_2017_08_05()
        {
        }

        [DateTimeAttribute("06/08/2017")]
        public void Actualizacion_2017_08_06()
        {
            // The columns are added first in the same batch because each constraint names one of
            // them. The four foreign keys state no ON UPDATE or ON DELETE, so SQL Server applies
            // NO ACTION: a referenced Libros_tipos_movimientos or Zonas_vinicolas Codigo cannot be
            // deleted or changed while Parametros uses it.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_compra nvarchar(4) NULL,
	                    Fk_libros_tipo_mov_venta nvarchar(4) NULL,
	                    Fk_libros_tipo_mov_op nvarchar(4) NULL,
	                    Fk_zona_vinicola_habitual nvarchar(10) NULL
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_compra FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_compra
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    ) 
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_op FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_op
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_venta
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    ) 
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Zonas_vinicolas FOREIGN KEY
	                    (
	                    Fk_zona_vinicola_habitual
	                    ) REFERENCES dbo.Zonas_vinicolas
	                    (
	                    Codigo
	                    ) ";
            db.ExecuteStoreCommand(sql);

            // The SerieTipoDoc column added here is dropped by the next method, so that method
            // depends on this one having run.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD
	                SerieTipoDoc nvarchar(4) NULL,
	                Serie_doc_asociado nvarchar(4) NULL,
	                Numero_doc_asociado bigint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("07/08/2017")]
        public void Actualizacion_2017_08_07()
        {
            // Dropping SerieTipoDoc discards any values already stored in it. The replacement
            // column starts as null in every row.
            var sql = @"ALTER TABLE Libros_movimientos DROP COLUMN SerieTipoDoc;
                        ALTER TABLE Libros_movimientos ADD SerieTipoDoc_asociado nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("08/08/2017")]
        public void Actualizacion_2017_08_08()
        {
            // Linea_doc_asociado is a smallint, so it holds values from -32768 to 32767, or null.
            var sql = @"ALTER TABLE Libros_movimientos ADD Linea_doc_asociado smallint NULL";
            db.ExecuteStoreCommand(sql);
         }

        [DateTimeAttribute("09/08/2017")]
        public void Actualizacion_2017_08_09()
        {
            // The ALTER COLUMN converts every existing Unidades value to decimal(18,2) and makes
            // the column nullable. The statement fails if any value does not fit that type, for
            // example one with more than 16 digits before the decimal point.
            var sql = @"ALTER TABLE Articulos ADD Articulo_tiene_composicion BIT NULL;
                        ALTER TABLE Articulos_kits ADD Porcentaje decimal(5,2) NULL;
                        ALTER TABLE Articulos_kits ALTER COLUMN Unidades decimal(18,2) NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("10/08/2017")]
        public void Actualizacion_2017_08_10()
        {
            // Each command adds a nullable column and its foreign key in one batch. The
            // constraints state no actions, so they default to NO ACTION and block deleting a
            // Libros or Libros_categorias row that an Articulos row still names.
            var sql = @"ALTER TABLE Articulos ADD Fk_libro_habitual int NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Fk_libro_habitual FOREIGN KEY
	                    (
	                    Fk_libro_habitual
	                    ) REFERENCES dbo.Libros
	                    (
	                    Codigo
	                    )";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Articulos ADD Fk_categoria_libro_habitual nvarchar(2) NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Fk_categoria_libro_habitual FOREIGN KEY
	                    (
	                    Fk_categoria_libro_habitual
	                    ) REFERENCES dbo.Libros_categorias
	                    (
	                    Codigo
	                    )";

            db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("11/08/2017")]
        public void Actualizacion_2017_08_11()
        {
            // Fk_almacen_libros points back into Almacenes itself, so one Almacenes row can name
            // another, and NO ACTION blocks deleting a row that others still name. Fk_almacen2
            // uses ON UPDATE CASCADE, so changing an Almacenes Codigo rewrites the matching
            // Libros_movimientos rows, while deleting that Almacenes row is blocked.
            var sql = @"ALTER TABLE dbo.Almacenes ADD
	                    Fk_almacen_libros nvarchar(15) NULL;
                        
                        ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                    FK_Almacenes_AlmacenesLibro FOREIGN KEY
	                    (
	                    Fk_almacen_libros
	                    ) REFERENCES dbo.Almacenes
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                        
                        ALTER TABLE dbo.Libros_movimientos ADD
	                    Fk_almacen2 nvarchar(15) NULL;
                        
                        ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	                    FK_Libros_movimientos_AlmacenesFk_Almacen2 FOREIGN KEY
	                    (
	                    Fk_almacen2
	                    ) REFERENCES dbo.Almacenes
	                    (
	                    Codigo
	                    ) ON UPDATE  CASCADE 
	                     ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);
        }
    }
}

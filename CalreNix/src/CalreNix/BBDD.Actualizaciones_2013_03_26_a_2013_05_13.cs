/*
 * Applies a dated series of SQL Server schema changes to the application's database. It adds
 * tables for Denom_origen_sellos, Tarifas_articulo_persona, Ped_venta_previo, Escandallo and
 * OP_control_pesos records, plus columns on Parametros and Articulos. Each public method builds
 * T-SQL text in the local SQL string and sends it one statement at a time through
 * db.ExecuteStoreCommand, with no parameters and no result read back. Later methods alter tables
 * and constraints that earlier ones create, so they depend on running once each, in date order, on
 * a schema that already holds Articulos, Personas, Parametros and Denom_origen. A second run of
 * any method fails because its CREATE or ADD finds the object already present.
 */
using System;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Actuelizacion de la base de datos
    /// </summary>
    public partial class BBDD
    {

        #region Rutinas de actualización
        /// <summary>
        /// Creamos tabla Denom_origen_sellos
        /// </summary>
        [DateTime("26/03/2013")]
        public void Actualizacion_2013_03_26_1()
        {
            // The Id primary key is a uniqueidentifier with no default, so every insert must
            // supply its own Guid. The Numero_desde, Numero_hasta and Ultimo_numero columns are
            // plain nullable ints with no CHECK tying them together.
            String SQL = @"CREATE TABLE [dbo].[Denom_origen_sellos](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Fk_Do] [smallint] NOT NULL,
	        [Serie] [nvarchar](10) NULL,
	        [Descripcion] [nvarchar](50) NULL,
	        [Fecha] [date] NULL,
	        [Numero_desde] [int] NULL,
	        [Numero_hasta] [int] NULL,
	        [Ultimo_numero] [int] NULL,
             CONSTRAINT [PK_Denom_origen_sellos] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            
            // The table must exist before the next statement can attach a foreign key to it, so
            // this call has to come first.
            db.ExecuteStoreCommand(SQL);

            // WITH CHECK makes SQL Server validate existing rows, although the table is still
            // empty here. ON UPDATE CASCADE means that changing a Denom_origen Codigo rewrites the
            // matching Fk_Do values. With no ON DELETE clause, deleting a Denom_origen row that
            // still has seals is rejected.
            SQL = @"ALTER TABLE [dbo].[Denom_origen_sellos]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_sellos_Denom_origen] FOREIGN KEY([Fk_Do])
                    REFERENCES [dbo].[Denom_origen] ([Codigo])
                    ON UPDATE CASCADE";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Añadimos campos de configuración del correo
        /// </summary>
        [DateTime("01/04/2013")]
        public void Actualizacion_2013_04_01_1()
        {
            // All five columns are added in one ALTER, so either all of them appear or none do.
            // Requiere_ssl is nullable with DEFAULT 0, so rows already in Parametros get NULL
            // rather than 0, and only later inserts that omit the column get 0.
            String SQL = @"ALTER TABLE Parametros ADD
	                        Servidor_correo_smtp nvarchar(100),
	                        Nombre_usuario_correo nvarchar(50),
	                        Password_correo nvarchar(100),
                            Direccion_correo_saliente nvarchar(100),
                            Requiere_ssl bit DEFAULT 0";
            db.ExecuteStoreCommand(SQL);
            
        }

        /// <summary>
        /// Creamos tabla Tarifas_articulo_persona
        /// </summary>
        [DateTime("02/04/2013")]
        public void Actualizacion_2013_04_02_1()
        {
            // Any rows in Tarifas_articulo_cliente are discarded here and not copied into the new
            // table. The statement fails if that table is absent or if another table still
            // references it.
            String SQL = "DROP TABLE Tarifas_articulo_cliente";
            db.ExecuteStoreCommand(SQL);

            // Fecha_desde and Fecha_hasta are NOT NULL date columns, so each price row needs a
            // full validity range, but nothing here enforces Fecha_desde <= Fecha_hasta. Precio
            // decimal(15,6) holds up to 9 integer and 6 fractional digits, for example
            // 123456789.123456.
            SQL = @"CREATE TABLE [dbo].[Tarifas_articulo_persona](
	                    [Id] [uniqueidentifier] NOT NULL,
	                    [Fk_articulo] [nvarchar] (15) NOT NULL,
	                    [Fk_persona] [nvarchar] (15) NOT NULL,
	                    [Fk_representante] [nvarchar] (15) NULL,
	                    [Fecha_desde] [date] NOT NULL,
	                    [Fecha_hasta] [date] NOT NULL,
	                    [Precio] [decimal](15, 6) NULL,
                     CONSTRAINT [PK_Tarifas_articulo_persona_1] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";

            db.ExecuteStoreCommand(SQL);

            // The article, person and representative constraints only need the new table and their
            // referenced tables. Their order among themselves does not matter.
            SQL = @"ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Articulos] FOREIGN KEY([Fk_articulo])
REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Personas] FOREIGN KEY([Fk_persona])
REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            // Fk_persona and Fk_representante both reference Personas.Codigo. Because
            // Fk_representante is nullable, a NULL representative skips the check, and any
            // non-NULL value must be an existing Personas code.
            SQL = @"ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Representante] FOREIGN KEY([Fk_representante])
REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos campos firma digital
        /// </summary>
        [DateTime("04/04/2013")]
        public void Actualizacion_2013_04_04_1()
        {
            // Both columns are nullable and have no default, so existing Parametros rows get NULL
            // in each.
            String SQL = @"ALTER TABLE Parametros ADD
	                        Ruta_certificado_firma_electronica nvarchar(200),
	                        Password_certificado_firma_electronica nvarchar(50)";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Creamos tablas de pedido de venta previo
        /// </summary>
        [DateTime("08/04/2013")]
        public void Actualizacion_2013_04_08_1()
        {
            // This creates the order header. Fecha_hora and Fk_persona are required, while the
            // representative and observations can be NULL.
            String SQL = @"CREATE TABLE [dbo].[Ped_venta_previo](
	[Id] [uniqueidentifier] NOT NULL,
	[Fecha_hora] [datetime] NOT NULL,
	[Fk_persona] nvarchar(15) NOT NULL,
	[Fk_representante] nvarchar(15) NULL,
	[Observaciones] [nvarchar](200) NULL,
 CONSTRAINT [PK_Ped_venta_previo] PRIMARY KEY CLUSTERED 
([Id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // The two header constraints point at Personas from different columns. Deleting a
            // person who is still named in either column is rejected because no cascade is set.
            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_Personas] FOREIGN KEY([Fk_persona])
REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_Representantes] FOREIGN KEY([Fk_representante])
REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            // The line table is created after the header so that the Fk_ped_venta_previo
            // constraint further down can reference Ped_venta_previo.Id. Cantidad decimal(15,2)
            // holds up to 13 integer digits and 2 fractional digits.
            SQL = @"CREATE TABLE [dbo].[Ped_venta_previo_lineas](
	[Id] [uniqueidentifier] NOT NULL,
	[Fk_ped_venta_previo] [uniqueidentifier] NOT NULL,	
	[Fk_articulo] [nvarchar] (15) NOT NULL,
	[Cantidad] [decimal](15, 2) NOT NULL,
 CONSTRAINT [PK_Ped_venta_previo_lineas] PRIMARY KEY CLUSTERED 
([Id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Articulos] FOREIGN KEY([Fk_articulo])
REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            // As first created, this line-to-header link has no ON DELETE clause, so a header with
            // lines cannot be deleted until its lines are removed. The later updates replace this
            // constraint with a cascading one.
            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera] FOREIGN KEY([Fk_ped_venta_previo])
REFERENCES [dbo].[Ped_venta_previo] ([Id])";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Añadimos campos estado pedido previo
        /// </summary>
        [DateTime("09/04/2013")]
        public void Actualizacion_2013_04_09_1()
        {
            // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing
            // Ped_venta_previo row with 0. Without the default the ALTER would fail on a non-empty
            // table.
            String SQL = @"ALTER TABLE Ped_venta_previo ADD
	                        Estado smallint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Borrado en cascada de las líneas del pedido previo
        /// </summary>
        [DateTime("16/04/2013")]
        public void Actualizacion_2013_04_16_1()
        {
            // The constraint is dropped before it is re-added under the same name. SQL Server
            // cannot change a foreign key in place, and adding a second one with the same name
            // would fail.
            String SQL = @"ALTER TABLE dbo.Ped_venta_previo_lineas
	                DROP CONSTRAINT FK_Ped_venta_previo_lineas_Cabecera";
            db.ExecuteStoreCommand(SQL);

            // With ON DELETE CASCADE, deleting a Ped_venta_previo row also deletes all of its
            // lines. ON UPDATE NO ACTION blocks changing a header Id that still has lines.
            SQL = @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD CONSTRAINT
	                FK_Ped_venta_previo_lineas_Cabecera FOREIGN KEY
	                (
	                Fk_ped_venta_previo
	                ) REFERENCES dbo.Ped_venta_previo
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos las series por defecto de los documentos
        /// </summary>
        [DateTime("17/04/2013")]
        public void Actualizacion_2013_04_17_1()
        {
            // FK_Parametros_Series_facturas_venta is removed first and rebuilt below with the same
            // name. The ADD CONSTRAINT that follows would fail if the old one were still present.
            String SQL = @"ALTER TABLE dbo.Parametros
	DROP CONSTRAINT FK_Parametros_Series_facturas_venta";
            db.ExecuteStoreCommand(SQL);

            // The six new series columns are nvarchar(4) and nullable, so existing Parametros rows
            // start with no default series. Any value stored later must match a Serie in the table
            // its constraint names.
            SQL = @"ALTER TABLE dbo.Parametros ADD
	Serie_pres_venta nvarchar(4) NULL,
	Serie_ped_venta nvarchar(4) NULL,
	Serie_alb_venta nvarchar(4) NULL,
	Serie_ped_compra nvarchar(4) NULL,
	Serie_alb_compra nvarchar(4) NULL,
	Serie_fac_compra nvarchar(4) NULL";
            db.ExecuteStoreCommand(SQL);

            // This recreates the sales-invoice series link with ON UPDATE CASCADE and ON DELETE NO
            // ACTION. Renaming a Serie in Series_facturas_venta carries over to Parametros, while
            // deleting a Serie that Parametros still uses is rejected.
            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_facturas_venta FOREIGN KEY
	(
	Serie_facturas_venta
	) REFERENCES dbo.Series_facturas_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            // This and the five statements after it repeat the same pattern for one new column
            // each. Each links to its own Series_* table, so every referenced table must already
            // have a Serie key of a compatible type or the ALTER fails.
            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pres_venta FOREIGN KEY
	(
	Serie_pres_venta
	) REFERENCES dbo.Series_presupuestos_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pedidos_venta FOREIGN KEY
	(
	Serie_ped_venta
	) REFERENCES dbo.Series_pedidos_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_albaranes_venta FOREIGN KEY
	(
	Serie_alb_venta
	) REFERENCES dbo.Series_albaranes_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pedidos_compra FOREIGN KEY
	(
	Serie_ped_compra
	) REFERENCES dbo.Series_pedidos_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_albaranes_compra FOREIGN KEY
	(
	Serie_alb_compra
	) REFERENCES dbo.Series_albaranes_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_facturas_compra FOREIGN KEY
	(
	Serie_fac_compra
	) REFERENCES dbo.Series_facturas_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            // This is the last of the seven series constraints. A NULL in any of these columns is
            // not checked, so a missing default series is allowed.
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Rehacemos la relación de las líneas del pedido previo con borrado en cascada
        /// </summary>
        [DateTime("22/04/2013")]
        public void Actualizacion_2013_04_22_1()
        {
            // This drops the cascading constraint set up on 16/04 so it can be recreated below.
            // The statement fails if that earlier update did not run.
            String SQL = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas] DROP CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera]";
            db.ExecuteStoreCommand(SQL);

            // The re-added constraint again cascades deletes from header to lines. It leaves out
            // the ON UPDATE clause, which SQL Server treats as NO ACTION, so the net rule matches
            // the previous definition.
            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera] FOREIGN KEY([Fk_ped_venta_previo])
                REFERENCES [dbo].[Ped_venta_previo] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(SQL);

            // CHECK CONSTRAINT enables the foreign key. It is already enabled after the WITH CHECK
            // ADD above, so this statement leaves the constraint active for all later writes.
            SQL = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas] CHECK CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera]";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Añadimos campo auxiliar código (para tipar el denominador de origen para los artículos)
        /// </summary>
        [DateTime("24/04/2013")]
        public void Actualizacion_2013_04_24_1()
        {
            // This depends on Denom_origen_sellos from the 26/03 update. The new int column is
            // nullable and starts NULL on existing rows.
            String SQL = @"ALTER TABLE [dbo].[Denom_origen_sellos] ADD aux_codigo int";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Añadimos el representante a la documentación
        /// </summary>
        [DateTime("28/04/2013")]
        public void Actualizacion_2013_04_28_1()
        {
            // The column is added first and the constraint afterwards, because a foreign key
            // cannot name a column that does not exist yet. It is nullable, so existing
            // Documentacion rows get NULL and pass the check.
            String SQL = @"ALTER TABLE [dbo].[Documentacion] ADD Fk_representante [nvarchar](15) NULL";
            db.ExecuteStoreCommand(SQL);

            // WITH CHECK validates existing rows when the constraint is added. Since every
            // existing Fk_representante is NULL at this point, the validation cannot fail on old
            // data.
            SQL = @"ALTER TABLE [dbo].[Documentacion]  WITH CHECK ADD  CONSTRAINT [FK_Documentacion_Representante] FOREIGN KEY([Fk_representante])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            // This enables the constraint just added. It remains enforced on later inserts and
            // updates of Fk_representante.
            SQL = @"ALTER TABLE [dbo].[Documentacion] CHECK CONSTRAINT [FK_Documentacion_Representante]";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Creamos tabla de escandallos
        /// </summary>
        [DateTime("29/04/2013")]
        public void Actualizacion_2013_04_29_1()
        {
            // Fk_articulo and the Fecha_desde/Fecha_hasta range are all nullable datetime or text,
            // so a header can exist without an article or a validity period.
            String SQL = @"CREATE TABLE [dbo].[Escandallo_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_articulo] [nvarchar] (15) NULL,
	            [Descripcion] [nvarchar](200) NULL,
	            [Fecha_desde] [datetime] NULL,
	            [Fecha_hasta] [datetime] NULL,
	            [Observaciones] [nvarchar](500) NULL,
             CONSTRAINT [PK_Escandallo_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // Deleting an article still referenced by an Escandallo_cabecera row is rejected
            // because no cascade is set.
            SQL = @"ALTER TABLE [dbo].[Escandallo_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_cabecera_Articulos] FOREIGN KEY([Fk_articulo])
            REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            // This enables the article constraint just added to Escandallo_cabecera.
            SQL = @"ALTER TABLE [dbo].[Escandallo_cabecera] CHECK CONSTRAINT [FK_Escandallo_cabecera_Articulos]";
            db.ExecuteStoreCommand(SQL);

            // The line table needs the header table to exist for its cascade constraint further
            // down. Cantidad decimal(16,6) holds up to 10 integer digits, for example
            // 1234567890.123456, and Orden is a nullable smallint with no uniqueness rule per
            // header.
            SQL = @"CREATE TABLE [dbo].[Escandallo_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_escandallo_cabecera] [uniqueidentifier] NULL,
	            [Fk_articulo_inferior] [nvarchar] (15) NULL,
	            [Cantidad] [decimal](16, 6) NULL,
	            [Orden] [smallint] NULL,
	            [Observaciones] [nvarchar](500) NULL,
             CONSTRAINT [PK_Escandallo_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Escandallo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_linea_Articulos] FOREIGN KEY([Fk_articulo_inferior])
            REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Escandallo_linea] CHECK CONSTRAINT [FK_Escandallo_linea_Articulos]";
            db.ExecuteStoreCommand(SQL);

            // With ON DELETE CASCADE, deleting a header removes its lines. Lines whose
            // Fk_escandallo_cabecera is NULL belong to no header and are untouched.
            SQL = @"ALTER TABLE [dbo].[Escandallo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_linea_Escandallo_cabecera] FOREIGN KEY([Fk_escandallo_cabecera])
            REFERENCES [dbo].[Escandallo_cabecera] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[Escandallo_linea] CHECK CONSTRAINT [FK_Escandallo_linea_Escandallo_cabecera]";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Actualizamos la tabla de facturación para que el valor por defecto sea albarán
        /// </summary>
        [DateTime("01/05/2013")]
        public void Actualizacion_2013_05_1_1()
        {
            // A DEFAULT constraint only affects future inserts that omit Tipo_liq, and existing
            // Alb_liq rows keep their values. The statement fails if Tipo_liq already has a
            // default bound to it.
            String SQL = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT DF_Alb_liq_Tipo_liq DEFAULT 1 FOR Tipo_liq";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Actualizamos tabla de escandallo_linea
        /// </summary>
        [DateTime("03/05/2013")]
        public void Actualizacion_2013_05_3_1()
        {
            // Dropping the column discards its contents for every Escandallo_linea row. Nothing
            // here copies them into the replacement column.
            String SQL = @"ALTER TABLE dbo.Escandallo_linea DROP COLUMN Observaciones";
            db.ExecuteStoreCommand(SQL);

            // The new Observaciones_linea column is nullable, so every existing line starts with
            // NULL.
            SQL = @"ALTER TABLE dbo.Escandallo_linea ADD Observaciones_linea [nvarchar](500) NULL";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Creamos tablas de control de pesos
        /// </summary>
        [DateTime("06/05/2013")]
        public void Actualizacion_2013_05_6_1()
        {
            // This creates the weight-control header. Tara and Peso are decimal(15,6). Desviacion
            // decimal(10,4), which allows up to 999999.9999, is dropped again by the 08/05 update.
            String SQL = @"CREATE TABLE [dbo].[OP_control_pesos_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [OP] [nvarchar](20) NULL,
	            [Fk_articulo] [nvarchar] (15) NULL,
	            [Tara] [decimal](15, 6) NULL,
	            [Peso] [decimal](15, 6) NULL,
	            [Desviacion] [decimal](10, 4) NULL,
	            [Fk_cliente] [nvarchar](15) NULL,
	            [Fecha] [datetime] NULL,
             CONSTRAINT [PK_OP_control_pesos_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Articulos]";
            db.ExecuteStoreCommand(SQL);

            // Fk_cliente references Personas.Codigo just as the article constraint references
            // Articulos. Both are nullable, so a header may omit either.
            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Personas] FOREIGN KEY([Fk_cliente])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Personas]";
            db.ExecuteStoreCommand(SQL);


            // Fk_cabecera and Fecha_control are NOT NULL, so each control line must belong to a
            // header and carry a timestamp. Apto and Es_muestra are nullable bits, allowing three
            // states: 1, 0 and NULL.
            SQL = @"CREATE TABLE [dbo].[OP_control_pesos_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_cabecera] [uniqueidentifier] NOT NULL,
	            [Operario] [nvarchar](50) NULL,
	            [Fecha_control] [datetime] NOT NULL,
	            [Numero_elemento] [smallint] NULL,
	            [Tara_media] [decimal](15, 6) NULL,
	            [Peso_bruto] [decimal](15, 6) NULL,
	            [Apto] [bit] NULL,
	            [Es_muestra] [bit] NULL,
             CONSTRAINT [PK_OP_control_pesos_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // Deleting a weight-control header cascades to all its lines. Because Fk_cabecera is
            // NOT NULL, every line is covered by this cascade.
            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_linea]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_linea_OP_control_pesos_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[OP_control_pesos_cabecera] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_linea] CHECK CONSTRAINT [FK_OP_control_pesos_linea_OP_control_pesos_cabecera]";
            db.ExecuteStoreCommand(SQL);
        }

        /// <summary>
        /// Añadimos campos
        /// </summary>
        [DateTime("07/05/2013")]
        public void Actualizacion_2013_05_07_1()
        {
            // The five separate ALTERs each add one nullable decimal or datetime column, so
            // earlier ones stay applied if a later one fails. Every column starts NULL on existing
            // rows.
            String SQL = @"ALTER TABLE dbo.Articulos ADD Peso_teorico [decimal](15, 6) NULL";
            db.ExecuteStoreCommand(SQL);

            // This and the following three statements depend on the OP_control_pesos tables
            // created on 06/05.
            SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fecha_cierre datetime NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Peso_teorico [decimal](15, 6) NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Tara [decimal](15, 6) NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Peso_neto [decimal](15, 6) NULL";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos campos
        /// </summary>
        [DateTime("08/05/2013")]
        public void Actualizacion_2013_05_08_1()
        {
            // Maquina uses an int Codigo supplied by the caller, not IDENTITY, so inserts must
            // choose the code. The table must exist before Fk_maquina can reference it below.
            String SQL = @"CREATE TABLE [dbo].[Maquina](
	                [Codigo] [int] NOT NULL,
	                [Descripcion] [nvarchar](150) NULL,
	                [Num_muestras_minimo] [smallint] NULL,
                 CONSTRAINT [PK_Maquina] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(SQL);

            // The column is added before its constraint for the same reason as elsewhere. Existing
            // headers get NULL, which satisfies the foreign key.
            SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fk_maquina [int] NULL";
            db.ExecuteStoreCommand(SQL);

            // This links each weight-control header to a Maquina row. Deleting a machine still in
            // use is rejected because no cascade is set.
            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina] FOREIGN KEY([Fk_maquina])
                REFERENCES [dbo].[Maquina] ([Codigo])";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina]";
            db.ExecuteStoreCommand(SQL);

            // decimal(5,2) holds percentages up to 999.99 with two decimals, for example 4.50.
            SQL = @"ALTER TABLE dbo.Articulos ADD Porcent_tolerancia_min_inferior [decimal](5, 2) NULL";
            db.ExecuteStoreCommand(SQL);

            // decimal(7,5) keeps 2 integer and 5 fractional digits, so the largest storable value
            // is 99.99999.
            SQL = @"ALTER TABLE dbo.Parametros ADD Variable_t_student [decimal](7, 5) NULL";
            db.ExecuteStoreCommand(SQL);

            SQL = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Diferencia_teorico_neto [decimal](15, 6) NULL";
            db.ExecuteStoreCommand(SQL);

            // Removing Desviacion deletes its stored values. The drop only succeeds because no
            // default, index or constraint created here depends on that column.
            SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera DROP COLUMN Desviacion";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos campos al control de pesos
        /// </summary>
        [DateTime("10/05/2013")]
        public void Actualizacion_2013_05_10_1()
        {
            // NOT NULL with DEFAULT 0 makes SQL Server set the flag to 0 on every existing header,
            // so no row is left without a value.
            String SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Muestreo_previo_cerrado [bit] NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos campos al control de pesos
        /// </summary>
        [DateTime("11/05/2013")]
        public void Actualizacion_2013_05_11_1()
        {
            // Like the column on Articulos, this is decimal(5,2), up to 999.99. It is nullable, so
            // existing headers start with NULL.
            String SQL = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Porcent_tolerancia_inferior [decimal] (5,2) NULL";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos la contraseña de supervisor a los parámetros
        /// </summary>
        [DateTime("12/05/2013")]
        public void Actualizacion_2013_05_12_1()
        {
            // The column is varchar rather than nvarchar, so it stores non-Unicode text of up to
            // 50 characters. It starts NULL on the existing Parametros rows.
            String SQL = @"ALTER TABLE dbo.Parametros ADD Password_supervisor [varchar](50) NULL";
            db.ExecuteStoreCommand(SQL);

        }

        /// <summary>
        /// Añadimos la tara teórica a los artículos
        /// </summary>
        [DateTime("13/05/2013")]
        public void Actualizacion_2013_05_13_1()
        {
            // decimal(12,3) holds up to 9 integer and 3 fractional digits, for example
            // 123456789.123. Existing articles start with NULL.
            String SQL = @"ALTER TABLE dbo.Articulos ADD Tara_teorica [decimal] (12,3) NULL";
            db.ExecuteStoreCommand(SQL);

        }  
        #endregion
    }
}
